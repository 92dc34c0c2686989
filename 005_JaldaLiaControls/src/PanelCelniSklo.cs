/*
 * Shows one insurer's row: its name, a limit combo box filled from an outside data source, the
 * co-payment description taken from the selected value, and the annual premium. The premium comes
 * from one of two sources. If the insurer's capabilities say it is calculated through the API, the
 * RocniPojistne setter is ignored and only SetApiResults writes it. Otherwise the setter writes
 * it. Init must run after Pojistovna is set, because it looks up capabilities for that insurer.
 * Then it either shows the calculate prompt or hides the error button. SetApiCalculationFailure
 * stores a failure and shows the error button, whose click opens a dialog with the details.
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
using JaldaLia.Controls.Properties;

namespace JaldaLia.Controls
{
    
    [ToolboxItem(true)]
    public partial class PanelCelniSklo : UserControl
    {
        /// <summary>
        /// Dark red for the premium label while an API result is pending or has failed.
        /// CastkaTextColor is used once an amount is shown.
        /// </summary>
        private static readonly Color ApiKalkulovatColor = Color.FromArgb(0x8b, 0, 0);
        private static readonly Color CastkaTextColor = Color.FromArgb(0x41, 0x69, 0xe1);
        private EnumPojistovna _pojistovna;
        private string _informace;
        private string _pojisteniInfo;
        private int _rocniPojistne;
        /// <summary>
        /// Holds a default instance until Init replaces it with the capabilities for the current
        /// insurer.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
        /// <summary>
        /// When this is non-null, the error button is shown and clicking it opens the failure
        /// dialog.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        public PanelCelniSklo()
        {
            InitializeComponent();            
        }
        

        public int LimitPlneni
        {
            get 
            {
                // Reads the LIMIT column of the selected row, so the data source must yield
                // DataRowView items. With nothing selected the limit is 0. Convert.ToInt32 throws
                // if the LIMIT text is not an integer.
                if (cmbLimit.SelectedItem != null)
                {
                    var castka = ((DataRowView)cmbLimit.SelectedItem)["LIMIT"].ToString();
                    return Convert.ToInt32(castka);
                }
                return 0;
            }            
        }

        private void ZobrazJmenoPojistovny()
        {
            lblPojistovna.Text = _pojistovna.GetStringValue();
        }

        public EnumPojistovna Pojistovna
        {
            get { return _pojistovna; }
            set
            {
                _pojistovna = value;
                ZobrazJmenoPojistovny();

            }
        }

        public string Informace
        {
            get { return _informace; }
            set
            {
                _informace = value;
                // ErrorProvider puts an icon beside the insurer label with this text as its
                // tooltip. A null or empty string removes the icon.
                infoProvider.SetError(lblPojistovna, _informace);
            }
        }

        public string PojisteniInfo
        {
            get { return _pojisteniInfo; }
            set
            {
                _pojisteniInfo = value;
                toolTipApiCalc.SetToolTip(pbSklaInfo, _pojisteniInfo);
            }
        }


        #region Binding support
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            // Forwards to the combo box, so binding the control binds the limit list.
            get { return cmbLimit.DataSource; }
            set { cmbLimit.DataSource = value; }
        }
        public string DisplayMember
        {
            get { return cmbLimit.DisplayMember; }
            set { cmbLimit.DisplayMember = value; }
        }
        public string ValueMember
        {
            get { return cmbLimit.ValueMember; }
            set { cmbLimit.ValueMember = value; }
        }
        #endregion
        


        public int RocniPojistne
        {
            get { return _rocniPojistne; }
            set
            {
                // For insurers calculated through the API, local assignments are dropped silently.
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }
                SetRocniPojistneInternal(value);                
            }
        }

        public int Splatka { get; set; }

        public ObjectDictionary Input { get; set; }

        public string PopisSpoluucasti
        {
            get { return lblSpoluucast.Text; }
        }

        

        public void UpdatePopisSpoluucasti()
        {
            if (cmbLimit.SelectedValue == null)
            {
                return;
            }
            // The description is the selected row's ValueMember value, not its display text.
            lblSpoluucast.Text = cmbLimit.SelectedValue.ToString();
        }



        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        public event EventHandler ComboSelectedIndexChanged;

        public void RunComboSelectedIndexChangedEvent()
        {
            if (ComboSelectedIndexChanged != null)
            {
                // Raises the event with cmbLimit as sender, as if the combo had changed, but does
                // not refresh the description label.
                ComboSelectedIndexChanged(cmbLimit, new EventArgs());
            }
        }


        private void PanelCelniSklo_Load(object sender, EventArgs e)
        {
        }

        private void CSPanel_BackColorChanged(object sender, EventArgs e)
        {
            pnlCSData.BackColor = BackColor;
        }


        private void cmbLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Updated before handlers run, so they read the new PopisSpoluucasti.
            UpdatePopisSpoluucasti();
            if (ComboSelectedIndexChanged == null)
            {
                return;
            }
            ComboSelectedIndexChanged(sender, e);
        }

        public void Init()
        {            
            // Pojistovna must already be set, since capabilities are looked up for it.
            AdjustPanelForApiCalculation();
        }

        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            // Skips the CalculatedThroughApi check in the setter. A null amount becomes 0 and
            // shows Constants.TextNelze. The cast truncates, so 1234.99 shows as 1234.
            SetRocniPojistneInternal((int) (rocniPojistne ?? 0));
            Splatka = (int) (splatka ?? 0);

        }

        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                // Setting Owner ties the modal dialog to the hosting form.
                var powTrailDialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult) { Owner = ParentForm };
                powTrailDialog.ShowDialog();
            }
        }

        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);

            if (_apiCapabilities.CalculatedThroughApi)
            {
                // Passing false keeps any stored failure and its visible error button.
                ApiResetInternal(false);
            }
            else
            {
                btnApiError.Visible = false;
            }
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
            // Clears any earlier failure first. Only the new failure remains, with its button
            // visible and "-" as the premium.
            ApiReset();

            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;
            lblRocniPojistne.Text = "-";
        }

        private void SetRocniPojistneInternal(int value)
        {
            _rocniPojistne = value;
            // Zero shows Constants.TextNelze. Any other value goes through
            // Constants.TextFormatCastka.
            lblRocniPojistne.Text = _rocniPojistne.Equals(0)
                ? Constants.TextNelze
                : string.Format(Constants.TextFormatCastka, _rocniPojistne);
            lblRocniPojistne.ForeColor = CastkaTextColor;
        }

        private void ApiResetInternal(bool resetFailureResult = true)
        {
            // With resetFailureResult false and a failure stored, the failure and its button stay.
            if (resetFailureResult || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;                
                btnApiError.Visible = false;
                lblRocniPojistne.Visible = true;
            }

            // Zeroes the stored premium. Then it overwrites the label: the TextKalkulovat prompt
            // with no failure, "-" with one, both in dark red.
            SetRocniPojistneInternal(0);
            lblRocniPojistne.Text = _apiCalculationFailureResult == null ? Constants.TextKalkulovat : "-";
            lblRocniPojistne.ForeColor = ApiKalkulovatColor;

        }
    }
}
