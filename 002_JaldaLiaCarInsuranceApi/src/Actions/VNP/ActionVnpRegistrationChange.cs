/*
 * Sends a VNP registration change for a VnpLicenseContext as a blocking HardWorkerAction. DoWork
 * reports a fixed progress of 100 and calls MakeStornoRequest, which starts
 * ChangeRegistrationAsync on the injected service. It then waits on an AutoResetEvent until the
 * success or error callback sets it. Result holds the ApiVnpLicenseValidationResult, while
 * Exception and the inherited Success flag record failures from the callbacks or from synchronous
 * throws.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Services.VNP;

namespace JaldaLia.CarInsuranceApi.Actions.VNP
{
    public class ActionVnpRegistrationChange : HardWorkerAction, IDisposable
    {
        // private members
        private readonly IVnpRegistrationChangeService _registrationChangeService;
        private readonly VnpLicenseContext _licenseContext;

        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        public ActionVnpRegistrationChange(IVnpRegistrationChangeService registrationChangeService, VnpLicenseContext licenseContext)
        {

            if (registrationChangeService == null) throw new ArgumentNullException("registrationChangeService");
            if (licenseContext == null) throw new ArgumentNullException("licenseContext");


            _registrationChangeService = registrationChangeService;
            _licenseContext = licenseContext;
            _autoResetEvent = new AutoResetEvent(false);
        }

        // vlastnosti akce

        public ApiVnpLicenseValidationResult Result { get; private set; }
        public Exception Exception { get; private set; }

        private void MakeStornoRequest()
        {
            try
            {
                _registrationChangeService.ChangeRegistrationAsync(_licenseContext, result =>
                {
                    if (result != null)
                    {
                        Result = result;
                        // Only ApiVnpLicenseValidationResultState.Success counts. A null result
                        // keeps the earlier Result and Success but still releases the wait.
                        Success = result.ResultState == ApiVnpLicenseValidationResultState.Success;
                    }
                    _autoResetEvent.Set();
                }, exception =>
                {
                    Exception = exception;
                    Success = false;
                    HelperException.LogException(exception);
                    _autoResetEvent.Set();
                });
                // There is no timeout, so this thread stays blocked until a callback fires. A Set
                // that came first leaves the event signaled, and the wait returns immediately.
                _autoResetEvent.WaitOne();
            }
            catch (Exception exception)
            {
                Exception = exception;
                Success = false;
                // Catches throws from starting the call or waiting. The action fails, and the
                // exception is recorded and logged with a message.
                HelperException.LogException(exception, "Failed to change VNP regístration");
            }
        }

        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálená kontrola registračních údajů...", string.Empty, 100);
            MakeStornoRequest();
        }

        public void Dispose()
        {
            // The flag makes repeated Dispose calls do nothing; Dispose belongs after DoWork
            // returns.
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
