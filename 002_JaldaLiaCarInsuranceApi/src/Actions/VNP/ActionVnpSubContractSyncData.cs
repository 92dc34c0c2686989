/*
 * Downloads subcontract sync data through an injected service and blocks the worker until the data
 * or an error arrives. DoWork reports progress and calls MakeStornoRequest, which starts
 * GetDataAsync and waits on an AutoResetEvent. Either callback sets that event. Result, Exception
 * and Success hold the outcome afterwards, and Dispose closes the event.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Services.VNP;

namespace JaldaLia.CarInsuranceApi.Actions.VNP
{
    /// <summary>
    /// After DoWork returns, Success, Result and Exception describe how the download ended.
    /// </summary>
    public class ActionVnpSubContractSyncData : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// Volací služba podsmluv VNP
        /// </summary>
        private readonly IVnpSubContractSyncDataService _subcontractSyncDataService;

        /// <summary>
        /// Provádí synchronizaci mezi dvěma thready
        /// https://msdn.microsoft.com/en-us/library/system.threading.autoresetevent(v=vs.110).aspx
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        public ActionVnpSubContractSyncData(IVnpSubContractSyncDataService subcontractSyncDataService)
        {
            if (subcontractSyncDataService == null) throw new ArgumentNullException("subcontractSyncDataService");
            
            _subcontractSyncDataService = subcontractSyncDataService;
            // The event is non-signalled, so the wait lasts until one of the callbacks fires.
            _autoResetEvent = new AutoResetEvent(false);
        }

        #region Inherited Methods - Public

        /// <summary>
        /// Návrat výsledků
        /// </summary>
        public ApiVnpSubContractSyncResult Result { get; private set; }

        /// <summary>
        /// Zachytí neošetřenou výjimku
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Realizuje příslušná vzdálená volání
        /// </summary>
        private void MakeStornoRequest()
        {
            try
            {
                // GetDataAsync takes no request input, only the two callbacks.
                _subcontractSyncDataService.GetDataAsync(
                    result =>
                    {
                        // A null result still releases the waiter but changes neither Result nor
                        // Success.
                        if (result != null)
                        {
                            Result = result;

                            // Success follows the result state exactly; any other state counts as
                            // a failure even though Result is kept.
                            Success = (result.ResultState == ApiVnpSubContractSyncResultState.Success);
                        }

                        _autoResetEvent.Set();
                    },
                    exception =>
                    {
                        // The exception from the callback is kept for callers and logged before
                        // the waiter is released.
                        Exception = exception;
                        Success = false;

                        HelperException.LogException(exception);

                        _autoResetEvent.Set();
                    }
                );

                // čekám až dostanu odpověď z callbacku a pak pokračuji
                _autoResetEvent.WaitOne();
            }
            catch (Exception ex)
            {
                // Catches synchronous failures while starting the call or waiting, and logs them
                // with a fixed message.
                Exception = ex;
                Success = false;

                HelperException.LogException(ex, "Failed to storno contract");
            }
        }
        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá stahování dat z CIS3...", string.Empty, 100);
            MakeStornoRequest();
        }
        #endregion

        #region Disposing

        private bool _isDisposed;

        public void Dispose()
        {
            // Repeated calls do nothing once the event has been closed.
            if (_isDisposed == false)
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
