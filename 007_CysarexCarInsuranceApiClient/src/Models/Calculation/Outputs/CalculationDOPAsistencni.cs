namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation result for Assistance insurance
    /// </summary>
    public class CalculationDOPAsistencni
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
        /// Indicates whether this product is free of charge 
        /// </summary>
        public bool Zdarma { get; set; }

        /// <summary>
        /// Besides a positive price, Spl must also be present. This holds even when Zdarma is set,
        /// so a free product reported with a zero price does not count as computed.
        /// </summary>
        public bool JeVypocteno()
        {
            return RP.HasValue && (RP.Value > 0) && Spl.HasValue;
        }
    }
}
