/*
 * Computes the CPP "Sleva-HAV" coefficient, either directly or by describing a lookup in the CPP
 * discount table keyed by vehicle kind. CheckPrecondition decides which inputs must be present for
 * each vehicle kind code. Perform first tries a young-policyholder shortcut that sets Result to
 * "1". Otherwise it hands over to the base solver, together with the SELECT, FROM and WHERE parts
 * built here. The WHERE part is assembled from equality and range fragments held in Constants and
 * joined with SQLAndSpace.
 */
using JaldaLia.Common;

namespace JaldaLia.Koeficienty.CPP.HAV
{
    /// <summary>
    /// Класс для получения коэффициента "Sleva-HAV"
    /// </summary>
    /// <seealso cref="AbstractKoeficientSolver" />
    /// <remarks>
    /// Входные параметры: <c>ParamDruhVozidlaKod</c>, <c>ParamLimitKodPOV</c>, <c>ParamObjemMotoru</c>, 
    /// <c>ParamPopisTrikolkyPOV</c>, <c>ParamRodneCislo</c>, <c>ParamVozidlovaPodskupinaKodPOV</c>, 
    /// <c>ParamVykonMotoru</c>.<br />
    /// Используются флаги: <c>FlagDryRun</c>, <c>FlagSkipReturnComputedValue</c>
    /// </remarks>
    internal class KoeficientCppHavSlevaHav : AbstractKoeficientSolver
    {
        /// <summary>
        /// Метод получения возраста пользователя
        /// </summary>
        /// <returns>Возраст пользователя в годах</returns>
        private int GetVekPojistnika()
        {
            HelperVekPojistnika helper = new HelperVekPojistnika(EnumPojistovna.CPP);
            // A birth number takes priority. Only when it is absent is the foreign national's
            // birth date read. Perform calls this only after checking that one of the two keys
            // exists, so the else branch does not run without its input.
            if (this.Input.ContainsKey(Constants.ParamRodneCislo))
            {
                return helper.Vek(this.Input.AsString(Constants.ParamRodneCislo));
            }
            else
            {
                return helper.Vek(this.Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
            }
        }

        /// <summary>
        /// Метод проверяет, можно ли вычислять данный коэффициент по входным данным
        /// </summary>
        /// <returns>
        /// Возвращает <c>true</c>, если выполнены необходимые условия для этого коэффициента, иначе <c>false</c>
        /// </returns>
        public override bool CheckPrecondition()
        {
            // The limit code and the vehicle kind code are required for every kind. Without them
            // the method returns false before any kind-specific check.
            bool canSolve = this.Input.ContainsKey(Constants.ParamLimitKodPOV) && this.Input.ContainsKey(Constants.ParamDruhVozidlaKod);
            if (!canSolve)
            {
                return false;
            }

            var druhVozidla = this.Input.AsString(Constants.ParamDruhVozidlaKod);
            switch (druhVozidla)
            {
                // These kinds need a subgroup code, because GetWhereClause filters them by
                // subgroup.
                case "NAK":
                case "TRA":
                case "PRA":
                case "BUS":
                case "PRI":
                    canSolve = this.Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV);
                    break;
            }

            if (!canSolve)
            {
                return false;
            }

            switch (druhVozidla)
            {
                // These kinds need engine power, because GetWhereClause adds a power range for
                // MOT, OSO and NAK.
                case "MOT":
                case "OSO":
                case "NAK":
                    canSolve = this.Input.ContainsKey(Constants.ParamVykonMotoru);
                    break;
            }

            if (!canSolve)
            {
                return false;
            }

            // MOT is the only kind that additionally needs engine volume here.
            if (druhVozidla == "MOT")
            {
                canSolve = this.Input.ContainsKey(Constants.ParamObjemMotoru);
            }

            return canSolve;
        }
        
