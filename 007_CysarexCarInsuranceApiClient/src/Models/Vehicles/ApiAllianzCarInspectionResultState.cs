namespace Cysarex.CarInsuranceApi.Client.Models.Vehicles
{
	/// <summary>
	/// Represents categorization of the Allianz car inspection results.
	/// </summary>
	public enum ApiAllianzCarInspectionResultState
	{
		/// <summary>
		/// Success. The inspection is required/not required.
		/// </summary>
		Success,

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
