namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Per-insurer totals across the cover types. Each Rp price has a matching Spl value.
    /// </summary>
    public class CalculationSummary
    {
        /// <summary>
        /// Insurance company
        /// </summary>
        public string Poj { get; set; }
        
        /// <summary>
        /// Price HAV
        /// </summary>
        public decimal? RpHAV { get; set; }
        
        /// <summary>
        /// Price POV
        /// </summary>
        public decimal? RpPOV { get; set; }
        
        /// <summary>
        /// Price CS
        /// </summary>
        public decimal? RpCS { get; set; }
        
        /// <summary>
        /// Price DOP
        /// </summary>
        public decimal? RpDOP { get; set; }
        
        /// <summary>
        /// Price HAV + POV + CS + DOP
        /// </summary>
        public decimal? RpSum { get; set; }
        
        /// <summary>
        /// Price HAV + POV + CS
        /// </summary>
        public decimal? RpSumZakl { get; set; }
        
        /// <summary>
        /// RpSum notice what has to done/reviewed by the clerk
        /// </summary>
        public string RpSumPozn { get; set; }

        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? SplPOV { get; set; }

        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? SplHAV { get; set; }

        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? SplCS { get; set; }
        
        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? SplDOP { get; set; }

        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? SplSum { get; set; }

        /// <summary>
        /// Reserved for internal calculations
        /// </summary>
        public decimal? SplSumZakl { get; set; }
        
        /// <summary>
        /// Insurance limit
        /// </summary>
        public decimal? LimCS { get; set; }

        /// <summary>
        /// Unlike the per-product checks, both the price and its Spl must be present and strictly
        /// positive; for example, RpPOV 5000 with SplPOV 0 returns false.
        /// </summary>
        internal bool JeVypoctenoPOV()
        {
            return RpPOV.HasValue && SplPOV.HasValue && (RpPOV.Value > 0) && (SplPOV.Value > 0);
        }
        
        /// <summary>
        /// Comprehensive cover counts as computed only when both RpHAV and SplHAV are greater than
        /// zero.
        /// </summary>
        internal bool JeVypoctenoHAV()
        {
            return RpHAV.HasValue && SplHAV.HasValue && (RpHAV.Value > 0) && (SplHAV.Value > 0);
        }

        /// <summary>
        /// Requires RpCS and SplCS both present and above zero.
        /// </summary>
        internal bool JeVypoctenoCS()
        {
            return RpCS.HasValue && SplCS.HasValue && (RpCS.Value > 0) && (SplCS.Value > 0);
        }

        /// <summary>
        /// Requires RpDOP and SplDOP both present and above zero.
        /// </summary>
        internal bool JeVypoctenoDOP()
        {
            return RpDOP.HasValue && SplDOP.HasValue && (RpDOP.Value > 0) && (SplDOP.Value > 0);
        }
    }
}
