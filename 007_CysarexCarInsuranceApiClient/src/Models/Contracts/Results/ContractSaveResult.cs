/*
 * Result of a save call: a ContractSaveState, ErrorMessage text, external and client request ids,
 * ContractNumber and a nullable ContractGuid that stays null unless assigned.
 */
using System;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
	public class ContractSaveResult
	{
		public ContractSaveState State { get; set; }

		public string ErrorMessage { get; set; }

		public string ExternalRequestId { get; set; }

		public string ClientRequestId { get; set; }

		public string ContractNumber { get; set; }

		public Guid? ContractGuid { get; set; }
	}
}
