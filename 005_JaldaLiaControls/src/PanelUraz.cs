/*
 * Shows one insurer's row on the injury-insurance panel: the insurer name, a text for its coverage
 * limits and the annual premium. The premium comes from one of two sources, chosen in Init from
 * HelperApiCapabilities for the current Pojistovna. In API mode, the RocniPojistne setter is
 * ignored, and the value arrives only through SetApiResults or SetApiCalculationFailure. In local
 * mode, callers set RocniPojistne, and reading it can be vetoed by OnBeforeCalculate. Pojistovna
 * (and Input, for GENERALI) should be set before Init, because Init reads both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Controls.ApiDialogs;

namespace JaldaLia.Controls
{
    public partial class PanelUraz : UserControl
    {
        private EnumPojistovna _pojistovna;
        private string _informace;
        /// <summary>
        /// Premium in whole units; 0 means no amount and is shown as Constants.TextNelze.
        /// </summary>
        private int _rocniPojistne;
        private int _pocetSedadel;
        /// <summary>
        /// Last API failure, kept so the error button can show it; null when there is none.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        public PanelUraz()
        {
            InitializeComponent();
            // CalculationHandler has no subscribers yet during construction, so setting
            // PocetSedadel here only stores 1.
            Setup();
        }

        private static readonly Color ApiKalkulovatColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 0, 0);        
       
        /// <summary>
        /// A default instance, so the premium getter and setter work before Init replaces it with
        /// the insurer's real capabilities.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();

        /// <summary>
        /// Picks the limits text by insurer and writes it to lblPopis. An insurer not listed throws
        /// ArgumentOutOfRangeException, and so does every caller: the Pojistovna setter, Init and
        /// each premium update.
        /// </summary>
        private void DisplayPopisSpoluucasti()
        {
            string res = string.Empty;
            switch (_pojistovna)
            {
                case EnumPojistovna.CP:
                    res = "100.000/200.000/(SÚ/TN)";
                    break;
                case EnumPojistovna.UNIQA:
                    res = "100.000/200.000/(SÚ/TN)";
                    break;
                case EnumPojistovna.CSOB:
                    res = "100.000/150.000/(SÚ/TN)";
                    break;
                case EnumPojistovna.CPP:
                    res = "100.000/200.000/(SÚ/TN)";
                    break;
                case EnumPojistovna.KOOPERATIVA:
                    res = "150.000/300.000/(SÚ/TN)";
                    break;
                case EnumPojistovna.DIRECT:
                    res = "100.000/200.000/(SÚ/TN)";
                    break;
                case EnumPojistovna.AXA:
                    res = "500.000/1.000.000/(SÚ/TN)";
                    break;
                case EnumPojistovna.GENERALI:
                    // With no Input, GetVozidloDruh returns null, which is not "BUS", so the
                    // 120.000/240.000 text is shown.
                    if (GetVozidloDruh() == "BUS")
                    {
                        res = "60.000/120.000/(SÚ/TN)";
                    }
                    else
                    {
                        res = "120.000/240.000/(SÚ/TN)";
                    }
                    break;
                case EnumPojistovna.ALLIANZ:
                    res = "100.000/100.000/(SÚ/TN)";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            lblPopis.Text = res;
        }

        private void Setup()
        {
            PocetSedadel = 1;
        }

        /// <summary>
        /// In API mode, returns the stored value unchanged. Otherwise, a false answer from
        /// OnBeforeCalculate gives 0 without changing the stored premium. With several subscribers,
        /// the delegate's result is the last one's.
        /// </summary>
        private int GetRocniPojistne()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _rocniPojistne;
            }
            if (OnBeforeCalculate != null)
            {
                var result = OnBeforeCalculate(_pojistovna);
                if (!result)
                {
                    return 0;
                }
            }
            return _rocniPojistne;
        }

        #region Properties

        public int RocniPojistne
        {
            get { return GetRocniPojistne(); }
            set
            {
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    // In API mode, only SetApiResults may change the premium, so local writes are
                    // dropped silently.
                    return;
                }
                SetRocniPojistneInternal(value);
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

        public string Informace
        {
            get { return _informace; }
            set
            {
                _informace = value;
                // The ErrorProvider shows the text as an icon beside the insurer name; an empty
                // string removes the icon.
                infoProvider.SetError(lblPojistovna, _informace);
            }
        }

        public int PocetSedadel
        {
            get { return _pocetSedadel; }
            set
            {
                _pocetSedadel = value;
                // Raised on every assignment, even when the count is unchanged, with the current
                // insurer.
                if (CalculationHandler != null)
                {
                    CalculationHandler(Pojistovna);
                }
            }
        }

        public JaldaLia.Common.ObjectDictionary Input { get; set; }
        public double Sleva { get; set; }

        #endregion

        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            // The decimal is truncated, not rounded: 1234.99 becomes 1234. A null premium becomes
            // 0 and is shown as TextNelze. The splatka argument is not read.
            SetRocniPojistneInternal(rocniPojistne == null ? 0 : (int)rocniPojistne.Value);
        }

        public void ApiReset()
        {
            ApiResetInternal(true);
        }

        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            if (failureResult == null)
            {
                throw new ArgumentNullException("failureResult");
            }
            
            // The reset must come before the assignment below, because ApiReset clears
            // _apiCalculationFailureResult.
            ApiReset();
            
            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;

            lblRocniPojistne.Text = "-";
        }

        public void Init()
        {
            // Must run first, since it loads _apiCapabilities, which the checks below depend on.
            AdjustPanelForApiCalculation();

            DisplayPopisSpoluucasti();
            if (_apiCapabilities.CalculatedThroughApi)
            {
                ApiReset();
                return;
            }

            // Each read of RocniPojistne calls GetRocniPojistne, so OnBeforeCalculate can run up
            // to twice here.
            lblRocniPojistne.Text = RocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, RocniPojistne);
        }

        #region eventy

        [Bindable(true)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler ComboSelectedIndexChanged;

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public event UpdateCalculationHandlerUraz CalculationHandler;

        public event BeforeProcessDoplnkove OnBeforeCalculate;

        #endregion

        private void ASPanel_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the inner panel's color in step with the control's, since the panel covers
            // nearly all of it.
            pnlPU.BackColor = BackColor;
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
            // Replaces the default capabilities. With resetFailureResult false, a stored failure
            // and its error button survive a re-Init.
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);
            if (_apiCapabilities.CalculatedThroughApi)
            {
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
            // ForeColor is set back to black because ApiResetInternal leaves the prompt color on
            // this label.
            lblRocniPojistne.Text = _rocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, _rocniPojistne);
            lblRocniPojistne.ForeColor = CastkaTextColor;
            DisplayPopisSpoluucasti();
        }

        /// <summary>
        /// With false, an existing failure is kept, but the premium is still cleared. When no
        /// failure is stored, the error button is hidden either way.
        /// </summary>
        public void ApiResetInternal(bool resetFailureResult = true)
        {
            if (resetFailureResult || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;
                btnApiError.Visible = false;
                lblRocniPojistne.Visible = true;
            }

            // Clears the stored premium, then replaces the TextNelze text and black color it sets
            // with the calculate prompt. Reversing the order would leave TextNelze showing.
            SetRocniPojistneInternal(0);
            lblRocniPojistne.Text = Constants.TextKalkulovat;
            lblRocniPojistne.ForeColor = ApiKalkulovatColor;
        }

        private string GetVozidloDruh()
        {
            if(Input == null)
            {
                return null;
            }

            // The code is looked up under Constants.ParamDruhVozidlaKod; only
            // DisplayPopisSpoluucasti uses it, to check for "BUS".
            return Input.AsString(Constants.ParamDruhVozidlaKod);
        }
    }
}
