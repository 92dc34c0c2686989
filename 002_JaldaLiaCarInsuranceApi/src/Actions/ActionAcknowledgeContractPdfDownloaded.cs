using System;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;

namespace JaldaLia.CarInsuranceApi.Actions
{
    /// <summary>
    /// Action which manages API acknowledgement request for downloaded contract PDF file
    /// </summary>
    public class ActionAcknowledgeContractPdfDownloaded : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// API for acknowledging PDF downloaded
        /// </summary>
        private readonly IApiContractAcknowledgementService _acknowledgementService;

        /// <summary>
        /// GUID of contract which PDF was downloaded
        /// </summary>
        private readonly Guid _contractGuid;

        /// <summary>
        /// Should it use test endpoint data?
        /// </summary>
        private readonly bool _isTestBirthNumber;

        /// <summary>
        /// Manages asynchonous request lock
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        /// <summary>
        /// Resource disposing
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// API result
        /// </summary>
        private ApiContractAcknowledgementResult _result;

        /// <summary>
        /// API exception thrown
        /// </summary>
        private Exception _exception;

        /// <summary>
        /// Initializes an instance of this action class
        /// </summary>
        /// <param name="acknowledgementService">API for acknowledging PDF downloaded</param>
        /// <param name="contractGuid">GUID of contract which PDF was downloaded</param>
        /// <param name="isTestBirthNumber">Should it use test endpoint data?</param>
        public ActionAcknowledgeContractPdfDownloaded(IApiContractAcknowledgementService acknowledgementService, 
            Guid contractGuid, bool isTestBirthNumber)
        {
            // The service is required up front, since every request goes through it and a null one
            // would only fail later on the worker thread.
            if (acknowledgementService == null)
            {
                throw new ArgumentNullException(nameof(acknowledgementService));
            }

            _acknowledgementService = acknowledgementService;
            _contractGuid = contractGuid;
            _isTestBirthNumber = isTestBirthNumber;

            // Created unsignaled so that WaitOne blocks until one of the two callbacks signals it.
            _autoResetEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// Makes an asynchonous request to API to acknowledge the contract PDF downloaded
        /// </summary>
        private void MakeAcknowledgementRequest()
        {
            try
            {
                // The callbacks may run on another thread; each one sets the event exactly once so
                // the waiting worker thread is released.
                _acknowledgementService.AcknowledgePdfDownloadedAsync(_contractGuid, _isTestBirthNumber, result =>
                {
                    // Any other result state sets Success false, which routes the result to the
                    // error dialog below.
                    Success = result.ResultState == ApiContractAcknowledgementResultState.Success;

                    _result = result;
                    _autoResetEvent.Set();
                },
                ex =>
                {
                    _exception = ex;
                    Success = false;
                    _autoResetEvent.Set();
                });

                // Blocks the worker thread until the request finishes; if neither callback ever
                // runs, this waits forever.
                _autoResetEvent.WaitOne();

                // On failure either _exception is set (error callback) or _result holds a
                // non-success result, so ProcessAcknowledgementError receives one of the two.
                if (!Success)
                {
                    ProcessAcknowledgementError(_result, _exception);
                }
            }
            catch (Exception ex)
            {
                // A synchronous throw from starting the request has no result, so only the
                // exception is passed on.
                ProcessAcknowledgementError(null, ex);
            }
        }

        /// <summary>
        /// Processes an API error
        /// </summary>
        /// <param name="result">API result</param>
        /// <param name="exception">API exception thrown</param>
        private void ProcessAcknowledgementError(ApiContractAcknowledgementResult result, Exception exception)
        {
            Form apiErrorDialog;

            // An exception takes precedence; otherwise the result is expected to be non-null,
            // because its StatusCode and Uri are read.
            if (exception != null)
            {
                apiErrorDialog = new GeneralFailureDialog(exception);
            }
            else
            {
                var apiErrorResult = new GeneralApiErrorResult("Potvrzení stažení PDF smlouvy", result.StatusCode, "-",
                    "Během potvrzení ostažení PDF smlouvy nastala chyba.", result.Uri);

                apiErrorDialog = new GeneralApiErrorDialog(apiErrorResult);
            }

            SystemSounds.Exclamation.Play();
            // Shows a modal dialog, so DoWork does not return until the user closes it.
            apiErrorDialog.ShowDialog();
        }

        /// <summary>
        /// Called when a work is ready for doing
        /// </summary>
        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá potvrzování stažení PDF smlouvy...", string.Empty, 100);

            MakeAcknowledgementRequest();
        }

        /// <summary>
        /// Disposes instance of this class
        /// </summary>
        public void Dispose()
        {
            // Repeated Dispose calls are harmless; the event is closed only once.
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
