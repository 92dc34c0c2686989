/*
 * Result of a storno call with State, ErrorMessage and the two request ids; unlike
 * ContractSaveResult it carries no contract number or guid.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
	public class ContractStornoResult
	{
		public ContractStornoState State { get; set; }

		public string ErrorMessage { get; set; }

		public string ExternalRequestId { get; set; }

		public string ClientRequestId { get; set; }
	}
}
