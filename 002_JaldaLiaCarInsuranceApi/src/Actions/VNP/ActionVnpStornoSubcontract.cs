/*
 * Cancels (storno) a VNP subcontract on the server through an injected storno service and blocks
 * the worker thread until that service answers. DoWork reports progress and then runs
 * MakeStornoRequest. That method starts PerformStornoAsync with a result callback and an exception
 * callback, and both of them release an AutoResetEvent that the method waits on. Outcomes are left
 * in Result, Exception and Success for the caller to read after DoWork, and Dispose closes the
 * event afterwards.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Services.VNP;

namespace JaldaLia.CarInsuranceApi.Actions.VNP
{
    /// <summary>
    /// Provede storno podsmlouvy na VNP serveru
    /// </summary>
    public class ActionVnpStornoSubcontract : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// Volací služba stornování smluv VNP
        /// </summary>
        private readonly IVnpSubcontractStornoService _contractStornoService;

        /// <summary>
        /// The context is passed unchanged to PerformStornoAsync and describes which subcontract to
        /// cancel.
        /// </summary>
        private readonly SubcontractStornoContext _stornoContext;

        /// <summary>
        /// Provádí synchronizaci mezi dvěma thready
        /// https://msdn.microsoft.com/en-us/library/system.threading.autoresetevent(v=vs.110).aspx
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        public ActionVnpStornoSubcontract(IVnpSubcontractStornoService contractStornoService, SubcontractStornoContext stornoContext)
        {
            if (contractStornoService == null) throw new ArgumentNullException("contractStornoService");
            if (stornoContext == null) throw new ArgumentNullException("stornoContext");

            _contractStornoService = contractStornoService;
            _stornoContext = stornoContext;

            // The event is created non-signalled so WaitOne cannot return before a callback has
            // run.
            _autoResetEvent = new AutoResetEvent(false);
        }

        #region Inherited Methods - Public

        /// <summary>
        /// Návrat výsledků
        /// </summary>
        public ApiVnpSubcontractStornoResult Result { get; private set; }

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
                _contractStornoService.PerformStornoAsync(_stornoContext,
                    result =>
                    {
                        // For a null result only the event is set; Success keeps its previous
                        // value.
                        if (result != null)
                        {
                            Result = result;

                            // A non-Success state still stores Result, so callers can inspect why
                            // the cancellation failed.
                            Success = (result.ResultState == ApiVnpSubcontractStornoResultState.Success);
                        }

                        _autoResetEvent.Set();
                    },
                    exception =>
                    {
                        // A failure reported asynchronously is stored and logged, then the waiter
                        // is released.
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
                // Covers exceptions thrown synchronously by the service call or by the wait
                // itself.
                Exception = ex;
                Success = false;

                HelperException.LogException(ex, "Failed to storno contract");
            }
        }

        /// <summary>
        /// Provede akci
        /// </summary>
        public override void DoWork()
        {
            // Progress is reported before the blocking request starts.
            HardWorker.OnProgressChanged("Probíhá vzdálené stornování podsmlouvy...", string.Empty, 100);
            MakeStornoRequest();
        }
        #endregion


        #region Disposing

        private bool _isDisposed;

        public void Dispose()
        {
            // The guard lets Dispose be called more than once without closing the event twice.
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
