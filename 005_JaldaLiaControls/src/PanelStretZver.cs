/*
 * A user control row that shows one insurer's name, a combo box of coverage rows, the deductible
 * description of the selected row and a formatted annual premium. It runs in one of two modes,
 * chosen by the capabilities looked up for the insurer whenever Init runs. In local mode the
 * premium is the combo's selected value times a discount supplied by OnCalculateSleva, and
 * subscribers can veto it through OnBeforeCalculate. In API mode the premium is held in
 * _rocniPojistne and set by SetApiResults, and SetApiCalculationFailure shows an error button that
 * opens a failure dialog. Init must run after Pojistovna is set, and every combo selection change
 * runs it again before raising ComboSelectedIndexChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Helpers;
using Exception = System.Exception;

namespace JaldaLia.Controls
{
    public partial class PanelStretZver : UserControl
    {
        /// <summary>
        /// Set only through Pojistovna, which also refreshes the insurer name label and the
        /// deductible text.
        /// </summary>
        private EnumPojistovna _pojistovna;
        private string _informace;

        /// <summary>
        /// Read back by the getters only in API mode; in local mode the premium is recomputed from
        /// the combo on every read.
        /// </summary>
        private int _rocniPojistne;

        /// <summary>
        /// Replaced by the insurer's capabilities in AdjustPanelForApiCalculation, so the mode can
        /// change each time Init runs.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
        /// <summary>
        /// Non-null while an API failure is on show; btnApiError_Click opens the dialog only when a
        /// failure is stored.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        private static readonly Color ApiKalkulovatColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// Local mode gives the raw combo value with no discount and no OnBeforeCalculate veto; a
        /// value that cannot be converted is logged and counts as 0.
        /// </summary>
        private int GetRocniPojistneBezSlevy()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            if (!HelperDOPPrecondition.CanCalculateStretSeZveri(_pojistovna, Input))
            {
                return 0;
            }

            var i = cmbPojistnaCastka.SelectedValue;
            if (i is DBNull)
            {
                return 0;
            }

            try
            {
                return Convert.ToInt32(i);
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "GetRocniPojistneBezSlevy");
                return 0;
            }
        }

        /// <summary>
        /// Checks run in order: API mode, subscriber veto, precondition, missing or DBNull
        /// selection; any failed check gives 0, which the label shows as TextNelze.
        /// </summary>
        private int GetRocniPojistne()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            if (OnBeforeCalculate != null)
            {
                var allowCalculate = OnBeforeCalculate(_pojistovna);
                if (!allowCalculate)
                {
                    return 0;
                }
            }

            if (!HelperDOPPrecondition.CanCalculateStretSeZveri(_pojistovna, Input))
            {
                return 0;
            }

            if (cmbPojistnaCastka.SelectedValue == null)
            {
                return 0;
            }

            // kalkulace slevy u stet se zvermi
            var i = cmbPojistnaCastka.SelectedValue;
            // With no discount handler the factor stays 1, so the premium equals the selected
            // combo value.
            double sleva = 1;
            if (OnCalculateSleva != null)
            {
                sleva = OnCalculateSleva(_pojistovna);
            }

            if (i is DBNull)
            {
                return 0;
            }

            // Example: value 1200 with discount 0.9 gives 1080; Convert.ToInt32 rounds half to
            // even, so 812.5 becomes 812.
            var castka = Convert.ToInt32(i)*sleva;
            return Convert.ToInt32(castka);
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

            // The selected item is cast to DataRowView, so DataSource must be a DataTable or
            // DataView holding the deductible column.
            return ((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoSpoluucast].ToString();
        }

        private int GetLimitPlneni()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return 0;
            }

            // A missing or unconvertible coverage amount yields 0.
            return SafeConverter.ToInt32(((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoPojistnaCastka], 0);
        }

        public PanelStretZver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read of RocniPojistne below calls GetRocniPojistne again, so the OnBeforeCalculate
        /// and OnCalculateSleva handlers can run several times per Init.
        /// </summary>
        public void Init()
        {
            AdjustPanelForApiCalculation();
            DisplayPopisSpoluucasti();

            // In API mode the label keeps what ApiResetInternal or SetApiResults last wrote.
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return;
            }

            if (RocniPojistne == 0)
            {
                // Kooperativa with both the collision and the compulsory flags and the minimal
                // limit shows "0 Kč" where other cases would show TextNelze.
                if (Pojistovna == EnumPojistovna.KOOPERATIVA)
                {
                    if (Flags != null && Flags.ContainsStretSeZveri && Flags.ContainsPovinne)
                    {
                        if (Input != null && Input.ParamLimitKodPOV == EnumPojistnyLimitPOV.Minimalni)
                        {
                            lblRocniPojistne.Text = "0 Kč";
                            return;
                        }
                    }
                }

                lblRocniPojistne.Text = RocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, RocniPojistne);
                return;
            }

            lblRocniPojistne.Text = RocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, RocniPojistne);
        }

        public void SetInfoMessage(string message)
        {
            infoProvider.SetError(this, message);
        }

        public int LimitPlneni
        {
            get { return GetLimitPlneni(); }
        }

        public int RocniPojistne
        {
            get { return GetRocniPojistne(); }
            // Ignored in API mode, where only SetApiResults sets the premium.
            set
            {
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }

                SetRocniPojistneInternal(value);
            }
        }

        public int RocniPojistneBezSlevy
        {
            get { return GetRocniPojistneBezSlevy(); }
        }

        public string Informace
        {
            get { return _informace; }
            set
            {
                _informace = value;
                // Shows the text as an ErrorProvider icon beside the insurer name; an empty string
                // clears it.
                infoProvider.SetError(lblPojistovna, _informace);
            }
        }

        public EnumPojistovna Pojistovna
        {
            get { return _pojistovna; }
            set
            {
                _pojistovna = value;
                lblPojistovna.Text = HelperStringEnum.GetStringValue(_pojistovna);
                DisplayPopisSpoluucasti();
            }
        }

        public string Spoluucast
        {
            get { return GetPopisSpoluucasti(); }
        }

        /// <summary>
        /// These attributes let the designer treat the property as a list source; the value goes
        /// straight to the combo.
        /// </summary>
        [DefaultValue(null)]
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            get { return cmbPojistnaCastka.DataSource; }
            set { cmbPojistnaCastka.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return cmbPojistnaCastka.DisplayMember; }
            set { cmbPojistnaCastka.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return cmbPojistnaCastka.ValueMember; }
            set { cmbPojistnaCastka.ValueMember = value; }
        }

        [Bindable(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler ComboSelectedIndexChanged;

        /// <summary>
        /// A handler that returns false makes the computed premium 0.
        /// </summary>
        public event BeforeProcessDoplnkove OnBeforeCalculate;

        public event CalculateSlevaDOP OnCalculateSleva;

        public ObjectDictionary Input { get; set; }

        public Flags Flags { get; set; }

        public double Sleva { get; set; }

        private void PanelStretZver_Load(object sender, EventArgs e)
        {

        }

        private void ZPPanel_BackColorChanged(object sender, EventArgs e)
        {
            pnlStretZver.BackColor = BackColor;
        }

        private void cmbPojistnaCastka_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Init runs first, so subscribers reading RocniPojistne see the new selection's
            // premium.
            Init();
            if (ComboSelectedIndexChanged != null)
            {
                ComboSelectedIndexChanged(sender, e);
            }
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
            // In local mode the error button is hidden; in API mode the label is reset but any
            // stored failure is kept.
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);
            if (!_apiCapabilities.CalculatedThroughApi)
            {
                btnApiError.Visible = false;
                return;
            }

            ApiResetInternal(false);
        }

        private void SetRocniPojistneInternal(int value)
        {
            _rocniPojistne = value;
            lblRocniPojistne.Text = _rocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, _rocniPojistne);
            lblRocniPojistne.ForeColor = CastkaTextColor;
        }

        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            // The cast truncates toward zero, so 1234.99 becomes 1234; null becomes 0 and shows
            // TextNelze.
            SetRocniPojistneInternal(!rocniPojistne.HasValue ? 0 : (int)rocniPojistne.Value);
        }

        public void ApiReset()
        {
            ApiResetInternal();
        }

        /// <summary>
        /// With false, an existing failure and its visible error button are kept; in every case the
        /// premium goes to 0 and the label ends as the blue calculate prompt, overriding the text
        /// SetRocniPojistneInternal writes.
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
        
        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            // A null failure is rejected, since the error button relies on a stored failure.
            if (failureResult == null)
            {
                throw new ArgumentNullException("failureResult");
            }

            // Clears any earlier failure before the new one is stored and the label is set to "-".
            ApiReset();

            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;

            lblRocniPojistne.Text = "-";
        }
    }
}
