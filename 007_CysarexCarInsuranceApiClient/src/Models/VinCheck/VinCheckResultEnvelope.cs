using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.VinCheck
{
    /// <summary>
    /// Wraps an untyped VIN check payload together with its result state and HTTP status code,
    /// fixed at construction.
    /// </summary>
    public class VinCheckResultEnvelope
    {
        private readonly object _result;
        public VinCheckResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        public VinCheckResultEnvelope(object result, VinCheckResultState resultState, HttpStatusCode statusCode)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
        }

        /// <summary>
        /// Casts the stored payload directly. A wrong TResult throws, and unboxing a null payload
        /// to a non-nullable value type throws NullReferenceException.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
