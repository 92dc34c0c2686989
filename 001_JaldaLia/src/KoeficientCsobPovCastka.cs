/*
 * Computes the CSOB compulsory-liability amount in one of two ways. Passenger cars, and tricycles
 * whose description is set and differs from "do 400 kg", get a tariff. Four codes (bonus, age,
 * postal area, engine power) are looked up one by one in CSOB tables and then combined in the
 * tariff table. Every other vehicle goes through the base Perform with this class's select, table
 * and where clauses, reading the column chosen by HelperRozhodnaDobaHAV. IsOsobniVozidlo picks the
 * path both in CheckPrecondition and in Perform. The tariff codes found along the way are also
 * stored in Hashtable.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Collections;
using System.Globalization;
using JaldaLia.Common;
using BitFactory.Logging;
using Telerik.OpenAccess;
using System.Linq;
using System.Windows.Forms;

using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    public class KoeficientCsobPovCastka : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        /// <summary>
        /// Must contain CSOB for CheckPrecondition to pass. It is also handed to
        /// HelperRozhodnaDobaHAV for the bonus lookup and the amount column name.
        /// </summary>
        private readonly RozhodnaDobaCollection _rozhodneDobyPov;
        /// <summary>
        /// Set only by ResolveLimit, which GetFromTableClause calls just before reading it.
        /// </summary>
        private EnumPojistnyLimitPOV _limit;

        public KoeficientCsobPovCastka(RozhodnaDobaCollection rozhodneDobyPov)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
        }

        /// <summary>
        /// Uses the birth number when one is supplied, otherwise the foreigner's date of birth.
        /// CSOB is passed to the age helper.
        /// </summary>
        private int GetVekPojistnika()
        {
            var vekPojistnika = new HelperVekPojistnika(EnumPojistovna.CSOB);
            if (!Input.ContainsKey(Constants.ParamRodneCislo))
                return vekPojistnika.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
            return vekPojistnika.Vek(Input.AsString(Constants.ParamRodneCislo));
        }

        private void ResolveLimit()
        {
            _limit = (EnumPojistnyLimitPOV) Enum.Parse(typeof (EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is true for any passenger car, or for a
        /// tricycle with a non-empty description other than "do 400 kg".
        /// </summary>
        private bool IsOsobniVozidlo()
        {
            var druhVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);
            var popisTrikolky = Input.AsString(Constants.ParamPopisTrikolkyPOV);
            return druhVozidla == Constants.VozidlovaSkupinaOsobni || druhVozidla == Constants.VozidlovaSkupinaTrikolky && !string.IsNullOrEmpty(popisTrikolky) && popisTrikolky != "do 400 kg";
        }

        /// <summary>
        /// The tariff path needs a date of birth for the age code, engine power for the power code
        /// and a postal code for the postal-area code.
        /// </summary>
        private bool CanCalculateOsobniVozidlo()
        {
            return InputContainsDateOfBirth() &&
                   Input.ContainsKey(Constants.ParamVykonMotoru) &&
                   Input.ContainsKey(Constants.ParamPsc);
        }

        /// <summary>
        /// Checks the base-table path. Tricycles reach it only with an empty description, which
        /// fails, or with "do 400 kg", which is treated as a motorcycle and so needs engine
        /// capacity. Heavy groups need a subgroup, and motorcycles need engine capacity.
        /// </summary>
        private bool CanCalculateNeosobniVozidlo()
        {
            var result = true;
            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            switch (druhVozidlaKod)
            {
                case Constants.VozidlovaSkupinaTrikolky:
                    var popisTrikolky = Input.AsString(Constants.ParamPopisTrikolkyPOV);
                    if (string.IsNullOrEmpty(popisTrikolky))
                        return false;
                    var druhVozDruh = popisTrikolky == "do 400 kg" ? Constants.VozidlovaSkupinaMotocykly : Constants.VozidlovaSkupinaOsobni;
                    // druhVozDruh can only be the passenger group when the description is
                    // something other than "do 400 kg", so that branch returns false.
                    return druhVozDruh == Constants.VozidlovaSkupinaMotocykly && Input.ContainsKey(Constants.ParamObjemMotoru);
                case Constants.VozidlovaSkupinaNakladni:
                case Constants.VozidlovaSkupinaTraktory:
                case Constants.VozidlovaSkupinaPracovniStroje:
                case Constants.VozidlovaSkupinaAutobusy:
                case Constants.VozidlovaSkupinaPripojna:
                    result = Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV);
                    break;

            }

            if (!result)
                return false;

            if (druhVozidlaKod == Constants.VozidlovaSkupinaMotocykly)
                result = Input.ContainsKey(Constants.ParamObjemMotoru);

            return result;
        }

        /// <summary>
        /// The date comes from the decisive-period helper, either its maximum or the current one,
        /// and is matched against the from-to range of the CSOB bonus table. A result that is not a
        /// positive integer becomes 0, which stops Tarif.
        /// </summary>
        private int KodBonus()
        {
            var helper = new Helpers.HelperRozhodnaDobaHAV(_rozhodneDobyPov, EnumPojistovna.CSOB, Connection);
            var selectedDate = helper.GetMaxOrCurrent();

            var helperSQLite = new HelperSQLite(Connection);
            var sqlSelect = string.Format(Constants.SQLSelect,
                                          Constants.PolickoKod,
                                          Constants.TabulkaCsobPovBonus,
                                          string.Format(Constants.SQLRozmeziOdDo, selectedDate));
            var result = helperSQLite.GetSingleRowSQLResult(sqlSelect);

            int number;
            if (!StringValidator.IsPositiveInteger(result, out number))
                return 0;

            return number;
        }

        /// <summary>
        /// A company identification number short-circuits the age lookup with a fixed CSOB code.
        /// Otherwise the policyholder's age is matched against the age table's ranges.
        /// </summary>
        private int KodVek()
        {
            if(Input.ContainsKey(Constants.ParamIC))
            {
                return Convert.ToInt32(Constants.KoefTarifVekIcoCsob);
            }
            var helperSQLite = new HelperSQLite(Connection);
            var sqlSelect = string.Format(Constants.SQLSelect,
                                          Constants.PolickoKod,
                                          Constants.TabulkaCsobPovVek,
                                          string.Format(Constants.SQLRozmeziOdDo, GetVekPojistnika()));
            var result = helperSQLite.GetSingleRowSQLResult(sqlSelect);

            int number;
            if (!StringValidator.IsPositiveInteger(result, out number))
                return 0;

            return number;
        }

        /// <summary>
        /// Runs a separate postal-code solver that shares this solver's Input, Flags and
        /// Connection, then reads its Result. Any non-positive or non-numeric value is mapped to 0.
        /// </summary>
        private int KodPsc()
        {
            var koeficientPsc = new KoeficientCsobPovPsc
            {
                Input = Input,
                Flags = Flags,
                Connection = Connection
            };
            koeficientPsc.Perform();
            int number;
            if (!StringValidator.IsPositiveInteger(koeficientPsc.Result, out number))
                return 0;

            return number;
        }

        /// <summary>
        /// Missing engine power yields 0 without a query, and that ends Tarif with 0.
        /// </summary>
        private int KodVykon()
        {
            if (!Input.ContainsKey(Constants.ParamVykonMotoru))
                return 0;

            var helperSQLite = new HelperSQLite(Connection);
            var sqlSelect = string.Format(Constants.SQLSelect,
                                          Constants.PolickoKod,
                                          Constants.TabulkaCsobPovVykon,
                                          string.Format(Constants.SQLRozmeziOdDo, Input.ParamVykonMotoru));
            var result = helperSQLite.GetSingleRowSQLResult(sqlSelect);

            int number;
            if (!StringValidator.IsPositiveInteger(result, out number))
                return 0;

            return number;
        }

        /// <summary>
        /// The codes are resolved in the order bonus, age, postal area, power. The first 0 returns
        /// 0 at once, so later lookups and Hashtable entries are skipped. For example, codes 3, 2,
        /// 5 and 4 are formatted into the tariff condition in that order. The single tariff value
        /// is logged before and after the query.
        /// </summary>
        private int Tarif()
        {
            var bonus = KodBonus();
            if (bonus == 0)
                return 0;
            Hashtable.Add("kodbonus",bonus);

            var vek = KodVek();
            if (vek == 0)
                return 0;
            Hashtable.Add("kodvek", vek);

            var psc = KodPsc();
            if (psc == 0)
                return 0;
            Hashtable.Add("kodpsc", psc);

            var vykon = KodVykon();
            if (vykon == 0)
                return 0;
            Hashtable.Add("kodvykon", vykon);

            var helperSQLite = new HelperSQLite(Connection);
            var sqlSelect = string.Format(Constants.SQLSelect,
                                          Constants.PolickoTarif,
                                          Constants.TabulkaCsobPovTarif,
                                          string.Format(Constants.SQLCsobTarif, bonus, vek, psc, vykon));

            ConfigLogger.Instance.LogInfo(sqlSelect);
            var result = helperSQLite.GetSingleRowSQLResult(sqlSelect);
            ConfigLogger.Instance.LogInfo(string.Format("Vysledek: {0}", result));

            int number;
            if (!StringValidator.IsPositiveInteger(result, out number))
                return 0;

            return number;
        }

        /// <summary>
        /// Tricycles must also have an engine capacity of at most 500. For example, 600 returns
        /// false. A non-numeric capacity makes Convert.ToInt32 throw instead of returning false.
        /// </summary>
        public override bool CheckPrecondition()
        {
            var result = _rozhodneDobyPov.Contains(EnumPojistovna.CSOB) &&
                         Input.ContainsKey(Constants.ParamLimitKodPOV) &&
                         Input.ContainsKey(Constants.ParamDruhVozidlaKod);

            if (!result)
                return false;

            if (Input.AsString(Constants.ParamDruhVozidlaKod) == Constants.VozidlovaSkupinaTrikolky)
            {
                if (!Input.ContainsKey(Constants.ParamObjemMotoru))
                    return false;

                var objemMotoru = Convert.ToInt32(Input.AsString(Constants.ParamObjemMotoru));
                if (objemMotoru > 500)
                    return false;
            }

            // Picks the same path that Perform will take, so the checked keys match the ones the
            // chosen path reads.
            return IsOsobniVozidlo() ? CanCalculateOsobniVozidlo() : CanCalculateNeosobniVozidlo();
        }

        /// <summary>
        /// Non-passenger vehicles use the base query. Passenger vehicles store the tariff as
        /// invariant-culture text, so a failed tariff becomes "0", which GetSuccessStatus rejects.
        /// </summary>
        public override void Perform()
        {
            if (!IsOsobniVozidlo())
            {
                base.Perform();
                return;
            }

            Result = Tarif().ToString(CultureInfo.InvariantCulture);
        }

        public override string GetSelectFieldsClause()
        {
            // The amount column name comes from the decisive-period helper, so which column is
            // read depends on the decisive periods passed in.
            return
                new Helpers.HelperRozhodnaDobaHAV(_rozhodneDobyPov, EnumPojistovna.CSOB, Connection).FieldName();
        }

        public override string GetFromTableClause()
        {
            // ResolveLimit runs here so _limit reflects the current Input before the table name is
            // built.
            ResolveLimit();
            return
                TableNameSolver.TableName(EnumKoeficient.Castka, EnumPojisteni.Povinne, EnumPojistovna.CSOB, _limit);
        }


        /// <summary>
        /// Tricycles are mapped to the motorcycle or passenger group by their description and
        /// matched on capacity, then the method returns early with no subgroup condition. Every
        /// other group gets the group equality, an optional subgroup equality and the
        /// group-specific condition.
        /// </summary>
        public override string GetWhereClause()
        {
            var whereClause = new StringBuilder();
            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            switch (druhVozidlaKod)
            {
                case Constants.VozidlovaSkupinaTrikolky:
                    var popisTrikolky = Input.AsString(Constants.ParamPopisTrikolkyPOV);

                    var druhVozDruh = popisTrikolky == "do 400 kg" ? Constants.VozidlovaSkupinaMotocykly : Constants.VozidlovaSkupinaOsobni;
                    whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                                     Constants.PolickoVozidlovaSkupina,
                                                     druhVozDruh));

                    whereClause.Append(Constants.SQLAndSpace);
                    whereClause.Append(string.Format(Constants.SQLRozmeziKubatura,
                                                     Input.AsString(Constants.ParamObjemMotoru)));

                    return whereClause.ToString();
                default:
                    whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                                     Constants.PolickoVozidlovaSkupina,
                                                     druhVozidlaKod));
                    break;
            }


            if (Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV))
            {
                var podskupinaVozidla = Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);
                whereClause.Append(Constants.SQLAndSpace);
                whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                                 Constants.PolickoVozidlovaPodskupina,
                                                 podskupinaVozidla));
            }

            switch (druhVozidlaKod)
            {
                case Constants.VozidlovaSkupinaMotocykly:
                case Constants.VozidlovaSkupinaOsobni:
                    whereClause.Append(Constants.SQLAndSpace);
                    whereClause.Append(string.Format(Constants.SQLRozmeziKubatura,
                                                     Input.AsString(Constants.ParamObjemMotoru)));
                    break;
                case Constants.VozidlovaSkupinaNakladni:
                case Constants.VozidlovaSkupinaTraktory:
                case Constants.VozidlovaSkupinaPracovniStroje:
                case Constants.VozidlovaSkupinaAutobusy:
                case Constants.VozidlovaSkupinaPripojna:
                    whereClause.Append(Constants.SQLAndSpace);
                    whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                                     Constants.PolickoVozidlovaPodskupina,
                                                     Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV)));
                    break;
            }

            return whereClause.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            // Only a positive numeric amount or tariff counts as success.
            return StringValidator.IsPositiveNumber(Result);
        }
    }
}
