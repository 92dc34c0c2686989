using System;
using System.IO;
using System.Threading;
using JaldaLia.Common;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Models.Files;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Cysarex.CarInsuranceApi.Client.Services.GreenCards;
using Newtonsoft.Json;

namespace JaldaLia.CarInsuranceApi.Actions
{
    /// <summary>
    /// Action for downloading green card PDF form API and streaming it into selected stream
    /// </summary>
    public class ActionGreenCardDataStreamFile : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// Api file download service
        /// </summary>
        private readonly IApiGeenCardDataFileService _apiGeenCardDataFileService;

        /// <summary>
        /// Splash text to be shown during the request
        /// </summary>
        private readonly string _splashText;

        /// <summary>
        /// Green card data
        /// </summary>
        private readonly GreenCardData _greenCardData;

        /// <summary>
        /// Target stream for downloaded file content
        /// </summary>
        private readonly Stream _targetStream;

        /// <summary>
        /// Manages asynchonous request lock
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        /// <summary>
        /// Resource disposing
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Initializes an instance of this class
        /// </summary>
        /// <param name="apiGeenCardDataFileService">Api file download service</param>
        /// <param name="greenCardData">Green card API data</param>
        /// <param name="targetStream">Target stream for downloaded file content</param>
        /// <param name="splashText">Splash text to be shown during the request</param>
        public ActionGreenCardDataStreamFile(IApiGeenCardDataFileService apiGeenCardDataFileService, GreenCardData greenCardData,
            Stream targetStream, string splashText)
        {
            if (apiGeenCardDataFileService == null)
            {
                throw new ArgumentNullException(nameof(apiGeenCardDataFileService));
            }

            if (splashText == null)
            {
                throw new ArgumentNullException(nameof(splashText));
            }

            if (greenCardData == null)
            {
                throw new ArgumentNullException(nameof(greenCardData));
            }

            // The stream is owned by the caller: this action writes into it but never closes it or
            // seeks in it.
            if (targetStream == null)
            {
                throw new ArgumentNullException(nameof(targetStream));
            }

            _apiGeenCardDataFileService = apiGeenCardDataFileService;
            _greenCardData = greenCardData;
            _targetStream = targetStream;
            _splashText = splashText;
            _autoResetEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// Download result
        /// </summary>
        public ApiFileDownloadResult Result { get; private set; }

        /// <summary>
        /// Thrown exception
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Makes an asynchonous request for file download
        /// </summary>
        private void MakeFileRequest()
        {
            ConfigLogger.Instance.LogInfo(
                $"Starting API file stream download. Params: {JsonConvert.SerializeObject(_greenCardData)} - ");

            try
            {
                _apiGeenCardDataFileService.DownloadFileAsync(_greenCardData, _targetStream,
                    result =>
                    {
                        if (!result.Success)
                        {
                            ConfigLogger.Instance.LogWarning(
                                $"Failed to stream download API file StatusCode: {result.StatusCode}, ErrorMessage: {result.ErrorMessage}");

                            if (result.Exception != null)
                            {
                                HelperException.LogException(result.Exception);
                            }
                        }
                        else
                        {
                            ConfigLogger.Instance.LogInfo("File successfuly stream downloaded");
                        }

                        Result = result;
                        Success = result.Success;
                        _autoResetEvent.Set();
                    },
                    progress =>
                    {
                        var message = GetProgressMessage(progress);
                        // Zero total bytes reports 0% instead of dividing by zero; for example, 3
                        // MB of 4 MB gives 75.
                        var progressPercantage = progress.TotalBytesToReceive == 0 ? 0 : 
                            (int)((decimal)progress.BytesReceived / progress.TotalBytesToReceive * 100);

                        HardWorker.OnProgressChanged(_splashText, message, progressPercantage);
                    });

                // The target stream must stay open until this wait returns.
                _autoResetEvent.WaitOne();
            }
            catch (Exception ex)
            {
                // Unlike ActionDownloadApiFile, nothing is cleaned up on failure, so the caller's
                // stream may be left holding partial content.
                Exception = ex;
                Success = false;
                HelperException.LogException(ex, "Failed to stream download API file - unexpected error");
            }
        }

        /// <summary>
        /// Gets file download progress specific message
        /// </summary>
        /// <param name="progress">API file download progress event parameters</param>
        /// <returns>Progress specific message</returns>
        private string GetProgressMessage(ApiFileDownloadProgress progress)
        {
            var message = $"Probíhá stahování souboru {Math.Round((progress.BytesReceived / 1024D / 1024), 1):0.0} MB z {Math.Round((progress.TotalBytesToReceive / 1024D / 1024), 1):0.0} MB";

            return message;
        }

        /// <summary>
        /// Called when a work is ready for doing
        /// </summary>
        public override void DoWork()
        {
            // Starts at 0% so the splash shows before the first progress callback arrives.
            HardWorker.OnProgressChanged(_splashText, string.Empty, 0);
            MakeFileRequest();
        }

        /// <summary>
        /// Disposes instance of this class
        /// </summary>
        public void Dispose()
        {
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
    }
}
