/*
 * Turns raw premiums for each insurer into the instalment and annual amounts shown on the wizard
 * form's per-insurer panels and on its PanelSumar. The OnProcess methods take an insurer as an
 * Enum and return early for insurers calculated through the API. They get a premium from
 * GetCalculationResult for POV, HAV and CelniSklo, or, for most supplementary covers, from the
 * matching panel's RocniPojistne, and pass it to a DisplayResults method. For POV and HAV the
 * figure is an instalment: it is raised to minimums from helper objects, multiplied by the
 * instalment count read from the ParamSplatnostKod parameter, and the annual amount is written
 * back into _params. The POV, HAV and CelniSklo display methods write rounded integers and zero a
 * summary entry when its flag in _flags is absent, and PreventiveFlagCheck later removes flags
 * whose panel shows a zero annual premium.
 */
namespace JaldaLia
{
    #region imports
        
        using System;
        using System.Windows.Forms;
        using System.Collections;
        using System.Collections.Generic;
        using JaldaLia.Common;
        using JaldaLia.Common.Bonuses;
        using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
        using Controls;
        using CarInsuranceApi;
    #endregion

    public partial class FormPruvodce : FormBase
    {
        #region pov

        /// <summary>
        /// Computes and displays the POV premium for one insurer. The calculation result is treated
        /// as one instalment, raised to a minimum instalment for two insurer values, optionally
        /// divided by ten, and then multiplied by the instalment count to get the annual amount.
        /// </summary>
        private void OnProcessPovinne(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            // Insurers priced through the API get no local calculation, and their panels and
            // summary are left untouched here.
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }

            double calculationResult = GetCalculationResult(pojistovna, EnumPojisteni.Povinne);

            // The bonus is looked up before the zero check, so even a zero premium still shows the
            // bonus-malus value on the panel.
            Helpers.HelperRozhodnaDobaHAV helper = new Helpers.HelperRozhodnaDobaHAV(this._rozhodneDobyPov, pojistovna, this.GetReferenceDbConnection());
            int bonus = helper.BonusMalus();

            // An exact zero means no price was found. The panel and summary are written as zeros
            // and _params is not updated.
            if (calculationResult.Equals(0)) {
                this.DisplayResultsPOV((EnumPojistovna)value, 0, 0, bonus);
                return;
            }

            // Unless it equals KodRocniSplatky, the characters at positions 3 and 4 of this code
            // give the instalment count used below.
            string splatnostParam = _params.AsString(Constants.ParamSplatnostKod);
            // Only the two insurer values tested here get a minimum instalment from HelperSplatka.
            // A failed helper or a non-positive minimum leaves the result as it was; otherwise the
            // larger value wins, e.g. a result of 850 against a minimum of 1000 becomes 1000.
            if (pojistovna.Equals(EnumPojistovna.UNIQA) || pojistovna.Equals(EnumPojistovna.CP)) {
                HelperSplatka helperSplatka = new HelperSplatka(pojistovna, EnumPojisteni.Povinne) {
                    Input = _params, 
                    Connection = GetReferenceDbConnection()
                };
                helperSplatka.Perform();
                if (helperSplatka.Success) {
                    int minSplatka = helperSplatka.MinimalniSplatka;
                    if (minSplatka > 0) {
                        double dMin = Convert.ToDouble(minSplatka);
                        if (dMin > calculationResult) {
                            calculationResult = (double)dMin;
                        }
                    }
                }
            }

            if (calculationResult.Equals(0.0)) {
                this.DisplayResultsPOV((EnumPojistovna)value, 0, 0, bonus);
                return;
            }

