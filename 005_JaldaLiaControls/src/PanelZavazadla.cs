/*
 * A user control that shows one insurer's row: a drop-down of insured amounts bound to an external
 * data source, the deductible text of the chosen row, and an annual premium. The premium is
 * computed locally from the combo's selected value times a discount factor supplied by the
 * OnCalculateSleva handler, unless the insurer's capabilities say it is calculated through the
 * API; then it only holds what SetApiResults pushes in. Set Pojistovna and the data source first,
 * then call Init, which loads the capabilities and refreshes the labels. Each combo selection runs
 * Init again and then raises ComboSelectedIndexChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace JaldaLia.Controls
{
    public partial class PanelZavazadla : UserControl
    {
        private EnumPojistovna _pojistovna;
        private string _informace;
        /// <summary>
        /// Premium last stored by SetRocniPojistneInternal; the getters return it only in API mode,
        /// and local mode recomputes from the combo on every read.
        /// </summary>
        private int _rocniPojistne;

        /// <summary>
        /// Default capabilities stay in force until Init replaces them with the ones for the
        /// current insurer.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
        /// <summary>
        /// Last API failure, kept so the error button can open it in a dialog; cleared by
        /// ApiResetInternal unless it is told to keep it.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        public PanelZavazadla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In API mode this returns the same stored figure as the discounted getter. Locally it
        /// returns the raw combo value; DBNull gives 0, and a conversion failure is logged and also
        /// gives 0.
        /// </summary>
        private int GetRocniPojistneBezSlevy()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            var val = cmbPojistnaCastka.SelectedValue;
            if (val is DBNull)
                return 0;
            try
            {
                return Convert.ToInt32(val);
            }
            catch (Exception exception)
            {
                HelperException.LogException(exception, "GetRocniPojistneBezSlevy");
                return 0;
            }
        }

        private int GetRocniPojistne()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            // A handler that returns false vetoes the calculation; the resulting 0 is shown as
            // Constants.TextNelze.
            if (OnBeforeCalculate != null && !OnBeforeCalculate(_pojistovna))
            {
                return 0;
            }

            if (cmbPojistnaCastka.SelectedValue == null)
            {
                return 0;
            }

            var val = cmbPojistnaCastka.SelectedValue;
            // Factor 1 means no discount; for example, value 1000 with factor 0.85 gives 850.
            double sleva = 1;
            if (OnCalculateSleva != null)
            {
                sleva = OnCalculateSleva(_pojistovna);
            }


            if (val is DBNull)
                return 0;
            // Convert.ToInt32 on a double rounds to nearest with ties to even, so 849.15 becomes
            // 849 and 850.5 becomes 850.
            var rp = Convert.ToInt32(val) * sleva;

            //zaokrouhleno na cele
            return Convert.ToInt32(rp);
        }

        private void DisplayPopisSpoluucasti()
        {
            lblSpoluucastPopis.Text = GetPopisSpoluucasti();
        }

        /// <summary>
        /// Assumes the bound rows are DataRowView items and reads the deductible column of the
        /// selected row; returns empty text when nothing is selected.
        /// </summary>
        private string GetPopisSpoluucasti()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
                return string.Empty;
            return ((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoSpoluucast].ToString();
        }

        private int GetLimitPlneni()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
                return 0;
            return SafeConverter.ToInt32(((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoPojistnaCastka], 0);
        }

        /// <summary>
        /// Capabilities must be reloaded first so the branch below matches the current insurer. In
        /// local mode RocniPojistne is read twice when nonzero, so the before-calculate and
        /// discount handlers run twice.
        /// </summary>
        public void Init()
        {
            AdjustPanelForApiCalculation();

            DisplayPopisSpoluucasti();
            if (_apiCapabilities.CalculatedThroughApi)
            {
                ApiReset();
            }
            else
            {
                lblRocniPojistne.Text = RocniPojistne.Equals(0)
                    ? Constants.TextNelze
                    : string.Format(Constants.TextFormatCastka, RocniPojistne);
            }
        }

        /// <summary>
        /// Blue marks the calculate prompt in API mode; black is used for real amounts.
        /// </summary>
        private static readonly Color ApiKalkulovatColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0);


        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            // The decimal-to-int cast truncates, so 1234.99 becomes 1234; null becomes 0, which is
            // shown as TextNelze.
            SetRocniPojistneInternal(rocniPojistne == null ? 0 : (int)rocniPojistne.Value);
        }

        public void ApiReset()
        {
            ApiResetInternal();
        }

        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            if (failureResult == null) throw new ArgumentNullException(nameof(failureResult));
            // Clears any earlier failure before storing the new one, then shows the error button
            // and a dash in place of the amount.
            ApiReset();

            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;
            lblRocniPojistne.Text = "-";
        }

        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                var dialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult) { Owner = this.ParentForm };
                dialog.ShowDialog();
            }
        }

        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);

            if (_apiCapabilities.CalculatedThroughApi)
            {
                // Passing false keeps an existing failure and its visible button when Init reruns
                // after a combo change.
                ApiResetInternal(false);
            }
            else
            {
                btnApiError.Visible = false;
            }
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
        /// When resetFailureResult is false and a failure exists, the failure and its button are
        /// kept; otherwise they are cleared. Either way the stored premium is zeroed, and the label
        /// text set by SetRocniPojistneInternal is then overwritten with the blue TextKalkulovat
        /// prompt.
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

        public int LimitPlneni
        {
            get
            {
                return GetLimitPlneni();
            }
        }

        public int RocniPojistne
        {
            get
            {
                return GetRocniPojistne();
            }
            set
            {
                // In API mode assignments are ignored; only SetApiResults changes the stored value
                // there.
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }

                SetRocniPojistneInternal(value);
            }
        }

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
                // The ErrorProvider shows an icon next to the insurer label with this text as its
                // tooltip; an empty string removes the icon.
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
                // Capabilities are not reloaded here; Init must be called for the new insurer's
                // API mode to take effect.
                _pojistovna = value;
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

        [
        AttributeProviderAttribute(typeof(IListSource)),
        DefaultValue((string)null),
        RefreshProperties(RefreshProperties.Repaint)
        ]
        public object DataSource
        {
            get
            {
                return cmbPojistnaCastka.DataSource;
            }
            set
            {
                // Binding a new source can select the first item and raise SelectedIndexChanged,
                // which runs Init.
                cmbPojistnaCastka.DataSource = value;
            }
        }

        public string DisplayMember
        {
            get
            {
                return cmbPojistnaCastka.DisplayMember;
            }
            set
            {
                cmbPojistnaCastka.DisplayMember = value;
            }
        }

        public string ValueMember
        {
            get
            {
                return cmbPojistnaCastka.ValueMember;
            }
            set
            {
                cmbPojistnaCastka.ValueMember = value;
            }
        }

        public ObjectDictionary Input { get; set; }

        public Flags Flags { get; set; }

        public double Sleva { get; set; }

        [Bindable(true)]
        [EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler ComboSelectedIndexChanged;
        public event BeforeProcessDoplnkove OnBeforeCalculate;
        public event CalculateSlevaDOP OnCalculateSleva;


        private void PanelZavazadla_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the control's BackColor onto the inner panel, which otherwise keeps its fixed
        /// grey from the designer.
        /// </summary>
        private void ZPPanel_BackColorChanged(object sender, EventArgs e)
        {
            pnlZP.BackColor = BackColor;
        }

        private void cmbPojistnaCastka_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Init runs before the event is forwarded, so subscribers read the refreshed premium
            // and deductible.
            Init();
            if (ComboSelectedIndexChanged == null) return;
            ComboSelectedIndexChanged(sender, e);
        }
    }
}
