/*
 * Builds the parameter dictionary for one insurer's contract from the wizard's current state. It
 * starts from the entries in _params, adds the insurer's identity and liability limits from
 * _pojistovny, then walks the cover types set in _flags. For each cover it reads premiums,
 * instalments, limits and deductibles from that insurer's panels. Helper objects that query the
 * reference database add the vehicle code and the product descriptions. The totals from the
 * summary panel are written last.
 */
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls;
using System;
using System.Windows.Forms;

#pragma warning disable 612,618
#pragma warning disable 0219
#pragma warning disable 0169

namespace JaldaLia
{
    public partial class FormPruvodce : FormBase
    {
        #region "Data"
        /// <summary>
        /// Called once per insurer. The result depends on _params, _flags, the compulsory-limit
        /// combo, cmbTypPojistnika and the panels currently built for that insurer.
        /// </summary>
        private ObjectDictionary CollectAndUpdateParamsData(EnumPojistovna pojistovna)
        {
            ObjectDictionary data = new ObjectDictionary();

            // The base parameters go in first, so every insurer- and panel-specific value below is
            // written on top of them under the same keys.
            data.AppendFromSource(_params);

            // Runs on the dictionary after the base parameters are in, and before any insurer data
            // is added.
            UpdateParamVozidloHmotnostMinMax(data, false);

            Pojistovna q = _pojistovny.GetPojistovnaObject(pojistovna);
            // If the insurer object is not found, the identity fields and both liability limits
            // are skipped, and data keeps whatever _params supplied for those keys.
            if (q != null)
            {
                data.Update(Constants.PolickoPojistovnaObchodniOznaceni, q.Data.AsString(Constants.PolickoPojistovnaObchodniOznaceni));
                data.Update(Constants.PolickoPojistovnaAdresa, q.Data.AsString(Constants.PolickoPojistovnaAdresa));
                data.Update(Constants.PolickoPojistovnaZastupce, q.Data.AsString(Constants.PolickoPojistovnaZastupce));
                data.Update(Constants.PolickoPojistovnaTelefon, q.Data.AsString(Constants.PolickoPojistovnaTelefon));
                data.Update(Constants.PolickoPojistovnaIC, q.Data.AsString(Constants.PolickoPojistovnaIC));

                EnumPojistnyLimitPOV pojistnyLimitPov = GetPojistnyLimitFromComboPOV();
                // The combo picks between the insurer's two limit pairs. For example, with
                // Maximalni selected, the property limit comes from ParamLimitMajetekMax and the
                // health limit from ParamLimitZdraviMax. Any other selection takes both Min
                // values. The limits are written even when compulsory cover is not in _flags.
                int limitMajetek = pojistnyLimitPov == EnumPojistnyLimitPOV.Maximalni ? q.Data.ParamLimitMajetekMax : q.Data.ParamLimitMajetekMin;
                int limitZdravi = pojistnyLimitPov == EnumPojistnyLimitPOV.Maximalni ? q.Data.ParamLimitZdraviMax : q.Data.ParamLimitZdraviMin;
                data.Update(Constants.ParamPojistnyLimitMajetekPOV, limitMajetek);
                data.Update(Constants.ParamPojistnyLimitZdraviPOV, limitZdravi);
            }

            // These two entries are written for every insurer, whether or not the lookup above
            // succeeded.
            data.Update(Constants.ParamPojistovna, pojistovna);
            data.Update(Constants.ParamID, cmbTypPojistnika.Text);
            if (_flags.ContainsPovinne)
            {
                // The compulsory-cover panel for this insurer supplies the bonus/malus, the annual
                // premium and the instalment.
                PanelPOV pov = FindPanelPOV(pojistovna);

                data.Update(Constants.ParamBonusMalusPOV, pov.BonusMalus);
                data.Update(Constants.PojistneRocniCastkaPOV, pov.RocniPojistne);
                data.Update(Constants.PojistneSplatkaPOV, pov.Splatka);
                // The vehicle code is computed locally only for insurers that are not calculated
                // through the API. If the helper does not report Success, the key keeps its value
                // from _params.
                if (!HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
                {
                    HelperKodVozidlaPOV helperVozidlo = new HelperKodVozidlaPOV(_rozhodneDobyPov, pojistovna);
                    helperVozidlo.Input = _params;
                    helperVozidlo.Flags = _flags;
                    helperVozidlo.Connection = GetReferenceDbConnection();
                    helperVozidlo.Perform();
                    if (helperVozidlo.Success)
                    {
                        data.Update(Constants.ParamKodVozidlaPOV, helperVozidlo.Result);
                    }
                }
                {
                    HelperPopisProduktu helper = new HelperPopisProduktu(pojistovna, EnumPojisteni.Povinne);
                    helper.Input = _params;
                    helper.Flags = _flags;
                    helper.Connection = GetReferenceDbConnection();
                    helper.Perform();
                    data.Update(Constants.ParamProduktPopisPOV, helper.Result);
                }
            }
            if (_flags.ContainsHavarijni)
            {
                PanelHAV hav = FindPanelHAV(pojistovna);

                data.Update(Constants.PojistneSplatkaHAV, hav.Splatka);
                data.Update(Constants.PojistneRocniCastkaHAV, hav.RocniPojistne);
                data.Update(Constants.ParamBonusMalusHAV, hav.BonusMalus);
                // Same helper as for compulsory cover, but asked for the collision-cover product
                // description.
                HelperPopisProduktu helper = new HelperPopisProduktu(pojistovna, EnumPojisteni.Havarijni);
                helper.Input = _params;
                helper.Flags = _flags;
                helper.Connection = GetReferenceDbConnection();
                helper.Perform();
                data.Update(Constants.ParamProduktPopisHAV, helper.Result);
            }
            if (_flags.ContainsCelniSklo)
            {
                PanelCelniSklo csk = FindPanelCelniSklo(pojistovna);
                // If the insurer has no windscreen panel, no windscreen keys are added, even
                // though the flag is set.
                if (csk != null)
                {
                    data.Update(Constants.LimitPlneniCelniSklo, csk.LimitPlneni);
                    data.Update(Constants.PopisSpoluucastCelniSklo, csk.PopisSpoluucasti);
                    data.Update(Constants.PojistneSplatkaCelniSklo, csk.Splatka);
                    data.Update(Constants.PojistneRocniCastkaCelniSklo, csk.RocniPojistne);
                }
            }

            // The summary panel is fetched whatever the flags are, because the overall totals at
            // the end always come from it. The supplementary-cover instalments are read from its
            // DOP part.
            PanelSumar sum = FindPanelSumar(pojistovna);

            //DOP
            if (_flags.ContainsDoplnkove)
            {
                // Totals for all supplementary covers together, taken from the summary rather than
                // summed here.
                data.Update(Constants.PojistneRocniCastkaDOP, sum.DOP.RocniCastka);
                data.Update(Constants.PojistneSplatkaDOP, sum.DOP.Splatka);

                //Uraz
                if (_flags.ContainsUraz)
                {
                    PanelUraz uraz = FindPanelUraz(pojistovna);
                    if (uraz != null)
                    {
                        // The seat count from the injury panel replaces the vehicle seat count
                        // taken from _params. The instalment comes from the injury entry in the
                        // summary, while the annual premium comes from the panel itself.
                        data.Update(Constants.ParamVozidloPocetMist, uraz.PocetSedadel);
                        data.Update(Constants.PojistneSplatkaUraz, sum.DOP.SumarUraz.Splatka);
                        data.Update(Constants.PojistneRocniCastkaUraz, uraz.RocniPojistne);
                    }
                }
                else
                {
                    // With no injury cover, the insurer-specific key for the injury premium
                    // without discount is set to 0. The key name is built per insurer by
                    // GetParamNameRocniPojistneBezSlevyUraz.
                    data.Update(data.GetParamNameRocniPojistneBezSlevyUraz(pojistovna), 0);
                }

                //Asistecni sluzba
                if (_flags.ContainsAsistencniSluzba)
                {
                    PanelAsistencniSluzba asis = FindPanelAsistencniSluzba(pojistovna);
                    if (asis != null)
                    {
                        // Both the displayed text of the assistance-type combo and its code are
                        // stored, so the contract can show the label and still keep the type
                        // identifier.
                        data.Update(Constants.ParamTypPopisAsistencniSluzba, GetComboText(asis.cmbTypAsistencniSluzby));
                        data.Update(Constants.ParamTypPopisAsistencniSluzbaKod, asis.TypAsistence);
                        // Each supplementary cover takes its instalment from its own entry under
                        // sum.DOP, and its annual premiums, with and without discount, from its
                        // own panel.
                        data.Update(Constants.PojistneSplatkaAsistencniSluzba, sum.DOP.SumarAsistencniSluzba.Splatka);
                        data.Update(Constants.PojistneRocniCastkaAsistencniSluzba, asis.RocniPojistne);
                        data.Update(Constants.PojistneRocniCastkaBezSlevyAsistencniSluzba, asis.RocniPojistneBezSlevy);
                    }
                }

                //Zavazadla
                if (_flags.ContainsZavazadla)
                {
                    PanelZavazadla zavaz = FindPanelZavazadla(pojistovna);
                    if (zavaz != null)
                    {
                        // If a cover's panel is missing for this insurer, that cover is skipped
                        // entirely, although its flag is set.
                        data.Update(Constants.LimitPlneniZavazadla, zavaz.LimitPlneni);
                        data.Update(Constants.PopisSpoluucastZavazadla, zavaz.Spoluucast);
                        data.Update(Constants.PojistneSplatkaZavazadla, sum.DOP.SumarZavazadla.Splatka);
                        data.Update(Constants.PojistneRocniCastkaZavazadla, zavaz.RocniPojistne);
                        data.Update(Constants.PojistneRocniCastkaBezSlevyZavazadla, zavaz.RocniPojistneBezSlevy);
                    }
                }

                //Nahradni vozidlo
                if (_flags.ContainsNahradniVozidlo)
                {
                    PanelNahradniVozidlo nval = FindPanelNahradniVozidlo(pojistovna);
                    if (nval != null)
                    {
                        data.Update(Constants.LimitPlneniNahradniVozidlo, nval.LimitPlneni);
                        data.Update(Constants.PojistneSplatkaNahradniVozidlo, sum.DOP.SumarNahradniVozidlo.Splatka);
                        data.Update(Constants.PojistneRocniCastkaNahradniVozidlo, nval.RocniPojistne);
                        data.Update(Constants.PopisSpoluucastiNahradniVozidlo, nval.Spoluucast);
                        // The replacement-vehicle cover also stores its number of days alongside
                        // the limit and the deductible.
                        data.Update(Constants.PocetDnuNahradniVozidlo, nval.PocetDnu);
                        data.Update(Constants.PojistneRocniCastkaBezSlevyNahradniVozidlo, nval.RocniPojistneBezSlevy);
                    }
                }

                //Zivelne udalosti
                if (_flags.ContainsZivelneUdalosti)
                {
                    PanelZivel zivel = FindPanelZivelneUdalosti(pojistovna);
                    if (zivel != null)
                    {
                        data.Update(Constants.LimitPlneniZivelneUdalosti, zivel.LimitPlneni);
                        data.Update(Constants.PopisSpoluucastZivelneUdalosti, zivel.Spoluucast);
                        data.Update(Constants.PojistneSplatkaZivelneUdalosti, sum.DOP.SumarZivelnaUdalost.Splatka);
                        data.Update(Constants.PojistneRocniCastkaZivelneUdalosti, zivel.RocniPojistne);
                        data.Update(Constants.PojistneRocniCastkaBezSlevyZivelneUdalosti, zivel.RocniPojistneBezSlevy);
                    }
                }

                //Hlodavci
                if (_flags.ContainsHlodavci)
                {
                    PanelHlodavci hlodavci = FindPanelHlodavci(pojistovna);
                    if (hlodavci != null)
                    {
                        data.Update(Constants.LimitPlneniHlodavci, hlodavci.LimitPlneni);
                        data.Update(Constants.PopisSpoluucastHlodavci, hlodavci.Spoluucast);
                        // The instalment here is read from the rodent cover's own summary entry.
                        data.Update(Constants.PojistneSplatkaHlodavci, sum.DOP.SumarHlodavci.Splatka);
                        data.Update(Constants.PojistneRocniCastkaHlodavci, hlodavci.RocniPojistne);
                        data.Update(Constants.PojistneRocniCastkaBezSlevyHlodavci, hlodavci.RocniPojistneBezSlevy);
                    }
                }

                //Stret se zveri
                if (_flags.ContainsStretSeZveri)
                {
                    PanelStretZver stret = FindPanelStretSeZveri(pojistovna);
                    if (stret != null)
                    {
                        data.Update(Constants.LimitPlneniStretSeZveri, stret.LimitPlneni);
                        data.Update(Constants.PopisSpoluucastStretSeZveri, stret.Spoluucast);
                        data.Update(Constants.PojistneSplatkaStretSeZveri, sum.DOP.SumarStretSeZveri.Splatka);
                        data.Update(Constants.PojistneRocniCastkaStretSeZveri, stret.RocniPojistne);
                        data.Update(Constants.PojistneRocniCastkaBezSlevyStretSeZveri, stret.RocniPojistneBezSlevy);
                    }
                }

                //Odcizeni vozidla
                if (_flags.ContainsOdcizeniVozidla)
                {
                    PanelOdcizeni odc = FindPanelOdcizeniVozidla(pojistovna);
                    if (odc != null)
                    {
                        data.Update(Constants.LimitPlneniOdcizeniVozidla, odc.LimitPlneni);
                        data.Update(Constants.PopisSpoluucastOdcizeniVozidla, odc.Spoluucast);
                        data.Update(Constants.PojistneSplatkaOdcizeniVozidla, sum.DOP.SumarOdcizeniVozidla.Splatka);
                        data.Update(Constants.PojistneRocniCastkaOdcizeniVozidla, odc.RocniPojistne);
                        data.Update(Constants.PojistneRocniCastkaBezSlevyOdcizeniVozidla, odc.RocniPojistneBezSlevy);
                    }
                }
            }
            else
            {
                // Without any supplementary cover, the injury discount-free premium is zeroed in
                // the same way as when only injury cover is absent. So that key ends up 0 whenever
                // injury cover is not included.
                data.Update(data.GetParamNameRocniPojistneBezSlevyUraz(pojistovna), 0);
            }

            // The overall annual premium and instalment are written last, straight from the
            // summary panel, for every insurer regardless of which covers are selected.
            data.Update(Constants.PojistneRocniCastkaCelkova, sum.RocniCastka);
            data.Update(Constants.PojistneSplatkaCelkova, sum.Splatka);

            return data;
        }
        #endregion
    }
}
