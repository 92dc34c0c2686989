/*
 * Wraps an untyped VNP subcontract save payload together with its result state and HTTP status
 * code, all read-only.
 */
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    public class ApiVnpSubcontractSaveResult
    {
        private readonly object _result;

        public ApiVnpSubcontractSaveResultState ResultState { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        public ApiVnpSubcontractSaveResult(object result, ApiVnpSubcontractSaveResultState resultState, HttpStatusCode statusCode)
        {
            _result = result;
            ResultState = resultState;
            StatusCode = statusCode;
        }

        /// <summary>
        /// Casts the stored payload directly. A wrong TResult throws, and a null payload becomes
        /// null for reference types.
        /// </summary>
        public TResult GetResult<TResult>()
        {
            return (TResult)_result;
        }
    }
}
