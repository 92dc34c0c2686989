/*
 * Wraps an untyped contract cancellation payload together with its result state, HTTP status code
 * and request Uri.
 */
using System;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
    public class ApiContractStornoResult
    {
        private readonly object _result;
        public ApiContractStornoResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }
        /// <summary>
        /// Unlike the other properties, Uri has a public setter and can change after construction.
        /// </summary>
        public Uri Uri { get; set; }

        public ApiContractStornoResult(object result, ApiContractStornoResultState resultState, HttpStatusCode statusCode, Uri uri)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
            Uri = uri;
        }

        /// <summary>
        /// Casts the stored payload. Mismatched types throw, and a null payload gives null only for
        /// reference or nullable targets.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
