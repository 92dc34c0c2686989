/*
 * Shows one insurer's row for a replacement-vehicle add-on. It has a sum combo box bound to a data
 * source, a deductible description and an annual premium label. When the insurer's capabilities
 * say the premium is calculated through an API, it is the value pushed in via SetApiResults.
 * Otherwise it is read from the combo's selected value, gated by OnBeforeCalculate and scaled by
 * the multiplier from OnCalculateSleva. Init reloads the capabilities for the current Pojistovna
 * and refreshes the labels, and it runs on every combo selection change before
 * ComboSelectedIndexChanged is raised. A failure stored by SetApiCalculationFailure stays
 * reachable through the error button until a reset clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Controls.Properties;

namespace JaldaLia.Controls
{
	public partial class PanelNahradniVozidlo : UserControl
	{
	    /// <summary>
	    /// Colour of the premium label while it shows the API "calculate" text; CastkaTextColor
	    /// restores the normal colour once an amount is set.
	    /// </summary>
	    private static readonly Color ApiKalkulovatColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0);

	    private EnumPojistovna _pojistovna;
		private string _informace;
	    private int _rocniPojistne;
	    /// <summary>
	    /// Replaced in AdjustPanelForApiCalculation, so RocniPojistne and the getters use this
	    /// default instance until Init first runs.
	    /// </summary>
	    private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();

        /// <summary>
        /// Set only by SetApiCalculationFailure and read by the error button's click handler.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        public PanelNahradniVozidlo()
		{
			InitializeComponent();
			SlevaNastavena = false;
		}

        public int RocniPojistne
        {
            get { return GetRocniPojistne(); }
            // In API mode the setter does nothing, so a value assigned from outside cannot
            // overwrite the API result; SetApiResults is the way in.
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

        public int LimitPlneni
        {
            get { return GetLimitPlneni(); }
        }

		public EnumPojistovna Pojistovna
		{
			get { return _pojistovna; }
			set
			{
				_pojistovna = value;
				lblPojistovna.Text = _pojistovna.GetStringValue();
				// Only the deductible text is refreshed here; the API capabilities for the new
				// insurer are not loaded until Init.
				DisplayPopisSpoluucasti();
			}
		}

		public string Informace
		{
			get { return _informace; }
			set
			{
				_informace = value;
				// Shows the text as an error-provider icon beside the insurer label; a null or
				// empty string removes the icon.
				infoProvider.SetError(lblPojistovna, _informace);
			}
		}

		public event CalculateSlevaDOP OnCalculateSleva;

		public string Spoluucast
		{
			get { return GetPopisSpoluucasti(); }
		}

		public string PocetDnu
		{
			get { return GetPocetDnu(); }
		}

		[RefreshProperties(RefreshProperties.Repaint), AttributeProvider(typeof(IListSource)), DefaultValue(null)]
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

		public ObjectDictionary Input { get; set; }
		public double Sleva { get; set; }
		public bool SlevaNastavena { get; set; }

		public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
		{
		    // A null premium becomes 0, which the label shows as Constants.TextNelze; the cast
		    // truncates, so 1234.9 becomes 1234. The splatka argument is not used.
		    SetRocniPojistneInternal(!rocniPojistne.HasValue ? 0 : (int) rocniPojistne.Value);
		}

	    public void ApiReset()
	    {
	        ApiResetInternal();
	    }

        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            if (failureResult == null)
            {
                throw new ArgumentNullException("failureResult");
            }

            // The reset runs first because its default argument clears the failure field and hides
            // the button; assigning afterwards keeps both.
            ApiReset();
            _apiCalculationFailureResult = failureResult;

            btnApiError.Visible = true;
            lblRocniPojistne.Text = "-";
        }

		public void Init()
		{
		    AdjustPanelForApiCalculation();
			DisplayPopisSpoluucasti();

		    if (_apiCapabilities.CalculatedThroughApi)
		    {
		        ApiReset();
		        return;
		    }

			// Each read of RocniPojistne runs GetRocniPojistne, so with a non-zero premium the
			// OnBeforeCalculate and OnCalculateSleva handlers fire twice during one Init.
			lblRocniPojistne.Text = RocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, RocniPojistne);
		}

	    public void SetPojistneInfoToolTip(string infoToolTip)
	    {
	        if (string.IsNullOrEmpty(infoToolTip))
	        {
	            pojistneInfoProvider.SetError(lblRocniPojistneNv, null);
	        }
	        else
	        {
	            pojistneInfoProvider.SetError(lblRocniPojistneNv, infoToolTip);
	        }
	    }

	    public event BeforeProcessDoplnkove OnBeforeCalculate;

		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public event EventHandler ComboSelectedIndexChanged;
		private void cmbPojistnaCastka_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			// Init runs before subscribers are notified, so they see refreshed labels and
			// capabilities.
			Init();
			if (ComboSelectedIndexChanged == null) return;
			ComboSelectedIndexChanged(sender, e);
		}

		private void PPPanel_BackColorChanged(object sender, EventArgs e)
		{
			// Copies the control's BackColor onto the inner panel, overriding the panel's own
			// designer colour.
			pnlPP.BackColor = BackColor;
		}

        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                RemoteCalculationFailureDialog dialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult)
                {
                    Owner = ParentForm
                };
                dialog.ShowDialog();
            }
        }

	    private int GetRocniPojistneBezSlevy()
        {
            if (_apiCapabilities.CalculatedThroughApi)
	        {
	            return _rocniPojistne;
	        }
            object value = cmbPojistnaCastka.SelectedValue;
            // Conversion failures are logged and read as 0, and a null SelectedValue also converts
            // to 0.
            if (value is DBNull)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "GetRocniPojistneBezSlevy");
                return 0;
            }
        }

        private int GetRocniPojistne()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            // A handler returning false suppresses the premium, so callers get 0 and Init shows
            // Constants.TextNelze.
            if (OnBeforeCalculate != null)
            {
                bool process = OnBeforeCalculate(_pojistovna);
                if (!process)
                {
                    return 0;
                }
            }

            if (cmbPojistnaCastka.SelectedValue == null)
            {
                return 0;
            }
            object value = cmbPojistnaCastka.SelectedValue;
            if (value is DBNull)
            {
                return 0;
            }
            // Example: a selected value of 2000 with a multiplier of 0.9 gives 1800.0, returned as
            // 1800; Convert.ToInt32 rounds halves to even, so 2001 × 0.5 = 1000.5 gives 1000.
            double slevamultiplikator = 1;
            if (OnCalculateSleva != null)
            {
                slevamultiplikator = OnCalculateSleva(_pojistovna);
            }
            double result = Convert.ToInt32(value)*slevamultiplikator;
            return Convert.ToInt32(result);
        }

        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);
            if (_apiCapabilities.CalculatedThroughApi)
            {
                // Passing false keeps any stored failure, so an error recorded before a
                // reselection stays visible afterwards.
                ApiResetInternal(false);
                return;
            }

            btnApiError.Visible = false;
        }

		private void DisplayPopisSpoluucasti()
		{
		    lblSpoluucastPopis.Text = GetPopisSpoluucasti();
		}

	    private int GetLimitPlneni()
        {
            if (cmbPojistnaCastka.SelectedItem == null)
            {
                return 0;
            }
            // Requires the selected item to be a DataRowView, i.e. a data-table-like DataSource;
            // the same cast is used for the deductible and day-count columns.
            return Convert.ToInt32(((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoPojistnaCastka]);
        }

	    private string GetPopisSpoluucasti()
        {
            return cmbPojistnaCastka.SelectedItem == null ? string.Empty : ((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoSpoluucast].ToString();
        }

	    private string GetPocetDnu()
        {
            return cmbPojistnaCastka.SelectedItem == null ? string.Empty : ((DataRowView)cmbPojistnaCastka.SelectedItem)[Constants.PolickoPocetDnu].ToString();
        }

	    private void SetRocniPojistneInternal(int value)
	    {
            _rocniPojistne = value;
            lblRocniPojistne.Text = _rocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, _rocniPojistne);
            lblRocniPojistne.ForeColor = CastkaTextColor;
	    }

	    public void ApiResetInternal(bool resetFailureResult = true)
	    {
	        // With false, this block still runs when no failure is stored, which hides the error
	        // button and shows the premium label.
	        if (resetFailureResult || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;
                btnApiError.Visible = false;

                lblRocniPojistne.Visible = true;
            }

            // Zeroing goes through SetRocniPojistneInternal so the stored premium is 0, then its
            // text and colour are overwritten with the API "calculate" text and colour; reversing
            // the order would lose them.
            SetRocniPojistneInternal(0);
            lblRocniPojistne.Text = Constants.TextKalkulovat;
            lblRocniPojistne.ForeColor = ApiKalkulovatColor;
	    }
	}
}
