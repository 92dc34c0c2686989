namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation result for Insurance for the theft of the vehicle
    /// </summary>
    public class CalculationDOPOdcizeni
    {
        /// <summary>
        /// Insurance company
        /// </summary>
        public string Poj { get; set; }
        
        /// <summary>
        /// Sum
        /// </summary>
        public string Spolu { get; set; }
        
        /// <summary>
        /// Price
        /// </summary>
        public decimal? RP { get; set; }
        
        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? Spl { get; set; }

        /// <summary>
        /// Only a positive RP is required here; Spl may be missing.
        /// </summary>
        public bool JeVypocteno()
        {
            return RP.HasValue && (RP.Value > 0);
        }

        /// <summary>
        /// Builds a result carrying only the insurer code, with no price, so JeVypocteno on it is
        /// false.
        /// </summary>
        public static CalculationDOPOdcizeni Empty(string pojistovna)
        {
            return new CalculationDOPOdcizeni {Poj = pojistovna};
        }
    }
}
