/*
 * Holds the wizard's shared state and the helpers its other pieces call. The parameter dictionary
 * and flags feed recalculation through OnParamUpdate; SuspendAllNotifications and
 * ResumeAllNotifications detach and reattach that link around bulk filling, so calls must come in
 * pairs. Per-insurer work goes through _pojistovny.Iterate, which visits each insurer in turn. An
 * online VIN check either opens an error dialog or fills the vehicle controls through the same
 * path used for a registry vehicle. The remaining helpers switch the policyholder identity entry,
 * move focus across tabs, and select combo-box items by value, row id, item or
 * whitespace-insensitive text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Cysarex.CarInsuranceApi.Client.Models.VinCheck;

namespace JaldaLia
{
    /// <summary>
    /// The wizard's constructor, its state and the helpers the other pieces call.
    /// </summary>
    public partial class FormPruvodce
    {
        /// <summary>
        /// Parameter store whose OnChange event is wired to OnParamUpdate, except between
        /// SuspendAllNotifications and ResumeAllNotifications.
        /// </summary>
        private readonly ObjectDictionary _params = new ObjectDictionary();
        private readonly JaldaLia.Common.Flags _flags = new JaldaLia.Common.Flags();
        private readonly SeznamPojistoven _pojistovny;
        private RozhodnaDobaCollection _rozhodneDobyPov;
        private RozhodnaDobaCollection _rozhodneDobyHav;
        private IEnumerable<ZohlednenaOsoba> _zohledneneOsoby;
        private EntitySMLOUVY _detachedEntitySMLOUVY;
        private FormDebug _formDebug;
        private EnumPojistnik _lastSelectedTypPojistnika;
        private EnumPojistnyLimitPOV _pojistnyLimit;
        private ApiBonusSearchCriteria _prevApiBonusSearchCriteria;
        private ApiCalculationInput _prevApiCalculationInput;
        private CalculationResult _prevCalculationResult;
        private bool _apiAllianz_provestKontroluShodneLimity = true;
        private bool _vozidloDetailsVinOnline;

        private bool StopProcessingGenericEvents { get; set; }

        private bool TestovaciRodneCislo { get; set; }

        public FormPruvodce()
        {
            InitializeComponent();
            // Built after InitializeComponent from the reference database connection; as a
            // readonly field this is its only assignment, and every Iterate call depends on it.
            _pojistovny = new SeznamPojistoven(GetReferenceDbConnection());
        }

        /// <summary>
        /// Keeps the coefficients of a local calculation in the insurer's summary, where the
        /// contract form reads them.
        /// </summary>
        private void PassCalculationResults(EnumPojistovna pojistovna, EnumPojisteni pojisteni, Hashtable values)
        {
            // An insurer with no summary panel simply loses the coefficients.
            var sum = FindPanelSumar(pojistovna);
            if (sum == null)
                return;

            // Only these three insurance kinds are stored; any other value falls through and
            // nothing is kept.
            switch (pojisteni)
            {
                case EnumPojisteni.Povinne: sum.POV.Koeficienty = values; break;
                case EnumPojisteni.Havarijni: sum.HAV.Koeficienty = values; break;
                case EnumPojisteni.CelniSklo: sum.CS.Koeficienty = values; break;
            }
        }

        private void AktualizaceCelniSklo()
        {
            // Two full passes: the limit update runs for every insurer before any insurer's excess
            // description is updated.
            _pojistovny.Iterate(OnPojistnyLimitUpdateCelniSklo);
            _pojistovny.Iterate(OnUpdatePopisSpoluucastiCelniSklo);
        }

        private void ChangePanelsVisibilityPOV(bool visible)
        {
            _pojistovny.Iterate(p => FindPanelPOV((EnumPojistovna)p).Visible = visible);
        }

        /// <summary>
        /// FormDebug refuses to close except through its own button, so it is disposed.
        /// </summary>
        private void CloseFormDebug()
        {
            if (_formDebug != null)
                _formDebug.Dispose();
        }

        /// <summary>
        /// Ctrl+Shift+D opens the formula debug window beside the wizard; it tells the wizard
        /// when it has closed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Any other key combination goes to the base handler unchanged.
            if (keyData != (Keys.Control | Keys.Shift | Keys.D))
                return base.ProcessCmdKey(ref msg, keyData);

            // The window is created and subscribed once, then reused on later presses, so the
            // close handler is attached only one time.
            if (_formDebug == null)
            {
                _formDebug = new FormDebug();
                _formDebug.FormClosed += OnNotifyDebugFormClosed;
            }

            _formDebug.Show();
            // Returning true marks the key as handled, so the focused control never receives it.
            return true;
        }

        private ActionVinCheckOnline GetApiVinCheckOnlineAction(string vin)
        {
            return new ActionVinCheckOnline(HelperCalcApiConfiguration.GetEnvironmentConfiguration(), HelperVinCheckApiConfiguration.GetApiConfiguration(), vin);
        }

        private void ShowApiVinCheckError(VinCheckResultEnvelope result, Exception exception)
        {
            Form dialog;
            // A thrown exception takes precedence, and result is not read at all in that case, so
            // it may be null then; otherwise result must not be null.
            if (exception != null)
            {
                dialog = new GeneralFailureDialog(exception);
            }
            else
            {
                switch (result.ResultState)
                {
                    case VinCheckResultState.GeneralApiError:
                        dialog = new GeneralApiErrorDialog(result.GetResult<GeneralApiErrorResult>());
                        break;
                    case VinCheckResultState.RequestFailure:
                        dialog = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    case VinCheckResultState.RequestTimeout:
                        dialog = new RequestTimeoutDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    default:
                        // Any other result state throws here, before the sound plays or a dialog
                        // opens.
                        throw new ArgumentOutOfRangeException();
                }
            }

            SystemSounds.Exclamation.Play();
            // ShowDialog is modal, so the caller continues only after the user closes the dialog.
            dialog.ShowDialog();
        }

        /// <summary>
        /// Fills the vehicle found online into the controls the way a registry (VNP) vehicle is
        /// filled in.
        /// </summary>
        private void BindApiVinCheckResultToUI(VehicleInfo vehicleInfo, VehicleAdditionalInfo additionalInfo)
        {
            // SetParamsFromVnpVozidlo reads from EntityVNP, so the API vehicle is put there
            // temporarily and the registry entity is kept to be restored.
            var entityVnp = EntityVNP;
            EntityVNP = new EntityVNPAPI
            {
                VIN = vehicleInfo.Vin,
                VozidloDruh = vehicleInfo.Druh,
                Znacka = vehicleInfo.Znacka,
                Model = vehicleInfo.Model,
                HmotnostKg = vehicleInfo.Hmotnost,
                ObjemCcm = vehicleInfo.Objem,
                VykonKw = vehicleInfo.Vykon,
                DatumDoProvozu = vehicleInfo.DatumDoProvozu,
                DruhPaliva = vehicleInfo.Palivo,
                PocetMist = vehicleInfo.MistKSezeni,
                VozidloUziti = additionalInfo.UzitiVozidlaKod,
                SPZ = additionalInfo.SPZ,
                TechnickyPrukazSerie = additionalInfo.TPSerie,
                TechnickyPrukazCislo = additionalInfo.TPCislo
            };
            try
            {
                SetParamsFromVnpVozidlo();
            }
            finally
            {
                // The finally block puts the previous entity back even when filling the parameters
                // throws.
                EntityVNP = entityVnp;
            }

            // Set only after filling succeeded, so a failure leaves ResetVozidloDetailsVinOnline
            // with nothing to clear.
            _vozidloDetailsVinOnline = true;
        }

        /// <summary>
        /// Clears the registration data an online VIN check filled in; typed data stays.
        /// </summary>
        private void ResetVozidloDetailsVinOnline()
        {
            // Returns early when no online data was filled, so repeated calls leave the user's
            // entries alone.
            if (!_vozidloDetailsVinOnline)
                return;

            _vozidloDetailsVinOnline = false;
            txtVozidloSPZ.Clear();
            txtVozidloTPSerie.Clear();
            txtVozidloTPCislo.Clear();
            _params.Remove(Constants.ParamVozidloSPZ, false);
            _params.Remove(Constants.ParamVozidloTPSerie, false);
            _params.Remove(Constants.ParamVozidloTPCislo, false);
        }

        private EnumPojistovna GetPojistovnaFromEntitySmlouvy(EntitySMLOUVY entity)
        {
            // Enum.Parse matches the code against the enum's member names case-sensitively and
            // throws when it matches none.
            return (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), entity.KOD_POJISTOVNY);
        }

        /// <summary>
        /// Detaches the recalculation from parameter and flag changes while many controls are
        /// filled by code.
        /// </summary>
        private void SuspendAllNotifications()
        {
            // Removing the handler first means code-driven changes to _params no longer trigger
            // OnParamUpdate until ResumeAllNotifications runs.
            _params.OnChange -= OnParamUpdate;
            _flags.SuspendNotification();
        }

        private void ResumeAllNotifications()
        {
            // Undoes the suspension in reverse order. Without a matching suspend, += would attach
            // OnParamUpdate a second time, and each change would then run it twice.
            _flags.ResumeNotification();
            _params.OnChange += OnParamUpdate;
        }

        /// <summary>
        /// The Setup* methods show the entry of the policyholder's identity (birth number, IČ or
        /// foreigner's birth date); clear empties it.
        /// </summary>
        private void SetupEntryRodneCislo(bool clear)
        {
            ShowEntry(gbRodneCislo);
            if (clear)
            {
                txtRodneCislo.Clear();
                // Clearing also blanks the age shown for the previous birth number.
                lblVekPojistnikaCeskyObcan.Text = string.Empty;
            }
        }

        /// <summary>
        /// A domestic IČ has eight digits; a foreign one is free text.
        /// </summary>
        private void SetupEntryIC(bool clear, EnumPojistnik typPojistnika)
        {
            ShowEntry(gbIC);
            // In the mask, each 0 is a required digit, so a domestic IČ must have exactly eight
            // digits; the empty mask lets any text through.
            txtIC.Mask = typPojistnika == EnumPojistnik.IC ? "00000000" : string.Empty;
            if (clear)
                txtIC.Clear();
        }

        private void SetupEntryDatumNarozeniCizince(bool clear)
        {
            ShowEntry(gbDatumNarozeniCizinec);
            if (clear)
            {
                // Resetting the date picker to today stands in for an empty value, because a
                // DateTimePicker always holds a date.
                dtpDatumNarozeniCizinec.Value = DateTime.Today;
                lblVekPojistnikaCizinec.Text = string.Empty;
            }
        }

        private void ShowEntry(GroupBox entry)
        {
            // Exactly one of the three boxes stays visible; any other group box passed in hides
            // all three.
            gbRodneCislo.Visible = entry == gbRodneCislo;
            gbIC.Visible = entry == gbIC;
            gbDatumNarozeniCizinec.Visible = entry == gbDatumNarozeniCizinec;
        }

        private void FocusAndOpenZabezpeceniVozidlaDropdown()
        {
            FocusControl(tabHAV, cmbZabezpeceniHAV);
            // Focus comes first because the list can only drop down once its tab is showing.
            cmbZabezpeceniHAV.DroppedDown = true;
        }

        /// <summary>
        /// Switches to the tab page first when one is given (null for the controls above the tabs).
        /// </summary>
        private void FocusControl(TabPage tabPage, Control control)
        {
            if (tabPage != null)
                tcMain.SelectedTab = tabPage;
            control.Focus();
        }

        private static string GetComboValueText(ComboBox combo)
        {
            // With no selection SelectedValue is null, and Convert.ToString turns that into an
            // empty string.
            return Convert.ToString(combo.SelectedValue);
        }

        private static void SetComboIndexFromValue(ComboBox combo, string value)
        {
            combo.SelectedValue = value;
        }

        /// <summary>
        /// Selects the row with the given ROW_ID (the PSČ list is keyed by its rows).
        /// </summary>
        private static void SetComboIndexFromValue(ComboBox combo, int rowId)
        {
            // Linear scan of the bound rows; items must be DataRowView with a ROW_ID column, and
            // when no row matches the current selection stays as it was.
            for (var i = 0; i < combo.Items.Count; i++)
            {
                if (Convert.ToInt32(((DataRowView)combo.Items[i])["ROW_ID"]) == rowId)
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }

        private static void SetComboIndexFromItem(ComboBox combo, string item)
        {
            combo.SelectedItem = item;
        }

        private static void SetComboIndexFromTextWithoutWhitespace(ComboBox combo, string text)
        {
            combo.SelectedIndex = IndexOfTextWithoutWhitespace(combo, text);
        }

        private static bool ComboContainsItemWithTextWithoutWhiteSpace(ComboBox combo, string text)
        {
            return IndexOfTextWithoutWhitespace(combo, text) >= 0;
        }

        private static int IndexOfTextWithoutWhitespace(ComboBox combo, string text)
        {
            // Null becomes empty and every whitespace character is removed, so "110 00" and
            // "11000" compare as equal.
            Func<string, string> strip = s => new string((s ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray());
            var wanted = strip(text);
            for (var i = 0; i < combo.Items.Count; i++)
            {
                // Compares the text the combo displays for each item, not its bound value; the
                // first match wins.
                if (strip(combo.GetItemText(combo.Items[i])) == wanted)
                    return i;
            }

            // -1 means no match; SetComboIndexFromTextWithoutWhitespace then sets SelectedIndex to
            // -1, which clears the selection.
            return -1;
        }

        /// <summary>
        /// Selects the first row of every data-bound combo box still without a selection once the
        /// tables are filled, as .NET's binding does by itself (Mono's combo boxes lose it while rows
        /// are added).
        /// </summary>
        private static void SelectFirstRows(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var combo = control as ComboBox;
                // Only bound combos with rows and no selection are changed, so existing selections
                // and unbound combos are left alone.
                if (combo != null && combo.DataSource != null && combo.SelectedIndex < 0 && combo.Items.Count > 0)
                    combo.SelectedIndex = 0;
                // Recurses depth-first into every child, so combos nested in tab pages and group
                // boxes are reached too.
                SelectFirstRows(control);
            }
        }

        private static void SelectLastItem(ComboBox combo)
        {
            // For an empty combo this sets -1, which clears the selection; for three items it
            // selects index 2.
            combo.SelectedIndex = combo.Items.Count - 1;
        }

        private static int GetIntegerValue(TextBox textBox, int defaultValue)
        {
            return SafeConverter.ToInt32(textBox.Text, defaultValue);
        }
    }
}
