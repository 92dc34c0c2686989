/*
 * A WinForms user control that shows one insurer's row: a combo of insured amounts bound to an
 * external data source, the co-payment text taken from the selected row, and the annual premium
 * label. The premium is either computed locally from the combo's selected value times a discount
 * returned by the OnCalculateSleva handler, or, when the insurer's API capabilities report
 * CalculatedThroughApi, pushed in through SetApiResults. In API mode the label shows the
 * Constants.TextKalkulovat prompt in blue until results arrive. Capabilities are reloaded only in
 * Init, which reads Pojistovna, so Init must run after Pojistovna is set; every combo selection
 * re-runs Init. API failures are kept and opened in a dialog from the error button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Controls.ApiDialogs;
using System.Drawing;

namespace JaldaLia.Controls
{
    public partial class PanelHlodavci : UserControl
    {
        private EnumPojistovna _pojistovna;
        private string _informace;
        private int _rocniPojistne;
        /// <summary>
        /// Replaced in every Init for the current insurer; every premium getter and setter branches
        /// on its CalculatedThroughApi flag.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
        /// <summary>
        /// Last failure given to SetApiCalculationFailure; ApiResetInternal clears it unless called
        /// with false.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        private static readonly Color ApiKalkulovatColor = Color.FromArgb(0x41, 0x69, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0);

        public PanelHlodavci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A DBNull value gives 0, and a failed conversion is logged and also gives 0; no discount
        /// handler is consulted.
        /// </summary>
        private int GetRocniPojistneBezSlevy()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            var item = cmbPojistnaCastka.SelectedValue;

            if (item is DBNull)
            {
                return 0;
            }

            try
            {
                return Convert.ToInt32(item);
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "GetRocniPojistneBezSlevy");
            }

            return 0;
        }

        private int GetRocniPojistne()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            // A subscribed handler can veto the calculation by returning false, which yields 0 and
            // makes Init show Constants.TextNelze.
            if (OnBeforeCalculate != null)
            {
                var b = OnBeforeCalculate(_pojistovna);
                if (!b)
                {
                    return 0;
                }
            }

            if (cmbPojistnaCastka.SelectedValue == null)
            {
                return 0;
            }

            var item = cmbPojistnaCastka.SelectedValue;
            // The discount is a multiplier defaulting to 1; for example a value of 1999 with a
            // handler returning 0.9 gives 1799.1, which Convert.ToInt32 rounds to 1799.
            var sleva = 1d;
            if (OnCalculateSleva != null)
            {
                sleva = OnCalculateSleva(_pojistovna);
            }

            if (item is DBNull)
            {
                return 0;
            }
            var priceWithoutSleva = Convert.ToInt32(item);
            var priceWithSleva = priceWithoutSleva * sleva;
            return Convert.ToInt32(priceWithSleva);
        }

        private void DisplayPopisSpoluucasti()
        {
            lblSpoluucastPopis.Text = GetPopisSpoluucasti();
        }

        private string GetPopisSpoluucasti()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return string.Empty;
            }
            // Items must be DataRowView, so the combo has to be bound to a DataTable or DataView
            // containing the Constants.PolickoSpoluucast column.
            return ((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoSpoluucast].ToString();
        }

        private int GetLimitPlneni()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return 0;
            }
            return SafeConverter.ToInt32(((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoPojistnaCastka], 0);
        }

        /// <summary>
        /// Order matters: capabilities are refreshed before the API check. In local mode the
        /// RocniPojistne getter runs both event handlers, and a nonzero result reads it a second
        /// time, so they fire twice.
        /// </summary>
        public void Init()
        {
            AdjustPanelForApiCalculation();
            DisplayPopisSpoluucasti();

            if (_apiCapabilities.CalculatedThroughApi)
            {
                ApiReset();
                return;
            }

            lblRocniPojistne.Text = RocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, RocniPojistne);
        }

        public int LimitPlneni => GetLimitPlneni();

        public int RocniPojistne
        {
            get => GetRocniPojistne();
            // Ignored in API mode so that only SetApiResults changes an API premium. In local mode
            // the stored value only drives the label, because the getter recomputes from the
            // combo.
            set
            {
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }

                SetRocniPojistneInternal(value);
            }
        }

        public int RocniPojistneBezSlevy => GetRocniPojistneBezSlevy();

        public string Informace
        {
            get => _informace;
            set
            {
                _informace = value;
                // ErrorProvider shows an icon beside the insurer label with this text as its
                // tooltip; an empty string removes the icon.
                infoProvider.SetError(lblPojistovna, _informace);
            }
        }

        public EnumPojistovna Pojistovna
        {
            get => _pojistovna;
            set
            {
                _pojistovna = value;
                lblPojistovna.Text = HelperStringEnum.GetStringValue(_pojistovna);
                DisplayPopisSpoluucasti();
            }
        }

        public string Spoluucast => GetPopisSpoluucasti();

        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(null)]
        public object DataSource
        {
            get => cmbPojistnaCastka.DataSource;
            set => cmbPojistnaCastka.DataSource = value;
        }

        public string DisplayMember
        {
            get => cmbPojistnaCastka.DisplayMember;
            set => cmbPojistnaCastka.DisplayMember = value;
        }

        public string ValueMember
        {
            get => cmbPojistnaCastka.ValueMember;
            set => cmbPojistnaCastka.ValueMember = value;
        }

        [Bindable(true)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler ComboSelectedIndexChanged;
        public event BeforeProcessDoplnkove OnBeforeCalculate;
        public event CalculateSlevaDOP OnCalculateSleva;
        public ObjectDictionary Input { get; set; }
        public Flags Flags { get; set; }
        public double Sleva { get; set; }

        /// <summary>
        /// The splatka argument is not used. A null premium becomes 0 and shows
        /// Constants.TextNelze; the cast truncates, so 1234.9 becomes 1234.
        /// </summary>
        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            SetRocniPojistneInternal(!rocniPojistne.HasValue ? 0 : (int)rocniPojistne.Value);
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

            // The reset runs first because it clears any earlier failure and overwrites the label
            // with the prompt. The new failure and the "-" text are set after it.
            ApiReset();
            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;
            lblRocniPojistne.Text = "-";
        }

        private void PanelHlodavci_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The inner panel covers the whole control, so a background change is forwarded to it to
        /// stay visible.
        /// </summary>
        private void ZPPanel_BackColorChanged(object sender, EventArgs e)
        {
            pnlHlodavci.BackColor = BackColor;
        }

        private void cmbPojistnaCastka_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Init runs before subscribers are notified, so they see the updated premium label.
            Init();
            ComboSelectedIndexChanged?.Invoke(sender, e);
        }

        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                var dialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult) { Owner = ParentForm };
                dialog.ShowDialog();
            }
        }

        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);

            if (_apiCapabilities.CalculatedThroughApi)
            {
                // Passing false keeps a failure recorded earlier, so re-running Init, for example
                // after a combo change, does not hide the error button.
                ApiResetInternal(false);
                return;
            }

            btnApiError.Visible = false;
        }

        private void SetRocniPojistneInternal(int value)
        {
            _rocniPojistne = value;

            lblRocniPojistne.Text = _rocniPojistne.Equals(0)
                ? Constants.TextNelze
                : string.Format(Constants.TextFormatCastka, _rocniPojistne);

            lblRocniPojistne.ForeColor = CastkaTextColor;
        }

        /// <summary>
        /// A failure is cleared only when resetFailureResult is true or none is stored. The premium
        /// is always zeroed, and the TextNelze label set by SetRocniPojistneInternal is then
        /// replaced by the blue calculate prompt.
        /// </summary>
        public void ApiResetInternal(bool resetFailureResult = true)
        {
            if (resetFailureResult || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;
                btnApiError.Visible = false;
                lblRocniPojistne.Visible = true;
            }

            SetRocniPojistneInternal(0);
            lblRocniPojistne.Text = Constants.TextKalkulovat;
            lblRocniPojistne.ForeColor = ApiKalkulovatColor;
        }
    }
}
