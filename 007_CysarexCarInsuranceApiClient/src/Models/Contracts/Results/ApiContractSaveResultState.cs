namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
	/// <summary>
	/// Represents categorization of the insurance policy saving results.
	/// </summary>
	public enum ApiContractSaveResultState
	{
		/// <summary>
		/// Indicates succesful insurance contract saving. The insurance contract information 
		/// was successfully saved edited in all outer systems and in the application's local database.
		/// </summary>
		Success,

		/// <summary>
		/// Saving insurance contract in central registry (CIS Cysarex) failed.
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

		/// <summary>
		/// Precondition failed
		/// </summary>
		PreconditionFailed

	}
}
