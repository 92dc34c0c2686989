/*
 * Wraps an untyped bonus search payload together with its result state and HTTP status code, all
 * fixed at construction.
 */
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.BonusMalus
{
    public class ApiBonusSearchResultEnvelope
    {
        private readonly object _result;
        public ApiBonusSearchResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        public ApiBonusSearchResultEnvelope(object result, ApiBonusSearchResultState resultState, HttpStatusCode statusCode)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
        }

        /// <summary>
        /// Performs a plain cast. A wrong TResult throws InvalidCastException, and a null payload
        /// yields null for reference types but throws when unboxed to a non-nullable value type.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
