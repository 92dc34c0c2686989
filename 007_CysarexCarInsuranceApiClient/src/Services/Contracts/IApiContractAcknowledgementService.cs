/*
 * Takes a contract Guid and a test flag; the result or any exception arrives through the
 * callbacks, and nothing is returned for aborting.
 */
using System;

using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;

namespace Cysarex.CarInsuranceApi.Client.Services.Contracts
{
	/// <summary>
	/// Interface for acknowledgement service.
	/// </summary>
	public interface IApiContractAcknowledgementService
	{
		void AcknowledgePdfDownloadedAsync(Guid contractGuid, bool isTestBirthNumber, 
			Action<ApiContractAcknowledgementResult> callback, Action<Exception> exceptionCallback);

	}
}
