/*
 * Shows a choice of insured amounts from a bound data list and the resulting yearly premium for
 * the insurer held in Pojistovna. The premium comes from one of two sources. Locally, it is
 * computed from the selected row's value times a discount factor from OnCalculateSleva, gated by
 * OnBeforeCalculate and a precondition check on Input. For insurers whose capabilities say the
 * calculation goes through the API, it is instead pushed in from outside through SetApiResults or
 * SetApiCalculationFailure. Init reloads those capabilities for the current Pojistovna and redraws
 * the description and premium label; it runs on every combo selection change.
 */
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure;
using System;
using System.Windows.Forms;
using JaldaLia.Helpers;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using System.ComponentModel;
using System.Drawing;
using JaldaLia.Controls.Properties;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using System.Data;

namespace JaldaLia.Controls
{
    public partial class PanelZivel : UserControl
    {
        /// <summary>
        /// Blue used for the premium label while an API-calculated premium is still awaited;
        /// SetRocniPojistneInternal switches it back to black.
        /// </summary>
        private static readonly Color ApiKalkulovatColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Replaced by Init on each run, so mode checks elsewhere use the capabilities loaded by
        /// the last Init, not necessarily those of the current Pojistovna.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
        private EnumPojistovna _pojistovna;
        private string _informace;
        /// <summary>
        /// Only read back in API mode; in local mode the getters recompute from the combo each
        /// time.
        /// </summary>
        private int _rocniPojistne;

        /// <summary>
        /// Kept until the next full reset so the error button can open its details.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;
        public PanelZivel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Return the ammount of yearly payment
        /// without addition of the discount shown in the result
        /// </summary>
        private int GetRocniPojistneBezSlevy()
        {
            // In API mode the stored value is returned as is, without the precondition check
            // below.
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            if (!HelperDOPPrecondition.CanCalculateZivelniUdalost(_pojistovna, Input))
            {
                return 0;
            }

            // With no selection this is null, and Convert.ToInt32(null) yields 0, so an empty
            // combo also returns 0.
            var rocniPojistne = cmbPojistnaCastka.SelectedValue;
            if (rocniPojistne is DBNull)
            {
                return 0;
            }

            try
            {
                return Convert.ToInt32(rocniPojistne);
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "GetRocniPojistneBezSlevy");
                return 0;
            }
        }

        /// <summary>
        /// Returns computed value of yearly payment
        /// </summary>
        private int GetRocniPojistne()
        {
            // Unlike the discount-free variant, the local path also asks OnBeforeCalculate and
            // applies the OnCalculateSleva factor.
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            // A false answer from the handler vetoes the calculation and the premium reads as 0.
            if (OnBeforeCalculate != null)
            {
                var result = OnBeforeCalculate(_pojistovna);
                if (!result)
                {
                    return 0;
                }
            }

            if (!HelperDOPPrecondition.CanCalculateZivelniUdalost(_pojistovna, Input))
            {
                return 0;
            }

            if (this.cmbPojistnaCastka.SelectedValue == null)
            {
                return 0;
            }

            var znacka = cmbPojistnaCastka.SelectedValue;
            // Without an OnCalculateSleva handler the factor stays 1.0, so the premium equals the
            // selected value.
            var zleva = 1.0;
            if (OnCalculateSleva != null)
            {
                zleva = OnCalculateSleva(_pojistovna);
            }

            if (znacka is DBNull)
            {
                return 0;
            }

            // Example: value 5000 with factor 0.9 gives 4500.0; Convert.ToInt32 rounds halves to
            // even, so 1001 * 0.5 = 500.5 becomes 500.
            var doubleSum = Convert.ToInt32(znacka) * zleva;

            return Convert.ToInt32(doubleSum);
        }

        /// <summary>
        /// Displays description of selected item in combobox
        /// </summary>
        private void DisplayPopisSpoluucasti()
        {
            lblSpoluucastPopis.Text = GetPopisSpoluucasti();
        }

