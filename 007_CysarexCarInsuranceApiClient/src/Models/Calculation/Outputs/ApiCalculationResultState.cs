namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
	/// <summary>
	/// Represents categorization of the calculation results.
	/// </summary>
	public enum ApiCalculationResultState
	{
		/// <summary>
		/// Calculation successfully finished.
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
