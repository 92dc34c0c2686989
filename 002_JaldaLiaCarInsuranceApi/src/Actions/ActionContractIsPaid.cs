using System;
using System.Threading;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;

namespace JaldaLia.CarInsuranceApi.Actions
{
    /// <summary>
    /// Action which manages API Get IsPaid request
    /// </summary>
    public class ActionContractIsPaid : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// Contract Is Paid API service
        /// </summary>
        private readonly IApiContractIsPaidService _contractIsPaidService;

        /// <summary>
        /// Contract number
        /// </summary>
        private readonly string _cisloSmlouvy;

        /// <summary>
        /// Pojišťovna
        /// </summary>
        private readonly string _pojistovna;

        /// <summary>
        /// Request result
        /// </summary>
        public ApiContractIsPaidResult Result { get; private set; }

        /// <summary>
        /// Thrown exception
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Manages asynchonous request lock
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        /// <summary>
        /// Resource disposing
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Initializes an instance of this action class
        /// </summary>
        /// <param name="contractIsPaidService">Contract Is Paid API service</param>
        /// <param name="cisloSmlouvy">Contract number</param>
        /// <param name="pojistovna">Pojišťovna kódové označenía</param>
        public ActionContractIsPaid(IApiContractIsPaidService contractIsPaidService, string cisloSmlouvy, string pojistovna)
        {
            if (contractIsPaidService == null)
            {
                throw new ArgumentNullException(nameof(contractIsPaidService));
            }

            if (cisloSmlouvy == null)
            {
                throw new ArgumentNullException(nameof(cisloSmlouvy));
            }

            if (pojistovna == null)
            {
                throw new ArgumentNullException(nameof(pojistovna));
            }

            _contractIsPaidService = contractIsPaidService;
            _cisloSmlouvy = cisloSmlouvy;
            _pojistovna = pojistovna;
            _autoResetEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// Makes an asynchonous request to API to get paid state of contract
        /// </summary>
        private void MakeStornoRequest()
        {
            try
            {
                _contractIsPaidService.GetIsPaidAsync(_pojistovna, _cisloSmlouvy, result =>
                    {
                        // For a null result neither Result nor Success is set, but the event is
                        // still signaled so the wait ends.
                        if (result != null)
                        {
                            Result = result;
                            Success = result.ResultState == ApiContractIsPaidResultState.Success;
                        }

                        _autoResetEvent.Set();
                    },
                    exception =>
                    {
                        Exception = exception;
                        Success = false;
                        HelperException.LogException(exception);
                        _autoResetEvent.Set();
                    });

                // Blocks the worker thread until one of the callbacks signals completion.
                _autoResetEvent.WaitOne();
            }
            catch (Exception ex)
            {
                Exception = ex;
                Success = false;
                // On this path Exception is set and Result stays null.
                HelperException.LogException(ex, "Failed to get contract paid info");
            }
        }

        /// <summary>
        /// Called when a work is ready for doing
        /// </summary>
        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálené zjištění stavu zaplacení smlouvy...", string.Empty, 100);

            MakeStornoRequest();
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
