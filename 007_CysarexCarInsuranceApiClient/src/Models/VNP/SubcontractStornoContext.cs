using System;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP
{
    /// <summary>
    /// Information needed to invalidate VNP subcontract
    /// </summary>
    public class SubcontractStornoContext
    {
        /// <summary>
        /// Gets or sets the číslo podsmlouvy.
        /// </summary>
        /// <value>
        /// The číslo podsmlouvy.
        /// </value>
        public string CisloPodsmlouvy { get; set; }

        /// <summary>
        /// Konec pojisteni
        /// </summary>
        public DateTime KonecPojisteni { get; set; }

        /// <summary>
        /// This guid or registration number and evidenční číslo must be set.
        /// </summary>
        public Guid? GuidPodsmlouvy { get; set; }

        /// <summary>
        /// This and Registration number must be set
        /// </summary>
        public string EvidencniCislo { get; set; }

        /// <summary>
        /// Registration number - licence plate number
        /// </summary>
        public string RegistracniCislo { get; set; }

        /// <summary>
        /// Client application ID
        /// </summary>
        public string ClientRequestId { get; set; }
    }
}
