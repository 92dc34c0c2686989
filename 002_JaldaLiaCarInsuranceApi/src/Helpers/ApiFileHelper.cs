/*
 * Builds relative storage paths and server download parameters for contract and green-card PDFs.
 * The path methods name the folder after the signing date and the file after insurer, contract
 * number, optional GUID and, for green cards, a suffix. The download-parameter methods build the
 * same five query values and differ only in the endpoint they name. The path and parameter methods
 * do not call each other.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Files;

namespace JaldaLia.CarInsuranceApi.Helpers
{
    public static class ApiFileHelper
    {
        /// <summary>
        /// Vrací relativní cestu k souboru s daným názvem
        /// rok + datum + číslo smlouvy
        /// </summary>
        public static string GetContractRelativeFilePath(string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, DateTime datumSjednani)
        {
            // The format gives an eight-digit folder name: four-digit year, then two-digit month,
            // then two-digit day.
            string relativeFolderName = datumSjednani.ToString("yyyyMMdd");

            string fileName;
            // With insurer "A" and contract "123", a null GUID gives "A_123.pdf"; with a GUID it
            // gives "A_123_" followed by the GUID in its default hyphenated form, then ".pdf".
            if (guidSmlouvy == null)
            {
                fileName = String.Format("{0}_{1}.pdf", pojistovna, cisloSmlouvy);
            }
            else
            {
                fileName = String.Format("{0}_{1}_{2}.pdf", pojistovna, cisloSmlouvy, guidSmlouvy);
            }

            // Path.Combine joins folder and file with the platform separator and returns a
            // relative path.
            return Path.Combine(relativeFolderName, fileName);
        }

        /// <summary>
        /// Vrací relativní cestu k souboru s daným názvem
        /// rok + datum + číslo smlouvy
        /// </summary>
        public static string GetGreenCardRelativeFilePath(string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, DateTime datumSjednani)
        {
            string relativeFolderName = datumSjednani.ToString("yyyyMMdd");
            string fileName;

            // The "_zelena_karta" suffix keeps the green-card file apart from the contract file
            // for the same contract in the same date folder.
            if (guidSmlouvy == null)
            {
                fileName = String.Format("{0}_{1}_zelena_karta.pdf", pojistovna, cisloSmlouvy);
            }
            else
            {
                fileName = String.Format("{0}_{1}_{2}_zelena_karta.pdf", pojistovna, cisloSmlouvy, guidSmlouvy);
            }

            return Path.Combine(relativeFolderName, fileName);
        }

        /// <summary>
        /// Generuje parametry pro stažení PDF souboru pro kontext VNP
        /// </summary>
        public static ApiFileDownloadParams GetContractFileDownloadParams
            (IEnvironmentConfiguration envConfig, string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, bool isTestBirthNumber)
        {
            // Insurer and contract number are required, but the GUID may be null.
            if (envConfig == null) throw new ArgumentNullException("envConfig");
            if (pojistovna == null) throw new ArgumentNullException("pojistovna");
            if (cisloSmlouvy == null) throw new ArgumentNullException("cisloSmlouvy");

            NameValueCollection collectionParameteres = new NameValueCollection();
            // The registration identifiers come from the environment configuration, not from the
            // arguments.
            collectionParameteres.Add("evidencniCislo", envConfig.EvidencniCislo);
            collectionParameteres.Add("registracniCislo", envConfig.RegistracniCislo);
            collectionParameteres.Add("pojistovna", pojistovna);
            collectionParameteres.Add("smlouvaCislo", cisloSmlouvy);
            // A missing GUID is sent as an empty string, so the "smlouvaGuid" key is always
            // present.
            collectionParameteres.Add("smlouvaGuid", guidSmlouvy == null ? String.Empty : guidSmlouvy.ToString());

            // The endpoint is "contract/pdf", and the test flag is passed through unchanged.
            ApiFileDownloadParams pdfDownloadParams = new ApiFileDownloadParams("contract/pdf", isTestBirthNumber, collectionParameteres);

            return pdfDownloadParams;
        }

        /// <summary>
        /// Generuje parametry pro stažení PDF souboru pro zelenou kartu - VNP
        /// </summary>
        public static ApiFileDownloadParams GetGreenCardFileDownloadParams
            (IEnvironmentConfiguration envConfig, string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, bool isTestBirthNumber)
        {
            if (envConfig == null) throw new ArgumentNullException("envConfig");
            if (pojistovna == null) throw new ArgumentNullException("pojistovna");
            if (cisloSmlouvy == null) throw new ArgumentNullException("cisloSmlouvy");

            NameValueCollection collectionParameteres = new NameValueCollection();
            collectionParameteres.Add("evidencniCislo", envConfig.EvidencniCislo);
            collectionParameteres.Add("registracniCislo", envConfig.RegistracniCislo);
            collectionParameteres.Add("pojistovna", pojistovna);
            collectionParameteres.Add("smlouvaCislo", cisloSmlouvy);
            collectionParameteres.Add("smlouvaGuid", guidSmlouvy == null ? String.Empty : guidSmlouvy.ToString());

            // This "greencard/pdf" endpoint is the only difference from the contract parameters.
            ApiFileDownloadParams pdfDownloadParams = new ApiFileDownloadParams("greencard/pdf", isTestBirthNumber, collectionParameteres);

            return pdfDownloadParams;
        }
    }
}
