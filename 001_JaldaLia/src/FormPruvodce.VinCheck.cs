/*
 * Finds, resets, initialises and totals the per-insurer cover panels for insurers whose premiums
 * are calculated through the online API. It also builds the bonus search criteria sent to that API
 * and runs the online VIN check. The helpers share the form's `_params` value store, the
 * `_pojistovny` set of insurers and the Find* panel lookups, and an insurer with no panel of the
 * requested kind is skipped rather than treated as an error. The VIN check runs in this order: the
 * button handler checks connectivity, then validates the policyholder inputs, then runs a
 * background action under a splash screen. It then either collects additional vehicle details in a
 * dialog and binds them to the UI, or shows a not-found or error dialog.
 */
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Cysarex.CarInsuranceApi.Client.Models.VinCheck;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Media;
using System.Net;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Controls;
using JaldaLia.Controls.ApiDialogs;

namespace JaldaLia
{
    public partial class FormPruvodce : FormBase
    {
        /// <summary>
        /// Keeps the POV panel of each given insurer that HelperApiCapabilities marks as calculated
        /// through the API. Non-API insurers and insurers with no POV panel are dropped, so the
        /// result can be shorter than the input, and it is empty for empty input. Example: three
        /// insurers, two API-calculated but only one with a panel, give a list of one.
        /// </summary>
        IEnumerable<PanelPOV> GetPOVPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelPOV> apiPanels = new List<PanelPOV>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelPOV panelPov = FindPanelPOV(pojistovna);
                    if (panelPov == null)
                        continue;
                    apiPanels.Add(panelPov);
                }
            return apiPanels;
        }
        /// <summary>
        /// Applies the same filter as the POV variant to HAV panels: only API-calculated insurers
        /// with a panel are returned.
        /// </summary>
        IEnumerable<PanelHAV> GetHAVPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelHAV> apiPanels = new List<PanelHAV>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelHAV panelPov = FindPanelHAV(pojistovna);
                    if (panelPov == null)
                        continue;
                    apiPanels.Add(panelPov);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter as the POV variant to accident cover panels.
        /// </summary>
        IEnumerable<PanelUraz> GetUrazPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelUraz> apiPanels = new List<PanelUraz>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelUraz panelPov = FindPanelUraz(pojistovna);
                    if (panelPov == null)
                        continue;
                    apiPanels.Add(panelPov);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to windscreen (CS) panels, using FindPanelCelniSklo for the
        /// lookup.
        /// </summary>
        IEnumerable<PanelCelniSklo> GetCSPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelCelniSklo> apiPanels = new List<PanelCelniSklo>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelCelniSklo panelPov = FindPanelCelniSklo(pojistovna);
                    if (panelPov == null)
                        continue;
                    apiPanels.Add(panelPov);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to assistance service panels.
        /// </summary>
        IEnumerable<PanelAsistencniSluzba> GetAsistencniPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelAsistencniSluzba> apiPanels = new List<PanelAsistencniSluzba>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelAsistencniSluzba panelPov = FindPanelAsistencniSluzba(pojistovna);
                    if (panelPov == null)
                        continue;
                    apiPanels.Add(panelPov);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to luggage cover panels.
        /// </summary>
        IEnumerable<PanelZavazadla> GetZavazadlaPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelZavazadla> apiPanels = new List<PanelZavazadla>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelZavazadla panelPov = FindPanelZavazadla(pojistovna);
                    if (panelPov == null)
                        continue;
                    apiPanels.Add(panelPov);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to replacement vehicle panels.
        /// </summary>
        IEnumerable<PanelNahradniVozidlo> GetNahradniVozidloPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelNahradniVozidlo> apiPanels = new List<PanelNahradniVozidlo>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelNahradniVozidlo panelPov = FindPanelNahradniVozidlo(pojistovna);
                    if (panelPov == null)
                        continue;
                    apiPanels.Add(panelPov);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to natural event panels, using FindPanelZivelneUdalosti for the
        /// lookup.
        /// </summary>
        IEnumerable<PanelZivel> GetZivelPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelZivel> apiPanels = new List<PanelZivel>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelZivel panel = FindPanelZivelneUdalosti(pojistovna);
                    if (panel == null)
                        continue;
                    apiPanels.Add(panel);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to rodent damage panels.
        /// </summary>
        IEnumerable<PanelHlodavci> GetHlodavciPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelHlodavci> apiPanels = new List<PanelHlodavci>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelHlodavci panel = FindPanelHlodavci(pojistovna);
                    if (panel == null)
                        continue;
                    apiPanels.Add(panel);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to animal collision panels, using FindPanelStretSeZveri for the
        /// lookup.
        /// </summary>
        IEnumerable<PanelStretZver> GetStretSeZveriPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelStretZver> apiPanels = new List<PanelStretZver>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelStretZver panel = FindPanelStretSeZveri(pojistovna);
                    if (panel == null)
                        continue;
                    apiPanels.Add(panel);
                }
            return apiPanels;
        }

        /// <summary>
        /// Applies the same filter to vehicle theft panels, using FindPanelOdcizeniVozidla for the
        /// lookup.
        /// </summary>
        IEnumerable<PanelOdcizeni> GetOdcizeniPanelsApi(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            List<PanelOdcizeni> apiPanels = new List<PanelOdcizeni>();
            foreach (EnumPojistovna pojistovna in apiPojistovny)
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    PanelOdcizeni panel = FindPanelOdcizeniVozidla(pojistovna);
                    if (panel == null)
                        continue;
                    apiPanels.Add(panel);
                }
            return apiPanels;
        }
        /// <summary>
        /// Walks `_pojistovny` and keeps only API-calculated insurers. When checkPending is true
        /// (the default), an insurer also needs an existing POV panel whose PendingCalculation()
        /// returns true. When it is false, every API insurer is kept, even one without a POV panel.
        /// Example: two API insurers, one with a pending POV panel and one with no panel, give one
        /// entry with the check and two without it.
        /// </summary>
        IEnumerable<EnumPojistovna> GetPojistovnyForCalculationApi(bool checkPending = true)
        {
            List<EnumPojistovna> poj = new List<EnumPojistovna>();
            
            _pojistovny.Iterate(delegate(Enum e)
                {
                    EnumPojistovna pojistovnaEnum = (EnumPojistovna) e;
                    if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovnaEnum))
                    {
                        PanelPOV pan = FindPanelPOV(pojistovnaEnum);
                        if (checkPending)
                        {
                            if (pan != null && pan.PendingCalculation())
                                poj.Add(pojistovnaEnum);
                        }
                        else
                            poj.Add(pojistovnaEnum);
                    }
                });
            return poj;
        }

        /// <summary>
        /// Selects the API-calculated insurers from `_pojistovny` whose POV panel exists and
        /// reports PendingCalculation(). The result equals GetPojistovnyForCalculationApi with
        /// checkPending left true.
        /// </summary>
        IEnumerable<EnumPojistovna> GetPojistovnyApi()
        {
            List<EnumPojistovna> poj = new List<EnumPojistovna>();
            _pojistovny.Iterate(delegate(Enum e)
                {
                    EnumPojistovna pojistovna = (EnumPojistovna) e;
                    if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                    {
                        PanelPOV pan = FindPanelPOV(pojistovna);
                        if (pan != null)
                        {
                            if (pan.PendingCalculation())
                                poj.Add(pojistovna);
                        }
                    }

                });
            return poj;
        }
        /// <summary>
        /// Assembles the policyholder and vehicle data for the bonus/malus search from `_params`
        /// and the vehicle combo. The caller supplies only the holder's name.
        /// </summary>
        ApiBonusSearchCriteria GetApiBonusSearchCriteria(string pojistnikJmeno)
        {
            // The holder type's enum name is sent as PojistnikIcRc, alongside the identifier
            // chosen on the next line.
            EnumPojistnik pojistnikEnum = GetTypPojistnika();
            // An RČ holder is identified by the birth number without the slash; every other holder
            // type uses the company ID.
            string identifikace = GetTypPojistnika().Equals(EnumPojistnik.RodneCislo) ? RodneCisloValidator.GetRodneCisloBezLomitka(_params.AsString(Constants.ParamRodneCislo)) : _params.AsString(Constants.ParamIC);
            var bonusSearchCriteria = new ApiBonusSearchCriteria
                                          {
                                              PojistnikIdentifikace = identifikace,
                                              PojistnikPravnickaOsoba = _params.AsBoolean(Constants.ParamPojistnikPravnickaOsoba),
                                              PojistnikJmeno = pojistnikJmeno,
                                              PojistnikIcRc = pojistnikEnum.ToString(),
                                              VozidloDruh = cmbDruhVozidla.SelectedValue as string,
                                              VozidloKategorie = GetKategorieVozidlaForBonus(),
                                              VozidloCcm = _params.ParamObjemMotoru,
                                              VozidloHmotnost = _params.AsInteger(Constants.ParamVahaVozidla)
                                          };
            
            // The insurance start is the picker's date plus the current hour, with minutes and
            // seconds zeroed. Example: a picked date of 1 March at a current time of 14:37 gives 1
            // March 14:00.
            bonusSearchCriteria.PocatekPojisteni = dtpDatumPocatekPojisteni.Value.Date + new TimeSpan(0, DateTime.Now.TimeOfDay.Hours, 0, 0);

            // Only the first considered person whose Typ is M, F or O becomes the bonus partner,
            // and later matches are ignored. If the list is null, empty or has no such type,
            // BonusPartner is not assigned here.
            if (_zohledneneOsoby != null && _zohledneneOsoby.Any())
            {
                foreach (ZohlednenaOsoba zohlOsoba in _zohledneneOsoby)
                {
                    if (zohlOsoba.Typ == "M" || zohlOsoba.Typ == "F" || zohlOsoba.Typ == "O")
                    {
                        bonusSearchCriteria.BonusPartner = new ApiBonusPartner
                                                            {
                                                                Identifikace = zohlOsoba.Identifikace,
                                                                Typ = zohlOsoba.Typ,
                                                                Jmeno = zohlOsoba.Jmeno,
                                                                Prijmeni = zohlOsoba.Prijmeni
                                                            };
                        break;
                    }
                }
            }
            return bonusSearchCriteria;
        }
        /// <summary>
        /// Resets the insurer's POV panel for a new API calculation and passes the flag on to
        /// ApiReset. Nothing happens when the insurer has no POV panel.
        /// </summary>
        void ResetPOVPanelApi(EnumPojistovna pojistovna, bool rozhodneDobyChanged)
        {
            
            PanelPOV panel = FindPanelPOV(pojistovna);
            if (panel != null)
                panel.ApiReset(rozhodneDobyChanged);
        }

        /// <summary>
        /// Resets the insurer's HAV panel in the same way as the POV reset and forwards the same
        /// flag.
        /// </summary>
        void ResetHAVPanelApi(EnumPojistovna pojistovna, bool rozhodneDobyChanged)
        {
            
            PanelHAV panel = FindPanelHAV(pojistovna);
            if (panel != null)
                panel.ApiReset(rozhodneDobyChanged);
        }

        /// <summary>
        /// The windscreen panel gets only ApiReset, without the Init call that the optional cover
        /// panels below receive first.
        /// </summary>
        void ResetCSPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelCelniSklo panel = FindPanelCelniSklo(pojistovna);
            if (panel != null)
                panel.ApiReset();
        }

        /// <summary>
        /// Init runs before ApiReset, so the API reset is applied to a freshly initialised panel.
        /// The same order is used by each optional cover reset below.
        /// </summary>
        void ResetUrazPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelUraz panel = FindPanelUraz(pojistovna);
            if (panel != null)
            {
                panel.Init();//reset all
                panel.ApiReset();
            }
        }

        /// <summary>
        /// Resets the assistance service panel with the same Init-then-ApiReset order.
        /// </summary>
        void ResetAsistencniSluzbaPanelApi(EnumPojistovna pojistovna)
        {
            PanelAsistencniSluzba panel = FindPanelAsistencniSluzba(pojistovna);
            if (panel != null)
            {
                panel.Init();//reset all
                panel.ApiReset();
            }
        }

        /// <summary>
        /// Resets the luggage panel with the same Init-then-ApiReset order.
        /// </summary>
        void ResetZavazadlaPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelZavazadla panel = FindPanelZavazadla(pojistovna);
            if (panel != null)
            {
                panel.Init();
                panel.ApiReset();
            }
        }
        
        /// <summary>
        /// Resets the replacement vehicle panel with the same Init-then-ApiReset order.
        /// </summary>
        void ResetNahraniVozidloPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelNahradniVozidlo panel = FindPanelNahradniVozidlo(pojistovna);
            if (panel != null)
            {
                panel.Init();//reset all
                panel.ApiReset();
            }
        }

        /// <summary>
        /// Resets the natural event panel with the same Init-then-ApiReset order.
        /// </summary>
        void ResetZivelniUdalostPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelZivel panel = FindPanelZivelneUdalosti(pojistovna);
            if (panel != null)
            {
                panel.Init();//reset all
                panel.ApiReset();
            }
        }

        /// <summary>
        /// Resets the rodent damage panel with the same Init-then-ApiReset order.
        /// </summary>
        void ResetHlodavciPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelHlodavci panel = FindPanelHlodavci(pojistovna);
            if (panel != null)
            {
                panel.Init();//reset all
                panel.ApiReset();
            }
        }

        /// <summary>
        /// Resets the animal collision panel with the same Init-then-ApiReset order.
        /// </summary>
        void ResetStretSeZveriPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelStretZver panel = FindPanelStretSeZveri(pojistovna);
            if (panel != null)
            {
                panel.Init();//reset all
                panel.ApiReset();
            }
        }

        /// <summary>
        /// Resets the theft panel with the same Init-then-ApiReset order.
        /// </summary>
        void ResetOdcizeniVozidlaPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelOdcizeni panel = FindPanelOdcizeniVozidla(pojistovna);
            if (panel != null)
            {
                panel.Init();//reset all
                panel.ApiReset();
            }
        }
        
        /// <summary>
        /// Clears the insurer's summary panel for the API path.
        /// </summary>
        void ResetSummaryPanelApi(EnumPojistovna pojistovna)
        {
            
            PanelSumar panel = FindPanelSumar(pojistovna);
            if (panel != null)
            {
                panel.Init();
                panel.ApiReset();
            }

            // The contract buttons are refreshed even when the insurer has no summary panel.
            OnSetContractButtonsEnabled(pojistovna);
        }

        /// <summary>
        /// Does nothing while the form is loading or closing. Otherwise it performs a local summary
        /// reset for every insurer in `_pojistovny`.
        /// </summary>
        void ResetSummaryPanelsLocal()
        {
            if (FormIsLoadingOrClosing)
                return;
            _pojistovny.Iterate(delegate(Enum e)
                                    {
                                        ResetSummaryPanelLocal((EnumPojistovna) e);
                                    });
        }
        
        /// <summary>
        /// Uses LocalReset rather than the Init and ApiReset pair of the API path. The contract
        /// buttons are refreshed whether or not a summary panel was found.
        /// </summary>
        void ResetSummaryPanelLocal(EnumPojistovna pojistovna)
        {
            
            PanelSumar panel = FindPanelSumar(pojistovna);
            if (panel != null)
            {
                panel.LocalReset();
            }
            OnSetContractButtonsEnabled((Enum)pojistovna);
        }

        /// <summary>
        /// Shows local totals for every insurer. Each per-insurer call decides for itself whether
        /// the insurer qualifies.
        /// </summary>
        void DisplayTotalsLocal()
        {
            _pojistovny.Iterate(delegate(Enum e)
            {
                DisplayTotalsLocal((EnumPojistovna)e);
            });
        }

        /// <summary>
        /// Acts only on insurers that have a summary panel and are not calculated through the API.
        /// API insurers are left untouched here, including their contract buttons.
        /// </summary>
        void DisplayTotalsLocal(EnumPojistovna pojistovna)
        {
            PanelSumar panel = FindPanelSumar(pojistovna);
            if (panel != null)
            {
                if (!HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    //uniqa -> el!!!!
                    if (pojistovna == EnumPojistovna.UNIQA)
                    {
                        // For UNIQA with fuel code EL, the POV, HAV, DOP and CS amounts and
                        // instalments are zeroed before the totals are displayed, so the total
                        // excludes them.
                        if (_params.AsString(Constants.ParamPalivoKod) == "EL")
                        {
                            panel.POV.RocniCastka = 0;
                            panel.POV.Splatka = 0;
                            panel.HAV.RocniCastka = 0;
                            panel.HAV.Splatka = 0;
                            panel.DOP.Splatka = 0;
                            panel.DOP.RocniCastka = 0;
                            panel.CS.Splatka = 0;
                            panel.CS.RocniCastka = 0;
                        }
                    }
                    
                    panel.DisplayTotalsLocal();
                    // On this local path the contract buttons are refreshed right after the totals
                    // are displayed.
                    OnSetContractButtonsEnabled((Enum) pojistovna);
                }
            }
        }

        /// <summary>
        /// Copies one selected limit index to the insured amount combos of four other panels, so
        /// that all of them show the same limit.
        /// </summary>
        void ApiAllianz_DOPZajistitShodneLimity(int selectedIndex)
        {
            //mame v konfiguraci pojistovny, ve kterych chceme aby nebyly rozdilne limity u POJ
            if (!_apiAllianz_provestKontroluShodneLimity)
                return;
            // The flag is cleared before the assignments. If a combo's change handler leads back
            // into this method, that nested call returns at once and does not recurse.
            _apiAllianz_provestKontroluShodneLimity = false;
            try
            {
                zuAllianz.cmbPojistnaCastka.SelectedIndex = selectedIndex;
                zvAllianz.cmbPojistnaCastka.SelectedIndex = selectedIndex;
                odcizAllianz.cmbPojistnaCastka.SelectedIndex = selectedIndex;
                hlodavciAllianz.cmbPojistnaCastka.SelectedIndex = selectedIndex;
            }
            finally
            {
                // The finally block restores the flag even if an assignment throws, for example
                // when the index is out of range for one of the combos.
                _apiAllianz_provestKontroluShodneLimity = true;
            }
        }
        
        /// <summary>
        /// Initialises the insurer's HAV panel. For the one insurer singled out by the check, it
        /// also sets a tooltip that explains how the premium is derived.
        /// </summary>
        void InitHAVApiPanels(EnumPojistovna pojistovna)
        {
            PanelHAV panel = FindPanelHAV(pojistovna);
            if (panel != null)
            {
                panel.Init();
                if (pojistovna == EnumPojistovna.UNIQA)
                    panel.SetPojistneInfoToolTip("Pojistné je počítáno z obvyklé ceny pro daný druh vozidla");
            }
        }

        /// <summary>
        /// Initialises the assistance service panel when the insurer has one.
        /// </summary>
        void InitAsistApiPanels(EnumPojistovna pojistovna)
        {
            PanelAsistencniSluzba panel = FindPanelAsistencniSluzba(pojistovna);
            if (panel != null)
            {
                panel.Init();
            }
        }

        /// <summary>
        /// Initialises the replacement vehicle panel when the insurer has one.
        /// </summary>
        void InitNVApiPanels(EnumPojistovna pojistovna)
        {
            PanelNahradniVozidlo panel = FindPanelNahradniVozidlo(pojistovna);
            if (panel != null)
            {
                panel.Init();
            }
        }

        #region VIN

        /// <summary>
        /// Connectivity is checked before input validation, so an offline user sees the connection
        /// error even when fields are missing.
        /// </summary>
        private void OnBtnVinOverit_Click(object sender, EventArgs e)
        {
            if (!HelperInternet.IsConnected())
            {
                ShowErrorMessage(Constants.ErrorMessageInternetNotConnected);
                return;
            }

            if (!ValidateInputsBeforeVinCheckOnline())
                return;

            // The VIN is read from `_params` rather than from the text box, and the same value is
            // passed on to the not-found dialog.
            string vin = _params.AsString(Constants.ParamVin);
            ActionVinCheckOnline action = GetApiVinCheckOnlineAction(vin);
            // The using block disposes the action only after its result or exception has been
            // handled below.
            using(action)
            {
                HelperSplashScreen splashScreen = new HelperSplashScreen("Opravdu chcete zrušit probíhající údajů o vozidle?");
                // The action runs while the splash screen is shown. Its outcome is then read from
                // HardWorkerAction.Success, and the data from action.Result.
                splashScreen.RunWorkerAction(action);
                if (HardWorkerAction.Success)
                {
                    BindApiVinCheckResultToUI(action.Result, vin);
                }
                else
                {
                    // An aborted request is not reported as an error here; every other
                    // failure state shows the error dialog with the result and exception.
                    if(action.Result?.ResultState != VinCheckResultState.Aborted)
                        ShowApiVinCheckError(action.Result, action.Exception);
                }
            }
        }

        /// <summary>
        /// Checks, in order, the VIN, the identifier required by the holder type, the first name,
        /// the surname when one is required, and the postcode. The first gap shows a message,
        /// focuses its control and returns false.
        /// </summary>
        private bool ValidateInputsBeforeVinCheckOnline()
        {
            if (string.IsNullOrEmpty(_params.AsString(Constants.ParamVin)))
            {
                ShowErrorMessage("Vyplňte prosím VIN.");
                FocusControl(null, txtVin);
                return false;
            }

            string rodneCislo = _params.AsString(Constants.ParamRodneCislo);
            string ic = _params.AsString(Constants.ParamIC);
            DateTime? datumNarozeniCizinec = _params.AsNullableDateTime(Constants.ParamCizinecDatumNarozeni);
            string jmeno = _params.AsString(Constants.ParamPojistnikJmeno);
            string prijmeni = _params.AsString(Constants.ParamPojistnikPrijmeni);
            string psc = _params.AsString(Constants.ParamPsc);
            EnumPojistnik pojistnik = GetTypPojistnika();
            bool pravnicka = _params.AsBoolean(Constants.ParamPojistnikPravnickaOsoba);

            // Each holder type needs its own identifier: a birth number for RodneCislo, a company
            // ID for IC and CizinecIC, and a birth date for Cizinec. Any other type throws
            // ArgumentOutOfRangeException instead of returning false.
            switch (pojistnik)
            {
                case EnumPojistnik.RodneCislo:
                    if (string.IsNullOrEmpty(rodneCislo))
                    {
                        ShowErrorMessage("Ověření VIN je možné až po vyplnění údajů o Pojistníkovi.");
                        FocusControl(null, txtRodneCislo);
                        return false;
                    }
                    break;
                case EnumPojistnik.CizinecIC:
                case EnumPojistnik.IC:
                    if (string.IsNullOrEmpty(ic))
                    {
                        ShowErrorMessage("Ověření VIN je možné až po vyplnění údajů o Pojistníkovi.");
                        FocusControl(null, txtIC);
                        return false;
                    }
                    break;
                case EnumPojistnik.Cizinec:
                    if (datumNarozeniCizinec == null)
                    {
                        ShowErrorMessage("Ověření VIN je možné až po vyplnění údajů o Pojistníkovi.");
                        FocusControl(null, dtpDatumNarozeniCizinec);
                        return false;
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (string.IsNullOrEmpty(jmeno))
            {
                ShowErrorMessage("Ověření VIN je možné až po vyplnění údajů o Pojistníkovi.");
                FocusControl(null, txtPojistnikJmeno);
                return false;
            }

            // A surname is required for natural persons and for IC or CizinecIC holders not marked as a
            // legal entity; a legal entity needs only the name.
            if ((pojistnik == EnumPojistnik.RodneCislo || pojistnik == EnumPojistnik.Cizinec) || ((pojistnik == EnumPojistnik.CizinecIC || pojistnik == EnumPojistnik.IC) && !pravnicka))
            {
                if (string.IsNullOrEmpty(prijmeni))
                {
                    ShowErrorMessage("Ověření VIN je možné až po vyplnění údajů o Pojistníkovi.");
                    FocusControl(null, txtPojistnikPrijmeni);
                    return false;
                }
            }

            // A postcode of "-" is rejected just like an empty one.
            if (string.IsNullOrEmpty(psc) || psc == "-")
            {
                ShowErrorMessage("Ověření VIN je možné až po vyplnění údajů o Pojistníkovi.");
                FocusControl(null, cmbPSC);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns a completed VIN check into one of three outcomes. If the vehicle is found, its
        /// data is bound after additional details are collected. If it is not found, a dialog is
        /// shown and the vehicle details are reset. If the request failed, an API error dialog is
        /// shown.
        /// </summary>
        private void BindApiVinCheckResultToUI(VinCheckResultEnvelope result, string vin)
        {
            VinCheckResult vinCheckResult = result.GetResult<VinCheckResult>();
            // The unpacked result is serialised to JSON and written to the log at warning level
            // before any branch is taken.
            BitFactory.Logging.ConfigLogger.Instance.LogWarning("BindApiVinCheckResultToUI - " + Newtonsoft.Json.JsonConvert.SerializeObject(vinCheckResult));
            if (vinCheckResult.RequestSuccess)
            {
                if (vinCheckResult.VinFound)
                {
                    // The additional details dialog runs first. The overload taking VehicleInfo
                    // and the additional info then fills the vehicle fields.
                    VehicleAdditionalInfo additionalInfo = GetAdditionalVehicleInfoFromDialog(vinCheckResult.VehicleInfo);
                    BindApiVinCheckResultToUI(vinCheckResult.VehicleInfo, additionalInfo);
                }
                else
                {
                    Form dialog = new VinCheckNotFoundDialog(vin);
                    SystemSounds.Asterisk.Play();
                    dialog.ShowDialog();
                    // Vehicle details filled from an earlier online check are cleared after the
                    // not-found dialog closes.
                    ResetVozidloDetailsVinOnline();
                }
            }
            else
            {
                // This branch runs only after the action succeeded and returned a result whose
                // RequestSuccess is false. The dialog therefore gets status OK, the result's error
                // code in its first text, and the result's ErrorMessage.
                Form errorDialog = new GeneralApiErrorDialog(new GeneralApiErrorResult(
                                             string.Format("RequestFailure - {0}", vinCheckResult.ErrorCode),
                                             HttpStatusCode.OK, null, vinCheckResult.ErrorMessage, null));
                SystemSounds.Exclamation.Play();
                errorDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Prefills the details for the fill-in dialog. SPZ starts as "0", and the TP series and
        /// number are copied from the registry data when it has them.
        /// </summary>
        private VehicleAdditionalInfo GetAdditionalVehicleInfoFromDialog(VehicleInfo vehicleInfo)
        {
            var vehicleAdditionalInfo = new VehicleAdditionalInfo{SPZ = "0"}; //set "0"
            
            //vehicle Info - tp from Registr and set result tp to dialog
            
            if (!string.IsNullOrEmpty(vehicleInfo.SerieTP) && string.IsNullOrEmpty(vehicleAdditionalInfo.TPSerie)) 
                vehicleAdditionalInfo.TPSerie = vehicleInfo.SerieTP;
            if (!string.IsNullOrEmpty(vehicleInfo.CisloTP) && string.IsNullOrEmpty(vehicleAdditionalInfo.TPCislo))
                vehicleAdditionalInfo.TPCislo = vehicleInfo.CisloTP;

            // The dialog receives the reference database connection and
            // StringValidator.IsValidSPZ, which it uses for the registration plate.
            var dialog = new VinCheckFillInfoDialog(GetReferenceDbConnection(),
                                                    vehicleAdditionalInfo,
                                                    StringValidator.IsValidSPZ);
            SystemSounds.Question.Play();
            dialog.ShowDialog();
            // BringToFront returns the wizard to the foreground after the modal dialog closes.
            BringToFront();

            // The result is whatever the dialog exposes in AdditionalInfo after it closes.
            return dialog.AdditionalInfo;

        }

        #endregion
    }
}
