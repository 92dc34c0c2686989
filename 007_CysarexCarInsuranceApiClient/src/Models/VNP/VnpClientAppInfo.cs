
namespace Cysarex.CarInsuranceApi.Client.Models.VNP
{
    /// <summary>
    /// VNP client application information
    /// </summary>
    public class VnpClientAppInfo
    {
        /// <summary>
        /// Gets or sets the version of client application
        /// </summary>
        /// <value>
        /// The version of client application
        /// </value>
        public string ClientAppVersion { get; set; }

        /// <summary>
        /// Evidencni cislo
        /// </summary>
        public string EvidencniCislo { get; set; }

        /// <summary>
        /// Registracni cislo (SPZ)
        /// </summary>
        public string RegistracniCislo { get; set; }

        /// <summary>
        /// Cislo vozidla u pojistitele
        /// </summary>
        public string CisloSmlouvy { get; set; }
    }
}
