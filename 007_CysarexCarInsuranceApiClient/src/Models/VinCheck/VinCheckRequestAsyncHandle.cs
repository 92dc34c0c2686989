/*
 * Adapts a RestSharp request handle to IVinCheckRequestAsyncHandle, so a pending VIN check can be
 * cancelled without depending on RestSharp.
 */
using RestSharp;
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.VinCheck
{
    internal class VinCheckRequestAsyncHandle : IVinCheckRequestAsyncHandle
    {
        private readonly RestRequestAsyncHandle _restRequestHandle;

        public VinCheckRequestAsyncHandle(RestRequestAsyncHandle restRequestHandle)
        {
            // Rejecting null here means Abort can forward directly without checking the wrapped
            // handle.
            if (restRequestHandle == null) { throw new ArgumentNullException("restRequestHandle"); }
            _restRequestHandle = restRequestHandle;
        }

        public void Abort()
        {
            _restRequestHandle.Abort();
        }
    }
}
