using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// Класс для получения коэффициента возраста транспортного средства для POV у AXA
    /// </summary>
    /// <seealso cref="AbstractKoeficientSolver" />
    /// <remarks>
    /// Входные параметры: <c>ParamRokVyrobyVozidla</c>, <c>ParamStariVozidla</c>.<br />
    /// Используются флаги: <c>FlagDryRun</c>, <c>FlagSkipReturnComputedValue</c>
    /// </remarks>
    internal class KoeficientAxaPovStariVozidla : AbstractKoeficientSolver
    {
        /// <summary>
        /// Метод проверяет, можно ли вычислять данный коэффициент по входным данным
        /// </summary>
        /// <returns>
        /// Возвращает <c>true</c>, если выполнены необходимые условия для этого коэффициента, иначе <c>false</c>
        /// </returns>
        public override bool CheckPrecondition() => Input.ContainsKey(Constants.ParamStariVozidla) && Input.ContainsKey(Constants.ParamRokVyrobyVozidla);

        /// <summary>
        /// Метод определяет значение для секции SELECT запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetSelectFieldsClause() => $"KOEF_{EnumPojistovna.AXA}"; // KOEF_AXA

        /// <summary>
        /// Метод определяет значение для секции FROM запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetFromTableClause() => Constants.TabulkaStariVozidlaPOV;

        /// <summary>
        /// Метод определяет значение для секции WHERE запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetWhereClause() => string.Format(Constants.SQLRozmeziMesice, Input.ParamRokVyrobyVozidla);
        
        /// <summary>
        /// Gets the success status.
        /// </summary>
        /// <returns></returns>
        protected override bool GetSuccessStatus()
        {
            // A zero, negative or non-numeric KOEF_AXA value from the table counts as failure.
            return IsPositiveNumber();
        }
    }
}
