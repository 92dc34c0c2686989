/*
 * Looks up vehicle data for one VIN through ApiVinCheckService as a cancellable blocking action.
 * MakeVinCheckRequest builds the service from the stored configurations, starts CheckVinAsync and
 * keeps the returned request handle. It then waits on an AutoResetEvent that the success or error
 * callback sets. Cancell aborts the request through that handle. Outcomes land in Result,
 * Exception and the inherited Success flag, and a closing log entry is written whether the request
 * succeeded or threw.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using JaldaLia.Common.Classes;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.VinCheck;
using Cysarex.CarInsuranceApi.Client.Services.VinCheck;

namespace JaldaLia.CarInsuranceApi.Actions
{
    public class ActionVinCheckOnline : CancellableHardWorkerAction, IDisposable
    {
                
        // private members
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        private readonly VinCheckApiConfiguration _apiConfiguration;
        private readonly string _vin;

        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        /// <summary>
        /// Assigned only when CheckVinAsync returns, so Cancell does nothing before the request has
        /// started.
        /// </summary>
        private IVinCheckRequestAsyncHandle _checkRequestHandle;

        public ActionVinCheckOnline(IEnvironmentConfiguration environmentConfiguration,
                                    VinCheckApiConfiguration apiConfiguration, 
                                    string vin)
        {
            // INIT
            if (environmentConfiguration == null) throw new ArgumentNullException("environmentConfiguration");
            if (apiConfiguration == null) throw new ArgumentNullException("apiConfiguration");
            // Only null is rejected; the string is passed to the service unchanged.
            if (vin == null) throw new ArgumentNullException("vin");

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
            _vin = vin;
            _autoResetEvent = new AutoResetEvent(false);
        }

        public VinCheckResultEnvelope Result { get; private set; }
        public Exception Exception { get; private set; }

        private void MakeVinCheckRequest()
        {
            ConfigLogger.Instance.LogInfo(string.Format("Zahajuji požadavek na VinCheckOnline. Vin = {0}", _vin));

            try
            {
                var apiVinCheckService = new ApiVinCheckService(_environmentConfiguration, _apiConfiguration);
                // Storing the returned handle is what lets Cancell reach the running request.
                _checkRequestHandle = apiVinCheckService.CheckVinAsync(_vin, result =>
                {
                    if (result != null)
                    {
                        Result = result;
                        // Success requires VinCheckResultState.Success. A null envelope leaves
                        // Result and Success unchanged but still ends the wait.
                        Success = result.ResultState == VinCheckResultState.Success;
                    }
                    _autoResetEvent.Set();
                }, exception =>
                {
                    Exception = exception;
                    Success = false;
                    HelperException.LogException(exception);
                    _autoResetEvent.Set();
                });

                // There is no timeout: the wait returns only after a callback calls Set, or at
                // once if one already did.
                _autoResetEvent.WaitOne();
            }
            catch (Exception exception)
            {
                Exception = exception;
                Success = false;
                HelperException.LogException(exception);
            }

            ConfigLogger.Instance.LogInfo("Vzdálená kalkulace pojistného dokončena");
        }

        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálené zjistění údajů o vozidle....", string.Empty, 100);
            MakeVinCheckRequest();
        }

        public override void Cancell()
        {
            // Without a handle there is nothing to abort, so the call does nothing.
            if (_checkRequestHandle != null)
            {
                try
                {
                    ConfigLogger.Instance.LogInfo("Probíhá rušení požadavku na VinCheckOnline");
                    _checkRequestHandle.Abort();
                }
                catch (Exception exception)
                {
                    // Errors from Abort are logged and not rethrown, so cancelling never throws to
                    // the caller.
                    ConfigLogger.Instance.LogError("Chyba během zrušení požadavku na VinCheckOnline");
                    HelperException.LogException(exception);
                }
            }
        }

        #region IDisposable

        public void Dispose()
        {
            if (!_isDisposed)
            {
                // Releases only the event; the request handle is not aborted here.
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
