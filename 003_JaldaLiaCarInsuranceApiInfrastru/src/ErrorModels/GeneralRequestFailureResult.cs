/*
 * Describes a failed HTTP request by method, status, optional request id and URI, all fixed by the
 * constructor.
 */
namespace JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels
{
    using System;
    using System.Net;

    public class GeneralRequestFailureResult
    {
        public string HttpMethod { get; private set; }

        public HttpStatusCode Status { get; private set; }

        /// <summary>
        /// Not set by the constructor and publicly settable, so it stays null until a caller
        /// assigns it after construction.
        /// </summary>
        public string StatusDescription { get; set; }

        /// <summary>
        /// Unlike the string request id in GeneralApiErrorResult, this is a nullable Guid.
        /// </summary>
        public Guid? RequestId { get; private set; }

        public Uri Uri { get; private set; }

        public GeneralRequestFailureResult(
            string httpMethod,
            HttpStatusCode status,
            Guid? requestId,
            Uri uri
            )
        {
            HttpMethod = httpMethod;
            Status = status;
            RequestId = requestId;
            Uri = uri;
        }
    }
}
