/*
 * Returns a CSOB ParamSplatnostKod coefficient by delegating to KoeficientCsobPovSplatka when
 * ContainsPovinne is set, and to KoeficientCsobHavSplatka otherwise. Only Input and Connection are
 * passed to the helper, and a failed helper leaves Result unchanged.
 */
using System;

namespace JaldaLia
{
    class KoeficientCsobCsSplatnost : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Flags.ContainsPovinne || Flags.ContainsHavarijni;
        }

        public override void Perform()
        {
            if (!CheckPrecondition()) return;
            // Povinne takes priority: when both flags are set, only KoeficientCsobPovSplatka is
            // consulted.
            if (Flags.ContainsPovinne)
            {
                var helper = new KoeficientCsobPovSplatka {Input = Input, Connection = Connection};
                helper.Perform();
                // On failure Result keeps the value it already had, and GetSuccessStatus judges
                // that value.
                if (helper.Success)
                {
                    Result = helper.Result;
                }
            }
            else
            {
                var helper2 = new KoeficientCsobHavSplatka {Input = Input, Connection = Connection};
                helper2.Perform();
                if (helper2.Success)
                {
                    Result = helper2.Result;
                }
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
