/*
 * Wraps an untyped VNP license validation payload together with its result state, HTTP status code
 * and the request Uri.
 */
using System;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    public class ApiVnpLicenseValidationResult
    {
        private readonly object _result;

        public ApiVnpLicenseValidationResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }
        /// <summary>
        /// Uri has a public setter, unlike ResultState and StatusCode, so it alone can change after
        /// construction.
        /// </summary>
        public Uri Uri { get; set; }

        public ApiVnpLicenseValidationResult(object result, ApiVnpLicenseValidationResultState resultState, HttpStatusCode statusCode, Uri uri)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
            Uri = uri;
        }


        /// <summary>
        /// Casts the stored payload. A mismatched TResult throws, and a null payload returns null
        /// for reference types.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
