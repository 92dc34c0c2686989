/*
 * Fetches VNP policy holder information for the given _evidencniCisloVnp as a blocking
 * HardWorkerAction. DoWork reports progress 100, then MakePolicyHolderRequest calls
 * GetPolicyHolderAsync on the injected service and waits on an AutoResetEvent until the success or
 * error callback sets it. The callbacks, or the catch block for synchronous failures, fill Result,
 * Exception and the inherited Success flag. The caller reads these after DoWork returns.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Services.VNP;

namespace JaldaLia.CarInsuranceApi.Actions.VNP
{
    public class ActionVnpGetPolicyHolder : HardWorkerAction, IDisposable
    {
        // private members
        private readonly IVnpPolicyHolderService _vnpVnpPolicyHolderService;
        private readonly string _evidencniCisloVnp;

        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        public ActionVnpGetPolicyHolder(IVnpPolicyHolderService vnpVnpPolicyHolderService, string evidencniCisloVnp)
        {

            if (vnpVnpPolicyHolderService == null) throw new ArgumentNullException("vnpVnpPolicyHolderService");
            // Only null is rejected; the value goes to the service as given.
            if (evidencniCisloVnp == null) throw new ArgumentNullException("evidencniCisloVnp");


            _vnpVnpPolicyHolderService = vnpVnpPolicyHolderService;
            _evidencniCisloVnp = evidencniCisloVnp;
            _autoResetEvent = new AutoResetEvent(false);
        }

        // vlastnosti akce

        public PolicyHolderGetResult Result { get; private set; }
        public Exception Exception { get; private set; }

        private void MakePolicyHolderRequest()
        {
            try
            {
                _vnpVnpPolicyHolderService.GetPolicyHolderAsync(_evidencniCisloVnp, result =>
                {
                    if (result != null)
                    {
                        Result = result;
                        // Success is copied from the result's own Success flag rather than from a
                        // result state. A null result leaves both properties unchanged but still
                        // sets the event.
                        Success = result.Success;
                    }
                    _autoResetEvent.Set();
                }, exception =>
                {
                    Exception = exception;
                    Success = false;
                    HelperException.LogException(exception);
                    _autoResetEvent.Set();
                });
                // Waits with no timeout. If a synchronous callback already set the event, it
                // returns at once.
                _autoResetEvent.WaitOne();
            }
            catch (Exception exception)
            {
                Exception = exception;
                Success = false;
                HelperException.LogException(exception, "Failed to get VNP policy holder");
            }
        }

        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá zjišťování informací o VNP pojištěném...", string.Empty, 100);
            MakePolicyHolderRequest();
        }

        public void Dispose()
        {
            // Later calls do nothing once the flag is set. Call this only after DoWork returns,
            // since the callbacks use the event.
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
