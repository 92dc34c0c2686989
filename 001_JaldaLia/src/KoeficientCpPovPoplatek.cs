/*
 * Computes the CP compulsory-liability fee. It reads the min or max fee column of the CP row in
 * the insurer table and then divides that fee by a number taken from the ParamSplatnostKod code.
 */
using System;
using System.Globalization;
using JaldaLia.Common;

namespace JaldaLia
{
    internal class KoeficientCpPovPoplatek : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamLimitKodPOV) && Input.ContainsKey(Constants.ParamSplatnostKod);
        }

        public override void Perform()
        {
            base.Perform();

            // A failed lookup or a zero fee is left unchanged.
            if (!Success || Result.Equals("0")) return;
            

            string sNEU = Input.AsString(Constants.ParamSplatnostKod);
            // Characters 3 and 4 of the code are the divisor. For example, a fee of 1000 with 12
            // there gives 1000 / 12 = 83, because integer division truncates. A code shorter than
            // five characters, non-integer text or a zero divisor throws.
            string strIn = sNEU.Substring(3, 2);
            int intIn = Convert.ToInt32(strIn);
            int intOut = Convert.ToInt32(Result);

            int x = intOut / intIn;
            Result = x.ToString(CultureInfo.InvariantCulture);
        }

        public override string GetSelectFieldsClause()
        {
            EnumPojistnyLimitPOV limit =
                ((EnumPojistnyLimitPOV)System.Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString()));
            
            // Every limit other than Minimalni uses the max fee column.
            if (limit != EnumPojistnyLimitPOV.Minimalni)
            {
                return string.Format("{0}{1}", Constants.PolickoPoplatek, Constants.SuffixMax);
            }

            return string.Format("{0}{1}", Constants.PolickoPoplatek, Constants.SuffixMin);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPojistovny;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, EnumPojistovna.CP);
        }

        protected override bool GetSuccessStatus()
        {
            return (Result != string.Empty);
        }
    }
}