            // With chckVyvozniRz checked, the instalment is cut to a tenth after the minimum step,
            // so 1000 becomes 100, and this reduced figure is what gets annualised and displayed.
            if (this.chckVyvozniRz.Checked) {
                calculationResult = calculationResult / 10;
            }
            double rocne;
            // With annual payment the instalment already is the annual amount. Otherwise
            // Substring(3, 2) must yield digits: a code whose characters 3 and 4 are "04" gives 4
            // instalments, so 2500 per instalment becomes 10000 a year. A code shorter than five
            // characters throws ArgumentOutOfRangeException, and non-digits throw FormatException.
            if (splatnostParam.Equals(Constants.KodRocniSplatky)) {
                rocne = calculationResult;
            }
            else {
                string splatnostSubstr = splatnostParam.Substring(3, 2);
                int pocetSplatek = Convert.ToInt32(splatnostSubstr);
                rocne = calculationResult * pocetSplatek;
            }
            // The annual amount is stored unrounded under the insurer-specific POV parameter name,
            // while the panel receives rounded integers.
            _params.Update(_params.GetParamNameRocniPojistnePOV(pojistovna), rocne);
            DisplayResultsPOV(pojistovna, calculationResult, rocne, bonus);
        }
        #endregion

        #region hav

        /// <summary>
        /// Follows the same flow as OnProcessPovinne, but for HAV. It adds an insurer-specific
        /// minimum for one insurer value, applies the HelperSplatka minimum to every insurer that
        /// reaches that step, and never divides by ten.
        /// </summary>
        private void OnProcessHavarijni(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }

            double calculationResult = GetCalculationResult(pojistovna, EnumPojisteni.Havarijni);

            Helpers.HelperRozhodnaDobaHAV helper = new Helpers.HelperRozhodnaDobaHAV(this._rozhodneDobyHav, pojistovna, this.GetReferenceDbConnection());
            int bonus = helper.BonusMalus();

            // On zero, 0 is passed instead of the looked-up bonus, so DisplayResultsHAV sets the
            // panel's BonusMalus to 0.
            if (calculationResult.Equals(0)) {
                this.DisplayResultsHAV(pojistovna, 0.0, 0.0, 0);
                return;
            }

            string splatnostParam = _params.AsString(Constants.ParamSplatnostKod);

            #region special helpers
            // For UNIQA the collision premium is first raised to its own minimum, before the
            // general instalment minimum below.
            if (pojistovna == EnumPojistovna.UNIQA) {
                // When Success is set, the helper's result acts as a floor, e.g. a result of 700
                // against 900 becomes 900.
                KoeficientCsobHavKaskoMin helper2 = new KoeficientCsobHavKaskoMin() {
                    Input = _params, 
                    Flags = _flags, 
                    Connection = GetReferenceDbConnection()
                };
                helper2.Perform();
                if (helper2.Success) {
                    calculationResult = (calculationResult < helper2.ResultAsDouble())
                        ? helper2.ResultAsDouble()
                        : calculationResult;
                }
            }
            #endregion

            // This floor comes after the special minimum above, so the larger of the two floors
            // and the original result is kept.
            HelperSplatka helperSplatka = new HelperSplatka(pojistovna, EnumPojisteni.Havarijni) {
                Input = _params,
                Connection = GetReferenceDbConnection()
            };
            helperSplatka.Perform();

            if (helperSplatka.Success)
            {
                int splatka = helperSplatka.MinimalniSplatka;
                if (splatka > 0)
                {
                    double dMin = Convert.ToDouble(splatka);
                    if (dMin > calculationResult)
                    {
                        calculationResult = dMin;
                    }
                }
            }

            if (calculationResult.Equals(0.0)) {
                this.DisplayResultsHAV(pojistovna, 0.0, 0.0, 0);
                return;
            }

