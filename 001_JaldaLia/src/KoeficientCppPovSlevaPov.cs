/*
 * Gives CPP's compulsory-insurance discount from the KOEF_POV column of the CPP discount table.
 * The row is chosen by vehicle group plus, depending on the kind, subgroup, engine volume and
 * engine power ranges. The precondition checks for the inputs the where clause reads for each
 * kind. Perform returns 1 without a lookup for export plates and for young holders of cars, OBY
 * and SAN vehicles.
 */
using System.Text;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientCppPovSlevaPov : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        readonly RozhodnaDobaCollection _rozhodneDobyPov;

        public KoeficientCppPovSlevaPov(RozhodnaDobaCollection rozhodneDobyPov)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
        }

        /// <summary>
        /// Prefers the birth number and falls back to a foreigner's birth date.
        /// </summary>
        int GetVekPojistnika()
        {
            var vp = new HelperVekPojistnika(EnumPojistovna.CPP);
            if (Input.ContainsKey(Constants.ParamRodneCislo))
            {
                return vp.Vek(Input.AsString(Constants.ParamRodneCislo));
            }
            return vp.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
        }

        public override bool CheckPrecondition()
        {
            // CPP must be present in the bonus-period collection, and the limit code and vehicle
            // kind must be given.
            var res = _rozhodneDobyPov.Contains(EnumPojistovna.CPP) &&
                Input.ContainsKey(Constants.ParamLimitKodPOV) &&
                Input.ContainsKey(Constants.ParamDruhVozidlaKod);

            if (!res)
            {
                return false;
            }

            var druhVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);
            // Trucks, tractors, buses and trailers are filtered by subgroup, so they need it.
            switch (druhVozidla)
            {
                case "NAK":
                case "TRA":
                case "PRA":
                case "BUS":
                case "PRI":
                    res = Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV);
                    break;
            }

            if (!res)
            {
                return false;
            }

            // Motorcycles, cars and trucks are filtered by a power range, so they need engine
            // power.
            switch (druhVozidla)
            {
                case "MOT":
                case "OSO":
                case "NAK":
                    res = Input.ContainsKey(Constants.ParamVykonMotoru);
                    break;

            }

            if (!res)
            {
                return false;
            }

            // Motorcycles are also filtered by engine volume.
            if (druhVozidla == "MOT")
            {
                res = Input.ContainsKey(Constants.ParamObjemMotoru);
            }

            return res;
        }

        public override void Perform()
        {
            // With an export plate the discount is neutral, "1", and no other input is consulted.
            if (Input.AsBoolean(Constants.ParamVyvozniRZ))
            {
                Result = "1";
                return;
            }
            var druhVozidla = Input.ContainsKey(Constants.ParamDruhVozidlaKod)
                    ? Input.AsString(Constants.ParamDruhVozidlaKod)
                    : string.Empty;
            // Age is checked only when birth data exists, so companies with neither input go
            // straight to the lookup.
            if (Input.ContainsKey(Constants.ParamRodneCislo)
                || Input.ContainsKey(Constants.ParamCizinecDatumNarozeni))
            {
                if (druhVozidla == "OSO" || druhVozidla == "OBY" || druhVozidla == "SAN")
                {
                    var vek = GetVekPojistnika();
                    // Example: a 23-year-old car holder gets "1", while a 24-year-old goes to the
                    // table lookup.
                    if (vek <= 23)
                    {
                        Result = "1";
                        return;
                    }
                }
            }

            base.Perform();
        }

        public override string GetSelectFieldsClause()
        {
            return "KOEF_POV";
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSlevyCPP;
        }

        public override string GetWhereClause()
        {
            var sb = new StringBuilder();

            var druhVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);
            // A tricycle of "do 400 kg" is looked up as MOT and any other as OSO, filtered by
            // engine volume only.
            if (druhVozidla == "TRI")
            {
                var trikolkaKubatura = Input.AsString(Constants.ParamPopisTrikolkyPOV);
                if (trikolkaKubatura == "do 400 kg")
                {
                    druhVozidla = "MOT";
                }
                else
                {
                    druhVozidla = "OSO";
                }

                sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, druhVozidla));
                sb.Append(Constants.SQLAndSpace);
                sb.Append(string.Format(Constants.SQLRozmeziKubatura, SqlNumber(Input.AsString(Constants.ParamObjemMotoru))));
                return sb.ToString();
            }

            // The subgroup is added whenever it is supplied, not only for the kinds listed below.
            sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, SqlText(druhVozidla)));
            if (Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV))
            {
                var podskupina = Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);
                sb.Append(Constants.SQLAndSpace);
                sb.Append(string.Format(Constants.SQLFormatEqualsString,
                    Constants.PolickoVozidlovaPodskupina, SqlText(podskupina)));
            }

            // MOT and OSO add both volume and power ranges, PRI, TRA, PRA and BUS add the
            // subgroup, and NAK adds the subgroup and a power range. Other kinds stay filtered by
            // group and optional subgroup.
            switch (druhVozidla)
            {
                case "MOT":
                case "OSO":
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLRozmeziKubatura, SqlNumber(Input.AsString(Constants.ParamObjemMotoru))));
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLRozmeziVykon, SqlNumber(Input.AsString(Constants.ParamVykonMotoru))));
                    break;
                case "PRI":
                case "TRA":
                case "PRA":
                case "BUS":
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, SqlText(Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV))));
                    break;
                case "NAK":
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, SqlText(Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV))));
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLRozmeziVykon, SqlNumber(Input.AsString(Constants.ParamVykonMotoru))));
                    break;
            }

            return sb.ToString();
        }

        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        static string SqlNumber(string value)
        {
            // Numeric text passes through and anything else becomes SQL NULL, so a missing volume
            // or power never yields invalid SQL.
            return StringValidator.IsDouble(value) ? value : "NULL";
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
