/*
 * Holds extra vehicle details: a usage code, SPZ, and TP series and number.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.VinCheck
{
    public class VehicleAdditionalInfo
    {
        public string UzitiVozidlaKod { get; set; }
        public string SPZ { get; set; }
        public string TPSerie { get; set; }
        public string TPCislo { get; set; }
    }
}