            double rocne;
            // Annualised exactly as in OnProcessPovinne, e.g. 4 instalments of 3000 give 12000.
            if (splatnostParam.Equals(Constants.KodRocniSplatky)) {
                rocne = calculationResult;
            }
            else {
                string splatnostSubstr = splatnostParam.Substring(3, 2);
                int pocetSplatek = Convert.ToInt32(splatnostSubstr);
                rocne = calculationResult * pocetSplatek;
            }
            // Stored unrounded under the insurer-specific HAV parameter name before the rounded
            // figures are displayed.
            _params.Update(_params.GetParamNameRocniPojistneHAV(pojistovna), rocne);
            DisplayResultsHAV(pojistovna, calculationResult, rocne, bonus);
        }
        #endregion
		
        #region celni sklo
        private void OnProcessCelniSklo(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }

            // This result is passed on as an annual amount, and DisplayResultsCelniSklo derives
            // the instalment from it. Unlike POV and HAV, no minimum is applied and a zero is
            // displayed as it is.
            double result = GetCalculationResult(pojistovna, EnumPojisteni.CelniSklo);
            this.DisplayResultsCelniSklo(pojistovna, result);
        }
        #endregion

        #region asistencni sluzba
        private void OnProcessAsistencniSluzba(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            // If there is no panel for this insurer, nothing is displayed and the summary keeps
            // its previous values.
            PanelAsistencniSluzba panel = this.FindPanelAsistencniSluzba(pojistovna);
            if (panel == null) {
                return;
            }
            // Init is called before RocniPojistne is read; the other panel-based handlers below
            // keep the same order.
            panel.Init();

            double result = panel.RocniPojistne;
            this.DisplayResultsAsistencniSluzba(pojistovna, result);
        }
        #endregion

        #region Uraz
        private void OnProcessUraz(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            // Only checks that a PanelUraz exists. Calculation and display are left to
            // OnCalculateUraz, and no Init is called here.
            PanelUraz panel = FindPanelUraz(pojistovna);
            if (panel == null) {
                return;
            }
            this.OnCalculateUraz(pojistovna);
        }
        #endregion

        #region zavazadla
        private void OnProcessZavazadla(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            PanelZavazadla panel = FindPanelZavazadla(pojistovna);
            if (panel == null) {
                return;
            }
            panel.Init();
            // Passed to DisplayResultsDOP as an annual amount; the instalment is derived there.
            double result = panel.RocniPojistne;
            this.DisplayResultsPojisteniZavazadel(pojistovna, result);
        }
        #endregion

        #region zivel
        private void OnProcessZivelnaUdalost(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            PanelZivel panel = this.FindPanelZivelneUdalosti(pojistovna);
            if (panel == null) {
                return;
            }
            panel.Init();
            // Read only after Init, like the other panel-based covers.
            double result = panel.RocniPojistne;
            this.DisplayResultsPojisteniZivelniUdalost(pojistovna, result);
        }
        #endregion
		
        #region hlodavci
        private void OnProcessHlodavci(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            PanelHlodavci panel = FindPanelHlodavci(pojistovna);
            if (panel == null) {
                return;
            }
            panel.Init();
            // Read only after Init; a missing PanelHlodavci skips display entirely.
            double result = panel.RocniPojistne;
            this.DisplayResultsPojisteniHlodavci(pojistovna, result);
        }
        #endregion

        #region stret se zveri
        private void OnProcessStretSeZveri(Enum value) {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            PanelStretZver panel = this.FindPanelStretSeZveri(pojistovna);
            if (panel == null) {
                return;
            }
            panel.Init();
            // Passed on as an annual amount, so it can still be scaled by the helper factors in
            // DisplayResultsDOP.
            double result = panel.RocniPojistne;
            this.DisplayResultsPojisteniStretSeZveri(pojistovna, result);
        }
    #endregion

        #region odcizeni
        private void OnProcessOdcizeniVozidla(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            PanelOdcizeni panel = FindPanelOdcizeniVozidla(pojistovna);
            if (panel == null) {
                return;
            }
            panel.Init();
            // Same pattern: Init, then read RocniPojistne, then the summary-only display.
            double result = panel.RocniPojistne;
            this.DisplayResultsPojisteniOdcizeniVozidla(pojistovna, result);
        }
        #endregion

        #region nahradni vozidlo

        private void OnProcessNahradniVozidlo(Enum value)
        {
            EnumPojistovna pojistovna = (EnumPojistovna)value;
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }
            PanelNahradniVozidlo panel = FindPanelNahradniVozidlo(pojistovna);
            if (panel == null) {
                return;
            }
            panel.Init();
            // The replacement-vehicle premium is written to the summary only, not to a per-insurer
            // panel here.
            double result = panel.RocniPojistne;
            this.DisplayResultsNahradniVozidlo(pojistovna, result);
        }
        #endregion
        #region POV precalc

        /// <summary>
        /// Raises a POV result to a minimum instalment. The result is divided by the "splatka"
        /// coefficient and compared with the helper's minimum; if it is lower, it becomes minimum
        /// times coefficient. Example: result 1200, splatka 4, minimum 400 gives 300 &lt; 400, so
        /// the result becomes 1600. A zero result, a failed helper or a non-positive minimum leaves
        /// the result unchanged.
        /// </summary>
        private void OnVerifyResultPOV(ref double result, EnumPojistovna pojistovna, Hashtable koeficienty)
        {
             if (result == 0) {
                return;
            }
            HelperMinimalniSplatkaPOV helper = new HelperMinimalniSplatkaPOV(this._rozhodneDobyPov, pojistovna)
            {
                Input = _params, 
                Flags = _flags, 
                Connection = GetReferenceDbConnection()
            };
            helper.Perform();
            if (!helper.Success) {
                return;
            }
            double min = helper.ResultAsDouble();

            double splatka = GetHashtableValue("splatka", koeficienty);
            double min_calc = result / splatka;
            if (min_calc < min && min > 0) {
                result = min * splatka;
            }
        }

        private void OnVerifyResultCppPOV(ref double result, EnumPojistovna pojistovna, Hashtable koeficienty)
        {
            OnVerifyResultPOV(ref result, EnumPojistovna.CPP, koeficienty);
        }

        #endregion
        #region HAV precalc

        /// <summary>
        /// Floors an HAV result at the HelperSplatka result multiplied by the "bonus" coefficient.
        /// For example, 2000 times 0.8 gives 1600, so a result of 1500 becomes 1600 while 1700
        /// stays. A failed helper or a non-positive product leaves the result unchanged.
        /// </summary>
        private void OnVerifyResultCpHAV(ref double result, EnumPojistovna pojistovna, Hashtable koeficienty)
        {
            HelperSplatka helperSplatka = new HelperSplatka(EnumPojistovna.KOOPERATIVA, EnumPojisteni.Havarijni)
            {
                Input = _params,
                Flags = _flags,
                Connection = GetReferenceDbConnection()
            };
            helperSplatka.Perform();
            if (!helperSplatka.Success) {
                return;
            }
            double bonus = GetHashtableValue("bonus", koeficienty);
            double min_splatka = Convert.ToDouble(helperSplatka.Result) * bonus;
            if (result < min_splatka && min_splatka > 0) {
                result = min_splatka;
            }
        }

        /// <summary>
        /// Sets the result to 0 when the "kaskototal" coefficient is zero. Math.Abs(x) &lt;= 0
        /// holds only for x equal to zero, so any other value, including NaN, keeps the result.
        /// </summary>
        private void OnVerifyResultCsobHAV(ref double result, EnumPojistovna pojistovna, Hashtable koeficienty)
        {
            double kasko = GetHashtableValue("kaskototal", koeficienty);
            if (Math.Abs(kasko - 0) <= 0)
            {
                result = 0;
            }

        }

        /// <summary>
        /// Floors a non-zero HAV result at the KoeficientHavMinRocniCastkaHelper result times the
        /// "splatka" coefficient. For example, 500 times 2 gives 1000, so 800 becomes 1000 while
        /// 1200 stays; a zero result is never raised.
        /// </summary>
        private void OnVerifyResultHAV(ref double result, EnumPojistovna pojistovna, Hashtable koeficienty)
        {
            if (result == 0) {
                return;
            }
            KoeficientHavMinRocniCastkaHelper helper = new KoeficientHavMinRocniCastkaHelper(pojistovna)
            {
                Input = _params,
                Flags = _flags,
                Connection = GetReferenceDbConnection()
            };
            helper.Perform();
            if (!helper.Success) {
                return;
            }
            double splatka = GetHashtableValue("splatka", koeficienty);
            double min_splatka = Convert.ToDouble(helper.Result) * splatka;
            if (result < min_splatka && min_splatka > 0) {
                result = min_splatka;
            }
        }

        #endregion
        #region displays
        /// <summary>
        /// Writes rounded POV figures into the insurer's PanelPOV and its summary. Math.Round uses
        /// banker's rounding here, so 2.5 becomes 2 and 3.5 becomes 4. A bonus of -1 leaves the
        /// panel's BonusMalus as it was.
        /// </summary>
        private void DisplayResultsPOV(EnumPojistovna pojistovna, double splatka, double rocne, int bonus)
        {
            PanelPOV panel = this.FindPanelPOV(pojistovna);
            if (panel == null) {
                return;
            }
            int rocni = Convert.ToInt32(Math.Round(rocne, 0));
            int vysledky = Convert.ToInt32(Math.Round(splatka, 0));
            panel.Splatka = vysledky;
            panel.RocniPojistne = rocni;
            if (bonus != -1) {
                panel.BonusMalus = bonus;
            }
            // The summary is updated only if the panel exists. Without the Povinne flag, zeros are
            // written so the summary shows nothing for this cover.
            PanelSumar sum = this.FindPanelSumar(pojistovna);
            if (sum == null) {
                return;
            }
            if (_flags.ContainsPovinne) {
                sum.POV.RocniCastka = rocni;
                sum.POV.Splatka = vysledky;
            }
            else {
                sum.POV.RocniCastka = 0;
                sum.POV.Splatka = 0;
            }
        }

        /// <summary>
        /// Mirrors DisplayResultsPOV, using PanelHAV, the summary's HAV entry and the Havarijni
        /// flag.
        /// </summary>
        private void DisplayResultsHAV(EnumPojistovna pojistovna, double splatka, double rocne, int bonus)
        {
            PanelHAV panel = this.FindPanelHAV(pojistovna);
            if (panel == null) {
                return;
            }
            int rocni = Convert.ToInt32(Math.Round(rocne, 0));
            int vysledky = Convert.ToInt32(Math.Round(splatka, 0));
            panel.Splatka = vysledky;
            panel.RocniPojistne = rocni;
            if (bonus != -1) {
                panel.BonusMalus = bonus;
            }
            PanelSumar sum = this.FindPanelSumar(pojistovna);
            if (sum == null) {
                return;
            }
            if (_flags.ContainsHavarijni) {
                sum.HAV.RocniCastka = rocni;
                sum.HAV.Splatka = vysledky;
            }
            else {
                sum.HAV.RocniCastka = 0;
                sum.HAV.Splatka = 0;
            }
        }

        /// <summary>
        /// Takes the annual premium and divides it by the instalment count to get the instalment,
        /// e.g. 1200 over 12 instalments shows 100. With KodRocniSplatky the instalment equals the
        /// annual amount.
        /// </summary>
        private void DisplayResultsCelniSklo(EnumPojistovna pojistovna, double rocne)
        {
            PanelCelniSklo panel = FindPanelCelniSklo(pojistovna);
            if (panel == null) {
                return;
            }
            int rocni = Convert.ToInt32(Math.Round(rocne, 0));
            panel.RocniPojistne = rocni;

            string splatnostParam = _params.AsString(Constants.ParamSplatnostKod);
            double temp;
            if (splatnostParam.Equals(Constants.KodRocniSplatky))
            {
                temp = rocne;
            }
            else
            {
                string splatnostSubstr = splatnostParam.Substring(3, 2);
                int pocetSplatek = Convert.ToInt32(splatnostSubstr);
                temp = rocne / pocetSplatek;
            }

            int vysledky = Convert.ToInt32(Math.Round(temp, 0));
            panel.Splatka = vysledky;
            int limit = panel.LimitPlneni;

            PanelSumar sum = FindPanelSumar(pojistovna);
            if (sum == null) {
                return;
            }
            // The limit is copied to the summary even when the CelniSklo flag is absent; only the
            // amounts are zeroed in that case.
            sum.CS.Limit = limit;
            if (_flags.ContainsCelniSklo) {
                sum.CS.RocniCastka = rocni;
                sum.CS.Splatka = vysledky;
            }
            else {
                sum.CS.RocniCastka = 0;
                sum.CS.Splatka = 0;
            }
        }

        private void DisplayResultsAsistencniSluzba(EnumPojistovna pojistovna, double rocne)
        {
            // Like the wrappers below, this passes a zero instalment, which makes
            // DisplayResultsDOP derive both the instalment and the final annual amount itself.
            this.DisplayResultsDOP(pojistovna, EnumDOP.AsistencniSluzba, 0, rocne);
        }

        private void DisplayResultsUrazovePojisteni(EnumPojistovna pojistovna, double rocne)
        {
            this.DisplayResultsDOP(pojistovna, EnumDOP.Uraz, 0, rocne);
        }

        private void DisplayResultsPojisteniZavazadel(EnumPojistovna pojistovna, double rocne)
        {
            this.DisplayResultsDOP(pojistovna, EnumDOP.Zavazadla, 0, rocne);
        }

        private void DisplayResultsNahradniVozidlo(EnumPojistovna pojistovna, double rocne)
        {
            this.DisplayResultsDOP(pojistovna, EnumDOP.NahradniVozidlo, 0, rocne);
        }

        private void DisplayResultsPojisteniZivelniUdalost(EnumPojistovna pojistovna, double rocne)
        {
            this.DisplayResultsDOP(pojistovna, EnumDOP.ZivelnaUdalost, 0, rocne);
        }

        private void DisplayResultsPojisteniHlodavci(EnumPojistovna pojistovna, double rocne)
        {
            this.DisplayResultsDOP(pojistovna, EnumDOP.Hlodavci, 0, rocne);
        }

        private void DisplayResultsPojisteniStretSeZveri(EnumPojistovna pojistovna, double rocne)
        {
            this.DisplayResultsDOP(pojistovna, EnumDOP.StretSeZveri, 0, rocne);
        }

        private void DisplayResultsPojisteniOdcizeniVozidla(EnumPojistovna pojistovna, double rocne)
        {
            this.DisplayResultsDOP(pojistovna, EnumDOP.OdcizeniVozidla, 0, rocne);
        }

        /// <summary>
        /// Writes a supplementary cover into the summary only; no per-insurer panel is touched, and
        /// no flag in _flags is checked.
        /// </summary>
        private void DisplayResultsDOP(EnumPojistovna pojistovna, EnumDOP pojisteni, double splatka, double rocne)
        {
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                return;
            }

            PanelSumar sum = this.FindPanelSumar(pojistovna);
            if (sum == null) {
                return;
            }

            // A zero instalment triggers the derivation. HelperSplatka supplies a factor, and for
            // one insurer value HelperSleva supplies an overall discount factor; that discount
            // factor stays 1.0 if the helper fails or is not used.
            if (splatka.Equals(0)) {
                string splatnostKod = _params.AsString(Constants.ParamSplatnostKod);
                int pocetSplatek = GetPocetSplatek(splatnostKod);

                double temp;
                HelperSplatka helperSplatka = new HelperSplatka(pojistovna, EnumPojisteni.Povinne, false) {
                    Flags = _flags, 
                    Input = _params, 
                    Connection = GetReferenceDbConnection()
                };
                helperSplatka.Perform();
                double slevaCelkova = 1.0;
                if(pojistovna == EnumPojistovna.CP){
                    HelperSleva helperSleva = new HelperSleva(null, EnumPojistovna.CP, EnumPojisteni.Doplnkove, Constants.HodnotaSlevaCelkova) {
                        Input = _params,
                        Flags = _flags, 
                        Connection = GetReferenceDbConnection()
                    };
                    helperSleva.Perform();
                    if(helperSleva.Success){
                        slevaCelkova = helperSleva.ResultAsDouble();
                    }
                }
                // With annual payment and a successful helper, the annual amount is scaled, e.g.
                // 1000 × 0.9 × 1.1 = 990 for both the instalment and the annual amount. On
                // failure, the annual amount is shown unchanged as the instalment.
                if (splatnostKod.Equals(Constants.KodRocniSplatky))
                {
                    if (helperSplatka.Success)
                    {
                        LogInfo("DisplayResultsDOP HelperSplatka: success");
                        temp = rocne * slevaCelkova * helperSplatka.ResultAsDouble();
                        rocne = temp;
                    }
                    else
                    {
                        LogInfo("DisplayResultsDOP HelperSplatka: fail");
                        temp = rocne;
                    }
                }
                else
                {
                    // With instalments and a successful helper, the scaled figure becomes the
                    // instalment and the annual amount is rebuilt from it: 1000 × 0.9 × 1.1 = 990
                    // per instalment, or 3960 a year with 4 instalments. On failure, the annual
                    // amount is simply split, e.g. 1000 / 4 = 250.
                    if (helperSplatka.Success)
                    {
                        LogInfo("DisplayResultsDOP HelperSplatka: success");
                        temp = rocne * slevaCelkova * helperSplatka.ResultAsDouble();
                        rocne = temp * pocetSplatek;
                    }
                    else
                    {
                        LogInfo("DisplayResultsDOP HelperSplatka: fail");
                        temp = rocne / pocetSplatek;
                    }
                }
                // Rounds half to even. Convert.ToInt32 below rounds rocne the same way, so 2.5
                // becomes 2 and 3.5 becomes 4.
                splatka = Math.Round(temp);
            }
            // An EnumDOP value without a case here writes nothing to the summary.
            switch (pojisteni)
            {
                case EnumDOP.AsistencniSluzba:
                    sum.DOP.SumarAsistencniSluzba.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarAsistencniSluzba.RocniCastka = Convert.ToInt32(rocne);
                    break;
                case EnumDOP.Uraz:
                    sum.DOP.SumarUraz.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarUraz.RocniCastka = Convert.ToInt32(rocne);
                    break;
                case EnumDOP.Zavazadla:
                    sum.DOP.SumarZavazadla.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarZavazadla.RocniCastka = Convert.ToInt32(rocne);
                    break;
                case EnumDOP.NahradniVozidlo:
                    sum.DOP.SumarNahradniVozidlo.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarNahradniVozidlo.RocniCastka = Convert.ToInt32(rocne);
                    break;
                case EnumDOP.ZivelnaUdalost:
                    sum.DOP.SumarZivelnaUdalost.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarZivelnaUdalost.RocniCastka = Convert.ToInt32(rocne);
                    break;
                case EnumDOP.StretSeZveri:
                    sum.DOP.SumarStretSeZveri.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarStretSeZveri.RocniCastka = Convert.ToInt32(rocne);
                    break;
                case EnumDOP.OdcizeniVozidla:
                    sum.DOP.SumarOdcizeniVozidla.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarOdcizeniVozidla.RocniCastka = Convert.ToInt32(rocne);
                    break;
                case EnumDOP.Hlodavci:
                    sum.DOP.SumarHlodavci.Splatka = Convert.ToInt32(splatka);
                    sum.DOP.SumarHlodavci.RocniCastka = Convert.ToInt32(rocne);
                    break;
            }
        }
        #endregion

        #region generic

        private void AssignFlagsObjectToPanelSUM(Enum value)
        {
            // A missing summary panel for this insurer is skipped without error.
            PanelSumar panel = FindPanelSumar((EnumPojistovna)value);
            if (panel == null) {
                return;
            }
            panel.Flags = _flags;
        }
        private void AssignFlagsObjectToPanelZavazadla(Enum value)
        {
            // Gives the insurer's PanelZavazadla the form's _flags; nothing happens if the panel
            // is absent.
            PanelZavazadla panel = FindPanelZavazadla((EnumPojistovna)value);
            if (panel == null) {
                return;
            }
            panel.Flags = _flags;
        }

        private void AssignParamsObjectToPanelSUM(Enum value)
        {
            // Gives the insurer's summary panel the form's _params; nothing happens if the panel
            // is absent.
            PanelSumar panel = FindPanelSumar((EnumPojistovna)value);
            if (panel == null) {
                return;
            }
            panel.Params = _params;
        }

        /// <summary>
        /// Metoda kontroluje, zda pojistovnu z ktere zacina vypocet lze provadet. Pokud obsahuje nulovy vysledek,
        /// pak vlajku odstrani, takze se nezahrne do zadne dalsi kontroly.
        /// </summary>
        private void PreventiveFlagCheck(EnumPojistovna pojistovna)
        {
            // Only flags that are currently present are checked. A POV or HAV flag is removed when
            // its panel's annual premium is exactly zero.
            if (_flags.ContainsPovinne) {
                var panel = this.FindPanelPOV(pojistovna);
                if (panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.Povinne);
            }
            if (_flags.ContainsHavarijni) {
                var panel = this.FindPanelHAV(pojistovna);
                if (panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.Havarijni);
            }
            // For CelniSklo and the supplementary covers, a missing panel leaves the flag in
            // place.
            if (_flags.ContainsCelniSklo) {
                var panel = this.FindPanelCelniSklo(pojistovna);
                if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.CelniSklo);
            }
            // Individual supplementary flags are only inspected while Doplnkove is set.
            if (_flags.ContainsDoplnkove) {
                if (_flags.ContainsAsistencniSluzba) {
                    var panel = this.FindPanelAsistencniSluzba(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.AsistencniSluzba);
                }
                if (_flags.ContainsUraz) {
                    var panel = this.FindPanelUraz(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.Uraz);
                }
                if (_flags.ContainsZavazadla) {
                    var panel = this.FindPanelZavazadla(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.Zavazadla);
                }
                if (_flags.ContainsNahradniVozidlo) {
                    var panel = this.FindPanelNahradniVozidlo(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.NahradniVozidlo);
                }
                if (_flags.ContainsZivelneUdalosti) {
                    var panel = this.FindPanelZivelneUdalosti(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.ZivelneUdalosti);
                }
                if (_flags.ContainsHlodavci) {
                    var panel = this.FindPanelHlodavci(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.Hlodavci);
                }
                if (_flags.ContainsStretSeZveri) {
                    var panel = this.FindPanelStretSeZveri(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.StretSeZveri);
                }
                if (_flags.ContainsOdcizeniVozidla) {
                    var panel = this.FindPanelOdcizeniVozidla(pojistovna);
                    if (panel != null && panel.RocniPojistne.Equals(0)) _flags.Remove(EnumPojisteni.OdcizeniVozidla);
                }

                // Runs after the individual removals, so Doplnkove is dropped once every
                // supplementary flag has either been removed above or was never set.
                if (!_flags.ContainsAsistencniSluzba &&
                    !_flags.ContainsUraz &&
                    !_flags.ContainsZavazadla &&
                    !_flags.ContainsNahradniVozidlo &&
                    !_flags.ContainsZivelneUdalosti &&
                    !_flags.ContainsStretSeZveri &&
                    !_flags.ContainsOdcizeniVozidla &&
                    !_flags.ContainsHlodavci) { _flags.Remove(EnumPojisteni.Doplnkove); }
            }
        }

        #endregion
    }
}
