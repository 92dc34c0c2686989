/*
 * Result of a VIN check. RequestSuccess and the error fields describe the call, while VinFound and
 * VehicleInfo describe the lookup.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.VinCheck
{
    public class VinCheckResult
    {
        public bool RequestSuccess { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public bool VinFound { get; set; }

        public VehicleInfo VehicleInfo { get; set; }
    }
}
