/*
 * Uploads one VNP subcontract to the remote server as a blocking worker action. DoWork reports
 * progress and then calls MakeSaveContractRequest. That method creates a VnpSubcontractSaveService
 * from the two configurations, starts the asynchronous save, and waits on an AutoResetEvent until
 * the result callback or the exception callback signals it. The callbacks write Result, Exception
 * and Success on this instance, and callers read them after DoWork returns. Dispose closes and
 * nulls the event, so it belongs after DoWork has returned.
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
    /// Provede uploud vytvořené smlouvy na server
    /// </summary>
    public class ActionVnpSaveSubcontract : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// Both configurations are held only so they can be passed unchanged to the save service
        /// that each request creates.
        /// </summary>
        private readonly IVnpEnvironmentConfiguration _environmentConfiguration;
        private readonly VnpApiConfiguration _apiConfiguration;

        /// <summary>
        /// Smlouva k uložení
        /// </summary>
        private readonly VnpSubcontract _subcontractToSave;

        /// <summary>
        /// Provádí synchronizaci mezi dvěma thready
        /// https://msdn.microsoft.com/en-us/library/system.threading.autoresetevent(v=vs.110).aspx
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        public ActionVnpSaveSubcontract(IVnpEnvironmentConfiguration environmentConfiguration, VnpApiConfiguration apiConfiguration, VnpSubcontract subcontractToSave)
        {
            if (environmentConfiguration == null) throw new ArgumentNullException("environmentConfiguration");
            if (apiConfiguration == null) throw new ArgumentNullException("apiConfiguration");
            if (subcontractToSave == null) throw new ArgumentNullException("subcontractToSave");

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
            _subcontractToSave = subcontractToSave;

            // The event starts non-signalled, so WaitOne blocks until a callback calls Set; it
            // resets itself after releasing the one waiter.
            _autoResetEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// Návrat výsledků
        /// </summary>
        public ApiVnpSubcontractSaveResult Result { get; private set; }

        /// <summary>
        /// Zachytí neošetřenou výjimku
        /// </summary>
        public Exception Exception { get; private set; }

        #region Inherited Methods - Public

        /// <summary>
        /// Realizuje příslušná vzdálená volání
        /// </summary>
        private void MakeSaveContractRequest()
        {
            ConfigLogger.Instance.LogInfo("Zahajuji požadavek na vzdálené uložení smlouvy VNP");

            try
            {
                VnpSubcontractSaveService service = new VnpSubcontractSaveService(_environmentConfiguration, _apiConfiguration);

                service.SaveContractAsync(_subcontractToSave,
                    result =>
                    {
                        // A null result leaves Result and Success as they were, but the event is
                        // still set so the wait ends.
                        if (result != null)
                        {
                            Result = result;

                            // Success is true only for the Success state; any other state keeps
                            // the returned Result but reports failure.
                            Success = (result.ResultState == ApiVnpSubcontractSaveResultState.Success);
                        }

                        // Both callbacks call Set, so the waiting thread resumes whichever way the
                        // call ends.
                        _autoResetEvent.Set();
                    },
                    exception =>
                    {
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
                // Catches anything thrown while creating the service, starting the call or
                // waiting, and records it the same way the exception callback does.
                Exception = ex;
                Success = false;

                HelperException.LogException(ex);
            }

            // The catch does not rethrow, so this is logged after failures as well as successes.
            ConfigLogger.Instance.LogInfo("Požadavek na vzdálené uložení smlouvy VNP byl dokončen");
        }

        /// <summary>
        /// Provede akci
        /// </summary>
        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálené ukládání smlouvy...", string.Empty, 100);
            MakeSaveContractRequest();
        }
        #endregion


        #region Disposing

        private bool _isDisposed;

        public void Dispose()
        {
            // The flag turns repeated Dispose calls into no-ops.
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
