/*
 * Holds a related party's type, identification and names as mutable strings, with default
 * reference equality.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
    public class ContractRelatedParty
    {
        public string Typ { get; set; }
        public string Identifikace { get; set; }
        public string Jmeno { get; set; }
        public string Prijmeni { get; set; }
    }
}
