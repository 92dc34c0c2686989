/*
 * Outcome categories for saving a Vnp subcontract through the API.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
	public enum ApiVnpSubcontractSaveResultState {
		Success,
		Failure,
		GeneralApiError,
		RequestFailure,
		RequestTimeout,
		PreconditionFailed
	}
}
