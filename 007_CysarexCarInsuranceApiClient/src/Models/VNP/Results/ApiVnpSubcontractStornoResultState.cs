namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
	/// <summary>
	/// Represents categorization of the insurance policy storno results.
	/// </summary>
	public enum ApiVnpSubcontractStornoResultState
	{
		/// <summary>
		/// The insurance contract was successfully canceled in all outer systems and in the application's local database.
		/// </summary>
		Success,

		/// <summary>
		/// Failed
		/// </summary>
		Failure,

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
