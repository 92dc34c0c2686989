/*
 * Validates VNP registration data held in a VnpLicenseContext as a blocking HardWorkerAction.
 * DoWork shows progress 100 and calls MakeStornoRequest, which starts ValidateRegistrationAsync on
 * the injected service. It then waits on an AutoResetEvent that the success or error callback
 * sets. The action uses the same ApiVnpLicenseValidationResult and result states as
 * ActionVnpRegistrationChange. Result, Exception and the inherited Success flag are read after
 * DoWork returns.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Services.VNP;

namespace JaldaLia.CarInsuranceApi.Actions.VNP
{
    public class ActionVnpRegistrationValidate : HardWorkerAction, IDisposable
    {
        // private members
        private readonly IVnpRegistrationValidateService _registrationValidateService;
        private readonly VnpLicenseContext _licenseContext;

        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        public ActionVnpRegistrationValidate(IVnpRegistrationValidateService registrationValidateService, VnpLicenseContext licenseContext)
        {

            if (registrationValidateService == null) throw new ArgumentNullException("registrationValidateService");
            if (licenseContext == null) throw new ArgumentNullException("licenseContext");


            _registrationValidateService = registrationValidateService;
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
                _registrationValidateService.ValidateRegistrationAsync(_licenseContext, result =>
                {
                    if (result != null)
                    {
                        Result = result;
                        // Success holds only for ApiVnpLicenseValidationResultState.Success. A
                        // null result leaves Result and Success as they were but still sets the
                        // event.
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
                // Blocks with no timeout until a callback calls Set. If a callback already ran,
                // the signaled event lets it return at once.
                _autoResetEvent.WaitOne();
            }
            catch (Exception exception)
            {
                Exception = exception;
                Success = false;
                // Synchronous throws mark the action failed, store the exception and log it with a
                // message.
                HelperException.LogException(exception, "Failed to validate VNP registration");
            }
        }

        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálená kontrola registračních údajů VNP...", string.Empty, 100);
            MakeStornoRequest();
        }

        public void Dispose()
        {
            // Repeated calls do nothing. Dispose belongs after DoWork, because the callbacks still
            // use the event.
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
