using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
    /// <summary>
    /// Collects the values for cancelling a contract. It can identify the contract by CisloSmlouvy
    /// and optionally by GuidSmlouvy, and it states a DuvodStorna and a test birth-number flag.
    /// </summary>
    public class ContractStornoContext
    {
        public string EvidencniCislo { get; set; }
        public string RegistracniCislo { get; set; }
        public string Pojistovna { get; set; }
        public string CisloSmlouvy { get; set; }
        public Guid? GuidSmlouvy { get; set; }
        public string DuvodStorna { get; set; }
        public bool IsTestBirthNumber { get; set; }
    }
}
