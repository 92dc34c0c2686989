/*
 * Wraps an untyped VNP subcontract cancellation payload together with its result state, HTTP
 * status code and request Uri. Besides the usual cast, it can report the payload's runtime type.
 */
using System;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    public class ApiVnpSubcontractStornoResult
    {
        private readonly object _result;

        public ApiVnpSubcontractStornoResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }
        public Uri Uri { get; set; }

        public ApiVnpSubcontractStornoResult(object result, ApiVnpSubcontractStornoResultState resultState, HttpStatusCode statusCode, Uri uri)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
            Uri = uri;
        }

        /// <summary>
        /// Direct cast. A TResult that does not match the payload throws InvalidCastException.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }

        /// <summary>
        /// Lets a caller inspect the payload's runtime type before casting. The null check returns
        /// null for a missing payload instead of throwing from GetType.
        /// </summary>
        public Type GetResultType()
        {
            if (_result != null)
            {
                return _result.GetType();
            }

            return null;
        }
    }
}
