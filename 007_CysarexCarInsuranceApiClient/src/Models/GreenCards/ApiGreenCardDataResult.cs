/*
 * Wraps an untyped green card data payload together with its result state and HTTP status code.
 */
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.GreenCards
{
    public class ApiGreenCardDataResult
    {
        private readonly object _result;

        public ApiGreenCardDataResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        public ApiGreenCardDataResult(object result, ApiGreenCardDataResultState resultState, HttpStatusCode statusCode)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
        }

        /// <summary>
        /// Direct cast of the stored payload. A wrong TResult throws InvalidCastException, and a
        /// null payload unboxed to a non-nullable value type throws as well.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
