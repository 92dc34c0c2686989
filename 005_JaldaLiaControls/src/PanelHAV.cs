/*
 * A Windows Forms row that shows one insurer's rozhodná doba, bonus/malus, annual premium and
 * installment, and switches between manual entry and calculation through a remote API. The insurer
 * set through Pojistovna decides, when Init runs, which capabilities are loaded into
 * _apiCapabilities, and most public setters check that object, so Pojistovna must be set before
 * Init. The textbox value is kept in a shared RozhodnaDobaCollection: it is written on Leave and
 * read back by UpdateRozhodnaDoba or when the collection raises OnSetForAll. API results come in
 * through SetApiResults, SetApiDiscounts and SetApiCalculationFailure. ApiResetInternal puts the
 * amount labels back to their pre-calculation text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace JaldaLia.Controls
{
  [ToolboxItem(true)]
  public class PanelHAV : UserControl
  {
    #region Static
    private static readonly Color RozhodnaDobaBackColor = Color.FromArgb(0xff, 0xee, 0xea);
    private static readonly Color RozhodnaDobaErrorBackColor = Color.FromArgb(0xff, 0x50, 0x50);
    private static readonly Color PanelErrorBackColor = Color.FromArgb(0xff, 0xf1, 0x3d);
    private static readonly Color PanelNormalColor = Color.FromArgb(0xff, 0xd1, 0xc3);
    private static readonly Color ApiRozhodnaDobaReadOnlyColor = Color.FromArgb(0xff, 0xf7, 0xf4);
    private static readonly Color ApiKalkulovatColor = Color.FromArgb(31, 144, 252);
    private static readonly Color CastkaTextColor = Color.FromArgb(139, 0, 0);
    #endregion

    #region Data
    private int _rocniPojistne;
    private int _splatka;
    private int _bonusMalus;
    private EnumPojistovna _pojistovna;
    private string _informace;
    private RozhodnaDobaCollection _rozhodnaDobaCollection;

    /// <summary>
    /// Last rozhodná doba passed to SetRozhodnaDoba or SetRozhodnaDobaInternal. GetRozhodnaDobaApi
    /// falls back to it when the textbox is not editable, reading null as 0.
    /// </summary>
    private int? _rozhodnaDobaApi = 0;
    /// <summary>
    /// A default instance until Init replaces it with the insurer's capabilities, so the setter
    /// gates below depend on its default flags before Init.
    /// </summary>
    private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
    /// <summary>
    /// Stored only after a failed API calculation. While it is set, ApiResetInternal writes "-"
    /// instead of the calculate prompt.
    /// </summary>
    private RemoteCalculationFailureResult _apiCalculationFailureResult;
    #endregion

    #region Contruct
    public PanelHAV()
    {
      this.InitializeComponent();

      // Overrides the designer colour. UpdateRozhodnaDoba, the Leave handler and the read-only
      // path replace it later.
      this.txtRozhodnaDoba.BackColor = Color.FromArgb(0xcd, 0xe8, 0xc1);
    }
    #endregion

    #region Public properties
    public int RocniPojistne
    {
      get { return _rocniPojistne; }
      set
      {
        // API
        if (_apiCapabilities.CalculatedThroughApi)
        {
          // For insurers calculated through the API, the value is dropped here and results arrive
          // through SetApiResults instead.
          return;
        }

        this.SetRocniPojistneInternal(value);
      }
    }
    public int Splatka
    {
      get { return _splatka; }
      set
      {
        // API
        if (_apiCapabilities.CalculatedThroughApi)
        {
          return;
        }

        this.SetSplatkaInternal(value);
      }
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
    public int BonusMalus
    {
      get { return _bonusMalus; }
      set
      {
        // API
        if (!_apiCapabilities.CanSetRozhodnaDoba)
        {
          // An outside value is dropped when the period cannot be set. SetApiDiscounts and
          // SetApiBonusMalusDiscount bypass this gate.
          return;
        }

        this.SetBonusMalusInternal(value);
      }
    }
    public string Informace
    {
      get { return _informace; }
      set
      {
        _informace = value;
        // Shows the text as an ErrorProvider icon beside the insurer name. A null or empty value
        // removes the icon.
        this.infoProvider.SetError(lblPojistovna, _informace);
      }
    }
    #endregion

    #region Public methods
    public void SetPojistneInfoToolTip(string infoToolTip)
    {
      if (string.IsNullOrEmpty(infoToolTip))
      {
        this.pojistneInfoProvider.SetError(lblRocniPoistneText, null);
        return;
      }

      this.pojistneInfoProvider.SetError(lblRocniPoistneText, infoToolTip);
    }
    public void SetRozhodnaDobaCollection(RozhodnaDobaCollection rdc)
    {
      if (rdc == null)
      {
        throw new ArgumentNullException("rdc");
      }

      _rozhodnaDobaCollection = rdc;
      // Lets a value applied to all insurers at once refresh this panel's textbox through
      // RozhodnaDoba_OnSetForAll.
      _rozhodnaDobaCollection.OnSetForAll += new EventHandler(RozhodnaDoba_OnSetForAll);
    }

    public void SetRozhodnaDoba(long? rozhodnaDoba)
    {
      if (_apiCapabilities.CanSetRozhodnaDoba == false)
      {
        return;
      }

      if (rozhodnaDoba.HasValue)
      {
        _rozhodnaDobaApi = (int?)rozhodnaDoba;
        txtRozhodnaDoba.Text = rozhodnaDoba.ToString();

        // Runs the Leave handler directly to push the new text into the collection. The handler
        // does not use its arguments, so nulls are fine.
        this.OnTxtRozhodnaDoba_Leave(null, null);
      }
    }

    public void UpdateRozhodnaDoba()
    {
      // Skipped when no collection is attached, or when the insurer neither allows editing nor
      // takes the value only from the service.
      if (_rozhodnaDobaCollection == null || (_apiCapabilities.CanSetRozhodnaDoba == false && _apiCapabilities.RozhodnaDobaOnlyFromService == false))
      {
        return;
      }

      var rd = _rozhodnaDobaCollection.GetFor(_pojistovna);

      txtRozhodnaDoba.Text = rd.Value + string.Empty;

      if (rd.Value == 0)
      {
        // A zero period also zeroes bonus/malus, bypassing the gate in the BonusMalus setter.
        this.SetBonusMalusInternal(0);
      }

      if (string.IsNullOrEmpty(rd.ErrorMessage) == false)
      {
        txtRozhodnaDoba.BackColor = RozhodnaDobaErrorBackColor;
        rozhodnaDobaToolTip.SetToolTip(txtRozhodnaDoba, rd.ErrorMessage);
      }
      else
      {
        txtRozhodnaDoba.BackColor = RozhodnaDobaBackColor;
        // RemoveAll clears the whole rozhodnaDobaToolTip component, which here holds only the
        // textbox's error text.
        rozhodnaDobaToolTip.RemoveAll();
      }

      pbRozhodnaDobaWarn.Visible = rd.HadError;
      // HadError alone drives the warning icon and the panel colour, whether or not ErrorMessage
      // is set.
      this.SetPanelBackColors(rd.HadError);
    }
    /// <summary>
    /// Zakazani textboxu s rozhodnou dobou
    /// </summary>
    public void SetRozhodnaDobaEnabled(bool isEnabled)
    {
      if(_apiCapabilities.CanSetRozhodnaDoba == false)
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
      this.SetPanelBackColors(isWarning);
    }
    private void SetPanelBackColors(bool isWarning)
    {
      if (isWarning)
      {
        // Setting BackColor raises BackColorChanged, whose handler copies the colour to the inner
        // data panel. Otherwise that panel would keep its designer grey.
        this.BackColor = PanelErrorBackColor;
      }
      else
      {
        this.BackColor = PanelNormalColor;
      }
    }

    /// <summary>
    /// Nastavi stav panelu po chybe pri calculaci z remote api
    /// </summary>
    public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
    {
      if (failureResult == null)
      {
        throw new ArgumentNullException("failureResult");
      }

      // The reset runs first because it clears any stored failure, so the new failure must be
      // stored after it. The error button then takes the installment label's place.
      this.ApiReset(false);

      _apiCalculationFailureResult = failureResult;

      btnApiError.Visible = true;
      lblSplatka.Visible = false;

      lblRocniPojistne.Text = "-";
    }

    public void Init()
    {
      btnApiError.Visible = false;
      // Loads capabilities for the current Pojistovna, so the insurer must be set before this
      // call.
      this.AdjustPanelForApiCalculation();
    }

    public int GetRozhodnaDobaApi()
    {
      if(_apiCapabilities.CanSetRozhodnaDoba)
      {
        // The editable case reads the shared collection, which must already be attached through
        // SetRozhodnaDobaCollection.
        return _rozhodnaDobaCollection.GetFor(this.Pojistovna).Value;
      }
      else
      {
        return _rozhodnaDobaApi ?? 0;
      }
    }
    public void SetApiDiscounts(int rozhodnaDoba, int bonusMalus)
    {
      // Sets bonus/malus first. The period step then rewrites the textbox and, if the period is
      // editable, the collection through the Leave handler.
      this.SetBonusMalusInternal(bonusMalus);
      this.SetRozhodnaDobaInternal(rozhodnaDoba);
    }
    public void SetApiBonusMalusDiscount(int bonusMalus)
    {
      this.SetBonusMalusInternal(bonusMalus);
    }
    public void ApiResetRozhodneDoby()
    {
      this.SetBonusMalusInternal(0);
      // Null empties the textbox. If editing is allowed, the Leave handler then passes that empty
      // text to the collection.
      this.SetRozhodnaDobaInternal(null);
    }
    public void SetApiResults(decimal? splatka, decimal? rocniPojistne)
    {
      // The casts truncate toward zero, so 1234.99 shows as 1234. Null, or any value whose
      // magnitude is below 1, becomes 0 and displays as the not-possible text.
      this.SetRocniPojistneInternal(rocniPojistne.HasValue ? (int)rocniPojistne.Value : 0);
      this.SetSplatkaInternal(splatka.HasValue ? (int)splatka.Value : 0);
    }

    public void ApiReset(bool rozhodneDobyChanged)
    {
      this.ApiResetInternal(true, rozhodneDobyChanged);
    }
    #endregion

    #region Event handlers

    private void HAVPanel_BackColorChanged(object sender, EventArgs e)
    {
      pnlHAVData.BackColor = this.BackColor;
    }

    private void OnTxtRozhodnaDoba_Leave(object sender, EventArgs e)
    {
      if (_rozhodnaDobaCollection == null || _apiCapabilities.CanSetRozhodnaDoba == false)
      {
        return;
      }

      // SetFor receives the raw text. Its last argument is true for insurers not calculated
      // through the API, asked of HelperApiCapabilities rather than the cached capabilities. The
      // returned value is written back so the textbox shows what the collection holds.
      var rdValue = _rozhodnaDobaCollection.SetFor(_pojistovna,
                                      txtRozhodnaDoba.Text,
                                      HelperApiCapabilities.IsCalculatedThroughApi(this.Pojistovna) == false);

      txtRozhodnaDoba.Text = rdValue + string.Empty;

      // Removes the error colour that UpdateRozhodnaDoba may have set.
      txtRozhodnaDoba.BackColor = RozhodnaDobaBackColor;
    }

    private void RozhodnaDoba_OnSetForAll(object sender, EventArgs e)
    {
      if (_apiCapabilities.CanSetRozhodnaDoba == false)
      {
        return;
      }

      // Expects the sender to be the collection that raised the event.
      var value = ((RozhodnaDobaCollection) sender).GetFor(_pojistovna).Value;

      txtRozhodnaDoba.Text = value + string.Empty;

      txtRozhodnaDoba.BackColor = RozhodnaDobaBackColor;
    }

    private void btnApiError_Click(object sender, EventArgs e)
    {
      if (_apiCalculationFailureResult != null)
      {
        var f = new RemoteCalculationFailureDialog(_apiCalculationFailureResult);
        // Owned by the parent form so the modal dialog stays in front of it.
        f.Owner = this.ParentForm;
        f.ShowDialog();
      }
    }

    // Highlight
    private void OnMaskedTextBoxClick(object sender, EventArgs e)
    {
      var txt = sender as MaskedTextBox;

      if (txt != null)
      {
        // Switches the mask format briefly so Text counts only typed characters. If the field is
        // empty, the caret is sent to the start, and then the original format is restored.
        var oldTextFormat = txt.TextMaskFormat;
        var isChanged = false;

        if (txt.TextMaskFormat != MaskFormat.ExcludePromptAndLiterals)
        {
          txt.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
          isChanged = true;
        }

        if (txt.Text.Length == 0)
        {
          SendKeys.Send("{HOME}");
        }

        if (isChanged)
        {
          txt.TextMaskFormat = oldTextFormat;
        }

        // Pri kliknuti se cursor umisti za pole, takze cursor se presunse do nejblizsi moznosti pole
        HelperControl.FixMaskedTextBoxCarretPosition(this, txt);
      }
    }
    // Highlight
    private void OnMaskedTextBoxEnter(object sender, EventArgs e)
    {
      var txt = sender as MaskedTextBox;

      if (txt != null)
      {
        // An empty field sends the caret home. For keyboard entry, with no mouse button held, the
        // whole text is selected through BeginInvoke so the selection runs after focus handling
        // has finished.
        if (txt.Text.Length == 0)
        {
          SendKeys.Send("{HOME}");
        }
        else if (MouseButtons == MouseButtons.None)
        {
          BeginInvoke(new MethodInvoker(txt.SelectAll));
        }
      }
    }
    #endregion

    #region Private methods
    private void SetBonusMalusInternal(int value)
    {
      _bonusMalus = value;
      lblBonusMallus.Text = string.Format(Constants.TextFormatProcenta, _bonusMalus);
    }
    private void SetRozhodnaDobaInternal(long? rozhodnaDoba)
    {
      _rozhodnaDobaApi = (int?)rozhodnaDoba;
      txtRozhodnaDoba.Text = !rozhodnaDoba.HasValue ? string.Empty : rozhodnaDoba + string.Empty;

      this.OnTxtRozhodnaDoba_Leave(null, null);
    }
    private void SetRocniPojistneInternal(int value)
    {
      _rocniPojistne = value;
      // Zero shows the not-possible text. The colour also undoes the calculate-prompt colour set
      // by ApiResetInternal.
      lblRocniPojistne.Text = _rocniPojistne.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, _rocniPojistne);
      lblRocniPojistne.ForeColor = CastkaTextColor;
    }
    private void SetSplatkaInternal(int value)
    {
      _splatka = value;
      // Same rule as the annual premium: zero shows the not-possible text, and the colour undoes
      // the calculate-prompt colour.
      lblSplatka.Text = _splatka.Equals(0) ? Constants.TextNelze : string.Format(Constants.TextFormatCastka, _splatka);
      lblSplatka.ForeColor = CastkaTextColor;
    }

    private void AdjustPanelForApiCalculation()
    {
      _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(this.Pojistovna);

      if (_apiCapabilities.CalculatedThroughApi)
      {
        // Locked insurers get the read-only textbox before the reset, and the reset's clearing of
        // the period then applies to it.
        if (_apiCapabilities.CanSetRozhodnaDoba == false)
        {
          this.SetRozhodnaDobaAsReadOnly();
        }
        // Passing false keeps a failure that is already stored, so the amount labels show "-"
        // rather than the calculate prompt.
        this.ApiResetInternal(false, false);

        return;
      }

      // Insurers not calculated through the API never show the error button.
      btnApiError.Visible = false;
    }

    private void SetRozhodnaDobaAsReadOnly()
    {
      // The tooltip says either that the period cannot be changed manually, when it comes only
      // from the service, or that it will be found during calculation.
      var tootipMsg = _apiCapabilities.RozhodnaDobaOnlyFromService ?
                                                      "Rozhodná doba pro tuto pojišťovnu nejde manuálně změnit" :
                                                      "Rozhodná doba pro tuto pojišťovnu bude automaticky zjištěna při kalkulaci";

      txtRozhodnaDoba.ReadOnly = true;
      txtRozhodnaDoba.Text = string.Empty;
      txtRozhodnaDoba.BackColor = ApiRozhodnaDobaReadOnlyColor;

      toolTipRozhodnaDobaReadOnly.SetToolTip(txtRozhodnaDoba, tootipMsg);
    }

    private void ApiResetInternal(bool resetFailureResult = true, bool rozhodneDobyChanged = false)
    {
      // The stored failure and its button are cleared when asked to, or when no failure is stored.
      // Otherwise they stay, and the labels below show "-".
      if (resetFailureResult || _apiCalculationFailureResult == null)
      {
        _apiCalculationFailureResult = null;

        btnApiError.Visible = false;
        lblSplatka.Visible = true;
      }

      // Zeroing first sets the not-possible text and colour, which the last lines overwrite with
      // the prompt or "-".
      this.SetRocniPojistneInternal(0);
      this.SetSplatkaInternal(0);

      // Bonus/malus and the period are cleared only for insurers that neither allow editing nor
      // get the period from the service, and only when the caller has not just changed the
      // periods. For example, ApiReset(true) keeps them.
      if (rozhodneDobyChanged == false && _apiCapabilities.CanSetRozhodnaDoba == false &&
          _apiCapabilities.RozhodnaDobaOnlyFromService == false)
      {
        this.SetBonusMalusInternal(0);
        this.SetRozhodnaDobaInternal(null);
      }

      this.lblSplatka.Text = _apiCalculationFailureResult == null ? Constants.TextKalkulovat : "-";
      this.lblSplatka.ForeColor = ApiKalkulovatColor;

      this.lblRocniPojistne.Text = _apiCalculationFailureResult == null ? Constants.TextKalkulovat : "-";
      this.lblRocniPojistne.ForeColor = ApiKalkulovatColor;
    }

    private void TxtRozhodnaDoba_TextChanged(object sender, EventArgs e)
    {
      if(string.IsNullOrEmpty(txtRozhodnaDoba.Text))
      {
        return;
      }

      // Text that is not an optional minus sign followed by digits loses its last character. The
      // assignment raises TextChanged again, so trimming repeats: "12a" becomes "12", while "a1"
      // shrinks to "a" and then to empty.
      if(System.Text.RegularExpressions.Regex.IsMatch(txtRozhodnaDoba.Text, "^-?\\d+$") == false)
      {
        txtRozhodnaDoba.Text = txtRozhodnaDoba.Text.Remove(txtRozhodnaDoba.Text.Length - 1);
      }
    }
    #endregion

    #region Component Designer generated code
    private IContainer components;
    private Panel pnlHAVData;
    private Label lblSplatka;
    private Label label9;
    private Label lblRocniPojistne;
    private Label lblRocniPoistneText;
    private Label lblPojistovna;
    private ErrorProvider infoProvider;
    private PictureBox pbRozhodnaDobaWarn;
    private MaskedTextBox txtRozhodnaDoba;
    private Label lblRozhDoba;
    private Label lblBonusMallus;
    private Label label7;
    private ToolTip rozhodnaDobaToolTip;
    private ToolTip toolTipRozhodnaDobaWarn;
    private ToolTip toolTipApiCalc;
    private ToolTip toolTipRozhodnaDobaReadOnly;
    private Button btnApiError;
    private ErrorProvider pojistneInfoProvider;

    /// <summary>
    /// Disposes the ErrorProviders and ToolTips registered in components. The base class disposes
    /// the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      var resources = new ComponentResourceManager(typeof(PanelHAV));
      this.pnlHAVData = new Panel();
      this.pbRozhodnaDobaWarn = new PictureBox();
      this.txtRozhodnaDoba = new MaskedTextBox();
      this.lblRozhDoba = new Label();
      this.lblBonusMallus = new Label();
      this.label7 = new Label();
      this.lblSplatka = new Label();
      this.label9 = new Label();
      this.lblRocniPojistne = new Label();
      this.lblRocniPoistneText = new Label();
      this.lblPojistovna = new Label();
      this.infoProvider = new ErrorProvider(this.components);
      this.rozhodnaDobaToolTip = new ToolTip(this.components);
      this.toolTipRozhodnaDobaWarn = new ToolTip(this.components);
      this.toolTipApiCalc = new ToolTip(this.components);
      this.toolTipRozhodnaDobaReadOnly = new ToolTip(this.components);
      this.btnApiError = new Button();
      this.pojistneInfoProvider = new ErrorProvider(this.components);
      this.pnlHAVData.SuspendLayout();
      ((ISupportInitialize)(this.pbRozhodnaDobaWarn)).BeginInit();
      ((ISupportInitialize)(this.infoProvider)).BeginInit();
      ((ISupportInitialize)(this.pojistneInfoProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlHAVData
      // 
      this.pnlHAVData.BackColor = Color.FromArgb(240, 240, 240);
      this.pnlHAVData.BorderStyle = BorderStyle.Fixed3D;
      this.pnlHAVData.Controls.Add(this.label9);
      this.pnlHAVData.Controls.Add(this.lblRocniPoistneText);
      this.pnlHAVData.Controls.Add(this.pbRozhodnaDobaWarn);
      this.pnlHAVData.Controls.Add(this.txtRozhodnaDoba);
      this.pnlHAVData.Controls.Add(this.lblRozhDoba);
      this.pnlHAVData.Controls.Add(this.lblBonusMallus);
      this.pnlHAVData.Controls.Add(this.label7);
      this.pnlHAVData.Controls.Add(this.lblSplatka);
      this.pnlHAVData.Controls.Add(this.lblRocniPojistne);
      this.pnlHAVData.Controls.Add(this.lblPojistovna);
      this.pnlHAVData.ForeColor = SystemColors.ActiveCaptionText;
      this.pnlHAVData.Location = new Point(0, 0);
      this.pnlHAVData.Name = "pnlHAVData";
      this.pnlHAVData.Size = new Size(869, 41);
      this.pnlHAVData.TabIndex = 17;
      // 
      // pbRozhodnaDobaWarn
      // 
      this.pbRozhodnaDobaWarn.Image = Properties.Resources._050;
      this.pbRozhodnaDobaWarn.Location = new Point(247, 15);
      this.pbRozhodnaDobaWarn.Name = "pbRozhodnaDobaWarn";
      this.pbRozhodnaDobaWarn.Size = new Size(10, 10);
      this.pbRozhodnaDobaWarn.TabIndex = 18;
      this.pbRozhodnaDobaWarn.TabStop = false;
      this.toolTipRozhodnaDobaWarn.SetToolTip(this.pbRozhodnaDobaWarn, "Během získávání dat rozhodné doby přes vzdálenou službu nastala chyba");
      this.pbRozhodnaDobaWarn.Visible = false;
      // 
      // txtRozhodnaDoba
      // 
      this.txtRozhodnaDoba.BorderStyle = BorderStyle.FixedSingle;
      this.txtRozhodnaDoba.Location = new Point(349, 10);
      this.txtRozhodnaDoba.Name = "txtRozhodnaDoba";
      this.txtRozhodnaDoba.PromptChar = ' ';
      this.txtRozhodnaDoba.Size = new Size(35, 20);
      this.txtRozhodnaDoba.TabIndex = 17;
      this.txtRozhodnaDoba.Text = "0";
      this.txtRozhodnaDoba.Click += new EventHandler(this.OnMaskedTextBoxClick);
      this.txtRozhodnaDoba.TextChanged += new EventHandler(this.TxtRozhodnaDoba_TextChanged);
      this.txtRozhodnaDoba.Enter += new EventHandler(this.OnMaskedTextBoxEnter);
      this.txtRozhodnaDoba.Leave += new EventHandler(this.OnTxtRozhodnaDoba_Leave);
      // 
      // lblRozhDoba
      // 
      this.lblRozhDoba.AutoSize = true;
      this.lblRozhDoba.ForeColor = Color.Black;
      this.lblRozhDoba.Location = new Point(260, 13);
      this.lblRozhDoba.Name = "lblRozhDoba";
      this.lblRozhDoba.Size = new Size(86, 13);
      this.lblRozhDoba.TabIndex = 16;
      this.lblRozhDoba.Text = "Rozhodná doba:";
      // 
      // lblBonusMallus
      // 
      this.lblBonusMallus.AutoSize = true;
      this.lblBonusMallus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lblBonusMallus.ForeColor = Color.Black;
      this.lblBonusMallus.Location = new Point(480, 13);
      this.lblBonusMallus.Name = "lblBonusMallus";
      this.lblBonusMallus.Size = new Size(14, 13);
      this.lblBonusMallus.TabIndex = 15;
      this.lblBonusMallus.Text = "0";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.ForeColor = Color.Black;
      this.label7.Location = new Point(403, 13);
      this.label7.Name = "label7";
      this.label7.Size = new Size(73, 13);
      this.label7.TabIndex = 14;
      this.label7.Text = "Bonus/Malus:";
      // 
      // lblSplatka
      // 
      this.lblSplatka.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lblSplatka.ForeColor = Color.DarkRed;
      this.lblSplatka.Location = new Point(727, 8);
      this.lblSplatka.Name = "lblSplatka";
      this.lblSplatka.Size = new Size(126, 23);
      this.lblSplatka.TabIndex = 8;
      this.lblSplatka.Text = "nelze";
      this.lblSplatka.TextAlign = ContentAlignment.MiddleRight;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.ForeColor = Color.Black;
      this.label9.Location = new Point(712, 13);
      this.label9.Name = "label9";
      this.label9.Size = new Size(46, 13);
      this.label9.TabIndex = 7;
      this.label9.Text = "Splátka:";
      // 
      // lblRocniPojistne
      // 
      this.lblRocniPojistne.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lblRocniPojistne.ForeColor = Color.DarkRed;
      this.lblRocniPojistne.Location = new Point(576, 8);
      this.lblRocniPojistne.Name = "lblRocniPojistne";
      this.lblRocniPojistne.Size = new Size(130, 23);
      this.lblRocniPojistne.TabIndex = 6;
      this.lblRocniPojistne.Text = "nelze";
      this.lblRocniPojistne.TextAlign = ContentAlignment.MiddleRight;
      // 
      // lblRocniPoistneText
      // 
      this.lblRocniPoistneText.AutoSize = true;
      this.lblRocniPoistneText.ForeColor = Color.Black;
      this.lblRocniPoistneText.Location = new Point(533, 13);
      this.lblRocniPoistneText.Name = "lblRocniPoistneText";
      this.lblRocniPoistneText.Size = new Size(79, 13);
      this.lblRocniPoistneText.TabIndex = 5;
      this.lblRocniPoistneText.Text = "Roční pojistné:";
      // 
      // lblPojistovna
      // 
      this.lblPojistovna.AutoSize = true;
      this.lblPojistovna.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lblPojistovna.ForeColor = Color.DarkRed;
      this.lblPojistovna.Location = new Point(16, 13);
      this.lblPojistovna.Name = "lblPojistovna";
      this.lblPojistovna.Size = new Size(67, 13);
      this.lblPojistovna.TabIndex = 0;
      this.lblPojistovna.Text = "Pojišťovna";
      // 
      // infoProvider
      // 
      this.infoProvider.ContainerControl = this;
      // 
      // btnApiError
      // 
      this.btnApiError.BackColor = Color.FromArgb(255, 192, 192);
      this.btnApiError.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.btnApiError.Image = Properties.Resources.exclamation_small_red;
      this.btnApiError.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnApiError.Location = new Point(777, 8);
      this.btnApiError.Name = "btnApiError";
      this.btnApiError.Padding = new Padding(5, 0, 0, 0);
      this.btnApiError.Size = new Size(75, 23);
      this.btnApiError.TabIndex = 18;
      this.btnApiError.Text = " Chyba";
      this.btnApiError.UseVisualStyleBackColor = false;
      this.btnApiError.Click += new EventHandler(this.btnApiError_Click);
      // 
      // pojistneInfoProvider
      // 
      this.pojistneInfoProvider.ContainerControl = this;
      this.pojistneInfoProvider.Icon = ((Icon)(resources.GetObject("pojistneInfoProvider.Icon")));
      // 
      // PanelHAV
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.btnApiError);
      this.Controls.Add(this.pnlHAVData);
      this.Name = "PanelHAV";
      this.Size = new Size(871, 41);
      this.BackColorChanged += new EventHandler(this.HAVPanel_BackColorChanged);
      this.pnlHAVData.ResumeLayout(false);
      this.pnlHAVData.PerformLayout();
      ((ISupportInitialize)(this.pbRozhodnaDobaWarn)).EndInit();
      ((ISupportInitialize)(this.infoProvider)).EndInit();
      ((ISupportInitialize)(this.pojistneInfoProvider)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

  }
}
