namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation result for 'Insurance for collision with an animal'
    /// </summary>
    public class CalculationDOPStretSeZveri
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
        /// Computed only when RP is above zero and Spl is also returned.
        /// </summary>
        public bool JeVypocteno()
        {
            return RP.HasValue && (RP.Value > 0) && Spl.HasValue;
        }
    }
}
