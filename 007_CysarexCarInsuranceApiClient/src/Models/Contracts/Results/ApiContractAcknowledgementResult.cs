/*
 * Wraps an untyped acknowledgement payload together with its result state, HTTP status code and
 * the request Uri, all set once in the constructor.
 */
using System;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
    public class ApiContractAcknowledgementResult
    {
        private readonly object _result;
        public ApiContractAcknowledgementResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }
        public Uri Uri { get; private set; }

        public ApiContractAcknowledgementResult(object result, ApiContractAcknowledgementResultState resultState, HttpStatusCode statusCode, Uri uri)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
            Uri = uri;
        }

        /// <summary>
        /// Casts the stored object to the requested type. A mismatched TResult throws
        /// InvalidCastException, and a null payload returns null for reference or nullable types.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
