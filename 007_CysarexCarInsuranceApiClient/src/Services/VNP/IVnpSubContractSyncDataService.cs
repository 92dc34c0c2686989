using System;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
	/// <summary>
	/// Represents a service that provides methods for working with the VNP subcontract data service.
	/// </summary>
	public interface IVnpSubContractSyncDataService
	{
		/// <summary>
		/// Gets the subcontract data asynchronously.
		/// </summary>
		/// <param name="callback">The callback to be called on request successfull.</param>
		/// <param name="exceptionCallback">The exception callback to bo called on request exception or error.</param>
		void GetDataAsync(
			Action<ApiVnpSubContractSyncResult> callback, Action<Exception> exceptionCallback);
	}
}
