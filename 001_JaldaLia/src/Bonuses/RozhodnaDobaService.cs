/*
 * Fetches bonus-malus results per insurer from a remote API and copies them into two caller-owned
 * collections, rdcPov and rdcHav. QueryRemoteServices runs QueryAutoApi, which executes the
 * request behind a splash screen and, on success, fills the private _remoteRdc cache and the
 * _remoteErrors set; only then are the caller's collections updated. A request naming insurers
 * overwrites only those insurers, while any other request clears both collections and rebuilds
 * them with fallbacks between insurers. Neither _remoteRdc nor _remoteErrors is cleared between
 * calls, so entries from earlier calls on the same instance remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Helpers;
using BitFactory.Logging;
using Newtonsoft.Json;
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Services.BonusMalus;

namespace JaldaLia.Bonuses
{
    public sealed class RozhodnaDobaService : IDisposable
    {
        private ManualResetEvent _extranetWaitEvent;
        /// <summary>
        /// Set once by Dispose; QueryRemoteServices throws ObjectDisposedException after that.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Cache of results per insurer, written by UpdateRemoteRozhodnaDobaCollectionAfterAPIQuery
        /// and read only when copying into the caller's collections.
        /// </summary>
        private readonly RozhodnaDobaCollection _remoteRdc =
            new RozhodnaDobaCollection(false);
        /// <summary>
        /// Insurers whose API result failed or came back without a BonusMalus value; read at the
        /// end of each update to set HadError.
        /// </summary>
        private readonly HashSet<EnumPojistovna> _remoteErrors =
            new HashSet<EnumPojistovna>();
        public RozhodnaDobaService()
        {
            // Events on the cache stay suspended for the life of the service; nothing here resumes
            // them.
            _remoteRdc.SuspendAllEvents();
        }

        /// <summary>
        /// Returns true only when the API call succeeded; on cancel or failure it returns false and
        /// leaves rdcPov and rdcHav unchanged. A null criteria fails at once, because its
        /// Pojistovny list is read first.
        /// </summary>
        public bool QueryRemoteServices(RozhodnaDobaCollection rdcPov,
            RozhodnaDobaCollection rdcHav, ApiBonusSearchCriteria criteria)
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(typeof(RozhodnaDobaService).FullName);
            }

            // Null or empty Pojistovny means a full request; one or more names make it partial.
            bool isPartialRequest = criteria.Pojistovny != null && criteria.Pojistovny.Any();

            bool success = QueryAutoApi(criteria);

            if (success)
            {
                // Only a full request clears, so a partial one keeps the entries of insurers it
                // did not ask about.
                if (!isPartialRequest)
                {
                    rdcPov.Clear();
                    rdcHav.Clear();
                }

                UpdateRozhodnaDobaCollectionAfterRemoteQuery(rdcPov, rdcHav, criteria, isPartialRequest);
            }

            return success;
        } // func QueryRemoteServices

        private bool QueryAutoApi(ApiBonusSearchCriteria criteria)
        {
            var envConfiguration = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
            var bonusApiConfiguration = HelperBonusApiConfiguration.GetApiConfiguration();

            var bonusMalusService = new ApiBonusMalusService(envConfiguration, bonusApiConfiguration);
            var action = new ActionBonusMalusRequest(bonusMalusService, criteria);

            // The action runs behind a splash screen built with a prompt text; its IsCancelled,
            // Result and Exception are read after the using block has disposed it.
            using (action)
            {
                (new HelperSplashScreen("Opravdu chcete zrušit probíhající kontrolu rozhodné doby?")).RunWorkerAction(action);
            }

            // A cancelled request returns false without an error dialog.
            if (!action.IsCancelled)
            {
                // Success is read from the static HardWorkerAction.Success, not from this action
                // instance.
                if (HardWorkerAction.Success)
                {
                    UpdateRemoteRozhodnaDobaCollectionAfterAPIQuery(action.Result);
                    return true;
                }
                // Failure shows a modal error dialog before returning false.
                ShowApiBonusMalusRequestError(action.Result, action.Exception);
                return false;
            }
            return false;
        }
        /// <summary>
        /// Adds each result to _remoteRdc or, when it failed or lacks a BonusMalus value, to
        /// _remoteErrors with a logged error. Missing month and claim counts default to 0.
        /// </summary>
        private void UpdateRemoteRozhodnaDobaCollectionAfterAPIQuery(ApiBonusSearchResultEnvelope results)
        {
            foreach (var bonusResult in results.GetResult<IEnumerable<ApiBonusSearchResult>>())
            {
                // Enum.Parse throws ArgumentException for a name that is not an EnumPojistovna
                // member, which ends the loop and propagates out of QueryRemoteServices.
                var pojistovna = (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), bonusResult.Pojistovna);
                if (bonusResult.Success && bonusResult.BonusMalus.HasValue)
                {
                    // The last SetFor argument is true for insurers not calculated through the
                    // API; every SetFor below passes the same flag for its target insurer.
                    var calculateAsHav = !HelperApiCapabilities.IsCalculatedThroughApi(pojistovna);
                    _remoteRdc.SetFor(pojistovna,
                        new RozhodnaDoba(
                            bonusResult.BonusMalus.Value,
                            monthsInsured: bonusResult.MonthsInsured ?? 0,
                            insuranceClaimsNo: bonusResult.ClaimsNo ?? 0,
                            totalClaimsLastThreeYears: bonusResult.TotalClaimsForLast3Years ?? 0,
                            lastInsuranceClaimDate: bonusResult.LastClaimDate,
                            rawOutput: bonusResult.RawOutput),
                        calculateAsHav);
                }
                else
                {
                    _remoteErrors.Add(pojistovna);
                    ConfigLogger.Instance.LogError(string.Format("Během zjištování rozhodné doby přes WS {0} nastala chyba - {1}, {2}",
                        bonusResult.Pojistovna, bonusResult.ErrorCode, bonusResult.ErrorMessage));
                }
            }
        }
        /// <summary>
        /// An exception takes precedence over the result state, and both paths log the serialized
        /// object as a warning. An unlisted ResultState throws ArgumentOutOfRangeException, so no
        /// dialog is shown.
        /// </summary>
        private void ShowApiBonusMalusRequestError(ApiBonusSearchResultEnvelope result, Exception exception)
        {
            Form dialog;
            if (exception != null)
            {
                ConfigLogger.Instance.LogWarning(
                    "ActionBonusMalusRequest - " + JsonConvert.SerializeObject(exception));
                dialog = new GeneralFailureDialog(exception);
            }
            else
            {
                ConfigLogger.Instance.LogWarning(
                    "ActionBonusMalusRequest - " + JsonConvert.SerializeObject(result));
                switch (result.ResultState)
                {
                    case ApiBonusSearchResultState.GeneralApiError:
                        {
                            dialog = new GeneralApiErrorDialog(
                                result.GetResult<GeneralApiErrorResult>());
                            break;
                        }
                    case ApiBonusSearchResultState.RequestFailure:
                        {
                            dialog = new RequestFailureDialog(
                                result.GetResult<GeneralRequestFailureResult>());
                            break;
                        }
                    case ApiBonusSearchResultState.RequestTimeout:
                        {
                            dialog = new RequestTimeoutDialog(
                                result.GetResult<GeneralRequestFailureResult>());
                            break;
                        }
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The dialog is forced topmost and shown modally with the exclamation sound, blocking
            // until the user closes it.
            dialog.TopMost = true;
            System.Media.SystemSounds.Exclamation.Play();
            dialog.ShowDialog();
        } // func ShowApiBonusMalusRequestError
        /// <summary>
        /// Copies cached results into the caller's collections, then recomputes HadError on every
        /// entry. Full-request example: with no CSOB result and KOOPERATIVA = 5, CSOB first gets 0,
        /// then CP, CPP and CSOB get 5 through the KOOPERATIVA fallback and KOOPERATIVA gets 5;
        /// with no CP result, CP is then marked Manualne when the collection contains it.
        /// </summary>
        private void UpdateRozhodnaDobaCollectionAfterRemoteQuery(
            RozhodnaDobaCollection localRdcPov, RozhodnaDobaCollection localRdcHav,
            ApiBonusSearchCriteria criteria, bool isPartialRequest)
        {
            // Api Query finished
            if (isPartialRequest)
            {
                // Names are parsed with Enum.Parse, so an unknown name throws; each named insurer
                // overwrites only its own entries in both collections.
                foreach (var _pojistovna in criteria.Pojistovny)
                {
                    var pojistovna = (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), _pojistovna);
                    // A CSOB request also writes the CSOB result to CPP.
                    if (pojistovna == EnumPojistovna.CSOB)
                    {
                        var rozhodnaDoba = _remoteRdc.GetFor(pojistovna);
                        localRdcPov.SetFor(EnumPojistovna.CSOB, rozhodnaDoba, !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));
                        localRdcHav.SetFor(EnumPojistovna.CSOB, rozhodnaDoba, !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));

                        localRdcPov.SetFor(EnumPojistovna.CPP, rozhodnaDoba, !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CPP));
                        localRdcHav.SetFor(EnumPojistovna.CPP, rozhodnaDoba, !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CPP));
                    }
                    else
                    {
                        var rozhodnaDoba = _remoteRdc.GetFor(pojistovna);
                        localRdcPov.SetFor(pojistovna, rozhodnaDoba, !HelperApiCapabilities.IsCalculatedThroughApi(pojistovna));
                        localRdcHav.SetFor(pojistovna, rozhodnaDoba, !HelperApiCapabilities.IsCalculatedThroughApi(pojistovna));
                    }
                } // foreach
            } // if (isPartialRequest)
            else
            {
                // Without a CSOB result, CSOB is set to 0 here and later may be overwritten with
                // the KOOPERATIVA value.
                if (!_remoteRdc.Contains(EnumPojistovna.CSOB))
                {
                    localRdcPov.SetFor(EnumPojistovna.CSOB, 0, !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));
                    localRdcHav.SetFor(EnumPojistovna.CSOB, 0, !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));
                }
                else
                {
                    localRdcPov.SetFor(EnumPojistovna.CSOB, _remoteRdc.GetFor(EnumPojistovna.CSOB), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));
                    localRdcHav.SetFor(EnumPojistovna.CSOB, _remoteRdc.GetFor(EnumPojistovna.CSOB), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));
                }

                // Value for the loops below: the CSOB result, or 0 without one.
                int rozhodnaDoba = _remoteRdc.GetForOptional(EnumPojistovna.CSOB) ?? default(int);
                // Iterates a ToArray snapshot so SetFor can write to the collection during the
                // loop; every entry except CSOB gets that value.
                foreach (var item in localRdcPov.ToArray())
                {
                    if (item.Key != EnumPojistovna.CSOB)
                    {
                        localRdcPov.SetFor(item.Key, rozhodnaDoba,
                            !HelperApiCapabilities.IsCalculatedThroughApi(item.Key));
                    }
                }

                foreach (var item in localRdcHav.ToArray())
                {
                    if (item.Key != EnumPojistovna.CSOB)
                    {
                        localRdcHav.SetFor(item.Key, rozhodnaDoba, 
                            !HelperApiCapabilities.IsCalculatedThroughApi(item.Key));
                    }
                }

                // CP and CPP take the CSOB value when present, otherwise the KOOPERATIVA
                // value.
                if (_remoteRdc.Contains(EnumPojistovna.CSOB))
                {
                    localRdcPov.SetFor(EnumPojistovna.CP, _remoteRdc.GetFor(EnumPojistovna.CSOB), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CP));
                    localRdcHav.SetFor(EnumPojistovna.CP, _remoteRdc.GetFor(EnumPojistovna.CSOB), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CP));

                    localRdcPov.SetFor(EnumPojistovna.CPP, _remoteRdc.GetFor(EnumPojistovna.CSOB), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CPP));
                    localRdcHav.SetFor(EnumPojistovna.CPP, _remoteRdc.GetFor(EnumPojistovna.CSOB), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CPP));
                }
                else
                {
                    localRdcPov.SetFor(EnumPojistovna.CP, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CP));
                    localRdcHav.SetFor(EnumPojistovna.CP, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CP));

                    localRdcPov.SetFor(EnumPojistovna.CPP, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CPP));
                    localRdcHav.SetFor(EnumPojistovna.CPP, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CPP));
                }
                if (!_remoteRdc.Contains(EnumPojistovna.CSOB))
                {
                    localRdcPov.SetFor(EnumPojistovna.CSOB, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));
                    localRdcHav.SetFor(EnumPojistovna.CSOB, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CSOB));
                }

                // KOOPERATIVA and UNIQA are written only with their own result; otherwise they
                // keep what the earlier steps gave them.
                if (_remoteRdc.Contains(EnumPojistovna.KOOPERATIVA))
                {
                    localRdcPov.SetFor(EnumPojistovna.KOOPERATIVA, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.KOOPERATIVA));
                    localRdcHav.SetFor(EnumPojistovna.KOOPERATIVA, _remoteRdc.GetFor(EnumPojistovna.KOOPERATIVA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.KOOPERATIVA));
                }

                if (_remoteRdc.Contains(EnumPojistovna.UNIQA))
                {
                    localRdcPov.SetFor(EnumPojistovna.UNIQA, _remoteRdc.GetFor(EnumPojistovna.UNIQA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.UNIQA));
                    localRdcHav.SetFor(EnumPojistovna.UNIQA, _remoteRdc.GetFor(EnumPojistovna.UNIQA), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.UNIQA));
                }

                // GENERALI is always set from the remote collection, even when no GENERALI result arrived.
                localRdcPov.SetFor(EnumPojistovna.GENERALI, _remoteRdc.GetFor(EnumPojistovna.GENERALI), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.GENERALI));
                localRdcHav.SetFor(EnumPojistovna.GENERALI, _remoteRdc.GetFor(EnumPojistovna.GENERALI), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.GENERALI));

                // A direct CP result overrides the value copied above; without it the
                // existing entry is marked as manual.
                if (_remoteRdc.Contains(EnumPojistovna.CP))
                {
                    localRdcPov.SetFor(EnumPojistovna.CP, _remoteRdc.GetFor(EnumPojistovna.CP), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CP));
                    localRdcHav.SetFor(EnumPojistovna.CP, _remoteRdc.GetFor(EnumPojistovna.CP), !HelperApiCapabilities.IsCalculatedThroughApi(EnumPojistovna.CP));
                }
                else
                {
                    if (localRdcPov.Contains(EnumPojistovna.CP))
                    {
                        // Manualne is set on the existing object returned by GetFor, not through
                        // SetFor.
                        localRdcPov.GetFor(EnumPojistovna.CP).Manualne = true;
                    }

                    if (localRdcHav.Contains(EnumPojistovna.CP))
                    {
                        localRdcHav.GetFor(EnumPojistovna.CP).Manualne = true;
                    }
                }
            } // else isPartialRequest

            // HadError is checked by each entry's own key, so CPP copied from CSOB is flagged only
            // when CPP itself is in _remoteErrors.
            foreach (var item in localRdcPov)
            {
                item.Value.HadError = _remoteErrors.Contains(item.Key);
            }

            foreach (var item in localRdcHav)
            {
                item.Value.HadError = _remoteErrors.Contains(item.Key);
            }
        } // func UpdateRozhodnaDobaCollectionAfterRemoteQuery

        /// <summary>
        /// Repeated calls do nothing; the first closes the wait event if one exists and marks the
        /// service disposed.
        /// </summary>
        public void Dispose()
        {
            if (!_disposed)
            {
                if (_extranetWaitEvent != null)
                {
                    _extranetWaitEvent.Close();
                    _extranetWaitEvent = null;
                }

                _disposed = true;
            }
        }
    } // class RozhodnaDobaService
}
