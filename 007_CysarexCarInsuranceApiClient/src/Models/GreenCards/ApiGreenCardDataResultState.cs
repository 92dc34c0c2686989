namespace Cysarex.CarInsuranceApi.Client.Models.GreenCards
{
	/// <summary>
	/// Represents categorization of the green card data search results.
	/// </summary>
	public enum ApiGreenCardDataResultState {
		/// <summary>
		/// Success
		/// </summary>
		Success,

		/// <summary>
		/// Access is not authorized.
		/// </summary>
		Unauthorized,
		
		/// <summary>
		/// General API error occurred.
		/// </summary>
		GeneralApiError,

		/// <summary>
		/// Request to API server hasn't been successful due to general failure.
		/// </summary>
		RequestFailure,

		/// <summary>
		/// Request timeout occurred.
		/// </summary>
		RequestTimeout,
	}
}
