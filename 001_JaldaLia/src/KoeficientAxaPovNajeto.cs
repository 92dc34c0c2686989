/*
 * Works out the AXA POV mileage coefficient from Input alone, without a table lookup. Perform sets
 * Result from the ParamNajeto30TisKmRocne flag, and success needs a positive number.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaPovNajeto : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamNajeto30TisKmRocne);
        }

        public override void Perform()
        {
            if (CheckPrecondition())
            {
                // Set only when the mileage key exists; otherwise Result keeps whatever value it
                // had.
                Result = "1";
                // Needs both a true flag and ParamIC; a true flag without ParamIC still leaves
                // "1".
                if (Input.AsBoolean(Constants.ParamNajeto30TisKmRocne) && Input.ContainsKey(Constants.ParamIC))
                    Result = Constants.KoefNajetoAxa;
            }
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
