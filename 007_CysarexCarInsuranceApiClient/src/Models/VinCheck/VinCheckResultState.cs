namespace Cysarex.CarInsuranceApi.Client.Models.VinCheck
{
	/// <summary>
	/// Represents categorization of the vin check results.
	/// </summary>
	public enum VinCheckResultState
	{
		/// <summary>
		/// Vin check successfully finished.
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

		/// <summary>
		/// Request aborted
		/// </summary>
		Aborted
	}
}