        /// <summary>
        /// Метод выполняет вычисление данного коэффициента
        /// </summary>
        public override void Perform()
        {
            var druhVozidla = this.Input.ContainsKey(Constants.ParamDruhVozidlaKod) ? this.Input.AsString(Constants.ParamDruhVozidlaKod) : string.Empty;
            // The shortcut applies only when a birth input exists and the kind is OSO, OBY or SAN.
            // For example, age 23 gives Result "1" with no table lookup, while age 24 falls
            // through to base.Perform.
            if (this.Input.ContainsKey(Constants.ParamRodneCislo) || this.Input.ContainsKey(Constants.ParamCizinecDatumNarozeni))
            {
                if (druhVozidla == "OSO" || druhVozidla == "OBY" || druhVozidla == "SAN")
                {
                    int vek = GetVekPojistnika();
                    if (vek <= 23)
                    {
                    	this.Result = "1";
                    	return;
                    }
                }
            }

            base.Perform();
        }
        
        /// <summary>
        /// Метод определяет значение для секции SELECT запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetSelectFieldsClause() => "KOEF_HAV";  // KOEF_HAV
        
        /// <summary>
        /// Метод определяет значение для секции FROM запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetFromTableClause() => Constants.TabulkaSlevyCPP;
        
        /// <summary>
        /// Метод определяет значение для секции WHERE запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetWhereClause()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            var druhVozidla = this.Input.AsString(Constants.ParamDruhVozidlaKod);

            // A tricycle is looked up under another vehicle group. The description "do 400 kg"
            // maps to MOT and any other description maps to OSO. It returns early, so only the
            // group and an engine volume range are filtered, with no subgroup or power.
            if (druhVozidla == "TRI")
            {
                var vec = this.Input.AsString(Constants.ParamPopisTrikolkyPOV);
                string vozidloSkupina = vec == "do 400 kg" ? "MOT" : "OSO";
                result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, vozidloSkupina));
                result.Append(Constants.SQLAndSpace);
                result.Append(string.Format(Constants.SQLRozmeziKubatura, this.Input.AsString(Constants.ParamObjemMotoru)));
                return result.ToString();
            }

            // Every other kind filters on its own code as the vehicle group, e.g. "OSO" becomes an
            // equality on PolickoVozidlovaSkupina with "OSO".
            result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, druhVozidla));

            // The subgroup condition is added whenever the key is present, whatever the vehicle
            // kind.
            if (this.Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV))
            {
                var vende = this.Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);
                result.Append(Constants.SQLAndSpace);
                result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, vende));
            }

            switch (druhVozidla)
            {
                // MOT and OSO are narrowed by both an engine volume range and a power range.
                case "MOT":
                case "OSO":
                    result.Append(Constants.SQLAndSpace);
                    result.Append(string.Format(Constants.SQLRozmeziKubatura, this.Input.AsString(Constants.ParamObjemMotoru)));
                    result.Append(Constants.SQLAndSpace);
                    result.Append(string.Format(Constants.SQLRozmeziVykon, this.Input.AsString(Constants.ParamVykonMotoru)));
                    break;
                // These kinds append a subgroup equality built from
                // ParamVozidlovaPodskupinaKodPOV. CheckPrecondition has already required that key
                // for them.
                case "PRI":
                case "TRA":
                case "PRA":
                case "BUS":
                    result.Append(Constants.SQLAndSpace);
                    result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, this.Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV)));
                    break;
                // NAK adds a subgroup equality and a power range but no volume range.
                case "NAK":
                    result.Append(Constants.SQLAndSpace);
                    result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, this.Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV)));
                    result.Append(Constants.SQLAndSpace);
                    result.Append(string.Format(Constants.SQLRozmeziVykon, this.Input.AsString(Constants.ParamVykonMotoru)));
                    break;
            }

            return result.ToString();
        }

        /// <summary>
        /// Gets the success status.
        /// </summary>
        /// <returns></returns>
        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
