/*
 * Runs a contract storno through the injected IApiContractStornoService as a blocking
 * HardWorkerAction. DoWork reports a fixed progress of 100, then MakeStornoRequest calls
 * PerformStornoAsync with the stored context and waits on an AutoResetEvent that the success or
 * error callback sets. Result, Exception and the inherited Success flag are filled by those
 * callbacks or by the catch block, and are read after DoWork returns. Dispose closes the event, so
 * it belongs after DoWork.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;

namespace JaldaLia.CarInsuranceApi.Actions
{
    public class ActionStornoContract : HardWorkerAction, IDisposable
    {
        // private members
        private readonly IApiContractStornoService _contractStornoService;
        private readonly ContractStornoContext _stornoContext;

        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        public ActionStornoContract(IApiContractStornoService contractStornoService, ContractStornoContext stornoContext)
        {

            if (contractStornoService == null) throw new ArgumentNullException("contractStornoService");
            if (stornoContext == null) throw new ArgumentNullException("stornoContext");


            _contractStornoService = contractStornoService;
            _stornoContext = stornoContext;
            _autoResetEvent = new AutoResetEvent(false);
        }

        // vlastnosti akce

        public ApiContractStornoResult Result { get; private set; }
        public Exception Exception { get; private set; }

        private void MakeStornoRequest()
        {
            try
            {
                _contractStornoService.PerformStornoAsync(_stornoContext, result =>
                {
                    if (result != null)
                    {
                        Result = result;
                        // Only ApiContractStornoResultState.Success counts as success. A null
                        // result leaves Result and Success unchanged but still releases the wait.
                        Success = result.ResultState == ApiContractStornoResultState.Success;
                    }
                    _autoResetEvent.Set();
                }, exception =>
                {
                    Exception = exception;
                    Success = false;
                    HelperException.LogException(exception);
                    _autoResetEvent.Set();
                });
                // Blocks with no timeout until one callback sets the event. If a callback already
                // ran, the event is still signaled and the wait returns immediately.
                _autoResetEvent.WaitOne();
            }
            catch (Exception exception)
            {
                Exception = exception;
                Success = false;
                // Synchronous failures are logged with an extra message and recorded the same way
                // as callback errors.
                HelperException.LogException(exception, "Failed to storno contract");
            }
        }

        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálené stornování smlouvy...", string.Empty, 100);
            MakeStornoRequest();
        }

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
