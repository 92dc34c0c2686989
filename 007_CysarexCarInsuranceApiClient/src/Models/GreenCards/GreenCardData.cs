/*
 * Mutable record of the data shown on a green card: contract identifiers, validity dates, vehicle
 * details, the holder's name and address, registration and acceptance flags, and the Pojistnik
 * party from the contract models. Nullable dates and numbers stay null unless set, and the bool
 * flags default to false.
 */
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.GreenCards
{
    public class GreenCardData
    {
        public bool IsTestBirthNumber { get; set; }
        public DateTime? PocatekPojisteni { get; set; }
        public DateTime? PlatnostOd { get; set; }
        public DateTime? PlatnostDo { get; set; }
        public string CisloSmlouvy { get; set; }
        public string Pojistovna { get; set; }
        public string SPZ { get; set; }
        public string VIN { get; set; }
        public string Znacka { get; set; }
        public string Model { get; set; }
        public int? Vykon { get; set; }
        public int? Objem { get; set; }
        public string Firma { get; set; }
        public string Titul { get; set; }
        public string Jmeno { get; set; }
        public string Prijmeni { get; set; }
        public string Ulice { get; set; }
        public string CisloPopisne { get; set; }
        public string Mesto { get; set; }
        public string PSC { get; set; }
        public DateTime? DatumDoProvozu { get; set; }
        public string DruhVozidla { get; set; }
        public string KodVozidlaZk { get; set; }
        public bool POVTrvaleManipulacni { get; set; }
        public bool POVVyvozniRZ { get; set; }
        public bool UlozitDoCIS { get; set; }
        /// <summary>
        /// GuidSmlouvy sits alongside CisloSmlouvy, matching the pair that GreenCardAccessContext
        /// carries.
        /// </summary>
        public Guid? GuidSmlouvy { get; set; }
        public decimal? SplatkaPojistneho { get; set; }
        public bool AkceptaceVyzadovana { get; set; }
        public bool AkceptacePotvrzena { get; set; }
        /// <summary>
        /// Pojistnik uses the ContractParty type from the Contracts namespace, hence the using
        /// directive at the top.
        /// </summary>
        public ContractParty Pojistnik { get; set; }
    }
}
