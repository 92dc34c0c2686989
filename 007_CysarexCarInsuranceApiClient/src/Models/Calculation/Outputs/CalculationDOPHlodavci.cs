/*
 * Holds one insurer's calculated result for this item: the Poj key, a Spolu string and optional RP
 * and Spl amounts.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    public class CalculationDOPHlodavci
    {
        public string Poj { get; set; }
        public string Spolu { get; set; }
        public decimal? RP { get; set; }
        public decimal? Spl { get; set; }

        public bool JeVypocteno()
        {
            // True only for a positive RP. A null, 0 or negative RP returns false.
            return RP.HasValue && RP > 0;
        }

        public static CalculationDOPHlodavci Empty(string pojistovna)
        {
            // Sets only Poj, leaving RP null, so JeVypocteno on the returned instance is always
            // false.
            return new CalculationDOPHlodavci() { Poj = pojistovna };
        }
    }
}
