/*
 * Copies the wizard's control values into the shared parameter dictionary `_params` and the
 * insurance-type flags `_flags`, which the rest of the form works from. Each UpdateParam method
 * reads one control, validates or normalizes it, and writes one or more keys; in most of them only
 * the last write receives the caller's triggerEvent, while earlier writes use the default or
 * false. Several methods read the stored value before overwriting it and call a reset routine when
 * it changes, so dependent data is cleared. SetInitialParamValues pushes every default into the
 * parameters on first load, and its order matters where one update reads a key written by another.
 * The OnBeforeProcess handlers decide per insurer whether it is skipped by setting args.Skip, and
 * UpdateParamPojistnyLimitPOV subscribes a handler to `_pojistovny` only for the length of one
 * iteration.
 */
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Common;
using JaldaLia.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JaldaLia
{
    public partial class FormPruvodce : FormBase
    {
        /// <summary>
        /// Only first time when form loads.
        /// </summary>
        private void SetInitialControlValues()
        {
            cmbTypPojistnika.SelectedIndex = 0;
            // A null SelectedDate leaves the commissioning date empty; later reads turn that into
            // DateTime.MinValue.
            txtDatumDoProvozu.SelectedDate = null;
            dtpDatumPocatekPojisteni.Value = DateTime.Today;

            cmbDruhVozidla.SelectedIndex = 1;
            cmbPojistnaCastkaPOV.SelectedIndex = 0;
            cmbPojistnikPravnickaOS.SelectedIndex = 0;
            txtVykonVozidla.Text = String.Empty;
            txtObjemCCM.Text = String.Empty;
            txtRozhodnaDobaPOV.Text = String.Empty;
            txtRozhodnaDobaHAV.Text = String.Empty;

            // default settings
            cmbZabezpeceniHAV.SelectedIndex = cmbZabezpeceniHAV.Items.Count - 1;

            cmbDPH.SelectedIndex = 0;
            cmbSpoluucastHAV.SelectedIndex = 0;
            // Hands the wizard's tab control to the base form's MainTabControl property.
            MainTabControl = tcMain;
        }

        /// <summary>
        /// Only first time when form loads.
        /// </summary>
        private void SetInitialParamValues(bool triggerEvent)
        {
            // Passing initial = true keeps triggerEvent as given; later calls with initial = false
            // never trigger.
            UpdateFlagsDefaults(true, triggerEvent);
            UpdateParamPSC(triggerEvent);
            // The insurance start must be stored before UpdateParamDatumDoProvozu runs, because
            // that method reads ParamDatumPocatekPojisteni for its month count and falls back to
            // today when the key is absent.
            UpdateParamPocatekPojisteni(triggerEvent);
            UpdateParamDatumDoProvozu(triggerEvent);
            UpdateParamSplatnost(triggerEvent);
            UpdateParamUzitiVozidla(triggerEvent);
            UpdateParamPalivo(triggerEvent);
            UpdateParamTypPojistnika(triggerEvent);
            UpdateParamPojistnyLimitPOV(triggerEvent);
            UpdateParamObjemMotoru(triggerEvent);
            UpdateParamVykonMotoru(triggerEvent);
            UpdateParamPojistnaCastkaHAV(triggerEvent);
            UpdateParamDphHAV(triggerEvent);
            UpdateParamSpoluucastHAV(triggerEvent);
            UpdateParamZabezpeceniVozidlaHAV(triggerEvent);
            // UpdateParamDatumDoProvozu already called this with false; calling it again here lets
            // the purchase-price kind be written with the caller's triggerEvent.
            UpdateParamPojistnaCastkaKodPlusPopisHAV(triggerEvent);
        }

        /// <summary>
        /// Updates flags defaults. Depends on control checked state.
        /// </summary>
        /// <param name="initial"></param>
        /// <param name="triggerEvent"></param>
        private void UpdateFlagsDefaults(bool initial, bool triggerEvent)
        {
            // For any later (non-initial) call the flag is forced to false, so only the first-load
            // call can raise events from these writes.
            if (!initial)
            {
                if (triggerEvent)
                {
                    triggerEvent = false;
                }
            }

            // Twelve flags are written, each mirroring one checkbox's checked state, all with the
            // same triggerEvent.
            _flags.Add(EnumPojisteni.Povinne, cbVybranoPOV.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.Havarijni, cbVybranoHAV.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.CelniSklo, cbVybranoCelniSklo.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.Doplnkove, cbVybranoDOP.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.AsistencniSluzba, cbVybranaAsistencniSluzba.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.Uraz, cbVybranUraz.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.Zavazadla, cbVybranaZavazadla.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.NahradniVozidlo, cbVybranoNahradniVozidlo.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.ZivelneUdalosti, cbVybranaZivelniUdalost.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.Hlodavci, cbVybranoHlodavci.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.StretSeZveri, cbVybranStretSeZveri.Checked, triggerEvent);
            _flags.Add(EnumPojisteni.OdcizeniVozidla, cbVybranoOdcizeniVozidla.Checked, triggerEvent);
        }

        /// <summary>
        /// Gets ID, PSC, City.
        /// </summary>
        /// <param name="triggerEvent"></param>
        /// <returns>True when success, else false.</returns>
        private bool UpdateParamPSC(bool triggerEvent)
        {
            // Stays false unless a row was actually read; the parameters below are written either
            // way.
            bool ret = false;
            int rowId = 0;
            string psc = String.Empty;
            string city = String.Empty;
            string cs = String.Empty;

            try
            {
                // A selected item that is not a DataRowView throws InvalidCastException, which the
                // catch logs and turns into a false result.
                var drv = (DataRowView)cmbPSC.SelectedItem;

                if (drv != null)
                {
                    // Convert.ToInt32 throws on a DBNull ROW_ID; the text columns use `as string`,
                    // so a DBNull there just gives null.
                    rowId = Convert.ToInt32(drv["ROW_ID"]);
                    psc = drv["PSC"] as string;
                    city = drv["MISTO"] as string;
                    cs = drv["CZECH_SECTOR"] as string;
                    ret = true;
                }
            }
            catch (System.Exception ex)
            {
                LogException(ex, "UpdateParamPSC");
                ret = false;
            }

            // These writes happen even with no selection or after an exception: with nothing
            // selected they store 0 and empty strings, and if the exception hits partway, the
            // values read before it are kept.
            _params.Update(Common.Constants.ParamMesto, city);
            _params.Update(Common.Constants.ParamCzechSector, cs);
            _params.Update(Common.Constants.ParamCzechSectorRowId, rowId);
            // The PSC is written last and is the only one that gets triggerEvent.
            _params.Update(Common.Constants.ParamPsc, psc, triggerEvent);
            return ret;
        }

        /// <summary>
        /// Vin of vozidlo when constraint are true
        /// </summary>
        /// <param name="triggerEvent"></param>
        private void UpdateParamVin(bool triggerEvent)
        {
            // Text that fails VIN validation leaves the previously stored VIN untouched.
            if (ValidateVozidloVIN())
            {
                // The old value is captured before the update so a change can be detected
                // afterwards.
                string existingValue = _params.AsString(Constants.ParamVin);
                string currentValue = txtVin.Text.Trim();
                _params.Update(Constants.ParamVin, currentValue, triggerEvent);

                // Entering the first VIN (nothing stored before) does not reset the online vehicle
                // details; only replacing an existing, different VIN does.
                if (!String.IsNullOrEmpty(existingValue))
                {
                    if (existingValue != currentValue)
                    {
                        ResetVozidloDetailsVinOnline();
                    }
                }
            }
        }

        /// <summary>
        /// Pojistnik Pravnicka osoba field
        /// </summary>
        /// <param name="triggerEvent"></param>
        public void UpdateParamPojistnikPravnickaOsoba(bool triggerEvent)
        {
            // Stores the raw SelectedValue object, not its text.
            _params.Update(Constants.ParamPojistnikPravnickaOsoba,
                cmbPojistnikPravnickaOS.SelectedValue, triggerEvent);
        }

        /// <summary>
        /// Sets selected item values to access from parameters.
        /// </summary>
        /// <param name="triggerEvent"></param>
        private void UpdateParamSplatnost(bool triggerEvent)
        {
            _params.Update(Constants.ParamSplatnostPopis, GetComboText(cmbSplatnost));
            // SelectedValue.ToString() throws NullReferenceException when the combo has no
            // selected value.
            _params.Update(Constants.ParamSplatnostKod, cmbSplatnost.SelectedValue.ToString());
            // The installment count is derived from _params.ParamSplatnostKod, so it runs after
            // the code is written on the line above.
            _params.Update(Constants.ParamPocetSplatek, GetPocetSplatek(_params.ParamSplatnostKod), triggerEvent);
        }

        private void UpdateParamRodneCislo(bool triggerEvent)
        {
            string rc = txtRodneCislo.Text;

            // An invalid birth number returns without touching age or number, so the last valid
            // value stays stored.
            if (!RodneCisloValidator.Validace(rc))
            {
                return;
            }

            // The birth date is taken from the birth number itself, and the age stored below is
            // computed from it.
            DateTime dt = RodneCisloValidator.DatumNarozeni(rc);
            // Read before the update so a changed number can reset the decisive periods
            // afterwards.
            string prevRc = _params.AsString(Constants.ParamRodneCislo);
            _params.Update(Constants.ParamVekPojistnika, HelperDateTime.Age(dt));
            _params.Update(Constants.ParamRodneCislo, rc, triggerEvent);

            // Any difference from the stored value, including the first valid entry when none was
            // stored, calls ResetRozhodneDoby.
            if (prevRc != rc)
            {
                ResetRozhodneDoby();
            }
        }

        /// <summary>
        /// Foreign person birth date.
        /// </summary>
        /// <param name="triggerEvent"></param>
        private void UpdateParamCizinecDatumNarozeni(bool triggerEvent, bool showAgeError = true)
        {
            DateTime dt = dtpDatumNarozeniCizinec.Value;
            int age = HelperDateTime.Age(dt);

            // Under 18 with the check on, the message is shown and nothing is stored; with
            // showAgeError false, a minor's age and date are stored as usual.
            if (showAgeError && age < 18)
            {
                ShowErrorMessage("Není možno sjednat smlouvu s osobou mladší 18 let!");
                return;
            }

            lblVekPojistnikaCizinec.Text = age.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Age is written without an event; only the birth date write carries triggerEvent.
            _params.Update(Constants.ParamVekPojistnika, age, false);
            _params.Update(Constants.ParamCizinecDatumNarozeni, dt, triggerEvent);
        }

        private void UpdateParamPojistnikJmeno(bool triggerEvent)
        {
            // A null Text is turned into an empty string before trimming, so the stored name is
            // never null.
            _params.Update(Constants.ParamPojistnikJmeno, (txtPojistnikJmeno.Text ?? string.Empty).Trim(), triggerEvent);
        }

        private void UpdateParamPojistnikPrijmeni(bool triggerEvent)
        {
            _params.Update(Constants.ParamPojistnikPrijmeni, (txtPojistnikPrijmeni.Text ?? string.Empty).Trim(), triggerEvent);
        }

        private void UpdateParamIC(bool triggerEvent, bool checkValidity = true)
        {
            string ic = txtIC.Text;
            string prevIc = _params.AsString(Constants.ParamIC);

            // With checkValidity false the raw text is stored as is, even when it is not a valid
            // IC.
            if (!checkValidity)
            {
                _params.Update(Constants.ParamIC, ic, triggerEvent);
            }
            else
            {
                // An invalid IC leaves the previous value in the parameters.
                if (StringValidator.IsValidIC(ic))
                {
                    _params.Update(Constants.ParamIC, ic, triggerEvent);
                }
            }

            // The comparison uses the raw text, so changing the field to an invalid IC still
            // resets the decisive periods even though the stored IC stays the same.
            if (prevIc != ic)
            {
                ResetRozhodneDoby();
            }
        }

        private void UpdateParamUzitiVozidla(bool triggerEvent)
        {
            // The description is the displayed item text; the code below is SelectedValue, which
            // throws when nothing is selected.
            _params.Update(Constants.ParamUzitiVozidlaPopis, cmbUzitiVozidla.GetItemText(cmbUzitiVozidla.SelectedItem));
            _params.Update(Constants.ParamUzitiVozidlaKod, cmbUzitiVozidla.SelectedValue.ToString(), triggerEvent);
        }

        private void UpdateParamTypPojistnika(bool triggerEvent)
        {
            EnumPojistnik typPojistnika = GetTypPojistnika();
            _params.Update(Constants.ParamTypPojistnika, typPojistnika, triggerEvent);
        }

        private void UpdateParamRokRidicskehoOpravneni(bool triggerEvent)
        {
            // Unparsable text falls back to 0.
            int rokRidicskehoOpravneni = GetIntegerValue(txtRokRidicskehoOpravneni, 0);

            // Zero means no year: the key is removed instead of storing 0, so later reads see it
            // as absent.
            if (rokRidicskehoOpravneni == 0)
            {
                _params.Remove(Constants.ParamRokRidicskehoOpravneni, triggerEvent);
                return;
            }

            _params.Update(Constants.ParamRokRidicskehoOpravneni, rokRidicskehoOpravneni, triggerEvent);
        }

        public void UpdateParamPojistnikZTP(bool triggerEvent)
        {
            _params.Update(Constants.ParamPojistnikZTP, chckZTP.Checked, triggerEvent);
        }

        private void UpdateParamPalivo(bool triggerEvent)
        {
            _params.Update(Constants.ParamPalivoPopis, cmbPalivo.GetItemText(cmbPalivo.SelectedItem));
            _params.Update(Constants.ParamPalivoKod, cmbPalivo.SelectedValue.ToString(), triggerEvent);

            // The check reads the code just stored above, not the combo.
            if (_params.AsString(Constants.ParamPalivoKod) == "EL")
            {
                // For code EL the displacement group is hidden and forced to "1", and the field's
                // Leave handler is called directly with null sender and args so it runs the same
                // processing as when the user leaves the field.
                grpObjemCCM.Visible = false;
                txtObjemCCM.Text = "1";
                txtObjemCCM_Leave(null, null);
            }
            else
            {
                grpObjemCCM.Visible = true;
            }
        }

        private void UpdateParamDatumDoProvozu(bool triggerEvent)
        {
            // A missing commissioning date becomes DateTime.MinValue.
            DateTime datumDoProvozu = txtDatumDoProvozu.SelectedDate ?? DateTime.MinValue;
            // Uses the stored insurance start when present, otherwise today.
            DateTime? txtDatumPocatekPojisteni = _params.ContainsKey(Constants.ParamDatumPocatekPojisteni) ? _params.AsDateTime(Constants.ParamDatumPocatekPojisteni) : (DateTime?)DateTime.Today;

            int stariVozidla = HelperDateTime.YearsBetweenNowAndThen(datumDoProvozu);

            // A commissioning date in the future gives a negative age, which is clamped to 0.
            if (stariVozidla < 0)
            {
                stariVozidla = 0;
            }

            _params.Update(Constants.ParamStariVozidla, stariVozidla, false);
            // The HAV purchase-price kind depends on the commissioning date, so it is refreshed
            // here without an event.
            UpdateParamPojistnaCastkaKodPlusPopisHAV(false);

            // Counts months from commissioning to the insurance start, not to today; a negative
            // result is clamped to 0 below.
            int mesice = HelperDateTime.GetMonthCountFromDateTimeRange(datumDoProvozu, txtDatumPocatekPojisteni ?? DateTime.Today);

            if (mesice < 0)
            {
                mesice = 0;
            }

            _params.Update(Constants.ParamStariVozidlaMesice, mesice, false);
            // With no date this stores year 1, the year of DateTime.MinValue.
            _params.Update(Constants.ParamRokVyrobyVozidla, datumDoProvozu.Year, false);
            // Only this final write carries triggerEvent; the derived ages above are stored
            // silently.
            _params.Update(Constants.ParamVozidloDatumUvedeniDoProvozu, datumDoProvozu, triggerEvent);
        }

        private void UpdateParamPocatekPojisteni(bool triggerEvent)
        {
            _params.Update(Constants.ParamDatumPocatekPojisteni, dtpDatumPocatekPojisteni.Value, triggerEvent);
        }

        private void ResetVykonAndObjem()
        {
            // With trade plates checked, power and displacement are preset to the trade-plate
            // maximum constants; otherwise both fields are cleared.
            if (chckTrvaleManipulacni.Checked)
            {
                txtVykonVozidla.Text = Constants.TrvaleManipulacniZnackyMaxVykon;
                txtObjemCCM.Text = Constants.TrvaleManipulacniZnackyMaxObjem;
            }
            else
            {
                txtVykonVozidla.Text = String.Empty;
                txtObjemCCM.Text = String.Empty;
            }

            // Re-reads both fields without triggering, so the keys are stored or removed to match
            // the new text.
            UpdateParamVykonMotoru(false);
            UpdateParamObjemMotoru(false);
        }

        private void UpdateParamDruhVozidla(bool triggerEvent)
        {
            // SelectedValue.ToString() throws NullReferenceException when nothing is selected.
            string selected = cmbDruhVozidla.SelectedValue.ToString();
            _params.Update(Constants.ParamDruhVozidlaPopis, cmbDruhVozidla.GetItemText(cmbDruhVozidla.SelectedItem), false);

            // Choosing one of these five kinds drops any previously stored POV subgroup
            // description and code.
            List<string> shouldResetList = new List<string>() { "OSO", "MOT", "TAH", "SAN", "NAV" };

            if (shouldResetList.Contains(selected))
            {
                _params.Remove(Constants.ParamVozidlovaPodskupinaPopisPOV, false);
                _params.Remove(Constants.ParamVozidlovaPodskupinaKodPOV, false);
            }

            // If the selected item is not a DataRowView or the column read fails, the error is
            // only logged and the old singular description stays; the kind code is still written
            // below.
            try
            {
                var selectedItem = ((DataRowView)cmbDruhVozidla.SelectedItem)[Constants.PolickoVozidloSingularPopis].ToString();
                _params.Update(Constants.ParamDruhVozidlaSingularPopis, selectedItem, false);
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            _params.Update(Constants.ParamDruhVozidlaKod, selected, triggerEvent);
        }

        private void UpdateParamVozidloHmotnostMinMax(ObjectDictionary data, bool triggerEvent)
        {
            // The same kind code feeds both the HAV and the POV group; the POV category comes from
            // the stored subgroup code.
            HelperVahaVozidla helper = new HelperVahaVozidla(new VozidloParams()
            {
                SkupinaHAV = _params.AsString(Constants.ParamDruhVozidlaKod),
                SkupinaPOV = _params.AsString(Constants.ParamDruhVozidlaKod),
                KategoriePOV = _params.AsString(Constants.ParamVozidlovaPodskupinaKodPOV),
            })
            {
                Input = _params,
                Flags = _flags,
                Connection = GetReferenceDbConnection()
            };

            // Perform computes Min and Max from the parameters, flags and reference database; they
            // are written to the passed dictionary, which need not be _params.
            helper.Perform();
            data.Update(Constants.ParamVahaVozidlaMin, helper.Min, triggerEvent);
            data.Update(Constants.ParamVahaVozidlaMax, helper.Max, triggerEvent);
        }

        private void UpdateParamVozidloHmotnost(MaskedTextBox textBox, bool triggerEvent)
        {
            // Text that does not convert is stored as 0.
            int result = SafeConverter.ToInt32(textBox.Text, 0);
            _params.Update(Constants.ParamVahaVozidla, result, triggerEvent);
        }

        private void UpdateParamVozidloSPZ(bool triggerEvent)
        {
            // SPZ, TP series and TP number follow one pattern: trimmed text is stored only when
            // its validator passes, otherwise the old value stays.
            if (ValidateVozidloSPZ())
            {
                _params.Update(Constants.ParamVozidloSPZ, txtVozidloSPZ.Text.Trim(), triggerEvent);
            }
        }

        private void UpdateParamVozidloTPSerie(bool triggerEvent)
        {
            if (ValidateVozidloTPSerie())
            {
                _params.Update(Constants.ParamVozidloTPSerie, txtVozidloTPSerie.Text.Trim(), triggerEvent);
            }
        }

        private void UpdateParamVozidloTPCislo(bool triggerEvent)
        {
            if (ValidateVozidloTPCislo())
            {
                _params.Update(Constants.ParamVozidloTPCislo, txtVozidloTPCislo.Text.Trim(), triggerEvent);
            }
        }

        private void UpdateParamVozidlNajetoKm(bool triggerEvent)
        {
            // Stored as trimmed text with no numeric validation.
            _params.Update(Constants.ParamVozidloNajetoKm, txtVozidloNajetoKm.Text.Trim(), triggerEvent);
        }

        private void UpdateParamVozidlovaPodskupinaPOV(ComboBox combo, bool triggerEvent)
        {
            // Only the visible subgroup combo may write the subgroup, so hidden combos for other
            // vehicle kinds never overwrite it.
            if (!combo.Visible)
            {
                return;
            }

            _params.Update(Constants.ParamVozidlovaPodskupinaPopisPOV, combo.GetItemText(combo.SelectedItem));
            _params.Update(Constants.ParamVozidlovaPodskupinaKodPOV, combo.SelectedValue.ToString(), triggerEvent);
            // After the code changes, brand and model visibility is refreshed and the weight is
            // checked against the new category.
            UpdateModelAndZnackaVisiblity();
            CheckVozidloHmotnostAfterKategorieUpdate();
        }

        private void UpdateParamPracovniStroje(bool triggerEvent)
        {
            // Each of these wrappers binds one subgroup combo to the shared subgroup update.
            UpdateParamVozidlovaPodskupinaPOV(cmbPracovniStrojePOV, triggerEvent);
        }

        private void UpdateParamAutobusy(bool triggerEvent)
        {
            UpdateParamVozidlovaPodskupinaPOV(cmbAutobusy, triggerEvent);
        }

        private void UpdateParamOstatniVozidla(bool triggerEvent)
        {
            UpdateParamVozidlovaPodskupinaPOV(cmbOstatniAutomobilyPOV, triggerEvent);
        }

        private void UpdateParamPripojnaVozidla(bool triggerEvent)
        {
            UpdateParamVozidlovaPodskupinaPOV(cmbPripojnaVozidlaPOV, triggerEvent);
        }

        private void UpdateParamTraktoryPOV(bool triggerEvent)
        {
            UpdateParamVozidlovaPodskupinaPOV(cmbTraktoryPOV, triggerEvent);
        }

        private void UpdateParamObytnePOV(bool triggerEvent)
        {
            UpdateParamVozidlovaPodskupinaPOV(cmbObytnePOV, triggerEvent);
        }

        private void UpdateParamVykonMotoru(bool triggerEvent)
        {
            string value = txtVykonVozidla.Text;
            int i;
            // Only text the validator accepts as a positive integer is stored; anything else
            // removes the key so no stale power remains.
            if (StringValidator.IsPositiveInteger(value, out i))
            {
                _params.Update(Constants.ParamVykonMotoru, i, triggerEvent);
            }
            else
            {
                _params.Remove(Constants.ParamVykonMotoru, triggerEvent);
            }
        }

        private void UpdateParamObjemMotoru(bool triggerEvent)
        {
            string value = txtObjemCCM.Text;

            int i;
            // Same rule as power: accepted text is stored, anything else removes the displacement
            // key.
            if (StringValidator.IsPositiveInteger(value, out i))
            {
                _params.Update(Constants.ParamObjemMotoru, i, triggerEvent);
            }
            else
            {
                _params.Remove(Constants.ParamObjemMotoru, triggerEvent);
            }
        }

        private void UpdateParamPojistnyLimitPOV(bool triggerEvent)
        {
            EnumPojistnyLimitPOV temp = GetPojistnyLimitFromComboPOV();

            // The property is assigned only when the combo's limit differs from the current one.
            if (!object.Equals(PojistnyLimit, temp))
            {
                PojistnyLimit = temp;
            }

            _params.Update(Constants.ParamLimitPopisPOV, GetComboText(cmbPojistnaCastkaPOV));
            _params.Update(Constants.ParamLimitKodPOV, temp, triggerEvent);

            // The handler is attached for this Iterate call only; the finally block detaches it
            // even if Iterate throws, so repeated calls do not stack subscriptions.
            _pojistovny.OnProcessItem += OnPojistnyLimitUpdatePOV;

            try
            {
                _pojistovny.Iterate();
            }
            finally
            {
                _pojistovny.OnProcessItem -= OnPojistnyLimitUpdatePOV;
            }
        }

        private void UpdateParamTrikolkyPopisPOV(bool triggerEvent)
        {
            string popis = GetComboText(cmbTrikolkyPOV);
            _params.Update(Constants.ParamPopisTrikolkyPOV, popis, triggerEvent);
            // Both writes pass triggerEvent, and the code is stored as the raw SelectedValue
            // object rather than a string.
            _params.Update(Constants.ParamVozidlovaPodskupinaKodPOV, cmbTrikolkyPOV.SelectedValue, triggerEvent);
        }

        private void UpdateParamPojistnaCastkaKodPlusPopisHAV(bool triggerEvent)
        {
            DateTime datumDoProvozu = txtDatumDoProvozu.SelectedDate ?? DateTime.MinValue;
            // Unlike UpdateParamDatumDoProvozu, the month count runs to the current moment, not to
            // the insurance start.
            int mesice = HelperDateTime.GetMonthCountFromDateTimeRange(datumDoProvozu, DateTime.Now);

            if (mesice < 0)
            {
                mesice = 0;
            }

            // Six months or fewer gives "Nová" and its code; e.g. 4 months → Nova, 10 months →
            // Casova.
            _params.Update(Constants.ParamPorizovaciCenaPopisHAV, mesice <= 6 ? "Nová" : "Časová / Obvyklá", false);
            _params.Update(Constants.ParamPorizovaciCenaKodHAV, mesice <= 6 ? HelperStringEnum.GetStringValue(EnumPojistnaCastkaHAV.Nova) : HelperStringEnum.GetStringValue(EnumPojistnaCastkaHAV.Casova), triggerEvent);
        }

        private void UpdateParamZabezpeceniVozidlaHAV(bool triggerEvent)
        {
            _params.Update(Constants.ParamZabezpeceniVozidlaPopisHAV, GetComboText(cmbZabezpeceniHAV));
            // The code comes from the combo's value text, the description from its display text.
            _params.Update(Constants.ParamZabezpeceniVozidlaKodHAV, GetComboValueText(cmbZabezpeceniHAV), triggerEvent);
        }

        private void UpdateParamDphHAV(bool triggerEvent)
        {
            // The combo index is cast straight to EnumDPH, so the item order must match the enum's
            // numeric values.
            _params.Update(Constants.ParamPlatceDphHAV, (EnumDPH)cmbDPH.SelectedIndex, triggerEvent);
        }

        private void UpdateParamSpoluucastHAV(bool triggerEvent)
        {
            _params.Update(Constants.ParamSpoluucastPopisHAV, GetComboText(cmbSpoluucastHAV));

            // Index-to-enum cast again; item order must match EnumSpoluucastHAV.
            EnumSpoluucastHAV spoluucast = (EnumSpoluucastHAV)cmbSpoluucastHAV.SelectedIndex;

            // Only the 5% and 10% cases write percent and amount (e.g. 10% → "10%" and 10000); any
            // other value leaves the previously stored percent and amount in place.
            switch (spoluucast)
            {
                case EnumSpoluucastHAV.Procent5:
                    _params.Update(Constants.ParamSpoluucastProcentHAV, "5%");
                    _params.Update(Constants.ParamSpoluucastCastkaHAV, 5000);
                    break;

                case EnumSpoluucastHAV.Procent10:
                    _params.Update(Constants.ParamSpoluucastProcentHAV, "10%");
                    _params.Update(Constants.ParamSpoluucastCastkaHAV, 10000);
                    break;
            }

            _params.Update(Constants.ParamSpoluucastHAV, spoluucast, triggerEvent);
        }

        private string UpdateParamVyrobceVozidlaHAV(bool triggerEvent, bool updateOnly = false)
        {
            // The brand comes from the dropdown when brand and model dropdowns are shown,
            // otherwise from the free-text field.
            string result = this.ShouldZnackaAndModelDropdownBeVisible() ? this.GetComboText(cmbVyrobceVozidlaHAV) : txtVozidloZnacka.Text.Trim();

            _params.Update(Constants.ParamVozidlovaSkupinaPopisHAV, result, triggerEvent);

            // With updateOnly true, the trade-plate and export-plate controls are not refreshed.
            if (!updateOnly)
            {
                SetTrvaleManipulacniZnackaControls(chckTrvaleManipulacni.Checked);
                SetVyvozniRZControls(chckVyvozniRz.Checked, false);
            }

            return result;
        }

        private string UpdateParamModelVozidla(bool triggerEvent, bool updateOnly = false)
        {
            string result;

            if (ShouldZnackaAndModelDropdownBeVisible())
            {
                // Even with dropdowns shown, the model may come from the text box when only that
                // box is meant to be visible.
                result = ShouldModelTextBoxOnlyBeVisible() ? txtVozidloModel.Text.Trim() : GetComboText(cmbModelVozidla);
            }
            else
            {
                result = txtVozidloModel.Text.Trim();
            }

            // The null-conditional guards against combo text being null.
            _params.Update(Constants.ParamModelVozidla, result?.Trim(), triggerEvent);

            if (!updateOnly)
            {
                this.UpdateModelTextBoxOnlyVisibility();
            }

            return result;
        }

        private void UpdateParamNajeto30TisKm(bool triggerEvent)
        {
            // True only when the displayed text is exactly "Ano"; any other text, including none,
            // stores false.
            _params.Update(Constants.ParamNajeto30TisKmRocne, GetComboText(cmbNajeto30TisKm) == "Ano", triggerEvent);
        }

        public void UpdateParamProvedeniKaroserie(bool triggerEvent)
        {
            string selectedValue = null;

            // Null, DBNull and an empty string all store null.
            if (cmbProvedeniKaroserie.SelectedValue != null && cmbProvedeniKaroserie.SelectedValue != System.DBNull.Value && !string.IsNullOrEmpty((string)cmbProvedeniKaroserie.SelectedValue))
            {
                selectedValue = cmbProvedeniKaroserie.SelectedValue.ToString();
            }

            _params.Update(Constants.ParamProvedeniKaroserie, selectedValue, triggerEvent);
        }

        public void UpdateParamPuvodVozidla(bool triggerEvent)
        {
            string selectedValue = null;

            if (cmbPuvodVozidla.SelectedValue != null && cmbPuvodVozidla.SelectedValue != System.DBNull.Value && !string.IsNullOrEmpty((string)cmbPuvodVozidla.SelectedValue))
            {
                selectedValue = cmbPuvodVozidla.SelectedValue.ToString();
            }

            _params.Update(Constants.ParamPuvodVozidla, selectedValue, triggerEvent);
        }

        private void UpdateParamTraktoryHAV(bool triggerEvent)
        {
            // Tractors, origin and motorcycles all write the same key, so whichever update ran
            // last decides the stored group.
            _params.Update(Constants.ParamVozidlovaSkupinaSazbyHAV, GetComboText(cmbTraktoryHAV), triggerEvent);
        }

        private void UpdateParamPuvodVozidlaHAV(bool triggerEvent)
        {
            _params.Update(Constants.ParamVozidlovaSkupinaSazbyHAV, GetComboText(cmbPuvodVozidlaHAV), triggerEvent);
        }

        private void UpdateParamMotocyklPopisHAV(bool triggerEvent)
        {
            _params.Update(Constants.ParamVozidlovaSkupinaSazbyHAV, GetComboText(cmbMotocyklyHAV), triggerEvent);
        }

        private void UpdateParamPojistnaCastkaHAV(bool triggerEvent)
        {
            int porizovaciCena;
            string value = txtPorizovaciCenaHAV.Text;

            // Text that is not an integer leaves the stored price untouched.
            if (StringValidator.IsInteger(value, out porizovaciCena))
            {
                // Old price and security code are read before the overwrite so the change can be
                // detected.
                int varPorizCena = _params.AsInteger(Constants.ParamPorizovaciCenaHAV);
                string varZabezpeceniCode = _params.AsString(Constants.ParamZabezpeceniVozidlaKodHAV);
                _params.Update(Constants.ParamPorizovaciCenaHAV, porizovaciCena, triggerEvent);

                // check whether change on this market context data requires automatic triggering of another context data
                if (varPorizCena != porizovaciCena && varZabezpeceniCode == "Z7")
                {
                    // The security dropdown is opened only when the price actually changed and the
                    // stored security code is Z7.
                    FocusAndOpenZabezpeceniVozidlaDropdown();
                }
            }
        }

        /// <summary>
        /// Limit for car glass coverage.
        /// </summary>
        /// <param name="pojistovna"></param>
        /// <param name="triggerEvent"></param>
        private void UpdateParamLimitCelniSklo(EnumPojistovna pojistovna, bool triggerEvent)
        {
            // Insurers calculated through the API get no windscreen limit here; their API state is
            // reset, and the method stops.
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
            {
                ApiReset(pojistovna);
                return;
            }

            // No windscreen panel for this insurer means nothing is stored.
            var panel = FindPanelCelniSklo(pojistovna);

            if (panel == null)
            {
                return;
            }

            // The key name is chosen per insurer, and the panel's LimitPlneni is stored under it;
            // the summary panels are reset afterwards.
            _params.Update(_params.GetLimitParamNameCelniSklo(pojistovna), panel.LimitPlneni, triggerEvent);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// With export plates checked, only Allianz is processed; otherwise args.Skip is left
        /// untouched.
        /// </summary>
        private void OnBeforeProcessItem(Enum value, ProcessArgs args)
        {
            if (chckVyvozniRz.Checked)
            {
                // Only registration is available, only Allianz
                // has HAV for registration
                args.Skip = !value.Equals(EnumPojistovna.ALLIANZ);
            }
        }

        private void OnBeforeProcessPOV(Enum value, ProcessArgs args)
        {
            // Checks run in order: export plates, then trade plates, then the Allianz fuel rule;
            // the first two assign Skip both ways and return.
            if (chckVyvozniRz.Checked)
            {
                // Only registration is available, only Allianz
                // has HAV for registration
                args.Skip = !value.Equals(EnumPojistovna.ALLIANZ);
                return;
            }

            // With trade plates checked, CSOB is skipped and every
            // other insurer takes part, even for electric fuel.
            if (chckTrvaleManipulacni.Checked)
            {
                // The value is cast because the trade-plate rule compares against EnumPojistovna
                // directly.
                EnumPojistovna val = (EnumPojistovna)value;
                args.Skip =
                    val == EnumPojistovna.CSOB ||  
                    false;

                return;
            }

            // Allianz is skipped for fuel code EL; in every other case here Skip is left as it
            // was.
            if (value.Equals(EnumPojistovna.ALLIANZ) && _params.AsString(Constants.ParamPalivoKod) == "EL")
            {
                args.Skip = true;
            }
        }

        /// <summary>
        /// Decides per insurer whether it takes part in the comprehensive calculation; insurers
        /// calculated through the API and Generali are always skipped, and export plates skip every
        /// insurer.
        /// </summary>
        private void OnBeforeProcessHAV(Enum value, ProcessArgs args)
        {
            if (chckVyvozniRz.Checked || HelperApiCapabilities.IsCalculatedThroughApi((EnumPojistovna)value))
            {
                args.Skip = true;
                return;
            }

            if (value.Equals(EnumPojistovna.ALLIANZ) && _params.AsString(Constants.ParamPalivoKod) == "EL")
            {
                args.Skip = true;
                return;
            }

            if (value.Equals(EnumPojistovna.GENERALI))
            {
                args.Skip = true;
                return;
            }

            // Insurers that pass the rules above are skipped unless this per-insurer helper, run
            // against the parameters, flags and reference database, reports success.
            var helper = new HelperPojistnaCastkaLimitHAV((EnumPojistovna)value)
            {
                Input = _params,
                Flags = _flags,
                Connection = GetReferenceDbConnection()
            };

            helper.Perform();
            args.Skip = !helper.Success;
        }

        private void OnBeforeProcessCelniSklo(Enum value, ProcessArgs args)
        {
            // Export plates skip the windscreen calculation for every insurer; otherwise Skip is
            // left untouched.
            if (chckVyvozniRz.Checked)
            {
                args.Skip = true;
            }
        }
    }
}
