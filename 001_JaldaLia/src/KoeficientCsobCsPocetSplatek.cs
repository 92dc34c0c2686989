/*
 * Takes a number from the ParamSplatnostKod value in Input by slicing the string, with no database
 * query: the two characters at index 3 and 4 are kept and any zero in them is removed.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobCsPocetSplatek : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamSplatnostKod);
        }

        public override void Perform()
        {
            if (!CheckPrecondition()) return;
            string val = Input.AsString(Constants.ParamSplatnostKod);
            // The code must be at least five characters long or Substring throws; e.g. "04" at
            // that position gives "4".
            Result = val.Substring(3, 2).Replace("0", "");

        }

        public override string GetSelectFieldsClause()
        {
            throw new NotImplementedException();
        }

        public override string GetFromTableClause()
        {
            throw new NotImplementedException();
        }

        public override string GetWhereClause()
        {
            throw new NotImplementedException();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
