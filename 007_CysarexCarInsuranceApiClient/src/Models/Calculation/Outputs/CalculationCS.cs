namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation result for Legal expenses insurance
    /// </summary>
    public class CalculationCS
    {
        /// <summary>
        /// Insurance company
        /// </summary>
        public string Poj { get; set; }
        
        /// <summary>
        /// Indicates sazby change
        /// </summary>
        public bool Saz35T { get; set; }
        
        /// <summary>
        /// Products sum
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
        /// Insurance limit
        /// </summary>
        public decimal? Lim { get; set; }

        /// <summary>
        /// Computed only when a price is present and above zero; a zero or missing RP means no
        /// result for this insurer.
        /// </summary>
        public bool JeVypocteno()
        {
            return RP.HasValue && (RP.Value > 0);
        }
    }
}
