using System;

using Cysarex.CarInsuranceApi.Client.Models.Calculation;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;

namespace Cysarex.CarInsuranceApi.Client.Services.Calculation
{
	/// <summary>
	/// Represents a service that provides methods for insurance policy calculation.
	/// </summary>
	public interface IApiCalculationService
	{
		/// <summary>
		/// Calculates the insurance policy asynchronously.
		/// </summary>
		/// <param name="input">The calculation input.</param>
		/// <param name="callback">The callback.</param>
		/// <param name="exceptionCallback">The exception callback.</param>
		ICalculationRequestAsyncHandle CalculateInsuranceAsync(ApiCalculationInput input, 
			Action<ApiCalculationResult> callback, Action<Exception> exceptionCallback);
	}
}
