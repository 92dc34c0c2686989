/*
 * Computes a CSOB HAV amount by running seven sub-solvers in a fixed order and multiplying their
 * results: KoeficientCsobHavPojistnaCastka, KoeficientCsobHavSazba, KoeficientCsobHavKasko,
 * KoeficientCsobHavUziti, KoeficientCsobHavBonus, KoeficientCsobHavStariVozidla and
 * KoeficientCsobHavKoefPc. Each sub-solver gets this solver's Input, Flags and Connection. The
 * first one that fails ends the chain. Every intermediate value is also written to the shared
 * Hashtable as a string with a decimal comma, while the product itself is built from the numeric
 * results.
 */
using System;
using System.Globalization;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientCsobHavKaskoTotal : AbstractKoeficientSolver, IHAVBonusKoefinicent
    {
        private readonly RozhodnaDobaCollection _rozhodneDobyHav;

        public KoeficientCsobHavKaskoTotal(RozhodnaDobaCollection rozhodneDobyHav)
        {
            _rozhodneDobyHav = rozhodneDobyHav;
        }

        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            // Set first, so any early return leaves "0" as the result.
            Result = "0";
            var h = new KoeficientCsobHavPojistnaCastka {Input = Input, Flags = Flags, Connection = Connection};
            h.Perform();
            if (!h.Success)
            {
                return;
            }
            // A guarded key keeps a value already in Hashtable rather than being added again; the
            // unguarded keys below are always added with Add.
            if (!Hashtable.ContainsKey("pojistnacastka"))
            {
                Hashtable.Add("pojistnacastka", h.Result.Replace('.', ','));
            }
            var a = new KoeficientCsobHavSazba {Input = Input, Flags = Flags, Connection = Connection};
            a.Perform();
            if (!a.Success)
            {
                return;
            }
            Hashtable.Add("sazba1", a.Result.Replace('.', ','));
            var f = new KoeficientCsobHavKasko {Input = Input, Flags = Flags, Connection = Connection};
            f.Perform();
            if (!f.Success)
            {
                return;
            }
            Hashtable.Add("kasko", f.Result.Replace('.', ','));
            var b = new KoeficientCsobHavUziti {Input = Input, Flags = Flags, Connection = Connection};
            b.Perform();
            if (!b.Success)
            {
                return;
            }
            Hashtable.Add("uziti", b.Result.Replace('.', ','));
            // The decisive-period collection from the constructor is used only here, by the bonus
            // sub-solver.
            var c = new KoeficientCsobHavBonus(_rozhodneDobyHav) {Input = Input, Flags = Flags, Connection = Connection};
            c.Perform();
            if (!c.Success)
            {
                return;
            }
            Hashtable.Add("bonus", c.Result.Replace('.', ','));
            var d = new KoeficientCsobHavStariVozidla {Input = Input, Flags = Flags, Connection = Connection};
            d.Perform();
            if (!d.Success)
            {
                return;
            }
            if (!Hashtable.ContainsKey("starivozidla_kasko"))
            {
                Hashtable.Add("starivozidla_kasko", d.Result.Replace('.', ','));
            }
            var e = new KoeficientCsobHavKoefPc {Input = Input, Flags = Flags, Connection = Connection};
            e.Perform();
            if (!e.Success)
            {
                return;
            }
            if (!Hashtable.ContainsKey("kpc"))
            {
                Hashtable.Add("kpc", e.Result.Replace('.', ','));
            }
            // The rate is a percentage, hence the division by 100; e.g. amount 500000, rate 2,
            // kasko 1.1, uziti 1, bonus 0.8, age 1 and kpc 1 give 500000 × 0.02 × 1.1 × 0.8 =
            // 8800.
            var val = h.ResultAsDouble() * a.ResultAsDouble() / 100 * f.ResultAsDouble()
                * b.ResultAsDouble() * c.ResultAsDouble() * d.ResultAsDouble() * e.ResultAsDouble();
            Result = val.ToString(CultureInfo.InvariantCulture);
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
