/*
 * Fills the form's typed data sets with lookup menus and per-insurer coefficient and amount
 * tables. It also keeps the vehicle input controls in step with the selected vehicle kind and the
 * POV subgroup code: the maker and model dropdowns or free-text boxes, body style, odometer and
 * weight. The policyholder type drives the default vehicle use and the company ID mask. Selected
 * insurance types are copied from the checkboxes into the shared `_flags`, and POV and HAV vehicle
 * descriptions are built from `_params`. Insurer enum values are mapped to their result panels for
 * each insurance type. Most visibility decisions re-read `cmbDruhVozidla.SelectedValue` and
 * `_params`, so those must already hold the current vehicle kind when the update methods run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using JaldaLia.Properties;
using Ionic.Zip;


using Telerik.OpenAccess;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace JaldaLia
{
    public partial class FormPruvodce : FormBase
    {
        #region LoadMenus

        /// <summary>
        /// Fills each lookup and coefficient table through its own table adapter and typed data
        /// set, so every control bound to those tables gets its rows. The maker and model lists are
        /// the exception: they are bound to lists from `HelperZnackaModel` read over the reference
        /// database connection. There is no try/catch, so a failing adapter stops the method and
        /// leaves every later table unfilled.
        /// </summary>
        private void LoadMenusFromDatabase()
        {
            // Menus for instalments, postal codes, fuel and vehicle use are plain lookups with no
            // dependency on each other.
            mENU_SPLATKYTableAdapter.Fill(dsMenuSplatky.MENU_SPLATKY);
            mENU_PSCTableAdapter.Fill(dsMenuPSC.MENU_PSC);
            mENU_PALIVOTableAdapter.Fill(dsMenuPalivo.MENU_PALIVO);
            mENU_VOZIDLA_UZITITableAdapter.Fill(dsMenuVozidlaUzitiPOV.MENU_VOZIDLA_UZITI);
            mENU_PSCTableAdapter.Fill(dsMenuPSC.MENU_PSC);

            // The vehicle kinds come first: binding the makers raises the maker combo's handler,
            // which reads the selected kind.
            mENU_VOZIDLA_SKUPINYTableAdapter.Fill(dsMenuVozidla.MENU_VOZIDLA_SKUPINY);

            // Vyrobce vozidla
            mENU_VOZIDLA_ZNACKABindingSource.DataSource = HelperZnackaModel.GetZnacky(GetReferenceDbConnection()).ToList();
            // The model query on the next step is filtered by this combo's `SelectedValue`, so a
            // maker must be selected before the models are bound.
            cmbVyrobceVozidlaHAV.SelectedIndex = 0; // Other

            // The model list holds only the selected maker's models, and assigning a new list
            // replaces the previous data source completely.
            mENU_VOZIDLA_MODELBindingSource.DataSource = HelperZnackaModel.GetModely(GetReferenceDbConnection(), (string)cmbVyrobceVozidlaHAV.SelectedValue).ToList();
            // The last entry of the freshly bound model list becomes the selection, and
            // `UpdateParamModelVozidla` then copies that model into the parameters.
            SelectLastItem(cmbModelVozidla);
            UpdateParamModelVozidla(false, true);

            // Kategorie vozidla
            mENU_VOZIDLA_TRATableAdapter.Fill(dsMenuTRA.MENU_VOZIDLA_TRA);
            mENU_VOZIDLA_NAKTableAdapter.Fill(dsMenuNAK.MENU_VOZIDLA_NAK);
            mENU_VOZIDLA_BUSTableAdapter.Fill(dsMenuBUS.MENU_VOZIDLA_BUS);
            mENU_VOZIDLA_PRATableAdapter.Fill(dsMenuPRA.MENU_VOZIDLA_PRA);
            mENU_VOZIDLA_PRITableAdapter.Fill(dsMenuPRI.MENU_VOZIDLA_PRI);
            mENU_VOZIDLA_TRA_HAVTableAdapter.Fill(dsTraktoryHAV.MENU_VOZIDLA_TRA_HAV);
            mENU_HAV_ZABEZPECENITableAdapter.Fill(dsMenuHavZabezpeceni.MENU_HAV_ZABEZPECENI);

            // CS

            kOEF_CS_ALLIANZTableAdapter.Fill(dsKoefCSAllianz.KOEF_CS_ALLIANZ);
            kOEF_CS_AXATableAdapter.Fill(dsCSAXA.KOEF_CS_AXA);
            kOEF_CS_CPTableAdapter.Fill(dsKoefCSCP.KOEF_CS_CP);
            kOEF_CS_DIRECTTableAdapter.Fill(dsKoefCSDIRECT.KOEF_CS_DIRECT);
            kOEF_CS_KOOPERATIVATableAdapter.Fill(dsKoefCSKooperativa.KOEF_CS_KOOPERATIVA);
            kOEF_CS_CSOBTableAdapter.Fill(dsKoefCSCSOB.KOEF_CS_CSOB);
            kOEF_CS_CPPTableAdapter.Fill(dsCSCPP.KOEF_CS_CPP);


            // AS
            kOEF_AS_ALLIANZTableAdapter.Fill(dsKoefASAllianz.KOEF_AS_ALLIANZ);
            kOEF_AS_AXATableAdapter.Fill(dsKoefAS_AXA.KOEF_AS_AXA);
            kOEF_AS_KOOPERATIVATableAdapter.Fill(dsKoefAS_KOOP.KOEF_AS_KOOPERATIVA);
            kOEF_AS_CSOBTableAdapter.Fill(dsKoefAS_CSOB.KOEF_AS_CSOB);
            kOEF_AS_CPPTableAdapter.Fill(dsKoefAS_CPP.KOEF_AS_CPP);
            kOEF_AS_CPTableAdapter.Fill(dsKoefAS_CP.KOEF_AS_CP);
            kOEF_AS_DIRECTTableAdapter.Fill(dsKoefAS_DIRECT.KOEF_AS_DIRECT);
            koeF_AS_GeneraliTableAdapter.Fill(dsKoefAS_Generali.KOEF_AS_Generali);

            // PU
            kOEF_PU_AXATableAdapter.Fill(dsKoefPU_AXA.KOEF_PU_AXA);
            kOEF_PU_DIRECTTableAdapter.Fill(dsKoefPU_DIRECT.KOEF_PU_DIRECT);
            kOEF_PU_KOOPERATIVATableAdapter.Fill(dsKoefPU_KOOP.KOEF_PU_KOOPERATIVA);
            kOEF_PU_CSOBTableAdapter.Fill(dsKoefPU_CSOB.KOEF_PU_CSOB);
            kOEF_PU_CPPTableAdapter.Fill(dsKoefPU_CPP.KOEF_PU_CPP);
            kOEF_PU_CPTableAdapter.Fill(dsKoefPU_CP.KOEF_PU_CP);

            // PO
            cASTKA_ZP_ALLIANZTableAdapter.Fill(dsCastkaZpAllianz.CASTKA_ZP_ALLIANZ);
            cASTKA_ZP_DIRECTTableAdapter.Fill(dsCastkaZP_DIRECT.CASTKA_ZP_DIRECT);
            cASTKA_ZP_KOOPERATIVATableAdapter.Fill(dsCastkaZP_KOOP.CASTKA_ZP_KOOPERATIVA);
            cASTKA_ZP_CSOBTableAdapter.Fill(dsCastkaZP_CSOB.CASTKA_ZP_CSOB);
            cASTKA_ZP_CPPTableAdapter.Fill(dsCastkaZP_CPP.CASTKA_ZP_CPP);
            cASTKA_ZP_CPTableAdapter.Fill(dsCastkaZP_CP.CASTKA_ZP_CP);
            cASTKA_ZP_AXATableAdapter.Fill(dsCastkaZP_AXA.CASTKA_ZP_AXA);
            castkA_ZP_GENERALITableAdapter.Fill(dsCastkaZP_Generali.CASTKA_ZP_GENERALI);

            // G
            cASTKA_NV_KOOPERATIVATableAdapter.Fill(dsCastkaNV_Kooperativa.CASTKA_NV_KOOPERATIVA);
            cASTKA_NV_AXATableAdapter.Fill(dsCastkaNV_AXA.CASTKA_NV_AXA);
            cASTKA_NV_DIRECTTableAdapter.Fill(dsCastkaNV_DIRECT.CASTKA_NV_DIRECT);
            cASTKA_NV_CSOBTableAdapter.Fill(dsCastkaNV_CSOB.CASTKA_NV_CSOB);
            cASTKA_NV_CPPTableAdapter.Fill(dsCastkaNV_CPP.CASTKA_NV_CPP);
            cASTKA_NV_CPTableAdapter.Fill(dsCastkaNV_CP.CASTKA_NV_CP);
            cASTKA_NV_ALLIANZTableAdapter.Fill(dsCastkaNV_Allianz.CASTKA_NV_ALLIANZ);

            // AU
            cASTKA_ZIVU_AXATableAdapter.Fill(dsCastkaZIVU_AXA.CASTKA_ZIVU_AXA);
            cASTKA_ZIVU_CSOBTableAdapter.Fill(dsCastkaZIVU_CSOB.CASTKA_ZIVU_CSOB);
            castkA_ZIVU_ALLIANZTableAdapter1.Fill(dsCastkaZIVU_ALLIANZ1.CASTKA_ZIVU_ALLIANZ);

            // A
            cASTKA_STZV_AXATableAdapter.Fill(dsCastkaSTZV_AXA.CASTKA_STZV_AXA);
            cASTKAA_STZV_ALLIANZTableAdapter1.Fill(dsCastkaSTZV_ALLIANZ1.CASTKA_STZV_ALLIANZ);


            // O
            cASTKA_ODCIZ_ALLIANZTableAdapter1.Fill(dsCastkaODCIZ_ALLIANZ1.CASTKA_ODCIZ_ALLIANZ);

            // K
            castkA_HLOD_GENERALITableAdapter1.Fill(dsCastkaHLOD_GENERALI1.CASTKA_HLOD_GENERALI);
            cASTKA_HLOD_ALLIANZTableAdapter1.Fill(dsCastkaHLOD_ALLIANZ1.CASTKA_HLOD_ALLIANZ);
        }

        /// <summary>
        /// Binds the legal-person combo from a list held by a local helper instead of a database
        /// table.
        /// </summary>
        private void LoadMenusFromLocalHelper()
        {
            JaldaLia.Common.Helpers.HelperLists.BindPravnickaOsoba(cmbPojistnikPravnickaOS);
        }

        #endregion

        /// <summary>
        /// Reads the policyholder type from `_params`, not from the combo, so `_params` must
        /// already hold the new type when this runs. An enum value outside the listed cases also
        /// leaves `cmbUzitiVozidla` as it is.
        /// </summary>
        private void SetUzitiVozidlaByTypPojistnika()
        {
            switch (_params.ParamTypPojistnika)
            {
                case EnumPojistnik.RodneCislo:
                    // Private persons default to the first use option, holders of a domestic or
                    // foreign company ID to the second; foreigners keep the current choice.
                    cmbUzitiVozidla.SelectedIndex = 0; // Auto. priv. pro soukrome ucely
                    break;
                case EnumPojistnik.IC:
                case EnumPojistnik.CizinecIC:
                    cmbUzitiVozidla.SelectedIndex = 1; // Jine (pronajmuto apod)
                    break;
                case EnumPojistnik.Cizinec:
                    // nothing
                    break;
            }
        }

        /// <summary>
        /// Switches between the maker/model dropdowns and the free-text maker box, using the same
        /// vehicle-kind rule each time.
        /// </summary>
        private void UpdateModelAndZnackaVisiblity()
        {
            bool autVisiable = ShouldZnackaAndModelDropdownBeVisible();

            cmbVyrobceVozidlaHAV.Visible = autVisiable;
            cmbModelVozidla.Visible = autVisiable;

            // The free-text maker box is shown exactly when the dropdowns are hidden, so only one
            // maker input is visible at a time.
            txtVozidloZnacka.Visible = !autVisiable;

            // Runs after the dropdown visibility is set; it re-evaluates the same kind rule to
            // place or hide the model text box.
            UpdateModelTextBoxOnlyVisibility();

            // The maker is reset to the first entry on every call, so a maker chosen for one
            // vehicle kind does not carry over to another.
            cmbVyrobceVozidlaHAV.SelectedIndex = 0;
        }

        /// <summary>
        /// The body-style group is shown only for kind `OSO`. Its selection is reset to the first
        /// entry whether the group is shown or hidden, so a hidden group still holds a default.
        /// </summary>
        private void UpdateProvedeniKaroserieVisibility()
        {
            var isVisible = ShouldProvedeniKaroserieBeVisible();

            gbProvedeniKaroserie.Visible = isVisible;
            cmbProvedeniKaroserie.SelectedIndex = 0;
        }

        /// <summary>
        /// The odometer field is never hidden. Only its background colour marks it as required,
        /// which happens for `OSO`, `MOT`, and `NAK` with subgroup `NAK01`.
        /// </summary>
        private void UpdateStavTachometruRequired()
        {
            bool isRequired = ShouldStavTachometruBeRequired();

            txtVozidloNajetoKm.BackColor = isRequired ? GlobalSettings.BarvaPolickaPovinna : GlobalSettings.BarvaPozadiSvetleBila;


        }

        /// <summary>
        /// The model text box has three states. With the dropdowns visible and the other-model
        /// entry chosen, it sits beside the combo, is coloured as required, and the group is
        /// widened. With the dropdowns visible and a listed model, it is hidden. With the dropdowns
        /// hidden, it sits at the left, is white, and the group is narrow.
        /// </summary>
        public void UpdateModelTextBoxOnlyVisibility()
        {
            int currentDpi = DPIHelper.GetCurrentDpi(this);
            // Positions and widths are scaled by this factor. At 96 DPI it is 1. At 120 DPI it is
            // 120/96 + 0.1 = 1.35, so the offset 186 becomes 251 and the width 369 becomes 498
            // after truncation to int.
            double dpiCorrectionFactor = currentDpi == 96 ? 1 : currentDpi / 96d + 0.1;


            if (ShouldZnackaAndModelDropdownBeVisible() && ShouldModelTextBoxOnlyBeVisible())
            {

                txtVozidloModel.Visible = true;
                txtVozidloModel.BackColor = GlobalSettings.BarvaPolickaPovinna;
                // Only X changes, moving the text box to the right of the model combo; Y keeps its
                // current value.
                txtVozidloModel.Location = new Point((int)(186 * dpiCorrectionFactor), txtVozidloModel.Location.Y);


                // The group is widened so that it fits both the combo and the text box placed
                // beside it.
                gbVozidloModel.Size = new Size((int)(369 * dpiCorrectionFactor), gbVozidloModel.Size.Height);

                // If the user picked the other-model entry on the combo, focus moves to the text
                // box so typing continues there.
                if (cmbModelVozidla.Focused)
                {
                    txtVozidloModel.Focus();
                }
            }
            else
            {
                // In this branch the text box shows only when the dropdowns are hidden; with the
                // dropdowns shown and a listed model selected, it is hidden.
                txtVozidloModel.Visible = !ShouldZnackaAndModelDropdownBeVisible();
                txtVozidloModel.BackColor = Color.White;
                txtVozidloModel.Location = new Point((int)(8 * dpiCorrectionFactor), txtVozidloModel.Location.Y);

                gbVozidloModel.Size = new Size((int)(189 * dpiCorrectionFactor), gbVozidloModel.Size.Height);
            }

            // Cleared in every branch, so any change of kind or model discards previously typed
            // model text.
            txtVozidloModel.Text = string.Empty;
        }

        /// <summary>
        /// A null `SelectedValue` becomes an empty string and yields false. The dropdowns are used
        /// for `OSO`, `SAN`, and for `NAK` only when the POV subgroup code is `NAK01`.
        /// </summary>
        private bool ShouldZnackaAndModelDropdownBeVisible()
        {
            var selectedValue = (cmbDruhVozidla.SelectedValue ?? string.Empty).ToString();
            var codPOV = _params.AsString(JaldaLia.Common.Constants.ParamVozidlovaPodskupinaKodPOV);

            // Comparisons are exact and case-sensitive. For example, kind `NAK` with code `NAK02`
            // gives false, so the free-text maker box is used instead.
            bool atoVisible = selectedValue.Equals("OSO") || selectedValue.Equals("SAN") || (selectedValue == "NAK" && codPOV == "NAK01");

            return atoVisible;
        }
        public bool ShouldProvedeniKaroserieBeVisible()
        {
            var selectedValue = (cmbDruhVozidla.SelectedValue ?? string.Empty).ToString();

            return selectedValue == "OSO";
        }
        /// <summary>
        /// Same shape as the dropdown rule above, but with `MOT` in place of `SAN`. The result
        /// drives the required colour of the odometer field.
        /// </summary>
        public bool ShouldStavTachometruBeRequired()
        {
            var selectedValue = (cmbDruhVozidla.SelectedValue ?? string.Empty).ToString();
            var codPOV = _params.AsString(JaldaLia.Common.Constants.ParamVozidlovaPodskupinaKodPOV);
            bool atoVisible = selectedValue.Equals("OSO") || selectedValue.Equals("MOT") || (selectedValue == "NAK" && codPOV == "NAK01");

            return atoVisible;
        }
        /// <summary>
        /// Compares the model combo's displayed text to `OSTATNÍ` exactly, including the accented
        /// letter and upper case.
        /// </summary>
        public bool ShouldModelTextBoxOnlyBeVisible()
        {
            string modelText = GetComboText(cmbModelVozidla);

            return modelText == "OSTATNÍ";
        }

        /// <summary>
        /// Besides returning the result, the method assigns it to `gbPocetSedadel.Visible`, so
        /// calling it also shows or hides the seat-count group. Kinds `PRI` and `NAV` hide it;
        /// every other kind shows it.
        /// </summary>
        public bool ShouldPocetSedadelBeVisible()
        {
            var druhVozidelVal = cmbDruhVozidla.SelectedValue.ToString();

            return gbPocetSedadel.Visible = (druhVozidelVal != "PRI" && druhVozidelVal != "NAV") ? true : false;
        }

        /// <summary>
        /// First recomputes the weight range in `_params` for the current category, then checks the
        /// entered weight against it.
        /// </summary>
        public void CheckVozidloHmotnostAfterKategorieUpdate()
        {
            UpdateParamVozidloHmotnostMinMax(_params, false);

            // Text that is not a number converts to 0, which falls below any positive minimum and
            // is then replaced.
            int vozidloHmotnost = SafeConverter.ToInt32(txtVozidloHmotnost.Text, 0);

            int minVal = _params.ParamVahaVozidlaMin;
            int maxVal = _params.ParamVahaVozidlaMax;

            // Example: with a range of 500 to 3500, an entry of 4000 is replaced by 500. Any
            // out-of-range value snaps to the minimum, never to the maximum.
            if (vozidloHmotnost < minVal || vozidloHmotnost > maxVal)
            {
                // Invariant culture keeps the written number free of culture-specific formatting,
                // and the parameter is then refreshed from the rewritten text.
                txtVozidloHmotnost.Text = minVal.ToString(CultureInfo.InvariantCulture);
                UpdateParamVozidloHmotnost(txtVozidloHmotnost, false);
            }
        }

        private JaldaLia.Common.EnumPojistnyLimitPOV GetPojistnyLimitFromComboPOV()
        {
            try
            {
                // The combo index is cast straight to the enum, so the combo's item order must
                // match the enum's declared order.
                return (JaldaLia.Common.EnumPojistnyLimitPOV)cmbPojistnaCastkaPOV.SelectedIndex;
            }
            catch (Exception)
            {
                return JaldaLia.Common.EnumPojistnyLimitPOV.Maximalni;
            }
        }

        /// <summary>
        /// Chooses the verification callback for an insurer and insurance type. HAV has dedicated
        /// handlers for `CP` and `CSOB` and a shared one for all other insurers. POV has a handler
        /// only for `CPP`. Every other pair returns null, meaning no handler.
        /// </summary>
        private JaldaLia.Common.VerifyCalculationResult GetVerifyResultHandler(JaldaLia.Common.EnumPojistovna pojistovna, JaldaLia.Common.EnumPojisteni pojisteni)
        {
            if (pojisteni.Equals(JaldaLia.Common.EnumPojisteni.Havarijni))
            {
                if (pojistovna.Equals(JaldaLia.Common.EnumPojistovna.CP))
                {
                    return new VerifyCalculationResult(OnVerifyResultCpHAV);
                }

                if (pojistovna.Equals(JaldaLia.Common.EnumPojistovna.CSOB))
                {
                    return new VerifyCalculationResult(OnVerifyResultCsobHAV);
                }

                return new VerifyCalculationResult(OnVerifyResultHAV);
            }

            if (pojisteni.Equals(JaldaLia.Common.EnumPojisteni.Povinne))
            {
                if (pojistovna.Equals(JaldaLia.Common.EnumPojistovna.CPP))
                {
                    return new VerifyCalculationResult(OnVerifyResultCppPOV);
                }
            }

            return null;
        }

        private JaldaLia.Common.EnumPojistnik GetTypPojistnika()
        {
            // Cast by position, so the items of `cmbTypPojistnika` must follow `EnumPojistnik`'s
            // order; `SetTypPojistnika` below relies on the same mapping in reverse.
            return (JaldaLia.Common.EnumPojistnik)cmbTypPojistnika.SelectedIndex;
        }

        private void SetTxtICMaskaByTypPojistnika()
        {
            if (GetTypPojistnika() == JaldaLia.Common.EnumPojistnik.IC)
            {
                // Only IC gets a fixed eight-digit mask; other types take free input.
                txtIC.Mask = "00000000";
            }
            else
            {
                txtIC.Mask = string.Empty;
            }

            // The text is cleared after the mask changes, so an entry typed under the previous
            // mask does not remain.
            txtIC.Text = string.Empty;
        }

        private void SetTypPojistnika(JaldaLia.Common.EnumPojistnik pojistnik)
        {
            cmbTypPojistnika.SelectedIndex = (int)pojistnik;
        }

        private EntitySMLOUVY CreateEntitySmlouvyFromVNP()
        {
            EntitySMLOUVY result = new EntitySMLOUVY();

            return result;
        }

        private void SetPanelTestovaciVerzeVisible(bool visible)
        {
            // `Refresh` repaints the panel immediately when it is shown rather than waiting for
            // the next paint cycle.
            this.pnlTestovaciVerze.Visible = visible;
            if (visible)
            {
                this.pnlTestovaciVerze.Refresh();
            }
            

             // `TestovaciRodneCislo` is set to the same value as the panel's visibility.
             this.TestovaciRodneCislo = visible;
        }

        /// <summary>
        /// Adds to `_flags` each insurance type whose checkbox is checked. It never removes a flag
        /// for an unchecked box, so it only restores selections and never clears them.
        /// </summary>
        private void RestoreFlagsFromUI()
        {
            // Notifications stay suspended for the whole batch of updates, and the `finally` block
            // resumes them even if an `Update` call throws.
            _flags.SuspendNotification();

            try
            {
                // The `Contains` check skips types already present, so only missing flags are
                // updated.
                if (cbVybranoPOV.Checked && !_flags.ContainsPovinne)
                {
                    _flags.Update(EnumPojisteni.Povinne, true);
                }

                if (cbVybranoHAV.Checked && !_flags.ContainsHavarijni)
                {
                    _flags.Update(EnumPojisteni.Havarijni, true);
                }

                if (cbVybranoCelniSklo.Checked && !_flags.ContainsCelniSklo)
                {
                    _flags.Update(EnumPojisteni.CelniSklo, true);
                }

                if (cbVybranUraz.Checked && !_flags.ContainsUraz)
                {
                    _flags.Update(EnumPojisteni.Uraz, true);
                }

                if (cbVybranoNahradniVozidlo.Checked && !_flags.ContainsNahradniVozidlo)
                {
                    _flags.Update(EnumPojisteni.NahradniVozidlo, true);
                }

                if (cbVybranaAsistencniSluzba.Checked && !_flags.ContainsAsistencniSluzba)
                {
                    _flags.Update(EnumPojisteni.AsistencniSluzba, true);
                }

                if (cbVybranaZavazadla.Checked && !_flags.ContainsZavazadla)
                {
                    _flags.Update(EnumPojisteni.Zavazadla, true);
                }

                if (cbVybranaZivelniUdalost.Checked && !_flags.ContainsZivelneUdalosti)
                {
                    _flags.Update(EnumPojisteni.ZivelneUdalosti, true);
                }

                if (cbVybranoHlodavci.Checked && !_flags.ContainsHlodavci)
                {
                    _flags.Update(EnumPojisteni.Hlodavci, true);
                }

                if (cbVybranStretSeZveri.Checked && !_flags.ContainsStretSeZveri)
                {
                    _flags.Update(EnumPojisteni.StretSeZveri, true);
                }

                if (cbVybranoOdcizeniVozidla.Checked && !_flags.ContainsOdcizeniVozidla)
                {
                    _flags.Update(EnumPojisteni.OdcizeniVozidla, true);
                }

            }
            finally
            {
                _flags.ResumeNotification();
            }

        }

        /// <summary>
        /// Returns an empty string when POV is not selected. `MOT` and `OSO` get an engine-volume
        /// band text, `OBY`, `SAN` and `TAH` get the vehicle kind description, and any other kind
        /// gets the POV subgroup description.
        /// </summary>
        private string GetVozidloPopisPOV()
        {
            if (!_flags.ContainsPovinne)
            {
                return string.Empty;
            }

            string skupinaVozidla = _params.AsString(JaldaLia.Common.Constants.ParamDruhVozidlaKod);
            var paramObjemMotoru = _params.ParamObjemMotoru;

            // Bands are up to 50, 51 to 350, 351 to 500, and above 500. For example, 125 ccm gives
            // "do 350 ccm" and 600 ccm gives "nad 500 ccm".
            if (skupinaVozidla == "MOT")
            {
                string templ = "Jednostopá mot.voz. do {0} ccm";
                int ccm = 0;

                if (paramObjemMotoru <= 50)
                {
                    ccm = 50;
                }

                if (paramObjemMotoru > 50 && paramObjemMotoru <= 350)
                {
                    ccm = 350;
                }

                if (paramObjemMotoru > 350 && paramObjemMotoru <= 500)
                {
                    ccm = 500;
                }

                if (paramObjemMotoru > 500)
                {
                    templ = "Jednostopá mot.voz. nad {0} ccm";
                    ccm = 500;
                }

                return string.Format(templ, ccm);
            }
            else if (skupinaVozidla == "OSO")
            {
                // Each band check is independent and at most one matches. For example, 1300 ccm
                // falls in 1251 to 1350 and gives "Osobní nad 1251 do 1350 ccm".
                int min = 0;
                int max = 0;

                if (paramObjemMotoru <= 1000)
                {
                    min = 1;
                    max = 1000;
                }

                if (paramObjemMotoru >= 1001 && paramObjemMotoru <= 1250)
                {
                    min = 1001;
                    max = 1250;
                }

                if (paramObjemMotoru >= 1251 && paramObjemMotoru <= 1350)
                {
                    min = 1251;
                    max = 1350;
                }

                if (paramObjemMotoru >= 1351 && paramObjemMotoru <= 1400)
                {
                    min = 1351;
                    max = 1400;
                }

                if (paramObjemMotoru >= 1401 && paramObjemMotoru <= 1650)
                {
                    min = 1401;
                    max = 1650;
                }

                if (paramObjemMotoru >= 1651 && paramObjemMotoru <= 1850)
                {
                    min = 1651;
                    max = 1850;
                }

                if (paramObjemMotoru >= 1851 && paramObjemMotoru <= 2000)
                {
                    min = 1851;
                    max = 2000;
                }

                if (paramObjemMotoru >= 2001 && paramObjemMotoru <= 2500)
                {
                    min = 2001;
                    max = 2500;
                }

                // The band text is always built first and replaced only when the volume exceeds
                // 2500; for example, 2600 ccm gives "Osobní nad 2501 ccm".
                string templ = string.Format("Osobní nad {0} do {1} ccm", min, max);

                if (paramObjemMotoru > 2500)
                {
                    templ = "Osobní nad 2501 ccm";
                }

                return templ;
            }
            else if (skupinaVozidla == "OBY" || skupinaVozidla == "SAN" || skupinaVozidla == "TAH")
            {
                // These kinds have no subgroup-based text, so the kind's own description is used.
                return _params.AsString(JaldaLia.Common.Constants.ParamDruhVozidlaPopis);
            }
            else
            {
                return _params.AsString(JaldaLia.Common.Constants.ParamVozidlovaPodskupinaPopisPOV);
            }
        }

        /// <summary>
        /// Returns an empty string for kinds `PRA`, `OBY`, `SAN` and `NAV`; any other kind gets the
        /// HAV group description from `_params`.
        /// </summary>
        private string GetVozidloPopisHAV()
        {
            List<string> lstKategorie = new List<string>() { "PRA", "OBY", "SAN", "NAV" };
            string paramKategorieKod = _params.ParamDruhVozidlaKod;

            if (!lstKategorie.Contains(paramKategorieKod))
            {
                return _params.AsString(JaldaLia.Common.Constants.ParamVozidlovaSkupinaPopisHAV);
            }

            return string.Empty;
        }

        /// <summary>
        /// The combo always stays visible and only its `Enabled` state changes. When disabled, it
        /// is first reset to the first entry so that an inactive choice is not kept.
        /// </summary>
        private void ChangeVisibilityNajeto30TisKm(bool visible)
        {
            if (visible)
            {
                this.cmbNajeto30TisKm.Enabled = true;
            }
            else
            {
                this.cmbNajeto30TisKm.SelectedIndex = 0;
                this.cmbNajeto30TisKm.Enabled = false;
            }
        }

        public void ChangeVisibilityRokRidicskehoOpravneni(bool visible)
        {
            this.txtRokRidicskehoOpravneni.Visible = visible;
            // The parameter is recomputed from the field right after its visibility changes.
            UpdateParamRokRidicskehoOpravneni(false);
        }

        public void ChangeVisibilityBtnEditZohledneneOsoby(bool visible)
        {
            this.btnEditZohledneneOsoby.Visible = visible;
        }

        private void PanelPovScroll_MouseEnter(object sender, EventArgs e)
        {
            // Focusing the scrollable panel when the mouse enters lets the mouse wheel scroll it,
            // because WinForms sends wheel input to the focused control.
            if (panelPovScroll.AutoScroll)
            {
                panelPovScroll.Focus();
            }
        }



        private void NavigateToMainMenu(object sender, EventArgs e)
        {
            try
            {
                // The action is set to Close before leaving, so the form is closed as cancelled;
                // errors are logged rather than shown.
                this.FormAction = EnumFormAction.Close;
                // The form itself is passed as sender to the base navigation.
                base.NavigateToMainMenu(this, e);
            }
            catch (Exception ex)
            {
                LogException(ex, "FormPruvodce - NavigateToMainMenu");
            }

        }

        /// <summary>
        /// Maps each of the nine listed insurers to its POV result panel field. The sibling `Find`
        /// methods follow the same pattern for other insurance types.
        /// </summary>
        private PanelPOV FindPanelPOV(EnumPojistovna pojistovna)
        {
            PanelPOV panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                panel = this.ppAllianz; break;
                case EnumPojistovna.CP:
                panel = this.ppCP; break;
                case EnumPojistovna.CPP:
                panel = this.ppCPP; break;
                case EnumPojistovna.CSOB:
                panel = this.ppCSOB; break;
                case EnumPojistovna.KOOPERATIVA:
                panel = this.ppKooperativa; break;
                case EnumPojistovna.DIRECT:
                panel = this.ppDIRECT; break;
                case EnumPojistovna.AXA:
                panel = this.ppAXA; break;
                case EnumPojistovna.GENERALI:
                panel = this.ppGENERALI; break;
                case EnumPojistovna.UNIQA:
                panel = this.ppUNIQA; break;
                // Any unlisted insurer throws, so callers must only pass insurers that have a POV
                // panel.
                default: throw new ArgumentOutOfRangeException("pojistovna");
            }

            return panel;
        }

        /// <summary>
        /// Same nine insurers as the POV lookup, mapped to the HAV panels; any other value throws.
        /// </summary>
        private PanelHAV FindPanelHAV(EnumPojistovna pojistovna)
        {
            PanelHAV panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                panel = this.hpAllianz; break;
                case EnumPojistovna.CP:
                panel = this.hpCP; break;
                case EnumPojistovna.CPP:
                panel = this.hpCPP; break;
                case EnumPojistovna.CSOB:
                panel = this.hpCSOB; break;
                case EnumPojistovna.KOOPERATIVA:
                panel = this.hpKooperativa; break;
                case EnumPojistovna.DIRECT:
                panel = this.hpDIRECT; break;
                case EnumPojistovna.AXA:
                panel = this.hpAXA; break;
                case EnumPojistovna.GENERALI:
                panel = this.hpGenerali; break;
                case EnumPojistovna.UNIQA:
                panel = this.hpUNIQA; break;
                default: throw new ArgumentOutOfRangeException("pojistovna");
            }

            return panel;
        }

        /// <summary>
        /// Windscreen panels for the same nine insurers; an unlisted insurer throws rather than
        /// returning null.
        /// </summary>
        private PanelCelniSklo FindPanelCelniSklo(EnumPojistovna pojistovna)
        {
            PanelCelniSklo panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                panel = this.cpAllianz; break;
                case EnumPojistovna.CP:
                panel = this.cpCP; break;
                case EnumPojistovna.CPP:
                panel = this.cpCPP; break;
                case EnumPojistovna.CSOB:
                panel = this.cpCSOB; break;
                case EnumPojistovna.KOOPERATIVA:
                panel = this.cpKooperativa; break;
                case EnumPojistovna.DIRECT:
                panel = this.cpDIRECT; break;
                case EnumPojistovna.AXA:
                panel = this.cpAxa; break;
                case EnumPojistovna.GENERALI:
                panel = this.cpGenerali; break;
                case EnumPojistovna.UNIQA:
                panel = this.cpUniqa; break;
                default: throw new ArgumentOutOfRangeException("pojistovna");
            }

            return panel;
        }

        /// <summary>
        /// Assistance service panels for the same nine insurers, with the same throwing default.
        /// </summary>
        private PanelAsistencniSluzba FindPanelAsistencniSluzba(EnumPojistovna pojistovna)
        {
            PanelAsistencniSluzba panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                panel = this.apAllianz; break;
                case EnumPojistovna.CP:
                panel = this.apCP; break;
                case EnumPojistovna.CPP:
                panel = this.apCPP; break;
                case EnumPojistovna.CSOB:
                panel = this.apCSOB; break;
                case EnumPojistovna.KOOPERATIVA:
                panel = this.apKooperativa; break;
                case EnumPojistovna.DIRECT:
                panel = this.apDIRECT; break;
                case EnumPojistovna.AXA:
                panel = this.apAXA; break;
                case EnumPojistovna.GENERALI:
                panel = this.apGenerali; break;
                case EnumPojistovna.UNIQA:
                panel = this.apUniqa; break;
                default: throw new ArgumentOutOfRangeException("pojistovna");
            }

            return panel;
        }

        /// <summary>
        /// Accident panels for the same nine insurers, with the same throwing default.
        /// </summary>
        private PanelUraz FindPanelUraz(EnumPojistovna pojistovna)
        {
            PanelUraz panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                panel = this.puAllianz; break;
                case EnumPojistovna.CP:
                panel = this.puCP; break;
                case EnumPojistovna.CPP:
                panel = this.puCPP; break;
                case EnumPojistovna.CSOB:
                panel = this.puCSOB; break;
                case EnumPojistovna.KOOPERATIVA:
                panel = this.puKooperativa; break;
                case EnumPojistovna.DIRECT:
                panel = this.puDIRECT; break;
                case EnumPojistovna.AXA:
                panel = this.puAXA; break;
                case EnumPojistovna.GENERALI:
                panel = this.puGenerali; break;
                case EnumPojistovna.UNIQA:
                panel = this.puUniqa; break;
                default: throw new ArgumentOutOfRangeException("pojistovna");
            }

            return panel;
        }

        /// <summary>
        /// Luggage panels for the same nine insurers, with the same throwing default.
        /// </summary>
        private PanelZavazadla FindPanelZavazadla(EnumPojistovna pojistovna)
        {
            PanelZavazadla panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                panel = this.zpAllianz; break;
                case EnumPojistovna.CP:
                panel = this.zpCP; break;
                case EnumPojistovna.CPP:
                panel = this.zpCPP; break;
                case EnumPojistovna.CSOB:
                panel = this.zpCSOB; break;
                case EnumPojistovna.KOOPERATIVA:
                panel = this.zpKooperativa; break;
                case EnumPojistovna.DIRECT:
                panel = this.zpDIRECT; break;
                case EnumPojistovna.AXA:
                panel = this.zpAXA; break;
                case EnumPojistovna.GENERALI:
                panel = this.zpGenerali; break;
                case EnumPojistovna.UNIQA:
                panel = this.zpUniqa; break;
                default: throw new ArgumentOutOfRangeException("pojistovna");
            }

            return panel;
        }

        /// <summary>
        /// Only seven insurers have a natural-event panel. Unlike the lookups above, any other
        /// insurer returns null instead of throwing, so the result must be checked before use.
        /// </summary>
        private PanelZivel FindPanelZivelneUdalosti(EnumPojistovna pojistovna)
        {
            PanelZivel panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                panel = this.zuAllianz; break;
                case EnumPojistovna.CSOB:
                panel = this.zuCSOB; break;
                case EnumPojistovna.AXA:
                panel = this.zuAXA; break;
                case EnumPojistovna.CPP:
                panel = this.zuCPP; break;
                case EnumPojistovna.CP:
                panel = this.zuCP; break;
                case EnumPojistovna.GENERALI:
                panel = this.zuGenerali; break;
                case EnumPojistovna.KOOPERATIVA:
                panel = this.zuKooperativa; break;
              
                default: return null;
            }

            return panel;
        }

        /// <summary>
        /// Only three insurers have a rodent panel; every other insurer returns null.
        /// </summary>
        private PanelHlodavci FindPanelHlodavci(EnumPojistovna pojistovna)
        {
            PanelHlodavci panel = null;

            switch (pojistovna)
            {
                case EnumPojistovna.ALLIANZ:
                    panel = this.hlodavciAllianz; break;
                case EnumPojistovna.KOOPERATIVA:
                    panel = this.hlodavciKooperativa; break;
                case EnumPojistovna.GENERALI:
                    panel = this.hlodavciGenerali; break;
                default: return null;
            }

            return panel;
        }

    }
}
