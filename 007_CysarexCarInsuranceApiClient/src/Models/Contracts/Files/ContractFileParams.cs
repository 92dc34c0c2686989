/*
 * Immutable parameters for fetching a contract document: the insurer, the contract number, an
 * optional contract Guid, the document type and a target folder path.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Files
{
    public class ContractFileParams
    {
        public string Pojistovna { get; private set; }
        public string CisloSmlouvy { get; private set; }
        public Guid? GuidSmlouvy { get; private set; }
        public ApiDocumentType DocumentType { get; private set; }
        public string TargetFolderPath { get; private set; }

        /// <summary>
        /// Nothing is validated, so a null or non-existent TargetFolderPath is stored as given and
        /// shows up only when a consumer uses it.
        /// </summary>
        public ContractFileParams(string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, ApiDocumentType documentType, string targetFolderPath)
        {
            Pojistovna = pojistovna;
            CisloSmlouvy = cisloSmlouvy;
            GuidSmlouvy = guidSmlouvy;
            DocumentType = documentType;
            TargetFolderPath = targetFolderPath;
        }
    }
}
