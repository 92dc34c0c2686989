/*
 * Outcome of cancelling a VNP subcontract: a state, an error message and the external and client
 * request ids.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    public class VnpSubcontractStornoResult
    {
        public VnpSubcontractStornoState State { get; set; }

        public string ErrorMessage { get; set; }

        public string ExternalRequestId { get; set; }
        public string ClientRequestId { get; set; }
    }
}
