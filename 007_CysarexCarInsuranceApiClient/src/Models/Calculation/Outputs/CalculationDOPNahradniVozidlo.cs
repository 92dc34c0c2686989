namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation result for Replacement vehicle insurance
    /// </summary>
    public class CalculationDOPNahradniVozidlo
    {
        /// <summary>
        /// Insurance company
        /// </summary>
        public string Poj { get; set; }
        
        /// <summary>
        /// Price
        /// </summary>
        public decimal? RP { get; set; }
        
        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? Spl { get; set; }

        /// <summary>
        /// Requires a positive RP and a present Spl; a missing or zero price means this insurer did
        /// not compute the cover.
        /// </summary>
        public bool JeVypocteno()
        {
            return RP.HasValue && (RP.Value > 0) && Spl.HasValue;
        }
    }
}
