/*
 * Saving a Contract reports only through callbacks; unlike the calculation service, no handle is
 * returned to abort the call.
 */
using System;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;


namespace Cysarex.CarInsuranceApi.Client.Services.Contracts
{
	/// <summary>
	/// Interface for contract save service.
	/// </summary>
	public interface IApiContractService
	{
		void SaveContractAsync(Contract contract, Action<ApiContractSaveResult> callback, Action<Exception> exceptionCallback);
	}
}
