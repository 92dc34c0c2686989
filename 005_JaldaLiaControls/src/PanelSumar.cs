/*
 * Shows annual premium and installment amounts for four coverage groups plus a total, in the
 * colored panels built by the designer part, filled either locally or from a remote calculation.
 * Setup creates the four Summary objects and subscribes to their PropertyChanged events, so the
 * handlers format each label whenever a value changes, with zero shown as Constants.TextNelze.
 * Init should run after Pojistovna is set: it looks up that insurer's API capabilities and, in API
 * mode, puts every amount label into the "calculate" state until SetApiResults or
 * SetApiCalculationFailure arrives. The RocniCastka and Splatka totals return the stored API sums
 * in API mode, or else sum only the coverages enabled in Flags and may apply a tiered discount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Controls.ApiDialogs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;

namespace JaldaLia.Controls
{
    public partial class PanelSumar : UserControl
    {
        /// <summary>
        /// Color for labels waiting for an API result, set through ResetToStateKalkulovat.
        /// </summary>
        private static readonly Color ApiKalkulovatColor = Color.FromArgb(139, 0, 0);
        private static readonly Color CastkaTextPOVColor = Color.FromArgb(0, 100, 0);
        private static readonly Color CastkaTextHAVColor = Color.FromArgb(139, 0, 0);
        private static readonly Color CastkaTextCSColor = Color.FromArgb(65, 105, 225);
        private static readonly Color CastkaTextDOPColor = Color.FromArgb(0, 0, 0);

        private EnumPojistovna _pojistovna;
        private Flags _flags;
        /// <summary>
        /// Starts as a default instance so the total getters have an object to test before Init
        /// replaces it through HelperApiCapabilities.
        /// </summary>
        private PojistovnaApiCapabilities _apiCapabilities = new PojistovnaApiCapabilities();
        /// <summary>
        /// Held so btnApiError_Click can show its details; cleared by ApiResetInternal unless the
        /// caller asks to keep it.
        /// </summary>
        private RemoteCalculationFailureResult _apiCalculationFailureResult;
        /// <summary>
        /// Last total written by SetRocniPojistneSumaInternal, in both modes; the RocniCastka
        /// getter returns it only in API mode.
        /// </summary>
        private int _apiRocniPojistneSuma;
        private int _apiSplatkaSuma;

        /// <summary>
        /// Designer controls must exist before Setup, because the handlers it attaches write to
        /// those labels.
        /// </summary>
        public PanelSumar()
        {
            InitializeComponent();
            Setup();
        }

        private void Setup()
        {
            // The strings passed here are only constructor arguments to Summary and SummaryDOP,
            // whose code is not part of this control.
            POV = new Summary("PovinneRuceni");
            HAV = new Summary("Havarijni");
            CS = new Summary("CelniSklo");
            DOP = new SummaryDOP("Doplnkove");

            POV.PropertyChanged += OnPropertyChangedPOV;
            HAV.PropertyChanged += OnPropertyChangedHAV;
            CS.PropertyChanged += OnPropertyChangedCS;
            DOP.PropertyChanged += OnPropertyChangedDOP;
        }

        #region Properties

        /// <summary>
        /// Setting the insurer updates only the header label; API capabilities are refreshed later,
        /// when Init calls AdjustPanelForApiCalculation.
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
                lblPojistovna.Text = _pojistovna.GetStringValue();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Summary POV { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Summary HAV { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Summary CS { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SummaryDOP DOP { get; set; }

        /// <summary>
        /// The setter subscribes to the new Flags' OnChange and hands the same instance to DOP, so
        /// both share one set of enabled coverages; DOP must already exist, which Setup ensures.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Flags Flags
        {
            get
            {
                return _flags;
            }
            set
            {
                _flags = value;
                _flags.OnChange += OnFlagsChanged;
                DOP.Flags = _flags;
            }
        }

        /// <summary>
        /// Read by the local total getters for vehicle and payment codes, and written by the annual
        /// discount; while null, both totals return 0.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObjectDictionary Params { get; set; }

        public int RocniCastka
        {
            get
            {
                return GetRocniCastkaTotal();
            }
        }

        public int Splatka
        {
            get
            {
                return GetSplatkaTotal();
            }
        }
        #endregion

        #region Methods for API Calculation

        /// <summary>
        /// Copies a remote result into the labels and Summary objects. Each nullable decimal
        /// becomes 0 when null and is cast to int, which drops any fractional part, so 1234.9 shows
        /// as 1234 and a missing value shows as Constants.TextNelze. The tooltip at the end uses
        /// the result's note and is cleared when that note is empty.
        /// </summary>
        public void SetApiResults(CalculationSummary summaryResults)
        {
            if (summaryResults == null) throw new ArgumentNullException("summaryResults");

            SetRocniPojistneSumaInternal((int)(summaryResults.RpSum ?? 0M));
            SetSplatkaSumaInternal((int)(summaryResults.SplSum ?? 0M));
            SetRocniPojistneDOPInternal((int)(summaryResults.RpDOP ?? 0M));
            SetSplatkaDOPInternal((int)(summaryResults.SplDOP ?? 0M));
            SetRocniPojistneCSInternal((int)(summaryResults.RpCS ?? 0M));
            SetLimitCSInternal((int?) summaryResults.LimCS);
            SetRocniPojistneHAVInternal((int)(summaryResults.RpHAV ?? 0M));
            SetSplatkaHAVInternal((int)(summaryResults.SplHAV ?? 0M));
            SetRocniPojistnePOVInternal((int)(summaryResults.RpPOV ?? 0M));
            SetSplatkaPOVInternal((int)(summaryResults.SplPOV ?? 0M));
            SetSummaryInfoToolTip(summaryResults.RpSumPozn);
        }
        
        public void ApiReset()
        {
            ApiResetInternal();
        }

        /// <summary>
        /// Resets only the two total labels, leaving the per-coverage labels and stored values
        /// unchanged.
        /// </summary>
        public void LocalReset()
        {
            ResetToStateKalkulovat(lblRocniSUM, ApiKalkulovatColor);
            ResetToStateKalkulovat(lblSplatkaSUM, ApiKalkulovatColor, "-");
        }

        /// <summary>
        /// Tests only the annual total label, so this is true after ApiResetInternal or LocalReset
        /// until a total is written again.
        /// </summary>
        public bool IsInKalkulovatState()
        {
            return lblRocniSUM.Text == Constants.TextKalkulovat;
        }

        /// <summary>
        /// ApiReset must come first: it clears any stored failure, and assigning the new one
        /// afterwards keeps it. The error button then replaces the hidden total labels, and every
        /// coverage label shows a dash.
        /// </summary>
        public void SetApiCalculationFailure(RemoteCalculationFailureResult failureResult)
        {
            if (failureResult == null) throw new ArgumentNullException("failureResult");

            ApiReset();
            _apiCalculationFailureResult = failureResult;
            btnApiError.Visible = true;
            lblRocniSUM.Visible = false;
            lblSplatkaSUM.Visible = false;
            lblRocniCastkaDOP.Text = "-";
            lblSplatkaDOP.Text = "-";
            lblRocniCastkaCS.Text = "-";
            lblLimitCS.Text = "-";
            lblRocniCastkaHAV.Text = "-";
            lblSplatkaHAV.Text = "-";
            lblRocniCastkaPOV.Text = "-";
            lblSplatkaPOV.Text = "-";
            SetSummaryInfoToolTip(null);
        }

        /// <summary>
        /// An empty or null string clears the blinking icon next to the annual caption label; any
        /// other text shows with it.
        /// </summary>
        public void SetSummaryInfoToolTip(string infoToolTip)
        {
            if (string.IsNullOrEmpty(infoToolTip))
                summaryInfo.SetError(lblRocniSplatka, null);
            else
                summaryInfo.SetError(lblRocniSplatka, infoToolTip);
        }
        
        #endregion

        #region Methods

        public void DisplayTotals()
        {
        }

        /// <summary>
        /// In API mode local totals are not written here, so the labels keep whatever the API path
        /// set.
        /// </summary>
        public void DisplayTotalsLocal()
        {
            if (!_apiCapabilities.CalculatedThroughApi)
                DisplayTotalsInternal();
        }

        /// <summary>
        /// In API mode the DOP labels return to the "calculate" state; otherwise they show
        /// Constants.TextNelze directly. The stored DOP values are not changed.
        /// </summary>
        public void ClearSumDOP()
        {
            if (_apiCapabilities.CalculatedThroughApi)
            {
                ResetToStateKalkulovat(lblRocniCastkaDOP, ApiKalkulovatColor);
                ResetToStateKalkulovat(lblSplatkaDOP, ApiKalkulovatColor);
            }
            else
            {
                lblRocniCastkaDOP.Text = Constants.TextNelze;
                lblSplatkaDOP.Text = Constants.TextNelze;
            }
        }

        /// <summary>
        /// Calls the DOP handler directly with a null sender to refresh both DOP labels from the
        /// current DOP values.
        /// </summary>
        public void DisplayTotalsDOP()
        {
            OnPropertyChangedDOP(null, new PropertyChangedEventArgs(Constants.PropertyRocniCastka));
            OnPropertyChangedDOP(null, new PropertyChangedEventArgs(Constants.PropertySplatka));
        }

        /// <summary>
        /// Refreshes the CS annual label after the mode is chosen, since the API path may have just
        /// reset it.
        /// </summary>
        public void Init()
        {
            AdjustPanelForApiCalculation();

            PropertyChangedEventArgs e = new PropertyChangedEventArgs(Constants.PropertyRocniCastka);
            OnPropertyChangedCS(this, e);
        }

        #endregion

        #region Properties Change Event Handlers

        /// <summary>
        /// Each handler updates only the label that matches the property name; other names still
        /// reach DisplayTotals.
        /// </summary>
        private void OnPropertyChangedPOV(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Constants.PropertyRocniCastka)
            {
                lblRocniCastkaPOV.Text = POV.RocniCastka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, POV.RocniCastka);
            }

            if (e.PropertyName == Constants.PropertySplatka)
            {
                lblSplatkaPOV.Text = POV.Splatka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, POV.Splatka);
            }

            DisplayTotals();
        }

        private void OnPropertyChangedHAV(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Constants.PropertyRocniCastka)
            {
                lblRocniCastkaHAV.Text = HAV.RocniCastka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, HAV.RocniCastka);
            }

            if (e.PropertyName == Constants.PropertySplatka)
            {
                lblSplatkaHAV.Text = HAV.Splatka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, HAV.Splatka);
            }

            DisplayTotals();
        }

        private void OnPropertyChangedCS(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Constants.PropertyRocniCastka)
            {
                // Uses GetRocniCastkaTextNelze instead of the constant used elsewhere, but the
                // result is currently the same text.
                lblRocniCastkaCS.Text = CS.RocniCastka.Equals(0) ? GetRocniCastkaTextNelze() : String.Format(Constants.TextFormatCastka, CS.RocniCastka);
            }

            if (e.PropertyName == Constants.PropertyLimit)
            {
                // Limit 0 shows Constants.TextNelze, a negative limit shows "bezlimitní", and a
                // positive one is formatted, so -1 reads as unlimited and 5000 as a formatted
                // amount.
                lblLimitCS.Text = CS.Limit.Equals(0) ? Constants.TextNelze : (CS.Limit < 0 ? "bezlimitní" : String.Format(Constants.TextFormatCastka, CS.Limit));
            }

            DisplayTotals();
        }

        private void OnPropertyChangedDOP(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Constants.PropertyRocniCastka)
            {
                lblRocniCastkaDOP.Text = DOP.RocniCastka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, DOP.RocniCastka);
            }

            if (e.PropertyName == Constants.PropertySplatka)
            {
                lblSplatkaDOP.Text = DOP.Splatka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, DOP.Splatka);
            }

            DisplayTotals();
        }

        private void OnFlagsChanged(EnumPojisteni flag, bool added)
        {
            DisplayTotals();
        }
        #endregion

        #region Click Event Handlers

        /// <summary>
        /// Does nothing when no failure is stored; otherwise opens a modal dialog owned by the
        /// parent form.
        /// </summary>
        private void btnApiError_Click(object sender, EventArgs e)
        {
            if (_apiCalculationFailureResult != null)
            {
                var dialog = new RemoteCalculationFailureDialog(_apiCalculationFailureResult)
                {
                    Owner = ParentForm
                };
                dialog.ShowDialog();
            }
        }

        #endregion

        #region Internal Code

        /// <summary>
        /// Sets the capabilities used by every total getter and by ClearSumDOP. In API mode DOP is
        /// told so and all labels enter the "calculate" state; otherwise only the error button is
        /// hidden.
        /// </summary>
        void AdjustPanelForApiCalculation()
        {
            _apiCapabilities = HelperApiCapabilities.GetCapabilitiesFor(Pojistovna);
            if (_apiCapabilities.CalculatedThroughApi)
            {
                DOP.CalculatedThroughApi = true;
                ApiResetInternal();
            }
            else
            {
                btnApiError.Visible = false;
            }
        }

        /// <summary>
        /// With resetFailureResult false and a failure stored, the error button stays visible and
        /// the total labels stay hidden, while values and texts are still reset. Zeroing the
        /// Summary objects first and then calling ResetToStateKalkulovat makes the final label text
        /// the "calculate" text or a dash.
        /// </summary>
        public void ApiResetInternal(bool resetFailureResult = true)
        {
            if (resetFailureResult || _apiCalculationFailureResult == null)
            {
                _apiCalculationFailureResult = null;
                btnApiError.Visible = false;

                lblRocniSUM.Visible = true;
                lblSplatkaSUM.Visible = true;
            }

            SetRocniPojistneSumaInternal(0);
            SetSplatkaSumaInternal(0);

            POV.RocniCastka = 0;
            POV.Splatka = 0;

            HAV.RocniCastka = 0;
            HAV.Splatka = 0;

            CS.RocniCastka = 0;
            CS.Splatka = 0;

            DOP.RocniCastka = 0;
            DOP.Splatka = 0;

            ResetToStateKalkulovat(lblRocniSUM, ApiKalkulovatColor);
            ResetToStateKalkulovat(lblSplatkaSUM, ApiKalkulovatColor, "-");
            ResetToStateKalkulovat(lblRocniCastkaDOP, ApiKalkulovatColor);
            ResetToStateKalkulovat(lblSplatkaDOP, ApiKalkulovatColor, "-");
            ResetToStateKalkulovat(lblRocniCastkaCS, ApiKalkulovatColor);
            ResetToStateKalkulovat(lblLimitCS, ApiKalkulovatColor, "-");
            ResetToStateKalkulovat(lblRocniCastkaHAV, ApiKalkulovatColor);
            ResetToStateKalkulovat(lblSplatkaHAV, ApiKalkulovatColor, "-");
            ResetToStateKalkulovat(lblRocniCastkaPOV, ApiKalkulovatColor);
            ResetToStateKalkulovat(lblSplatkaPOV, ApiKalkulovatColor, "-");
            SetSummaryInfoToolTip(null);
        }

        /// <summary>
        /// Reads the totals through the properties, so the null guards and the CPP discount rules
        /// also apply here.
        /// </summary>
        private void DisplayTotalsInternal()
        {
            int rocniPojistne = RocniCastka;
            int splatka = Splatka;

            SetRocniPojistneSumaInternal(rocniPojistne);
            SetSplatkaSumaInternal(splatka);
        }

        /// <summary>
        /// Zero becomes Constants.TextNelze; the color is reset because ResetToStateKalkulovat may
        /// have changed it.
        /// </summary>
        private void SetRocniPojistneSumaInternal(int rocniPojistne)
        {
            _apiRocniPojistneSuma = rocniPojistne;
            lblRocniSUM.Text = rocniPojistne.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, rocniPojistne);
            lblRocniSUM.ForeColor = CastkaTextDOPColor;
        }

        private void SetSplatkaSumaInternal(int suma)
        {
            _apiSplatkaSuma = suma;
            lblSplatkaSUM.Text = suma.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, suma);
            lblSplatkaSUM.ForeColor = CastkaTextDOPColor;
        }

        private void SetRocniPojistneDOPInternal(int rocniPojistne)
        {
            DOP.RocniCastka = rocniPojistne;
            lblRocniCastkaDOP.Text = rocniPojistne.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, rocniPojistne);
            lblRocniCastkaDOP.ForeColor = CastkaTextCSColor;
        }

        private void SetSplatkaDOPInternal(int splatka)
        {
            DOP.Splatka = splatka;
            lblSplatkaDOP.Text = splatka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, splatka);
            lblSplatkaDOP.ForeColor = CastkaTextCSColor;
        }

        private void SetRocniPojistneCSInternal(int rocniPojistne)
        {
            CS.RocniCastka = rocniPojistne;
            lblRocniCastkaCS.Text = rocniPojistne.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, rocniPojistne);
            lblRocniCastkaCS.ForeColor = CastkaTextCSColor;
        }

        /// <summary>
        /// A null limit is stored as 0 and shown as Constants.TextNelze, a negative one as
        /// "bezlimitní", and a positive one is formatted.
        /// </summary>
        private void SetLimitCSInternal(int? limit)
        {
            CS.Limit = limit ?? 0;
            lblLimitCS.Text = (limit == null || limit.Equals(0)) ? Constants.TextNelze : ((limit < 0 && limit != null) ? "bezlimitní" : String.Format(Constants.TextFormatCastka, limit));
            lblLimitCS.ForeColor = CastkaTextCSColor;
        }

        private void SetRocniPojistneHAVInternal(int rocniPojistne)
        {
            HAV.RocniCastka = rocniPojistne;
            lblRocniCastkaHAV.Text = rocniPojistne.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, rocniPojistne);
            lblRocniCastkaHAV.ForeColor = CastkaTextHAVColor;
        }

        private void SetSplatkaHAVInternal(int splatka)
        {
            HAV.Splatka = splatka;
            lblSplatkaHAV.Text = splatka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, splatka);
            lblSplatkaHAV.ForeColor = CastkaTextHAVColor;
        }

        private void SetRocniPojistnePOVInternal(int rocniPojistne)
        {
            POV.RocniCastka = rocniPojistne;
            lblRocniCastkaPOV.Text = rocniPojistne.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, rocniPojistne);
            lblRocniCastkaPOV.ForeColor = CastkaTextPOVColor;
        }
        
        private void SetSplatkaPOVInternal(int splatka)
        {
            POV.Splatka = splatka;
            lblSplatkaPOV.Text = splatka.Equals(0) ? Constants.TextNelze : String.Format(Constants.TextFormatCastka, splatka);
            lblSplatkaPOV.ForeColor = CastkaTextPOVColor;
        }

        /// <summary>
        /// With no text given the label shows Constants.TextKalkulovat, which IsInKalkulovatState
        /// tests for; installment labels pass "-" instead.
        /// </summary>
        private void ResetToStateKalkulovat(Label label, Color color, string text = null)
        {
            label.Text = text ?? Constants.TextKalkulovat;
            label.ForeColor = color;
        }

        #endregion

        #region Additional Pojistovny

        /// <summary>
        /// Returns 0 until Flags, Params and capabilities are all set; in API mode it returns the
        /// stored API sum without looking at the Summary objects.
        /// </summary>
        private int GetSplatkaTotal()
        {
            if (_flags == null || Params == null || _apiCapabilities == null)
            {
                return 0;
            }

            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _apiSplatkaSuma;
            }

            // Only coverages enabled in Flags count: with POV 300 and DOP 50 enabled and HAV
            // disabled, the total is 350.
            int splatka = (_flags.ContainsPovinne ? POV.Splatka : 0)
                       + (_flags.ContainsHavarijni ? HAV.Splatka : 0)
                       + (_flags.ContainsCelniSklo ? CS.Splatka : 0)
                       + (_flags.ContainsDoplnkove ? DOP.Splatka : 0);

            // The discount applies only for EnumPojistovna.CPP, vehicle code "OSO", on or before a
            // fixed cutoff date, and payment codes "SPL01" or "SPL02"; every other case returns
            // the plain sum.
            if (Pojistovna == EnumPojistovna.CPP
                && Params.ParamDruhVozidlaKod == "OSO"
                && DateTime.Compare(DateTime.Now, new DateTime(2016, 9, 30)) <= 0)
            {
                if (Params.ParamSplatnostKod == "SPL01"
                    || Params.ParamSplatnostKod == "SPL02")
                {
                    return CalculateSplatkaTotalAfterDiscountCPP(splatka);
                }
            }

            return splatka;
        }

        /// <summary>
        /// Follows the same guards and rules as GetSplatkaTotal, but sums annual amounts and uses
        /// the annual discount, which also writes into Params.
        /// </summary>
        private int GetRocniCastkaTotal()
        {
            if (_flags == null || Params == null || _apiCapabilities == null)
            {
                return 0;
            }

            if (_apiCapabilities.CalculatedThroughApi)
            {
                return _apiRocniPojistneSuma;
            }

            int rocniCastka = (_flags.ContainsPovinne ? POV.RocniCastka : 0)
                            + (_flags.ContainsHavarijni ? HAV.RocniCastka : 0)
                            + (_flags.ContainsCelniSklo ? CS.RocniCastka : 0)
                            + (_flags.ContainsDoplnkove ? DOP.RocniCastka : 0);
            
            if (Pojistovna == EnumPojistovna.CPP
                && Params.ParamDruhVozidlaKod == "OSO"
                && DateTime.Compare(DateTime.Now, new DateTime(2016, 9, 30)) <= 0)
            {
                if (Params.ParamSplatnostKod == "SPL01"
                    || Params.ParamSplatnostKod == "SPL02")
                {
                    return CalculateRocniCastkaTotalAfterDiscountCPP(rocniCastka);
                }
            }

            return rocniCastka;
        }

        private string GetRocniCastkaTextNelze()
        {
            return Constants.TextNelze;
        }

        /// <summary>
        /// Tiers by annual total: 2000 to 2999 gives 100 off, then 200, 300, 400 up to 7999, and
        /// 500 from 8000. For example 3500 gives a discount of 200 and returns 3300. Params always
        /// receives the discount, including 0 when the total is below 2000.
        /// </summary>
        private int CalculateRocniCastkaTotalAfterDiscountCPP(int rocniPojistne)
        {
            int sleva = 0;
            if (rocniPojistne >= 2000 && rocniPojistne < 3000)
                sleva = 100;

            if (rocniPojistne >= 3000 && rocniPojistne < 4000)
                sleva = 200;

            if (rocniPojistne >= 4000 && rocniPojistne < 5000)
                sleva = 300;

            if (rocniPojistne >= 5000 && rocniPojistne < 8000)
                sleva = 400;

            if (rocniPojistne >= 8000)
                sleva = 500;

            Params.Update(Constants.ParamSlevaPodzimCPP, sleva);

            return rocniPojistne - sleva;
        }

        /// <summary>
        /// The tier comes from the enabled annual amounts, not the installment: annual 4200 with an
        /// installment of 1100 returns 800. Unlike the annual version, nothing is written to
        /// Params.
        /// </summary>
        private int CalculateSplatkaTotalAfterDiscountCPP(int splatka)
        {
            var rocniPojistne = (_flags.ContainsPovinne ? POV.RocniCastka : 0)
                              + (_flags.ContainsHavarijni ? HAV.RocniCastka : 0)
                              + (_flags.ContainsCelniSklo ? CS.RocniCastka : 0)
                              + (_flags.ContainsDoplnkove ? DOP.RocniCastka : 0);

            if (rocniPojistne >= 2000 && rocniPojistne < 3000)
                return splatka - 100;

            if (rocniPojistne >= 3000 && rocniPojistne < 4000)
                return splatka - 200;

            if (rocniPojistne >= 4000 && rocniPojistne < 5000)
                return splatka - 300;

            if (rocniPojistne >= 5000 && rocniPojistne < 8000)
                return splatka - 400;

            if (rocniPojistne >= 8000)
                return splatka - 500;

            return splatka;
        }

        #endregion
    }
}
