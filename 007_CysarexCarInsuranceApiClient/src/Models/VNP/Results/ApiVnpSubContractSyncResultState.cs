namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
	/// <summary>
	/// Represents categorization of the vnp subcontract sync results.
	/// </summary>
	public enum ApiVnpSubContractSyncResultState
	{
		/// <summary>
		/// Result states of a subcontract sync; Failure is separate from the transport errors
		/// below.
		/// </summary>
		Success,
		Failure,
		GeneralApiError,
		RequestFailure,
		RequestTimeout,
	}
}
