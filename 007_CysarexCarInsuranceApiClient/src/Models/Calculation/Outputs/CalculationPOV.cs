namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation result for Liability insurance
    /// </summary>
    public class CalculationPOV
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
        /// Bonus malus
        /// </summary>
        public int BM { get; set; }
        
        /// <summary>
        /// Decision period
        /// </summary>
        public int RD { get; set; }

        /// <summary>
        /// True only for a positive RP. BM, RD and Spl are not checked.
        /// </summary>
        public bool JeVypocteno()
        {
            return RP.HasValue && (RP.Value > 0);
        }
    }
}
