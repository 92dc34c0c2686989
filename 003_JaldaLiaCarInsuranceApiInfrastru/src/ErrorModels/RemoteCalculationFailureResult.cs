/*
 * Records a failed remote calculation for one insurer, with its error message and two separate
 * request identifiers. Every value is set once by the constructor.
 */
namespace JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels
{
    using JaldaLia.Common;

    public class RemoteCalculationFailureResult
    {
        public EnumPojistovna Pojistovna { get; private set; }

        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Stored separately from ExternalRequestId, and neither is checked, so either may be null.
        /// </summary>
        public string RequestId { get; private set; }

        public string ExternalRequestId { get; private set; }

        public RemoteCalculationFailureResult(
            EnumPojistovna pojistovna,
            string errorMessage,
            string requestId,
            string externalRequestId)
        {
            Pojistovna = pojistovna;
            ErrorMessage = errorMessage;
            RequestId = requestId;
            ExternalRequestId = externalRequestId;
        }
    }
}
