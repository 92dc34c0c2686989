using System.Globalization;

using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// Класс для получения скидки для AXA на CS
    /// </summary>
    /// <seealso cref="AbstractKoeficientSolver" />
    /// <remarks>Входные параметры: нет. <br /> Используются флаги: <c>FlagDryRun</c></remarks>
    internal class KoeficientAxaCsSleva : AbstractKoeficientSolver
    {
        /// <summary>
        /// Метод проверяет, можно ли вычислять данный коэффициент по входным данным
        /// </summary>
        /// <returns>
        ///   Возвращает <c>true</c>, если выполнены необходимые условия для этого коэффициента, иначе <c>false</c>
        /// </returns>
        public override bool CheckPrecondition() => true;

        /// <summary>
        /// Метод выполняет расчет данного коэффициента
        /// </summary>
        public override void Perform()
        {
            // The discount is delegated to HelperSleva for AXA and windscreen cover with the
            // total-discount value. Input, Flags and Connection are passed through, so the dry-run
            // flag also applies to the inner calculation.
            var worker = new HelperSleva(null, EnumPojistovna.AXA, EnumPojisteni.CelniSklo, Constants.HodnotaSlevaCelkova)
                             {
                                 Input = this.Input,
                                 Flags = this.Flags,
                                 Connection = this.Connection
                             };
            worker.Perform();
            var result = worker.ResultAsDouble();
            // InvariantCulture keeps '.' as the decimal separator, so 0.15 becomes "0.15" and
            // never "0,15" under a Czech culture.
            this.Result = result.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets the success status.
        /// </summary>
        /// <returns></returns>
        protected override bool GetSuccessStatus()
        {
            // Only a positive numeric result counts as success. Zero, a negative value or a
            // non-number fails.
            return IsPositiveNumber();
        }

        /// <summary>
        /// Метод определяет значение для секции SELECT запроса SQL
        /// </summary>
        /// <returns>SQL выражение</returns>
        public override string GetSelectFieldsClause()
        {
            // Perform does not call base.Perform, so no SQL is built and these clause methods
            // throw if called.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Метод определяет значение для секции FROM запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetFromTableClause()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Метод определяет значение для секции WHERE запроса SQL
        /// </summary>
        /// <returns>
        /// SQL выражение
        /// </returns>
        public override string GetWhereClause()
        {
            throw new System.NotSupportedException();
        }
    }
}
