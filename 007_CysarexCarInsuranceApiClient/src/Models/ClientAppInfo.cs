/*
 * Carries the client application's version string and its two identifying numbers, as mutable
 * strings.
 */
namespace Cysarex.CarInsuranceApi.Client.Models
{
    public class ClientAppInfo
    {
        public string ClientAppVersion { get; set; }
        public string EvidencniCislo { get; set; }
        public string RegistracniCislo { get; set; }
    }
}
