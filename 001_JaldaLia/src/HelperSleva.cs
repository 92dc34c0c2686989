/*
 * Resolves a discount coefficient for an insurer, insurance type and discount code from the
 * discounts table. For CPP the column depends on the insurance type and the POV limit. Perform can
 * return fixed values before the lookup runs: 0.5 or 0.6 for the CPP compulsory discount,
 * depending on the holder's age, bonus degree and vehicle, and 1 for an AXA total discount when
 * the holder is under 30. Age comes from the birth number when one is given and from the
 * foreigner's birth date otherwise.
 */
using System;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class HelperSleva : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        /// <summary>
        /// Needed only for compulsory insurance, where Perform reads the CPP bonus degree from it,
        /// so the constructor rejects null for that case.
        /// </summary>
        readonly RozhodnaDobaCollection _rozhodnaDobaPov;

        readonly EnumPojistovna _pojistovna;

        readonly EnumPojisteni _pojisteni;

        readonly string _kod;

        public HelperSleva(RozhodnaDobaCollection rozhodnaDobaPov, EnumPojistovna pojistovna, EnumPojisteni pojisteni, string kod)
        {
            if (pojisteni == EnumPojisteni.Povinne && rozhodnaDobaPov == null)
            {
                throw new ArgumentNullException("rozhodnaDobaPov");
            }
            _rozhodnaDobaPov = rozhodnaDobaPov;
            _pojistovna = pojistovna;
            _pojisteni = pojisteni;
            _kod = kod;
        }

        int GetVekPojistnika(EnumPojistovna pojistovna)
        {
            var vp = new HelperVekPojistnika(pojistovna);

            if (Input.ContainsKey(Constants.ParamRodneCislo))
            {
                return vp.Vek(Input.AsString(Constants.ParamRodneCislo));
            }

            return vp.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
        }

        /// <summary>
        /// The limit code is required only for CPP compulsory insurance, the one case where
        /// GetSelectFieldsClause parses it. Every other combination passes.
        /// </summary>
        public override bool CheckPrecondition()
        {
            return !_pojisteni.Equals(EnumPojisteni.Povinne) ||
                   !_pojistovna.Equals(EnumPojistovna.CPP) ||
                   Input.ContainsKey(Constants.ParamLimitKodPOV);
        }

        public override string GetSelectFieldsClause()
        {
            if (_pojistovna.Equals(EnumPojistovna.CPP))
            {
                if (_pojisteni.Equals(EnumPojisteni.Povinne))
                {
                    // Enum.Parse throws when the stored value names no member of
                    // EnumPojistnyLimitPOV. Any limit other than Minimalni selects the maximum
                    // column.
                    var limitKodPov = (EnumPojistnyLimitPOV)Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
                    if (!limitKodPov.Equals(EnumPojistnyLimitPOV.Minimalni))
                    {
                        return Constants.PolickoCppMaxPOV;
                    }
                    return Constants.PolickoCppMinPOV;
                }
                return "KOEF_CPP_HAV";
            }

            return string.Format("KOEF_{0}", _pojistovna);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSlevy;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, SqlText(_kod));
        }

        public override void Perform()
        {
            if (_pojistovna == EnumPojistovna.CPP && _pojisteni == EnumPojisteni.Povinne &&
                _kod == Constants.HodnotaSlevaPovinne)
            {
                // A company ID replaces the age with 28, which already passes the "over 27" test,
                // so for companies the bonus degree alone decides the 0.5 case.
                var vek = Input.ContainsKey(Constants.ParamIC) ? 28 : GetVekPojistnika(EnumPojistovna.CPP);
                var bonusStupen = _rozhodnaDobaPov.GetFor(_pojistovna).Value;
                // Example: a holder aged 40 with bonus degree 24 gets "0.5". At degree 23 or
                // below, the vehicle checks that follow decide.
                if (vek > 27 && bonusStupen > 23)
                {
                    Result = "0.5";
                    return;
                }

                var druhVozidla = Input.ContainsKey(Constants.ParamDruhVozidlaKod)
                    ? Input.AsString(Constants.ParamDruhVozidlaKod)
                    : string.Empty;
                var podskupina = Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV)
                    ? Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV)
                    : string.Empty;
                // Any known vehicle kind other than MOT and TAH gets 0.6 unless its subgroup is
                // NAK03. An empty kind falls through to the table lookup.
                if (druhVozidla != "MOT" && druhVozidla != "TAH" && !string.IsNullOrEmpty(druhVozidla) && podskupina != "NAK03")
                {
                    Result = "0.6";
                    return;
                }
            }

            if (_pojistovna == EnumPojistovna.AXA && _kod == Constants.HodnotaSlevaCelkova)
            {
                // A company ID counts as age 30, which is never below 30, so companies always use
                // the table value.
                var vek = Input.ContainsKey(Constants.ParamIC) ? 30 : GetVekPojistnika(EnumPojistovna.AXA);

                if (vek < 30)
                {
                    Result = "1";
                    return;
                }
            }

            base.Perform();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
