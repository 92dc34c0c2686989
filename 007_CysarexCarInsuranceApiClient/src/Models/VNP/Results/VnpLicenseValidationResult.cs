/*
 * Holds the license state and an error message for a VNP license check.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    public class VnpLicenseValidationResult
    {
        public VnpLicenseState LicenseState { get; set; }
        public string ErrorMessage { get; set; }
    }
}
