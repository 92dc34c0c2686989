/*
 * Wraps an untyped contract save payload together with its result state and HTTP status code, all
 * read-only after construction.
 */
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
    public class ApiContractSaveResult
    {
        private readonly object _result;
        public ApiContractSaveResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        public ApiContractSaveResult(object result, ApiContractSaveResultState resultState, HttpStatusCode statusCode)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
        }
         
        /// <summary>
        /// Casts the stored object directly. A TResult that does not match the runtime payload type
        /// throws InvalidCastException instead of returning a default.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)(_result);
        }
    }
}
