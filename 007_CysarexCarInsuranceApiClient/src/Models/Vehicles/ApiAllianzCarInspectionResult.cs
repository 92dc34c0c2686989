/*
 * Wraps an untyped vehicle inspection payload together with its result state and HTTP status code,
 * both fixed at construction.
 */
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.Vehicles
{
    public class ApiAllianzCarInspectionResult
    {
        private readonly object _result;
        public ApiAllianzCarInspectionResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        public ApiAllianzCarInspectionResult(object result, ApiAllianzCarInspectionResultState resultState, HttpStatusCode statusCode)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
        }

        /// <summary>
        /// Casts the stored object. A TResult that does not match the payload's runtime type throws
        /// InvalidCastException.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
