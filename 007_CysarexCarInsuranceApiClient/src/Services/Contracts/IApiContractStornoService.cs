/*
 * Storno takes a ContractStornoContext and reports an ApiContractStornoResult or an exception
 * through callbacks; the void return gives no abort handle.
 */
using System;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;

namespace Cysarex.CarInsuranceApi.Client.Services.Contracts
{
	/// <summary>
	/// Interface for contract storno service.
	/// </summary>
	public interface IApiContractStornoService
	{

		void PerformStornoAsync(ContractStornoContext ctx, Action<ApiContractStornoResult> callback, Action<Exception> exceptionCallback);
	}
}
