namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation result for Luggage insurance
    /// </summary>
    public class CalculationDOPZavazadla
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
        /// Sum
        /// </summary>
        public string Spolu { get; set; }

        /// <summary>
        /// Needs RP above zero and Spl present; Spolu plays no part in the check.
        /// </summary>
        public bool JeVypocteno()
        {
            return RP.HasValue && (RP.Value > 0) && Spl.HasValue;
        }
    }
}
