using System;

using Cysarex.CarInsuranceApi.Client.Models.GreenCards;

namespace Cysarex.CarInsuranceApi.Client.Services.GreenCards
{
	/// <summary>
	/// Represents a service that provides methods for working with the green card data service.
	/// </summary>
	public interface IApiGreenCardDataService
	{
		/// <summary>
		/// Gets the green card data by given context asynchronously.
		/// </summary>
		/// <param name="ctx">The green card access context.</param>
		/// <param name="callback">The callback to be called on request successfull.</param>
		/// <param name="exceptionCallback">The exception callback to bo called on request exception or error.</param>
		void GetDataAsync(GreenCardAccessContext ctx, Action<ApiGreenCardDataResult> callback, Action<Exception> exceptionCallback);
	}
}
