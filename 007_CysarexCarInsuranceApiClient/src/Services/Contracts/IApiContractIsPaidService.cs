using System;

using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;

namespace Cysarex.CarInsuranceApi.Client.Services.Contracts
{
	/// <summary>
	/// Represents a service that checks whether a contract has been paid.
	/// </summary>
	public interface IApiContractIsPaidService
	{
		/// <summary>
		/// Checks asynchronously whether the contract with the given number at the given insurer
		/// has been paid.
		/// </summary>
		void GetIsPaidAsync(string pojistovna, string cisloSmlouvy, Action<ApiContractIsPaidResult> callback, Action<Exception> exceptionCallback);
	}
}
