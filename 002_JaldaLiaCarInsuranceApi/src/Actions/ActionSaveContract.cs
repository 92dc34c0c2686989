/*
 * Wraps one remote contract save as a blocking HardWorkerAction. DoWork reports progress, then
 * MakeSaveContractRequest builds an ApiContractService from the two stored configurations, starts
 * SaveContractAsync and blocks on an AutoResetEvent until the success or error callback signals
 * it. The callbacks write Result, Exception and the inherited Success flag, which the caller reads
 * after DoWork returns. Dispose closes the event, so it belongs after DoWork, because the
 * callbacks and the wait both use that event.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;

namespace JaldaLia.CarInsuranceApi.Actions
{
    public class ActionSaveContract : HardWorkerAction, IDisposable
    {
        // private members
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        private readonly ApiConfiguration _apiConfiguration;
        private readonly Contract _contractToSave;

        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        // construktor
        public ActionSaveContract(IEnvironmentConfiguration environmentConfiguration, 
                                  ApiConfiguration apiConfiguration,
                                  Contract contractToSave)
        {
            // INIT
            if (environmentConfiguration == null) throw new ArgumentNullException("environmentConfiguration");
            if (apiConfiguration == null) throw new ArgumentNullException("apiConfiguration");
            if (contractToSave == null) throw new ArgumentNullException("contractToSave");

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
            _contractToSave = contractToSave;
            // Created unsignaled, so WaitOne blocks until a callback calls Set. If a callback runs
            // before the wait begins, the event stays signaled and WaitOne returns at once.
            _autoResetEvent = new AutoResetEvent(false);
        }

        // vlastnosti akce

        public ApiContractSaveResult Result { get; private set; }
        public Exception Exception { get; private set; }

        private void MakeSaveContractRequest()
        {
            ConfigLogger.Instance.LogInfo("Zahajuji požadavek na vzdálenou kalkulaci pojistného");

            try
            {
                var contractService = new ApiContractService(_environmentConfiguration, _apiConfiguration);
                contractService.SaveContractAsync(_contractToSave, result =>
                {
                    // A null result leaves Result and Success as they were, but the event is still
                    // set so the wait ends.
                    if (result != null)
                    {
                        Result = result;
                        // Success is true only for ApiContractSaveResultState.Success. Any other
                        // state keeps the result for inspection but marks the action failed.
                        Success = result.ResultState == ApiContractSaveResultState.Success;
                    }
                    _autoResetEvent.Set();
                }, exception =>
                {
                    Exception = exception;
                    Success = false;
                    HelperException.LogException(exception);
                    _autoResetEvent.Set();
                });

                // There is no timeout, so the thread stays here until one of the two callbacks
                // runs.
                _autoResetEvent.WaitOne();
            }
            catch (Exception exception)
            {
                // Catches exceptions thrown synchronously while creating the service, starting the
                // call or waiting. The action then fails with that exception recorded and logged.
                Exception = exception;
                Success = false;
                HelperException.LogException(exception);
            }

            ConfigLogger.Instance.LogInfo("Vzdálená kalkulace pojistného dokončena");
        }

        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálené ukládání smlouvy...", string.Empty, 100);
            MakeSaveContractRequest();
        }

        public void Dispose()
        {
            // The flag makes every Dispose call after the first do nothing.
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
