namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
	/// <summary>
	/// Represents categorization of the VNP license validation results.
	/// </summary>
	public enum ApiVnpLicenseValidationResultState
	{
		/// <summary>
		/// Success. Result contains VnpLicenseValidationResult.
		/// </summary>
		Success,

		/// <summary>
		/// Result contains VnpLicenseValidationResult with ValidationResult set FAILED.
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
