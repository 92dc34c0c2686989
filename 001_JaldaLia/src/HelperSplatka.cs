/*
 * Looks up an instalment value for one insurer and one insurance type, keyed by the instalment
 * code in Input. The table is chosen by the insurance type. The constructor fixes the insurer and
 * the type. The getLimit flag decides whether the limit field or the coefficient field is
 * selected, and the same flag decides the success rule, so the two always agree. In limit mode the
 * value is read back as an integer through MinimalniSplatka.
 */
namespace JaldaLia
{
    class HelperSplatka : AbstractKoeficientSolver
    {

        private readonly Common.EnumPojistovna _pojistovna;
        private readonly Common.EnumPojisteni _pojisteni;
        /// <summary>
        /// Defaults to limit mode, and the two-argument constructor keeps that default.
        /// </summary>
        private readonly bool _getLimit = true;

        
        public HelperSplatka(Common.EnumPojistovna pojistovna, Common.EnumPojisteni pojisteni)
        {
            _pojistovna = pojistovna;
            _pojisteni = pojisteni;
        }

        public HelperSplatka(Common.EnumPojistovna pojistovna, Common.EnumPojisteni pojisteni, bool getLimit)
            : this(pojistovna, pojisteni)
        {
            _getLimit = getLimit;
        }

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamSplatnostKod);
        }

        public override string GetSelectFieldsClause()
        {

            if (!_getLimit)
            {
                return string.Format(Common.Constants.TextFormatKoefField, _pojistovna);
            }
            return string.Format(Common.Constants.TextFormatLimitField, _pojistovna);
        }

        public override string GetFromTableClause()
        {
            
            var tableName = string.Empty;
            // Only the two types listed have an instalment table; any other type returns an empty
            // table name.
            switch (_pojisteni)
            {
                case Common.EnumPojisteni.Povinne:
                    tableName = Common.Constants.TabulkaSplatkyPOV;
                    break;
                case Common.EnumPojisteni.Havarijni:
                    tableName = Common.Constants.TabulkaSplatkyHAV;
                    break;
            }
            return tableName;

        }

        public override string GetWhereClause()
        {
            return string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoKod, Input.AsString(Common.Constants.ParamSplatnostKod));
        }

        protected override bool GetSuccessStatus()
        {            
            // Coefficient mode accepts any positive number, while limit mode below requires an
            // integer.
            if (!_getLimit)
            {
                return IsPositiveNumber();
            }

            return Common.StringValidator.IsInteger(Result);
        }

        public int MinimalniSplatka
        {
            get
            {
                int value;
                // The parse outcome is ignored, so the value is only meaningful once success has
                // been checked; on a failed parse it is whatever IsInteger wrote to its out
                // argument.
                Common.StringValidator.IsInteger(Result, out value);
                return value;
            }
        }
    }
}
