/*
 * Lists a premium calculation that failed for one insurer: the insurer text, the error message and
 * the two request IDs, all taken from a RemoteCalculationFailureResult.
 */
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// A premium calculation that failed for one insurer.
    /// </summary>
    public class RemoteCalculationFailureDialog : ApiFailureDialog
    {
        /// <summary>
        /// The insurer is read from the result itself, so unlike the contract save dialog this one
        /// takes no separate EnumPojistovna argument.
        /// </summary>
        public RemoteCalculationFailureDialog(RemoteCalculationFailureResult result)
            : base("Chyba kalkulace", "Kalkulace pojistného se nezdařila.",
                Line("Pojišťovna", result.Pojistovna.GetStringValue()),
                Line("Chyba", result.ErrorMessage),
                Line("ID požadavku", result.RequestId),
                Line("ID požadavku pojišťovny", result.ExternalRequestId))
        {
        }
    }
}
