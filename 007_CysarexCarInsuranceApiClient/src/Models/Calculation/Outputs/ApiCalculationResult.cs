/*
 * Wraps an untyped result with its state and HTTP status code, and the caller chooses the result
 * type when reading it.
 */
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    public class ApiCalculationResult
    {
        private readonly object _result;

        public ApiCalculationResultState ResultState { get; private set; }

        public HttpStatusCode StatusCode { get; private set; }

        public ApiCalculationResult(object result, ApiCalculationResultState resultState, HttpStatusCode statusCode)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
        }

        public TResult GetResult<TResult>()
        {
            // This is a plain cast, so a mismatched TResult throws InvalidCastException.
            return (TResult) _result;
        }
    }
}
