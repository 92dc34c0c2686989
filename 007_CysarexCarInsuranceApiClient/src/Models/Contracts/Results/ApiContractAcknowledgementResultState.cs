namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
	/// <summary>
	/// Represents categorization of the contract acknowledgement results.
	/// </summary>
	public enum ApiContractAcknowledgementResultState {
		/// <summary>
		/// Success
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
