/*
 * Shows one insurer's assistance-service choice in a combo box, with the annual premium for that
 * choice. Init looks up the API capabilities for Pojistovna, so Pojistovna should be set before
 * it. In local mode the premium is the selected combo value, gated by OnBeforeCalculate, by
 * Input's vehicle-kind code and by the selected row's comma-separated group list. In API mode the
 * combo value is ignored: callers push a result with SetApiResults or a failure with
 * SetApiCalculationFailure, and the RocniPojistne setter does nothing. Each selection change
 * re-runs Init before raising ComboSelectedIndexChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Controls.Properties;

namespace JaldaLia.Controls
{
    public partial class PanelAsistencniSluzba : UserControl
    {
        private EnumPojistovna _pojistovna;
        private string _informace;

        /// <summary>
        /// Premium currently displayed, which the getters return in API mode. Zero is shown as
        /// Constants.TextZdarma or Constants.TextNelze depending on _jeZdarma.
        /// </summary>
        private int _rocniPojistne;
        private bool _jeZdarma;

        /// <summary>
        /// Replaced on every Init by the capabilities for the current Pojistovna, and decides which
        /// path the getters and the setter take.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
        /// <summary>
        /// Kept so btnApiError can open the failure dialog; cleared by ApiResetInternal unless it
        /// is called with resetFailureResult false.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        private static readonly Color ApiKalkulovatColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0); // black

        public PanelAsistencniSluzba()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nastavi tootTip pojistne infoProvidru.
        /// </summary>
        /// <param name="infoToolTip">message</param>
        public void SetPojistneInfoToolTip(string infoToolTip)
        {
            // Null or empty text removes the icon from the label instead of showing an empty
            // tooltip.
            if (string.IsNullOrEmpty(infoToolTip))
            {
                pojistneInfoProvider.SetError(lblRocniPojistneAsist, null);
                return;
            }
            pojistneInfoProvider.SetError(lblRocniPojistneAsist, infoToolTip);
        }

        public int RocniPojistne
        {
            get
            {
                return GetRocniPojistne();
            }
            set
            {
                // In API mode only SetApiResults may change the premium, so values computed
                // locally are dropped here.
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }

                SetRocniPojistneInternal(value);
            }
        }

        /// <summary>
        /// vraci Value aktualne vybrane asisstence
        /// </summary>
        public string TypAsistence
        {
            get
            {
                if (cmbTypAsistencniSluzby == null || cmbTypAsistencniSluzby.SelectedItem == null)
                {
                    return null;
                }

                // Falls back to the Constants.PolickoTypSkupin column when ValueMember is unset.
                // The selected item must be a DataRowView, or the cast throws.
                string dataMemberField = ValueMember ?? Constants.PolickoTypSkupin;

                string rv = ((DataRowView)cmbTypAsistencniSluzby.SelectedItem)[dataMemberField].ToString();
                return rv;
            }
        }

        public int RocniPojistneBezSlevy
        {
            get { return GetRocniPojistneBezSlevy(); }
        }

        public EnumPojistovna Pojistovna
        {
            get { return _pojistovna; }
            set
            {
                _pojistovna = value;
                lblPojistovna.Text = HelperStringEnum.GetStringValue(_pojistovna);
            }
        }

        public string Informace
        {
            get { return _informace; }
            set
            {
                _informace = value;
                infoProvider.SetError(lblPojistovna, _informace);
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(IListSource))]
        [DefaultValue(null)]
        public object DataSource
        {
            get
            {
                return cmbTypAsistencniSluzby.DataSource;
            }
            set
            {
                cmbTypAsistencniSluzby.DataSource = value;
            }
        }

        public string DisplayMember
        {
            get { return cmbTypAsistencniSluzby.DisplayMember; }
            set { cmbTypAsistencniSluzby.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return cmbTypAsistencniSluzby.ValueMember; }
            set { cmbTypAsistencniSluzby.ValueMember = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObjectDictionary Input { get; set; }

        public void SetApiResults(decimal? splatka, decimal? rocniPojistne, bool jeZdarma)
        {
            // A null premium becomes 0, and the int cast truncates toward zero (1234.9 gives
            // 1234); a zero then shows the free or not-possible text according to jeZdarma.
            SetRocniPojistneInternal(rocniPojistne.HasValue ? (int)rocniPojistne.Value : 0, jeZdarma);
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

            // The reset must run before storing the new failure, because ApiReset nulls
            // _apiCalculationFailureResult.
            ApiReset();

            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;
            lblRocniPojistne.Text = "-";
        }

        public void Init()
        {
            // Capabilities are refreshed first so that GetRocniPojistne takes the right path; in
            // API mode the setter then ignores the assignment.
            AdjustPanelForApiCalculation();
            RocniPojistne = GetRocniPojistne();
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler ComboSelectedIndexChanged;
        public event BeforeProcessDoplnkove OnBeforeCalculate;

        private int GetRocniPojistneBezSlevy()
        {
            // In API mode the combo is not consulted.
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }

            var obj = cmbTypAsistencniSluzby.SelectedValue;
            // A DBNull selection or a value that cannot be converted yields 0; conversion errors
            // are logged, not rethrown.
            if (obj is DBNull)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(obj);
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

            // A subscriber can veto the calculation for this insurer, which gives a premium of 0.
            if (OnBeforeCalculate != null)
            {
                bool okOnBeforeCalculate = OnBeforeCalculate(_pojistovna);
                if (!okOnBeforeCalculate)
                {
                    return 0;
                }
            }

            // Without a selection or without the Input parameters there is nothing to price, so
            // the result is 0.
            if (cmbTypAsistencniSluzby.SelectedValue == null || Input == null)
            {
                return 0;
            }

            var obj = cmbTypAsistencniSluzby.SelectedValue;
            if (obj is DBNull)
            {
                return 0;
            }

            if (!Input.ContainsKey(Constants.ParamDruhVozidlaKod))
            {
                return 0;
            }
            string druhVozKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            List<string> typSkupin = GetTypSkupin();
            // An empty group list means no restriction. For example, groups "A,B" with vehicle
            // code "B" return the selected value, and code "C" returns 0. Split does not trim, so
            // "A, B" holds " B".
            if (typSkupin != null && typSkupin.Count > 0 && !typSkupin.Contains(druhVozKod))
            {
                return 0;
            }

            return Convert.ToInt32(obj);
        }

        private List<string> GetTypSkupin()
        {
            if (cmbTypAsistencniSluzby.SelectedItem == null)
            {
                return null;
            }

            // Reads the Constants.PolickoTypSkupin column of the selected row; an empty cell
            // returns null, which callers treat as no restriction.
            string typeSkupinStr = ((DataRowView)cmbTypAsistencniSluzby.SelectedItem)[Constants.PolickoTypSkupin].ToString();
            if (typeSkupinStr.Length.Equals(0))
            {
                return null;
            }

            string[] arraySkupina = typeSkupinStr.Split(',');
            List<string> list = new List<string>();
            foreach (var str in arraySkupina)
            {
                list.Add(str);
            }

            return list;
        }

        private void cmbTypAssistencniSluzby_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Init runs first so that subscribers see the premium already updated for the new
            // selection.
            Init();

            if (ComboSelectedIndexChanged == null)
            {
                return;
            }
            ComboSelectedIndexChanged(sender, e);
        }

        private void ASPanel_BackColorChanged(object sender, EventArgs e)
        {
            // The inner panel fills almost the whole control, so the control's color is copied
            // onto it.
            pnlAS.BackColor = BackColor;
        }

        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                // Opens a modal dialog owned by the parent form to show the stored failure
                // details.
                var modalniOkno = new RemoteCalculationFailureDialog(_apiCalculationFailureResult)
                {
                    Owner = ParentForm
                };

                modalniOkno.ShowDialog();
            }
        }

        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);

            if (_apiCapabilities.CalculatedThroughApi)
            {
                // Passing false keeps any stored failure and its visible error button while the
                // premium label switches to the calculate prompt.
                ApiResetInternal(resetFailureResult: false);
                return;
            }

            // Local mode never shows the API error button.
            btnApiError.Visible = false;
        }

        private void SetRocniPojistneInternal(int value, bool jeZdarma = false)
        {
            _rocniPojistne = value;
            _jeZdarma = jeZdarma;

            lblRocniPojistne.Text = _rocniPojistne == 0
                                        ? _jeZdarma ? Constants.TextZdarma : Constants.TextNelze
                                        : string.Format(Constants.TextFormatCastka, _rocniPojistne);

            // Restores black text, since ApiResetInternal colors the label blue.
            lblRocniPojistne.ForeColor = CastkaTextColor;
        }

        public void ApiResetInternal(bool resetFailureResult = true)
        {
            // The error state is cleared either when asked for or when no failure is stored.
            if ((resetFailureResult) || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;
                btnApiError.Visible = false;
                lblRocniPojistne.Visible = true;
            }

            // The zeroing call sets black text, so the prompt text and blue color must be applied
            // after it.
            SetRocniPojistneInternal(0);
            lblRocniPojistne.Text = Constants.TextKalkulovat;
            lblRocniPojistne.ForeColor = ApiKalkulovatColor;
        }
    }
}
