/*
 * Vehicle details returned by a VIN check. Numeric values and the in-service date are nullable, so
 * they stay null when the source does not supply them.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.VinCheck
{
    public class VehicleInfo
    {
        public string Vin { get; set; }
        public string Znacka { get; set; }
        public string Model { get; set; }
        public string Druh { get; set; }
        public int? Hmotnost { get; set; }
        public int? Objem { get; set; }
        public int? Vykon { get; set; }
        public DateTime? DatumDoProvozu { get; set; }
        public string Palivo { get; set; }
        public int? MistKSezeni { get; set; }
        public string SerieTP { get; set; }
        public string CisloTP { get; set; }

    }
}
