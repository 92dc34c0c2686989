/*
 * A Windows Forms control that shows one insurer's theft cover: a combo of insured sums bound to a
 * data source, the matching deductible text, and the annual premium label. The premium comes from
 * one of two paths. For most insurers it is the combo's selected value, scaled by a discount
 * quotient from OnCalculateSleva and gated by OnBeforeCalculate and a precondition check. For
 * insurers whose capabilities report CalculatedThroughApi, it is a value pushed in through
 * SetApiResults. Init reloads those capabilities for the current Pojistovna, so it should run
 * after that property is set; the combo's selection change calls Init itself.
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
using JaldaLia.Helpers;

namespace JaldaLia.Controls
{
    public partial class PanelOdcizeni : UserControl
    {
        /// <summary>
        /// Blue marks the "calculate" prompt shown while an API insurer has no result yet;
        /// SetRocniPojistneInternal sets the label back to CastkaTextColor (black).
        /// </summary>
        private static readonly Color ApiKalkulovatColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0);

        public PanelOdcizeni()
        {
            InitializeComponent();
        }

        #region Private Methods

        /// <summary>
        /// Gives the premium without the discount quotient, and without raising OnBeforeCalculate.
        /// Yields 0 when the precondition fails, when the value is DBNull, or when conversion
        /// throws; a thrown exception is logged. A null SelectedValue also converts to 0.
        /// </summary>
        private int GetRocniPojistneBezSlevy()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            if (!HelperDOPPrecondition.CanCalculateOdcizeni(_pojistovna, Input))
            {
                return 0;
            }

            object oSelectedValue = cmbPojistnaCastka.SelectedValue;

            if (oSelectedValue is DBNull)
            {
                return 0;
            }

            try
            {
                return Convert.ToInt32(oSelectedValue);
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "GetRocniPojistneBezSlevy");
                return 0;
            }
        }

        /// <summary>
        /// The order is veto event, then precondition, then selection. Any of these can end in 0,
        /// and a 0 premium is shown as TextNelze. For API insurers the stored value is returned and
        /// neither event is raised.
        /// </summary>
        private int GetRocniPojistne()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            if (this.OnBeforeCalculate != null)
            {
                var proceed = OnBeforeCalculate(_pojistovna);

                if (!proceed)
                {
                    return 0;
                }
            }

            if (!HelperDOPPrecondition.CanCalculateOdcizeni(_pojistovna, Input))
            {
                return 0;
            }

            if (cmbPojistnaCastka.SelectedValue == null)
            {
                return 0;
            }

            object selectedValue = cmbPojistnaCastka.SelectedValue;
            double slevaQuotient = 1.0;

            if (OnCalculateSleva != null)
            {
                slevaQuotient = OnCalculateSleva(_pojistovna);
            }

            if (selectedValue is DBNull)
            {
                return 0;
            }

            // Example: a selected value of 2000 with a quotient of 0.9 gives 1800. Convert.ToInt32
            // on a double rounds half to even, so 1234.5 becomes 1234 and 1235.5 becomes 1236.
            double value = Convert.ToInt32(selectedValue) * slevaQuotient;

            return Convert.ToInt32(value);
        }

        private void DisplayPopisSpoluucasti()
        {
            lblSpoluucastPopis.Text = GetPopisSpoluucasti();
        }

        /// <summary>
        /// Expects the combo to be bound to a DataView or DataTable, so that SelectedItem casts to
        /// DataRowView. The deductible text is read from the Constants.PolickoSpoluucast column.
        /// </summary>
        private string GetPopisSpoluucasti()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return string.Empty;
            }

            return ((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoSpoluucast].ToString();            
        }

        /// <summary>
        /// Reads the insured-sum column of the selected row. SafeConverter falls back to 0 when the
        /// value can't be converted.
        /// </summary>
        private int GetLimitPlneni()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return 0;
            }

            return SafeConverter.ToInt32(((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoPojistnaCastka], 0);
        }

        #endregion

        /// <summary>
        /// Refreshes capabilities and the deductible text. API insurers get the "calculate" prompt.
        /// For the others the premium is recomputed through the RocniPojistne getter, which raises
        /// OnBeforeCalculate and OnCalculateSleva again.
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

            // Roční pojistné
            lblRocniPojistne.Text = RocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, RocniPojistne);
        }

        #region Public Members

        [Bindable(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event EventHandler ComboSelectedIndexChanged;
        
        public event BeforeProcessDoplnkove OnBeforeCalculate;
        public event CalculateSlevaDOP OnCalculateSleva;

        /// <summary>
        /// The inner panel has its own grey set by the designer, so it is kept in step with the
        /// control's BackColor.
        /// </summary>
        private void ZPPanel_BackColorChanged(object sender, EventArgs e)
        {
            pnlOdcizeni.BackColor = this.BackColor;
        }

        /// <summary>
        /// The labels are refreshed before outside subscribers are notified of the new selection.
        /// </summary>
        private void cmbPojistnaCastka_SelectedIndexChanged(object sender, EventArgs e)
        {
            Init();

            if (ComboSelectedIndexChanged == null)
            {
                return;
            }

            ComboSelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The button is made visible by SetApiCalculationFailure; a click does nothing when no
        /// failure is stored.
        /// </summary>
        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                var errorDialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult) { Owner = this.ParentForm };
                errorDialog.ShowDialog();
            }
        }

        public int LimitPlneni
        {
            get { return GetLimitPlneni(); }
        }

        /// <summary>
        /// For API insurers the setter is ignored, so a manual value cannot overwrite an API
        /// result. For other insurers the setter only stores the value and updates the label,
        /// because the getter recomputes from the combo.
        /// </summary>
        public int RocniPojistne
        {
            get
            {
                return GetRocniPojistne();
            }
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
            get
            {
                return GetRocniPojistneBezSlevy();
            }
        }

        /// <summary>
        /// The text appears as an ErrorProvider icon beside the insurer name; setting an empty
        /// string removes the icon.
        /// </summary>
        public string Informace
        {
            get { return _informace; }
            set
            {
                _informace = value;
                infoProvider.SetError(lblPojistovna, _informace);
            }
        }

        /// <summary>
        /// Updates the name label and the deductible text but does not reload API capabilities;
        /// that happens in Init.
        /// </summary>
        public EnumPojistovna Pojistovna
        {
            get 
            { 
                return _pojistovna; 
            }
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

        #region ComboBox

        /// <summary>
        /// These pass through to the combo. Rows must be DataRowView items for the casts in
        /// GetPopisSpoluucasti and GetLimitPlneni to succeed.
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(null)]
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

        #endregion // ComboBox

        #endregion // Public Members

        #region Fields

        /// <summary>
        /// Init replaces this with the capabilities of the current insurer; until then the default
        /// instance decides which path the premium takes.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();

        private EnumPojistovna _pojistovna;
        private string _informace;

        /// <summary>
        /// Read back as the premium only when CalculatedThroughApi is true.
        /// </summary>
        private int _rocniPojistne;
        
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        #endregion

        public void ApiReset()
        {
            ApiResetInternal();
        }

        /// <summary>
        /// Only the annual premium is used; splatka is ignored. The decimal cast truncates toward
        /// zero (1999.99 becomes 1999), and null becomes 0, which shows TextNelze.
        /// </summary>
        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            SetRocniPojistneInternal(rocniPojistne.HasValue ? (int)rocniPojistne.Value : 0);
        }

        /// <summary>
        /// The reset clears any earlier failure before the new one is stored, the error button is
        /// shown and the premium text becomes a dash.
        /// </summary>
        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            if (failureResult == null)
            {
                throw new ArgumentNullException("failureResult");
            }

            ApiReset();

            _apiCalculationFailureResult = failureResult;

            btnApiError.Visible = true;
            lblRocniPojistne.Text = "-";
        }

        #region Input only

        public ObjectDictionary Input { get; set; }

        public Flags Flags { get; set; }
        public double Sleva { get; set; }

        #endregion // Input only

        /// <summary>
        /// API insurers are reset without discarding a stored failure, so the error button survives
        /// a combo change. For other insurers the button is hidden.
        /// </summary>
        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(this.Pojistovna);

            if (_apiCapabilities.CalculatedThroughApi)
            {
                ApiResetInternal(false);
                return;
            }

            btnApiError.Visible = false;
        }

        private void SetRocniPojistneInternal(int value)
        {
            _rocniPojistne = value;

            // Roční pojistné
            lblRocniPojistne.Text = _rocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, _rocniPojistne);
            lblRocniPojistne.ForeColor = CastkaTextColor;
        }

        /// <summary>
        /// Performs a reset of api calculation result.
        /// </summary>
        /// <param name="resetFailureResult">
        /// A flag indicating whether to take into account the 
        /// remote calculation failure result shown before the reset or
        /// not.
        /// </param>
        public void ApiResetInternal(bool resetFailureResult = true)
        {
            // When resetFailureResult is false and a failure is stored, the failure and the button
            // are kept, but the premium is still zeroed and the label gets the prompt text.
            if (resetFailureResult || (_apiCalculationFailureResult == null))
            {
                _apiCalculationFailureResult = null;
                btnApiError.Visible = false;
                lblRocniPojistne.Visible = true;
            }

            // SetRocniPojistneInternal writes TextNelze in black, so the two lines after it must
            // follow it to apply the prompt text and the blue colour.
            SetRocniPojistneInternal(0);
            lblRocniPojistne.Text = Constants.TextKalkulovat;
            lblRocniPojistne.ForeColor = ApiKalkulovatColor;
        }
    }
}
