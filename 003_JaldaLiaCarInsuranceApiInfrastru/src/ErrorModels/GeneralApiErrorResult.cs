/*
 * Carries the details of one API error: a type string, an optional HTTP status, a request id, a
 * message and the URI. All values are set once through the constructor.
 */
namespace JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels
{
    using System;
    using System.Net;

    public class GeneralApiErrorResult
    {
        public string Type { get; private set; }

        /// <summary>
        /// Nullable, so an error can be recorded without any HTTP status.
        /// </summary>
        public HttpStatusCode? Status { get; private set; }

        public string RequestId { get; private set; }

        public string ErrorMessage { get; private set; }

        public Uri Uri { get; private set; }

        public GeneralApiErrorResult(
            string type,
            HttpStatusCode? status,
            string requestId,
            string errorMessage,
            Uri uri
            )
        {
            Type = type;
            Status = status;
            RequestId = requestId;
            ErrorMessage = errorMessage;
            Uri = uri;
        }
    }
}
