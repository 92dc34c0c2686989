namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Základní informace vyhodnocené systémem
    /// </summary>
    public class CalculationBasicInfo
    {
        /// <summary>
        /// Vypočet věku vozidla
        /// </summary>
        public int VozStari { get; set; }
        
        /// <summary>
        /// Vypočet věku klienta
        /// </summary>
        public int KliVek { get; set; }
    }
}
