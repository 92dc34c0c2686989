using System.Diagnostics.CodeAnalysis;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP
{
    /// <summary>
    /// VNP Policy holder result
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class VnpPolicyHolder
    {
        /// <summary>
        /// Gets or sets the titul.
        /// </summary>
        /// <value>
        /// The titul.
        /// </value>
        public string Titul { get; set; }

        /// <summary>
        /// Gets or sets the jmeno.
        /// </summary>
        /// <value>
        /// The jmeno.
        /// </value>
        public string Jmeno { get; set; }

        /// <summary>
        /// Gets or sets the prijmeni.
        /// </summary>
        /// <value>
        /// The prijmeni.
        /// </value>
        public string Prijmeni { get; set; }

        /// <summary>
        /// Gets or sets the obchodni nazev.
        /// </summary>
        /// <value>
        /// The obchodni nazev.
        /// </value>
        public string ObchodniNazev { get; set; }

        /// <summary>
        /// Gets or sets the ulice.
        /// </summary>
        /// <value>
        /// The ulice.
        /// </value>
        public string Ulice { get; set; }

        /// <summary>
        /// Gets or sets the mesto.
        /// </summary>
        /// <value>
        /// The mesto.
        /// </value>
        public string Mesto { get; set; }

        /// <summary>
        /// Gets or sets the PSC
        /// </summary>
        /// <value>
        /// The PSC.
        /// </value>
        public string PSC { get; set; }
    }
}
