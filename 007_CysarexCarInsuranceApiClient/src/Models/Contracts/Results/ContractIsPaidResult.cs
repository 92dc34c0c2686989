/*
 * Reports whether a contract, identified by CisloSmlouvy and Pojistovna, is paid.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
    public class ContractIsPaidResult
    {
        public bool IsPaid { get; set; }
        public string CisloSmlouvy { get; set; }
        public string Pojistovna { get; set; }
    }
}
