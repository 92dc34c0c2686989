using System;
using System.Threading;
using JaldaLia.Common;
using JaldaLia.Common.Classes;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Services.BonusMalus;

namespace JaldaLia.CarInsuranceApi.Actions
{
    /// <summary>
    /// Action for managing API bonus/malus request
    /// </summary>
    public class ActionBonusMalusRequest : CancellableHardWorkerAction, IDisposable
    {
        /// <summary>
        /// Api bonus/malus service
        /// </summary>
        private readonly IApiBonusMalusService _bonusMalusService;

        /// <summary>
        /// Bonus / malus api search criteria
        /// </summary>
        private readonly ApiBonusSearchCriteria _searchCriteria;

        /// <summary>
        /// Manages asynchonous request lock
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        /// <summary>
        /// Resource disposing
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Bonus request handle used for aborting
        /// </summary>
        private IBonusRequestAsyncHandle _bonusRequestHandle;

        /// <summary>
        /// API request result
        /// </summary>
        public ApiBonusSearchResultEnvelope Result { get; private set; }

        /// <summary>
        /// Thrown exception
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Is data retrieving cancelled by user
        /// </summary>
        public bool IsCancelled { get; private set; }

        /// <summary>
        /// Initializes an instance of this class
        /// </summary>
        /// <param name="bonusMalusService">Api bonus/malus service</param>
        /// <param name="searchCriteria">Bonus / malus api search criteria</param>
        public ActionBonusMalusRequest(IApiBonusMalusService bonusMalusService, ApiBonusSearchCriteria searchCriteria)
        {
            if (bonusMalusService == null)
            {
                throw new ArgumentNullException(nameof(bonusMalusService));
            }

            if (searchCriteria == null)
            {
                throw new ArgumentNullException(nameof(searchCriteria));
            }

            _bonusMalusService = bonusMalusService;
            _searchCriteria = searchCriteria;
            _autoResetEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// Makes an asynchonous request to API
        /// </summary>
        private void MakeBonusMalusApiRequest()
        {
            try
            {
                // The handle is kept so Cancell can abort the request from another thread while
                // this one waits.
                _bonusRequestHandle = _bonusMalusService.GetBonusMalusAsync(_searchCriteria,
                    result =>
                    {
                        // A null result is tolerated here: Success stays false and Result becomes
                        // null.
                        if (result != null && result.ResultState == ApiBonusSearchResultState.Success)
                        {
                            Success = true;
                        }

                        Result = result;
                        _autoResetEvent.Set();
                    },
                    ex =>
                    {
                        Exception = ex;
                        Success = false;
                        HelperException.LogException(ex);
                        _autoResetEvent.Set();
                    });

                // Abort is expected to end the request through one of the callbacks; otherwise
                // this wait does not return.
                _autoResetEvent.WaitOne();
            }
            catch (Exception ex)
            {
                Exception = ex;
                Success = false;
                HelperException.LogException(ex);
            }
        }

        /// <summary>
        /// Called when a work is ready for doing
        /// </summary>
        public override void DoWork()
        {
            HardWorker.OnProgressChanged("", "Probíhá dálkové získávání informací o rozhodné době...", 100);
            MakeBonusMalusApiRequest();
        }

        /// <summary>
        /// Cancells bonus/malus API request
        /// </summary>
        public override void Cancell()
        {
            // Before the request has started, the handle is still null and cancelling does
            // nothing.
            if (_bonusRequestHandle != null)
            {
                try
                {
                    ConfigLogger.Instance.LogInfo("Probíhá rušení požadavku na vzdálené zjištní bonusů");
                    // The flag is set before Abort, so it stays true even if Abort throws, and
                    // lets callers tell a user cancel from a failure.
                    IsCancelled = true;
                    _bonusRequestHandle.Abort();
                }
                catch (Exception ex)
                {
                    ConfigLogger.Instance.LogError("Chyba během zrušení vzdáleného zjištění bonusů");
                    HelperException.LogException(ex);
                }
            }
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
