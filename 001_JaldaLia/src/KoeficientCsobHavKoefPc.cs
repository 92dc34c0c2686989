/*
 * Finds the CSOB HAV coefficient for a vehicle group and price. HelperSkupinaLimitPcHAV resolves
 * the group over this solver's Connection, and the where clause joins that group with a
 * ParamPorizovaciCenaHAV range on Constants.TabulkaKoefLimitPcCsobHAV. The group is resolved again
 * in both CheckPrecondition and GetWhereClause. Success needs a positive number.
 */
using System;
using System.Globalization;
using System.Text;
using JaldaLia.Common;
using JaldaLia.Helpers;

namespace JaldaLia
{
    class KoeficientCsobHavKoefPc : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            string skupinaHav = GetSkupinaLimitPcHav(Input.AsString(Constants.ParamDruhVozidlaKod), HelperParamSazbyHAV.GetHavSazbyParamValue(Input), Input.AsString(Constants.ParamModelVozidla));
            // With no group no row can match, so the check fails before any key is tested.
            if (string.IsNullOrEmpty(skupinaHav))
                return false;
            bool bRet = Input.ContainsKey(Constants.ParamDruhVozidlaKod) && Input.ContainsKey(Constants.ParamPorizovaciCenaHAV) && GetPorizovaciCena() != null;
            var kategorieVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);
            // OBY and TRI skip the HavSazby parameter check; every other code must also have that
            // parameter.
            if (kategorieVozidla == "OBY" || kategorieVozidla == "TRI")
                return bRet;
            return bRet && HelperParamSazbyHAV.ContainsHavSazbyParam(Input);
        }

        public override string GetSelectFieldsClause()
        {
            return Constants.PolickoKoef;
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaKoefLimitPcCsobHAV;
        }

        public override string GetWhereClause()
        {
            string skupinaHav = GetSkupinaLimitPcHav(Input.AsString(Constants.ParamDruhVozidlaKod), HelperParamSazbyHAV.GetHavSazbyParamValue(Input), Input.AsString(Constants.ParamModelVozidla));
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoSkupina, skupinaHav));
            sb.Append(Constants.SQLAndSpace);
            string porizovaciCena = GetPorizovaciCena();
            // Repeats the parse check, so a call without CheckPrecondition throws FormatException
            // rather than building a malformed range.
            if (porizovaciCena == null)
                throw new FormatException("Neplatná pořizovací cena.");
            sb.Append(string.Format(Constants.SQLRozmeziPC, porizovaciCena));
            return sb.ToString();
        }

        private string GetPorizovaciCena()
        {
            string cena = Input.AsString(Constants.ParamPorizovaciCenaHAV);
            decimal hodnota;
            // The current culture is tried first and then the invariant culture, so text that
            // either one accepts passes.
            if (!decimal.TryParse(cena, NumberStyles.Number, CultureInfo.CurrentCulture, out hodnota)
                && !decimal.TryParse(cena, NumberStyles.Number, CultureInfo.InvariantCulture, out hodnota))
                return null;
            // Returns the original text rather than the parsed decimal, so the range clause gets
            // it word for word.
            return cena;
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        private string GetSkupinaLimitPcHav(string vozidloSkupina, string vozidloZnacka, string vozidloModel)
        {
            var helper = new HelperSkupinaLimitPcHAV(vozidloSkupina, vozidloZnacka, vozidloModel);
            helper.Connection = this.Connection;
            helper.Perform();
            return helper.Result;
        }
    }
}
