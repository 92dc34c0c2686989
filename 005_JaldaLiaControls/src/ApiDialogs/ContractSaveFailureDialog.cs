/*
 * Shows a contract save that failed. The insurer text from GetStringValue, then the state, error,
 * contract number and two request IDs of the ContractSaveResult, become the detail lines in that
 * order.
 */
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// A contract the insurer's service failed to save.
    /// </summary>
    public class ContractSaveFailureDialog : ApiFailureDialog
    {
        /// <summary>
        /// Each value goes through Line, so a null or empty one, such as a null ContractNumber, is
        /// shown as "-".
        /// </summary>
        public ContractSaveFailureDialog(EnumPojistovna pojistovna, ContractSaveResult result)
            : base("Chyba uložení smlouvy", "Smlouvu se nepodařilo uložit.",
                Line("Pojišťovna", pojistovna.GetStringValue()),
                Line("Stav", result.State),
                Line("Chyba", result.ErrorMessage),
                Line("Číslo smlouvy", result.ContractNumber),
                Line("ID požadavku", result.ClientRequestId),
                Line("ID požadavku pojišťovny", result.ExternalRequestId))
        {
        }
    }
}
