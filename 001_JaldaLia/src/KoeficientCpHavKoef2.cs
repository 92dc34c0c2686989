/*
 * Finds the second CP accident coefficient. The table name is built from four parts: the
 * policyholder kind, whether the postcode is in the capital, an age band and the deductible. The
 * column comes from the purchase price through HelperPojistnaCastka. The row filter follows the
 * same vehicle group, description and model rules as Koef1. The precondition requires every input
 * these parts read, plus one form of identification: a birth number, a company ID or a foreign
 * date of birth.
 */
using JaldaLia.Helpers;

namespace JaldaLia
{
    public class KoeficientCpHavKoef2 : AbstractKoeficientSolver
    {
        /// <summary>
        /// A birth number takes priority; without one, the foreign date of birth is used.
        /// </summary>
        private int GetVekPojistnika()
        {
            var helperVekPojistnika = new HelperVekPojistnika(Common.EnumPojistovna.CP);
            if (!Input.ContainsKey(Common.Constants.ParamRodneCislo))
            {
                return helperVekPojistnika.Vek(Input.AsDateTime(Common.Constants.ParamCizinecDatumNarozeni));
            }
            return helperVekPojistnika.Vek(Input.AsString(Common.Constants.ParamRodneCislo));
        }

        public override bool CheckPrecondition()
        {
            var result = Input.ContainsKey(Common.Constants.ParamDruhVozidlaKod) && Input.ContainsKey(Common.Constants.ParamPorizovaciCenaHAV) && Input.ContainsKey(Common.Constants.ParamPsc) && Input.ContainsKey(Common.Constants.ParamSpoluucastHAV);
            if (!result)
            {
                return false;
            }

            var typVozidla = Input.AsString(Common.Constants.ParamDruhVozidlaKod);
            // OBY and TRI skip the rate-parameter requirement, matching the where clause.
            if (!"OBY".Equals(typVozidla) && !"TRI".Equals(typVozidla))
            {
                result = HelperParamSazbyHAV.ContainsHavSazbyParam(Input);
            }
            if (!result)
            {
                return false;
            }

            // pokud se jedna o OSO tak chybi KM nebo CCM
            if (typVozidla.Equals("OSO"))
            {
                result = Input.ContainsKey(Common.Constants.ParamModelVozidla);
            }
            if (!result)
            {
                return false;
            }

            //pro identifikaci podnikatel x fyzicka osoba
            result = Input.ContainsKey(Common.Constants.ParamRodneCislo) || Input.ContainsKey(Common.Constants.ParamIC) || Input.ContainsKey(Common.Constants.ParamCizinecDatumNarozeni);

            return result;
        }

        public override string GetSelectFieldsClause()
        {
            return new HelperPojistnaCastka(Connection).FieldName(Input.ParamPorizovaciCenaHAV);
        }

        public override string GetFromTableClause()
        {
            // A company ID selects the business suffix even when a birth number is also present.
            var useZeMenaSuffix = Input.ContainsKey(Common.Constants.ParamIC) ? Common.Constants.SuffixPodnikatel : Common.Constants.SuffixFyzickaOsoba;
            var pscSuffix = (Common.HelperPsc.IsCapital(Input.AsString(Common.Constants.ParamPsc))) ? Common.Constants.SuffixPraha : Common.Constants.SuffixMimoPraha;
            var vekPojistnikaSuffix = string.Empty;
            int vekPojistnika;
            // Without a date of birth the age suffix stays empty, so the table name has no age
            // part.
            if (InputContainsDateOfBirth())
            {
                vekPojistnika = GetVekPojistnika();
                // The bands cover every integer age: 22 and below, 23 to 27, 28 to 45, and 46 and
                // above; for example, age 25 gives the 23-to-27 suffix.
                if (vekPojistnika <= 22)
                {
                    vekPojistnikaSuffix = Common.Constants.SuffixVekDo22;
                }
                if (vekPojistnika >= 23 && vekPojistnika <= 27)
                {
                    vekPojistnikaSuffix = Common.Constants.SuffixVekOd23Do27;
                }
                if (vekPojistnika >= 28 && vekPojistnika <= 45)
                {
                    vekPojistnikaSuffix = Common.Constants.SuffixVekOd28Do45;
                }
                if (vekPojistnika >= 46)
                {
                    vekPojistnikaSuffix = Common.Constants.SuffixVek46AVice;
                }
            }
            var spoluucast = (Common.EnumSpoluucastHAV)Input.AsEnum(Common.Constants.ParamSpoluucastHAV);
            // The deductible's string value is prefixed with an underscore before it joins the
            // name.
            var spoluucastSuffix = "_" + Common.HelperStringEnum.GetStringValue(spoluucast);

            // The append order sets the order of the parts in the table name: kind, postcode, age,
            // then deductible.
            var klicColumnBuilder = new System.Text.StringBuilder();
            klicColumnBuilder.Append(useZeMenaSuffix);
            klicColumnBuilder.Append(pscSuffix);
            klicColumnBuilder.Append(vekPojistnikaSuffix);
            klicColumnBuilder.Append(spoluucastSuffix);

            return string.Format(Common.Constants.TabulkaCpHavKoef2Format, klicColumnBuilder);
        }

        public override string GetWhereClause()
        {
            var clause = new System.Text.StringBuilder();
            var typVozidla = Input.AsString(Common.Constants.ParamDruhVozidlaKod);
            clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoVozidlovaSkupina, typVozidla));

            if (!"OBY".Equals(typVozidla) && !"TRI".Equals(typVozidla))
            {
                clause.Append(Common.Constants.SQLAndSpace);
                var clausePopis = HelperParamSazbyHAV.GetHavSazbyParamValue(Input);
                clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoPopis, clausePopis));
            }

            if ("OSO".Equals(typVozidla))
            {
                clause.Append(Common.Constants.SQLAndSpace);
                clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoModel, SqlText(Input.AsString(Common.Constants.ParamModelVozidla))));
            }

            return clause.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
