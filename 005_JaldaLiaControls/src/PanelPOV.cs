/*
 * Shows one insurer's row of an offer in a WinForms user control: coverage limits, bonus/malus, an
 * editable "rozhodná doba" value, annual premium and installment. How the row behaves depends on a
 * capabilities object that Init fetches for the current Pojistovna. For insurers calculated
 * through the API, the public premium and installment setters are ignored, and results arrive
 * through the SetApi* methods. BonusMalus, SetRozhodnaDoba and the text box edits only take effect
 * when the capabilities allow the value to be set. A shared RozhodnaDobaCollection keeps one value
 * per insurer: leaving the text box writes into it, and its OnSetForAll event pushes values back
 * into the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.CarInsuranceApi.Infrastructure;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Controls.Properties;


namespace JaldaLia.Controls
{
    /// <summary>
    /// POV panel control
    /// </summary>
    [ToolboxItem(true)]
    public class PanelPOV : UserControl
    {
        /// <summary>
        /// Normal background of the rozhodná doba box; the error and read-only colours below
        /// replace it, and edits and broadcasts restore it.
        /// </summary>
        private static readonly Color RozhodnaDobaBackColor = Color.FromArgb(205, 232, 193);
        private static readonly Color RozhodnaDobaErrorBackColor = Color.FromArgb(255, 94, 94);
        private static readonly Color PanelErrorBackColor = Color.FromArgb(255, 241, 61);
        private static readonly Color PanelNormalColor = Color.FromArgb(225, 255, 216);
        private static readonly Color ApiRozhodnaDobaReadOnlyColor = Color.FromArgb(240, 255, 236);
        private static readonly Color ApiKalkulovatColor = Color.FromArgb(31, 144, 252);
        private static readonly Color CastkaTextColor = Color.FromArgb(0, 100, 0);

        /// <summary>
        /// Backing fields whose setters also refresh the matching labels, so the labels never show
        /// a value these fields lack.
        /// </summary>
        private int _limitZdravi;
        private int _limitMajetek;
        private int _bonusMalus;
        private int _rocniPojistne;
        private int _splatka;
        private EnumPojistovna _pojistovna;
        private string _dodatecnaInformace;

        /// <summary>
        /// Stays null until SetRozhodnaDobaCollection is called; UpdateRozhodnaDoba and the leave
        /// handler return early while it is null.
        /// </summary>
        private RozhodnaDobaCollection _rozhodnaDobaCollection;
        /// <summary>
        /// Holds the last remote failure for the error button's dialog. ApiResetInternal clears it
        /// when asked to reset the failure, or when it is already null.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;

        /// <summary>
        /// Written by every SetRozhodnaDobaInternal call. GetRozhodnaDobaApi returns it when the
        /// value may not be set by hand, with null reported as 0.
        /// </summary>
        private int? _rozhodnaDobaApi = 0;
        /// <summary>
        /// The gates below consult this default instance until Init replaces it through
        /// AdjustPanelForApiCalculation.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();

        public PanelPOV()
        {
            InitializeComponent();

            // The designer sets no background on the box, so it starts with the same colour that
            // later edits restore.
            txtRozhodnaDoba.BackColor = RozhodnaDobaBackColor;
        }

        public int LimitZdravi
        {
            get
            {
                return _limitZdravi;
            }

            set
            {
                _limitZdravi = value;
                this.lblLimitZdravi.Text = string.Format(Constants.TextFormatLimit, this._limitZdravi);
            }
        }

        public int LimitMajetek
        {
            get
            {
                return _limitMajetek;
            }

            set
            {
                _limitMajetek = value;
                this.lblLimitMajetek.Text = string.Format(Constants.TextFormatLimit, this._limitMajetek);
            }
        }

        public int BonusMalus
        {
            get
            {
                return _bonusMalus;
            }

            set
            {
                // Ignored without CanSetRozhodnaDoba. The API paths call SetBonusMalusInternal
                // directly and so bypass this gate.
                if (!_apiCapabilities.CanSetRozhodnaDoba)
                {
                    return;
                }

                SetBonusMalusInternal(value);
            }
        }

        public int RocniPojistne
        {
            get
            {
                return _rocniPojistne;
            }

            set
            {
                // For API-calculated insurers the premium comes only from SetApiResults, so a
                // direct assignment cannot overwrite an API result or the calculate prompt.
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }

                SetRocniPojistneInternal(value);
            }
        }

        public int Splatka
        {
            get
            {
                return _splatka;
            }

            set
            {
                if (_apiCapabilities.CalculatedThroughApi)
                {
                    return;
                }

                SetSplatkaInternal(value);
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
                this.lblPojistovna.Text = _pojistovna.GetStringValue();
            }
        }

        public string Informace
        {
            get
            {
                return _dodatecnaInformace;
            }

            set
            {
                _dodatecnaInformace = value;
                // The ErrorProvider serves as an info icon next to the insurer name; a null or
                // empty string removes the icon.
                this.infoProvider.SetError(this.lblPojistovna, _dodatecnaInformace);
            }
        }

        /// <summary>
        /// Follows the warning icon, which UpdateRozhodnaDoba and SetRozhodnaDobaWarn switch.
        /// </summary>
        public bool HasRozhodnaDobaWarn { get { return pbRozhodnaDobaWarn.Visible; } }

        public void SetRozhodnaDobaCollection(RozhodnaDobaCollection rdc)
        {
            if (null == rdc)
            {
                throw new ArgumentNullException("rdc");
            }

            _rozhodnaDobaCollection = rdc;
            // Each call adds a subscription, so a second call with the same collection makes the
            // handler run twice per broadcast.
            _rozhodnaDobaCollection.OnSetForAll += RozhodnaDoba_OnSetForAll;
        }

        public void SetRozhodnaDoba(long? rozhodnaDoba)
        {
            // A null value does nothing here and does not clear the box; ApiResetRozhodneDoby
            // clears it.
            if (!_apiCapabilities.CanSetRozhodnaDoba || !rozhodnaDoba.HasValue)
            {
                return;
            }

            SetRozhodnaDobaInternal(rozhodnaDoba);
        }

        public void UpdateRozhodnaDoba()
        {
            if (null == _rozhodnaDobaCollection)
            {
                return;
            }

            // Goes on when the value is user-settable or supplied only by the service.
            if (!_apiCapabilities.CanSetRozhodnaDoba && !_apiCapabilities.RozhodnaDobaOnlyFromService)
            {
                return;
            }

            // The result is dereferenced without a check, so GetFor must return an entry for every
            // insurer.
            var rozhodnaDoba = _rozhodnaDobaCollection.GetFor(_pojistovna);

            this.txtRozhodnaDoba.Text = rozhodnaDoba.Value.ToString();

            // A rozhodná doba of 0 also forces the bonus/malus display to 0.
            if (rozhodnaDoba.Value == 0)
            {
                SetBonusMalusInternal(0);
            }

            if (!string.IsNullOrEmpty(rozhodnaDoba.ErrorMessage))
            {
                txtRozhodnaDoba.BackColor = RozhodnaDobaErrorBackColor;
                rozhodnaDobaToolTip.SetToolTip(txtRozhodnaDoba, rozhodnaDoba.ErrorMessage);
            }
            else
            {
                txtRozhodnaDoba.BackColor = RozhodnaDobaBackColor;
                rozhodnaDobaToolTip.RemoveAll();
            }

            // HadError drives both the warning icon and the panel background colour.
            pbRozhodnaDobaWarn.Visible = rozhodnaDoba.HadError;

            SetPanelBackColors(rozhodnaDoba.HadError);
        }

        public void SetRozhodnaDobaEnabled(bool isEnabled)
        {
            if (!_apiCapabilities.CanSetRozhodnaDoba)
            {
                return;
            }

            txtRozhodnaDoba.Enabled = isEnabled;
        }

        public void SetRozhodnaDobaWarn(bool isWarning)
        {
            if (!_apiCapabilities.CanSetRozhodnaDoba)
            {
                return;
            }

            pbRozhodnaDobaWarn.Visible = isWarning;

            SetPanelBackColors(isWarning);
        }

        /// <summary>
        /// The BackColorChanged handler copies this colour onto the inner panel, so the whole strip
        /// changes.
        /// </summary>
        private void SetPanelBackColors(bool isWarning)
        {
            if (isWarning)
            {
                this.BackColor = PanelErrorBackColor;
            }
            else
            {
                this.BackColor = PanelNormalColor;
            }
        }

        /// <summary>
        /// Bypasses the capability gates. Setting rozhodná doba runs the leave handler, which
        /// writes into the collection when that is allowed.
        /// </summary>
        public void SetApiDiscounts(int rozhodnaDoba, int bonusMalus)
        {
            SetBonusMalusInternal(bonusMalus);
            SetRozhodnaDobaInternal(rozhodnaDoba);
        }

        public void SetApiBonusMalusDiscount(int bonusMalus)
        {
            SetBonusMalusInternal(bonusMalus);
        }

        public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
        {
            // The cast truncates, so 1234.99 shows 1234; null or 0.5 becomes 0, which displays
            // TextNelze.
            SetRocniPojistneInternal(rocniPojistne.HasValue ? (int)rocniPojistne.Value : 0);
            SetSplatkaInternal(splatka.HasValue ? (int)splatka.Value : 0);
        }

        /// <summary>
        /// Always clears any stored failure. Passing true keeps bonus/malus and rozhodná doba
        /// untouched.
        /// </summary>
        public void ApiReset(bool rozhodneDobyChanged)
        {
            ApiResetInternal(true, rozhodneDobyChanged);
        }

        public void ApiResetRozhodneDoby()
        {
            // Clears both values whatever the capabilities are. The empty text then goes to the
            // leave handler, which passes it to the collection if the value is settable.
            SetBonusMalusInternal(0);
            SetRozhodnaDobaInternal(null);
        }

        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            if (null == failureResult)
            {
                throw new ArgumentNullException("failureResult");
            }

            // The reset must come first, because it clears _apiCalculationFailureResult; a failure
            // stored earlier would be erased.
            ApiReset(false);

            _apiCalculationFailureResult = failureResult;

            this.btnApiError.Visible = true;

            // Replacing the prompt text with "-" makes PendingCalculation return false after a
            // failure.
            this.lblSplatka.Visible = false;
            this.lblRocniPojistne.Text = "-";
        }

        /// <summary>
        /// Reads Pojistovna to pick capabilities, so the insurer must be assigned first.
        /// </summary>
        public void Init()
        {
            this.btnApiError.Visible = false;

            AdjustPanelForApiCalculation();
        }

        public bool PendingCalculation()
        {
            // Only ApiResetInternal writes this prompt into the premium label, and any later
            // result or failure replaces it.
            return (lblRocniPojistne.Text == Constants.TextKalkulovat);
        }

        public int GetRozhodnaDobaApi()
        {
            // Requires an attached collection whenever the value is settable, since the collection
            // is dereferenced without a null check.
            if (_apiCapabilities.CanSetRozhodnaDoba)
            {
                return _rozhodnaDobaCollection.GetFor(Pojistovna).Value;
            }
            else
            {
                return _rozhodnaDobaApi ?? 0;
            }
        }

        private void POVPanel_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the inner panel, which fills the control, the same colour as the control.
            this.pnlPOVData.BackColor = this.BackColor;
        }

        /// <summary>
        /// Also called directly by SetRozhodnaDobaInternal with null arguments, so programmatic
        /// values go through the same checks as user edits.
        /// </summary>
        private void OnTxtRozhodnaDoba_Leave(object sender, EventArgs e)
        {
            if (null == _rozhodnaDobaCollection)
            {
                return;
            }

            if (!_apiCapabilities.CanSetRozhodnaDoba)
            {
                return;
            }

            // The third argument is true for insurers not calculated through the API; its meaning
            // is defined by SetFor. What SetFor returns is written back as the box text, and any
            // error colour is dropped.
            var rozhodnaDoba = _rozhodnaDobaCollection.SetFor(_pojistovna, this.txtRozhodnaDoba.Text, !HelperApiCapabilities.IsCalculatedThroughApi(Pojistovna));

            this.txtRozhodnaDoba.Text = rozhodnaDoba.ToString();

            txtRozhodnaDoba.BackColor = RozhodnaDobaBackColor;
        }

        private void RozhodnaDoba_OnSetForAll(object sender, EventArgs e)
        {
            if (!_apiCapabilities.CanSetRozhodnaDoba)
            {
                return;
            }

            // The sender must be a RozhodnaDobaCollection, or the cast throws.
            var rozhodnaDoba = ((RozhodnaDobaCollection)sender).GetFor(_pojistovna);

            this.txtRozhodnaDoba.Text = rozhodnaDoba.Value.ToString();

            txtRozhodnaDoba.BackColor = RozhodnaDobaBackColor;
        }

        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (null != _apiCalculationFailureResult)
            {
                // Shows a modal dialog owned by the parent form; the click does nothing when no
                // failure is stored.
                var errorDialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult) { Owner = this.ParentForm };
                errorDialog.ShowDialog();
            }
        }

        private void OnMaskedTextBoxEnter(object sender, EventArgs e)
        {
            MaskedTextBox tb = sender as MaskedTextBox;

            if (tb != null)
            {
                // With an empty box, HOME puts the caret at the start of the mask so typing begins
                // at position 0.
                if (tb.Text.Length == 0)
                {
                    // Send HOME key to force textbox cursor back to position 0.
                    SendKeys.Send("{HOME}");
                }
                // Only call SelectAll if Mouse is not handling things since mouse handler performs the SelectAll by itself
                else if (Control.MouseButtons == MouseButtons.None)
                {
                    // Deferring SelectAll lets it run after the Enter processing has finished.
                    this.BeginInvoke(new MethodInvoker(tb.SelectAll));
                }
            }
        }

        private void OnMaskedTextBoxClick(object sender, EventArgs e)
        {
            MaskedTextBox tb = sender as MaskedTextBox;

            if (tb != null)
            {
                var oldMask = tb.TextMaskFormat;
                var needToResetMask = false;

                // PromptChar is a space, so with prompts included Text is never empty. The format
                // is switched temporarily so the emptiness check sees only typed digits, then
                // restored.
                if (tb.TextMaskFormat != MaskFormat.ExcludePromptAndLiterals)
                {
                    tb.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    needToResetMask = true;
                }

                if (tb.Text.Length == 0)
                {
                    // Send HOME key to force textbox cursor back to position 0.
                    SendKeys.Send("{HOME}");
                }

                if (needToResetMask)
                {
                    tb.TextMaskFormat = oldMask;
                }

                HelperControl.FixMaskedTextBoxCarretPosition(this, tb);
            }
        }

        private void SetBonusMalusInternal(int value)
        {
            _bonusMalus = value;

            // Only the stored value and label change, with no capability check; every API path
            // relies on this.
            this.lblBonusMallus.Text = string.Format(Constants.TextFormatProcenta, this._bonusMalus);
        }

        private void SetRozhodnaDobaInternal(long? rozhodnaDoba)
        {
            // Kept for GetRozhodnaDobaApi when the value cannot be set by hand.
            _rozhodnaDobaApi = (rozhodnaDoba.HasValue ? (int?)rozhodnaDoba : null);

            this.txtRozhodnaDoba.Text = rozhodnaDoba.HasValue ? rozhodnaDoba.ToString() : string.Empty;

            OnTxtRozhodnaDoba_Leave(null, null);
        }

        private void SetRocniPojistneInternal(int value)
        {
            _rocniPojistne = value;

            // Zero means no price, so the label shows TextNelze; the colour reset also removes the
            // blue calculate prompt colour.
            this.lblRocniPojistne.Text = _rocniPojistne.Equals(0)
                                             ? Constants.TextNelze
                                             : string.Format(Constants.TextFormatCastka, this._rocniPojistne);
            this.lblRocniPojistne.ForeColor = CastkaTextColor;
        }

        private void SetSplatkaInternal(int value)
        {
            _splatka = value;

            this.lblSplatka.Text = _splatka.Equals(0) 
                ? Constants.TextNelze
                : string.Format(Constants.TextFormatCastka, this._splatka);
            this.lblSplatka.ForeColor = CastkaTextColor;
        }

        private void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);

            // Insurers calculated locally only hide the error button.
            if (_apiCapabilities.CalculatedThroughApi)
            {
                if (!_apiCapabilities.CanSetRozhodnaDoba)
                {
                    SetRozhodnaDobaAsReadOnly();
                }

                // Passing false keeps an existing failure and its visible button, yet the labels
                // still switch to the calculate prompt.
                ApiResetInternal(false, false);
            }
            else
            {
                this.btnApiError.Visible = false;
            }
        }

        private void SetRozhodnaDobaAsReadOnly()
        {
            // The tooltip tells the user whether the value comes only from the service or will be
            // found during calculation.
            string readOnlyTooltip = _apiCapabilities.RozhodnaDobaOnlyFromService ?
                "Rozhodná doba pro tuto pojišťovnu nejde manuálně změnit" :
                "Rozhodná doba pro tuto pojišťovnu bude automaticky zjištěna při kalkulaci";

            this.txtRozhodnaDoba.ReadOnly = true;
            // The empty text passes TextChanged, which returns early on empty.
            this.txtRozhodnaDoba.Text = string.Empty;
            this.txtRozhodnaDoba.BackColor = ApiRozhodnaDobaReadOnlyColor;
            this.toolTipRozhodnaDobaReadOnly.SetToolTip(this.txtRozhodnaDoba, readOnlyTooltip);
        }

        private void ApiResetInternal(bool resetFailureResult = true, bool rozhodneDobyChanged = false)
        {
            if (resetFailureResult || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;

                this.btnApiError.Visible = false;
                this.lblSplatka.Visible = true;
            }

            SetRocniPojistneInternal(0);
            SetSplatkaInternal(0);

            // Bonus/malus and rozhodná doba are cleared only when the caller did not flag changed
            // rozhodné doby and the value is neither user-settable nor supplied by the service.
            if (!rozhodneDobyChanged && !_apiCapabilities.CanSetRozhodnaDoba && !_apiCapabilities.RozhodnaDobaOnlyFromService)
            {
                SetBonusMalusInternal(0);
                SetRozhodnaDobaInternal(null);
            }

            // These lines run after the SetXInternal(0) calls, which wrote TextNelze, so the
            // labels end showing the blue calculate prompt.
            this.lblSplatka.Text = Constants.TextKalkulovat;
            this.lblSplatka.ForeColor = ApiKalkulovatColor;
            this.lblRocniPojistne.Text = Constants.TextKalkulovat;
            this.lblRocniPojistne.ForeColor = ApiKalkulovatColor;
        }

        private void TxtRozhodnaDoba_TextChanged(object sender, EventArgs e)
        {
            // An empty box is allowed; it is the cleared state.
            if (string.IsNullOrEmpty(txtRozhodnaDoba.Text))
            {
                return;
            }

            // Accepts an optional minus followed by digits, and otherwise drops only the last
            // character. Setting Text raises this event again, so "1a2" becomes "1a" and then "1".
            if (!Regex.IsMatch(txtRozhodnaDoba.Text, @"^-?\d+$"))
            {
                txtRozhodnaDoba.Text = txtRozhodnaDoba.Text.Remove(txtRozhodnaDoba.Text.Length - 1);
            }
        }

        #region Vs generated code

        /// <summary>
        /// Disposing components also releases the tooltips and the ErrorProvider created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls and wires the text box's Click, TextChanged, Enter and Leave
        /// events and the control's BackColorChanged event to the handlers above; the warning icon
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPOVData = new System.Windows.Forms.Panel();
            this.btnApiError = new System.Windows.Forms.Button();
            this.pbRozhodnaDobaWarn = new System.Windows.Forms.PictureBox();
            this.txtRozhodnaDoba = new System.Windows.Forms.MaskedTextBox();
            this.lblRozhDoba = new System.Windows.Forms.Label();
            this.lblLimitZdravi = new System.Windows.Forms.Label();
            this.lblLimitMajetek = new System.Windows.Forms.Label();
            this.lblSplatka = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblRocniPojistne = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBonusMallus = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Label111 = new System.Windows.Forms.Label();
            this.lblPojistovna = new System.Windows.Forms.Label();
            this.infoProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.rozhodnaDobaToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipRozhodnaDobaWarn = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipApiCalc = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipRozhodnaDobaReadOnly = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPOVData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRozhodnaDobaWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPOVData
            // 
            this.pnlPOVData.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlPOVData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPOVData.Controls.Add(this.btnApiError);
            this.pnlPOVData.Controls.Add(this.pbRozhodnaDobaWarn);
            this.pnlPOVData.Controls.Add(this.txtRozhodnaDoba);
            this.pnlPOVData.Controls.Add(this.lblRozhDoba);
            this.pnlPOVData.Controls.Add(this.lblLimitZdravi);
            this.pnlPOVData.Controls.Add(this.lblLimitMajetek);
            this.pnlPOVData.Controls.Add(this.lblSplatka);
            this.pnlPOVData.Controls.Add(this.label9);
            this.pnlPOVData.Controls.Add(this.lblRocniPojistne);
            this.pnlPOVData.Controls.Add(this.label8);
            this.pnlPOVData.Controls.Add(this.lblBonusMallus);
            this.pnlPOVData.Controls.Add(this.label7);
            this.pnlPOVData.Controls.Add(this.label4);
            this.pnlPOVData.Controls.Add(this.Label111);
            this.pnlPOVData.Controls.Add(this.lblPojistovna);
            this.pnlPOVData.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnlPOVData.Location = new System.Drawing.Point(0, 0);
            this.pnlPOVData.Name = "pnlPOVData";
            this.pnlPOVData.Size = new System.Drawing.Size(869, 41);
            this.pnlPOVData.TabIndex = 16;
            // 
            // btnApiError
            // 
            this.btnApiError.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btnApiError.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnApiError.Image = global::JaldaLia.Controls.Properties.Resources.exclamation_small_red;
            this.btnApiError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApiError.Location = new System.Drawing.Point(777, 8);
            this.btnApiError.Name = "btnApiError";
            this.btnApiError.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnApiError.Size = new System.Drawing.Size(75, 23);
            this.btnApiError.TabIndex = 15;
            this.btnApiError.Text = " Chyba";
            this.btnApiError.UseVisualStyleBackColor = false;
            this.btnApiError.Click += new System.EventHandler(this.btnApiError_Click);
            // 
            // pbRozhodnaDobaWarn
            // 
            this.pbRozhodnaDobaWarn.Image = global::JaldaLia.Controls.Properties.Resources._050;
            this.pbRozhodnaDobaWarn.Location = new System.Drawing.Point(247, 15);
            this.pbRozhodnaDobaWarn.Name = "pbRozhodnaDobaWarn";
            this.pbRozhodnaDobaWarn.Size = new System.Drawing.Size(10, 10);
            this.pbRozhodnaDobaWarn.TabIndex = 13;
            this.pbRozhodnaDobaWarn.TabStop = false;
            this.toolTipRozhodnaDobaWarn.SetToolTip(this.pbRozhodnaDobaWarn, "Během získávání dat rozhodné doby přes vzdálenou službu nastala chyba");
            this.pbRozhodnaDobaWarn.Visible = false;
            // 
            // txtRozhodnaDoba
            // 
            this.txtRozhodnaDoba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozhodnaDoba.Location = new System.Drawing.Point(349, 10);
            this.txtRozhodnaDoba.Name = "txtRozhodnaDoba";
            this.txtRozhodnaDoba.PromptChar = ' ';
            this.txtRozhodnaDoba.Size = new System.Drawing.Size(35, 20);
            this.txtRozhodnaDoba.TabIndex = 12;
            this.txtRozhodnaDoba.Text = "0";
            this.txtRozhodnaDoba.Click += new System.EventHandler(this.OnMaskedTextBoxClick);
            this.txtRozhodnaDoba.TextChanged += new System.EventHandler(this.TxtRozhodnaDoba_TextChanged);
            this.txtRozhodnaDoba.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            this.txtRozhodnaDoba.Leave += new System.EventHandler(this.OnTxtRozhodnaDoba_Leave);
            // 
            // lblRozhDoba
            // 
            this.lblRozhDoba.AutoSize = true;
            this.lblRozhDoba.ForeColor = System.Drawing.Color.Black;
            this.lblRozhDoba.Location = new System.Drawing.Point(260, 13);
            this.lblRozhDoba.Name = "lblRozhDoba";
            this.lblRozhDoba.Size = new System.Drawing.Size(86, 13);
            this.lblRozhDoba.TabIndex = 11;
            this.lblRozhDoba.Text = "Rozhodná doba:";
            // 
            // lblLimitZdravi
            // 
            this.lblLimitZdravi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLimitZdravi.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblLimitZdravi.Location = new System.Drawing.Point(170, 18);
            this.lblLimitZdravi.Name = "lblLimitZdravi";
            this.lblLimitZdravi.Size = new System.Drawing.Size(73, 23);
            this.lblLimitZdravi.TabIndex = 10;
            this.lblLimitZdravi.Text = "0 mil. Kč";
            this.lblLimitZdravi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLimitMajetek
            // 
            this.lblLimitMajetek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLimitMajetek.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblLimitMajetek.Location = new System.Drawing.Point(170, -1);
            this.lblLimitMajetek.Name = "lblLimitMajetek";
            this.lblLimitMajetek.Size = new System.Drawing.Size(73, 23);
            this.lblLimitMajetek.TabIndex = 9;
            this.lblLimitMajetek.Text = "0 mil. Kč";
            this.lblLimitMajetek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSplatka
            // 
            this.lblSplatka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSplatka.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSplatka.Location = new System.Drawing.Point(764, 8);
            this.lblSplatka.Name = "lblSplatka";
            this.lblSplatka.Size = new System.Drawing.Size(89, 23);
            this.lblSplatka.TabIndex = 8;
            this.lblSplatka.Text = "nelze";
            this.lblSplatka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(712, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Splátka:";
            // 
            // lblRocniPojistne
            // 
            this.lblRocniPojistne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRocniPojistne.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblRocniPojistne.Location = new System.Drawing.Point(618, 8);
            this.lblRocniPojistne.Name = "lblRocniPojistne";
            this.lblRocniPojistne.Size = new System.Drawing.Size(88, 23);
            this.lblRocniPojistne.TabIndex = 6;
            this.lblRocniPojistne.Text = "nelze";
            this.lblRocniPojistne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(533, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Roční pojistné:";
            // 
            // lblBonusMallus
            // 
            this.lblBonusMallus.AutoSize = true;
            this.lblBonusMallus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBonusMallus.ForeColor = System.Drawing.Color.Black;
            this.lblBonusMallus.Location = new System.Drawing.Point(480, 13);
            this.lblBonusMallus.Name = "lblBonusMallus";
            this.lblBonusMallus.Size = new System.Drawing.Size(14, 13);
            this.lblBonusMallus.TabIndex = 4;
            this.lblBonusMallus.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(403, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Bonus/Malus:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(123, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "zdraví:";
            // 
            // Label111
            // 
            this.Label111.AutoSize = true;
            this.Label111.ForeColor = System.Drawing.Color.Black;
            this.Label111.Location = new System.Drawing.Point(114, 3);
            this.Label111.Name = "Label111";
            this.Label111.Size = new System.Drawing.Size(47, 13);
            this.Label111.TabIndex = 1;
            this.Label111.Text = "majetek:";
            // 
            // lblPojistovna
            // 
            this.lblPojistovna.AutoSize = true;
            this.lblPojistovna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPojistovna.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblPojistovna.Location = new System.Drawing.Point(16, 13);
            this.lblPojistovna.Name = "lblPojistovna";
            this.lblPojistovna.Size = new System.Drawing.Size(67, 13);
            this.lblPojistovna.TabIndex = 0;
            this.lblPojistovna.Text = "Pojišťovna";
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // PanelPOV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPOVData);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Name = "PanelPOV";
            this.Size = new System.Drawing.Size(871, 41);
            this.BackColorChanged += new System.EventHandler(this.POVPanel_BackColorChanged);
            this.pnlPOVData.ResumeLayout(false);
            this.pnlPOVData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRozhodnaDobaWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The container that owns the tooltips and the ErrorProvider, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlPOVData;
        private System.Windows.Forms.Label lblLimitZdravi;
        private System.Windows.Forms.Label lblLimitMajetek;
        private System.Windows.Forms.Label lblSplatka;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblRocniPojistne;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblBonusMallus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Label111;
        private System.Windows.Forms.ErrorProvider infoProvider;
        /// <summary>
        /// Unlike the other child controls, this label is public, so code outside the control can
        /// reach it.
        /// </summary>
        public System.Windows.Forms.Label lblPojistovna;
        private System.Windows.Forms.Label lblRozhDoba;
        private System.Windows.Forms.MaskedTextBox txtRozhodnaDoba;
        private ToolTip rozhodnaDobaToolTip;
        private PictureBox pbRozhodnaDobaWarn;
        private ToolTip toolTipRozhodnaDobaWarn;
        private ToolTip toolTipApiCalc;
        private ToolTip toolTipRozhodnaDobaReadOnly;
        private Button btnApiError;

        #endregion
    }
}
