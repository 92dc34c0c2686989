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
    /// Action for downloading API file
    /// </summary>
    public class ActionDownloadApiFile : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// Api file download service
        /// </summary>
        private readonly IApiFileDownloadService _apiFileDownloadService;

        /// <summary>
        /// Splash text to be shown during the request
        /// </summary>
        private readonly string _splashText;

        /// <summary>
        /// Request parameters
        /// </summary>
        private readonly ApiFileDownloadParams _downloadParams;

        /// <summary>
        /// Target file path
        /// </summary>
        private readonly string _downloadedFilePath;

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
        /// <param name="apiFileDownloadService">Api file download service</param>
        /// <param name="downloadParams">API download parameters</param>
        /// <param name="filePath">File path to the downloded file</param>
        /// <param name="splashText">Splash text to be shown during the request</param>
        public ActionDownloadApiFile(IApiFileDownloadService apiFileDownloadService, ApiFileDownloadParams downloadParams, 
            string filePath, string splashText)
        {
            if (apiFileDownloadService == null)
            {
                throw new ArgumentNullException(nameof(apiFileDownloadService));
            }

            if (splashText == null)
            {
                throw new ArgumentNullException(nameof(splashText));
            }

            if (downloadParams == null)
            {
                throw new ArgumentNullException(nameof(downloadParams));
            }

            _apiFileDownloadService = apiFileDownloadService;
            _downloadParams = downloadParams;
            _downloadedFilePath = filePath;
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
        /// Makes an asynchonous request for API file download
        /// </summary>
        private void MakeFileRequest()
        {
            // The parameters are serialized into the log line so a failed download can be traced
            // back to its request.
            ConfigLogger.Instance.LogInfo($"Starting API file download FilePath: {_downloadedFilePath}, Params: {JsonConvert.SerializeObject(_downloadParams)} - ");

            try
            {
                // The directory must exist before FileStream is opened with FileMode.Create, which
                // would otherwise throw.
                EnsureDownloadDirectory();

                // FileMode.Create truncates any existing file at the path. The stream stays open
                // until the wait below ends, so the service writes into it while it is still
                // valid.
                using (var fileStream = new FileStream(_downloadedFilePath, FileMode.Create, FileAccess.Write))
                {
                    _apiFileDownloadService.DownloadFileAsync(_downloadParams, fileStream,
                        result =>
                        {
                            if (!result.Success)
                            {
                                ConfigLogger.Instance.LogWarning(
                                    $"Failed to download API file StatusCode: {result.StatusCode}, ErrorMessage: {result.ErrorMessage}");

                                if (result.Exception != null)
                                {
                                    HelperException.LogException(result.Exception);
                                }
                            }
                            else
                            {
                                ConfigLogger.Instance.LogInfo("File successfuly downloaded");
                            }

                            Result = result;
                            Success = result.Success;
                            _autoResetEvent.Set();
                        },
                        progress =>
                        {
                            var message = GetProgressMessage(progress);
                            // Zero total bytes, for example an unknown length, reports 0% instead
                            // of dividing by zero. The decimal cast keeps the fraction: 512 of
                            // 2048 bytes gives 25.
                            var progressPercantage = progress.TotalBytesToReceive == 0 ? 0 :
                                (int) ((decimal) progress.BytesReceived / progress.TotalBytesToReceive * 100);

                            HardWorker.OnProgressChanged(_splashText, message, progressPercantage);
                        });

                    // The wait is inside the using block, so the file is closed only after the
                    // download callback has fired.
                    _autoResetEvent.WaitOne();
                }
            }
            catch (Exception ex)
            {
                Exception = ex;
                Success = false;
                HelperException.LogException(ex, "Failed to download API file - unexpected error");
            }

            // This runs after the using block, so the file handle is released and a failed or
            // partial file can be deleted.
            if (!Success)
            {
                RemovePartiallyDownloadedFile();
            }
        }

        /// <summary>
        /// Gets file download progress specific message
        /// </summary>
        /// <param name="progress">API file download progress event parameters</param>
        /// <returns>Progress specific message</returns>
        private string GetProgressMessage(ApiFileDownloadProgress progress)
        {
            // Bytes are shown as megabytes with one decimal place; 1572864 bytes appears as "1.5",
            // with the decimal separator depending on the current culture.
            var message = $"Probíhá stahování souboru {Math.Round((progress.BytesReceived / 1024D / 1024), 1):0.0} MB z {Math.Round((progress.TotalBytesToReceive / 1024D / 1024), 1):0.0} MB";

            return message;
        }

        /// <summary>
        /// Ensures that the containing directory of downloaded file has been created
        /// </summary>
        private void EnsureDownloadDirectory()
        {
            // For a bare file name this returns an empty string, and Directory.Exists is false on
            // an empty path, so CreateDirectory would then throw.
            var directory = Path.GetDirectoryName(_downloadedFilePath);
            
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
        }

        /// <summary>
        /// Cleans up unsuccessfuly downloaded files
        /// </summary>
        private void RemovePartiallyDownloadedFile()
        {
            // A failure to delete is only logged, so the original download error stays the one
            // reported.
            try
            {
                if (File.Exists(_downloadedFilePath))
                {
                    File.Delete(_downloadedFilePath);
                }
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "Failed to remove partially downloaded file - " + _downloadedFilePath);
            }
        }

        /// <summary>
        /// Called when a work is ready for doing
        /// </summary>
        public override void DoWork()
        {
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