        /// <summary>
        /// Returns description of selected item in combobox
        /// </summary>
        private string GetPopisSpoluucasti()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return String.Empty;
            }
            // Assumes the combo is bound to a DataTable or DataView, whose items are DataRowView;
            // the description comes from the row's Constants.PolickoSpoluucast column.
            return ((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoSpoluucast].ToString();
        }

        /// <summary>
        /// Returns selected limit of the payment
        /// </summary>
        private int GetLimitPlneni()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return 0;
            }
            // Reads the row's Constants.PolickoPojistnaCastka column, with 0 as the fallback
            // value.
            return SafeConverter.ToInt32(((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoPojistnaCastka], 0);
        }

        public void Init()
        {
            // Must run first, because the branch below relies on the capabilities it has just
            // reloaded.
            AdjustPanelForApiCalculation();
            DisplayPopisSpoluucasti();
            if (_apiCapabilities.CalculatedThroughApi)
            {
                // This second reset clears any stored failure too, since it passes true where the
                // step above passed false.
                ApiReset();
            }
            else
            {
                // The RocniPojistne getter runs twice here, so OnBeforeCalculate and
                // OnCalculateSleva are raised twice per Init.
                lblRocniPojistne.Text = this.RocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, this.RocniPojistne);
            }
        }

        /// <summary>
        /// Gets hodnotu limitu plneni 
        /// </summary>
        public int LimitPlneni
        {
            get
            {
                return GetLimitPlneni();
            }
        }

        /// <summary>
        /// Gets or sets roční pojistné, hodnota se vypočítává, pokud jsou splněné IsReady input parametry
        /// </summary>
        public int RocniPojistne
        {
            get
            {
                return GetRocniPojistne();
            }
            set
            {
                // In API mode external writes are ignored; the value can only come through
                // SetApiResults.
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }
                SetRocniPojistneInternal(value);
            }
        }

        /// <summary>
        /// Gets roční pojistné před-slevou DOP
        /// </summary>
        public int RocniPojistneBezSlevy
        {
            get
            {
                return GetRocniPojistneBezSlevy();
            }
        }

        public string Informace
        {
            get
            {
                return _informace;
            }
            set
            {
                _informace = value;
                // Shows the text as an ErrorProvider icon next to the insurer label; an empty
                // string removes the icon.
                infoProvider.SetError(lblPojistovna, _informace);
            }
        }

        public EnumPojistovna Pojistovna
        {
            get
            {
                return _pojistovna;
            }
            set
            {
                _pojistovna = value;
                // Does not reload API capabilities; that only happens in Init.
                lblPojistovna.Text = HelperStringEnum.GetStringValue(_pojistovna);
                DisplayPopisSpoluucasti();
            }
        }

        public string Spoluucast
        {
            get
            {
                return GetPopisSpoluucasti();
            }
        }

        [RefreshProperties(RefreshProperties.Repaint), DefaultValue(null), AttributeProvider(typeof(System.ComponentModel.IListSource))]
        public object DataSource
        {
            get
            {
                return this.cmbPojistnaCastka.DataSource;
            }
            set
            {
                this.cmbPojistnaCastka.DataSource = value;
            }
        }

        public string DisplayMember
        {
            get
            {
                return this.cmbPojistnaCastka.DisplayMember;
            }
            set
            {
                this.cmbPojistnaCastka.DisplayMember = value;
            }
        }

        public string ValueMember
        {
            get
            {
                return this.cmbPojistnaCastka.ValueMember;
            }
            set
            {
                this.cmbPojistnaCastka.ValueMember = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), 
        Browsable(true), Bindable(true), 
        EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler ComboSelectedIndexChanged;

        public ObjectDictionary Input { get; set; }

        public Flags Flags { get; set; }

        public double Sleva { get; set; }

        public event BeforeProcessDoplnkove OnBeforeCalculate;

        public event CalculateSlevaDOP OnCalculateSleva;

        private void PanelZivel_Load(object sender, EventArgs e)
        {
        }

        private void ZPPanel_BackColorChanged(object sender, EventArgs e)
        {
            this.pnlZivel.BackColor = this.BackColor;
        }

        private void cmbPojistnaCastka_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Init runs before the event is forwarded, so subscribers read the premium and
            // description for the new selection.
            this.Init();

            if (ComboSelectedIndexChanged == null)
                return;
            
            ComboSelectedIndexChanged(sender, e);
        }

        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            // The instalment argument is not used; the premium is truncated toward zero (1234.99
            // becomes 1234), and null becomes 0, which the label shows as Constants.TextNelze.
            SetRocniPojistneInternal((int) (rocniPojistne ?? 0));
        }

        public void ApiReset()
        {
            ApiResetInternal();
        }

        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            if (failureResult == null)
            {
                throw new ArgumentNullException(nameof(failureResult));
            }

            // The reset hides the error button, so it has to come before the failure is stored and
            // the button shown again.
            ApiReset();
            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;
            lblRocniPojistne.Text = "-";
        }

        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                // The dialog is modal and owned by the parent form; nothing opens while no failure
                // is stored.
                var dialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult);
                dialog.Owner = this.ParentForm;
                dialog.ShowDialog();
            }
        }

        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);
            if (_apiCapabilities.CalculatedThroughApi)
            {
                // Passing false keeps the error button visible if a failure is already stored.
                ApiResetInternal(false);
            }
            else
            {
                btnApiError.Visible = false;
            }
        }

        private void SetRocniPojistneInternal(int value)
        {
            this._rocniPojistne = value;
            // Zero is shown as Constants.TextNelze rather than as an amount.
            this.lblRocniPojistne.Text = this._rocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, this._rocniPojistne);
            this.lblRocniPojistne.ForeColor = CastkaTextColor;
        }

        public void ApiResetInternal(bool resetFailureResult = true)
        {
            // With resetFailureResult false and a failure stored, the error button and the failure
            // stay; in every case the premium drops to 0.
            if (resetFailureResult || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;
                btnApiError.Visible = false;
                lblRocniPojistne.Visible = true;
            }

            // This writes 0 and black text, which the next two lines replace with the calculate
            // prompt in blue.
            SetRocniPojistneInternal(0);
            lblRocniPojistne.Text = Constants.TextKalkulovat;
            lblRocniPojistne.ForeColor = ApiKalkulovatColor;
        }
    }
}
