/*
 * Looks up CPP's compulsory-insurance coefficient for the payment-frequency code from the payments
 * table, using the column built from TextFormatKoefField for CPP. Any numeric result counts as
 * success.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCppPovSplatka : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamSplatnostKod);
        }

        public override void Perform()
        {
            // With an export plate the coefficient is fixed at 1, skipping the lookup even though
            // the precondition required the frequency code.
            if (Input.AsBoolean(Constants.ParamVyvozniRZ))
            {
                Result = "1";
                return;
            }
            base.Perform();
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format(Constants.TextFormatKoefField, EnumPojistovna.CPP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSplatkyPOV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, SqlText(Input.AsString(Constants.ParamSplatnostKod)));
        }

        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
