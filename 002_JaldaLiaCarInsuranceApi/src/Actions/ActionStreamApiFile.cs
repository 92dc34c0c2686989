/*
 * Downloads an API file into a caller-supplied Stream as a blocking HardWorkerAction that reports
 * byte progress. DoWork first shows the splash text at 0. MakeFileRequest then logs the download
 * parameters as JSON, starts DownloadFileAsync with a completion callback and a progress callback,
 * and waits on an AutoResetEvent until completion sets it. Progress callbacks forward a
 * percentage, plus a megabyte message built by GetProgressMessage, to HardWorker. The completion
 * callback fills Result and the inherited Success flag; Exception is set only when something
 * throws synchronously.
 */
using System;
using System.IO;
using System.Threading;
using JaldaLia.Common;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Models.Files;
using Cysarex.CarInsuranceApi.Client.Services.Files;
using Newtonsoft.Json;

namespace JaldaLia.CarInsuranceApi.Actions
{

    /// <summary>
    /// Provádí streamování API dokumentú do proudu dat <see cref="Stream"/>
    /// </summary>
    public class ActionStreamApiFile : HardWorkerAction, IDisposable
    {

        // private members
        private readonly IApiFileDownloadService _apiFileDownloadService;
        private readonly string _splashText;
        private readonly ApiFileDownloadParams _downloadParams;
        /// <summary>
        /// The download service writes into this stream. Dispose never touches it, so ownership
        /// stays with the caller.
        /// </summary>
        private readonly Stream _targetStream;

        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        /// <summary>
        /// Vytvoří instanci akce pro download API souboru
        /// </summary>
        /// <param name="apiFileDownloadService">Služba pro downlaod API souboru</param>
        /// <param name="downloadParams">Parametry downlaoadu API souborus</param>
        /// <param name="targetStream">Cílový proud dat <see cref="Stream"/></param>
        /// <param name="splashText">Text zobrazený uživateli v hlavním panelu</param>
        public ActionStreamApiFile(IApiFileDownloadService apiFileDownloadService, ApiFileDownloadParams downloadParams, Stream targetStream, string splashText)
        {
            // INIT
            if (apiFileDownloadService == null) throw new ArgumentNullException("apiFileDownloadService");
            if (splashText == null) throw new ArgumentNullException("splashText");
            if (downloadParams == null) throw new ArgumentNullException("downloadParams");
            if (targetStream == null) throw new ArgumentNullException("targetStream");

            _apiFileDownloadService = apiFileDownloadService;
            _downloadParams = downloadParams;
            _targetStream = targetStream;
            _splashText = splashText;
            _autoResetEvent = new AutoResetEvent(false);
        }


        /// <summary>
        /// Výsledek akce (služby)
        /// </summary>
        public ApiFileDownloadResult Result { get; private set; }

        public Exception Exception { get; private set; }

        private void MakeFileRequest()
        {
            // funkce pro dotazování na server 

            ConfigLogger.Instance.LogInfo(string.Format("Starting API file stream download. Params: {0} - ", JsonConvert.SerializeObject(_downloadParams)));
            try
            {
                _apiFileDownloadService.DownloadFileAsync(_downloadParams, _targetStream,
                    result =>
                    {
                        // Failure is taken from result.Success. The status code and error message
                        // are logged, plus any exception the result carries.
                        if (!result.Success)
                        {
                            ConfigLogger.Instance.LogWarning(string.Format("Failed to stream download API file StatusCode: {0}, ErrorMessage: {1}", result.StatusCode,
                                result.ErrorMessage));
                            if (result.Exception != null)
                            {
                                HelperException.LogException(result.Exception);
                            }
                        } else {
                            ConfigLogger.Instance.LogInfo("File successfuly stream downloaded");
                        }
                        // Result and Success are set for both outcomes before Set, so they are
                        // complete when WaitOne returns.
                        Result = result;
                        Success = result.Success;
                        _autoResetEvent.Set();
                    },
                    progress =>
                    {
                        var messageText = GetProgressMessage(progress);
                        // A zero total gives 0 instead of dividing by zero. Otherwise the value
                        // uses decimal division and then truncation: 512 of 2048 bytes gives
                        // 0.25*100 = 25, and 1 of 3 bytes gives 33.33, cast to 33.
                        var progressValue = progress.TotalBytesToReceive == 0
                            ? 0
                            : (int) (progress.BytesReceived/(decimal) progress.TotalBytesToReceive*100);

                        HardWorker.OnProgressChanged(_splashText, messageText, progressValue);
                    });
                // Only the completion callback sets the event, never the progress callback. The
                // wait therefore lasts for the whole download, with no timeout.
                _autoResetEvent.WaitOne();
            }
            catch (Exception exception)
            {
                Exception = exception;
                Success = false;
                HelperException.LogException(exception, "Failed to stream download API file - unexpected error");
            }
        }

        private string GetProgressMessage(ApiFileDownloadProgress progress)
        {
            // Bytes become megabytes by dividing by 1024 twice and rounding to one decimal:
            // 1,572,864 bytes gives 1.5, shown as 1.5 MB by the 0.0 format.
            var message = string.Format("Probíhá stahování souboru {0:0.0} MB z {1:0.0} MB",
                Math.Round(progress.BytesReceived/1024.0/1024.0, 1),
                Math.Round(progress.TotalBytesToReceive/1024.0/1024.0, 1));

            return message;
        }
        public override void DoWork()
        {
            // Shows the splash text with an empty detail and 0 before the download starts; later
            // progress callbacks replace it.
            HardWorker.OnProgressChanged(_splashText, string.Empty, 0);
            MakeFileRequest();

        }

        #region IDisposable

        public void Dispose()
        {
            // The flag makes later calls do nothing; only the event is released here.
            if (!_isDisposed)
            {
                if (_autoResetEvent != null)
                {
                    _autoResetEvent.Close();
                    _autoResetEvent = null;
                }
                _isDisposed = true;
            }
        }

        #endregion
    }
}
