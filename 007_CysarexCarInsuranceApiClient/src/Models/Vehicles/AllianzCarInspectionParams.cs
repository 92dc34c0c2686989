/*
 * Inputs for a vehicle inspection query: a VIN, an optional start date, a HAV flag, an optional
 * yearly HAV premium and an optional in-service date.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Vehicles
{
    public class AllianzCarInspectionParams
    {
        public string VozidloVIN { get; set; }
        public DateTime? PocatekPojisteni { get; set; }
        public bool HAV { get; set; }
        public decimal? RocniPojistneHAV { get; set; }
        public DateTime? DatumDoProvozu { get; set; }
    }
}
