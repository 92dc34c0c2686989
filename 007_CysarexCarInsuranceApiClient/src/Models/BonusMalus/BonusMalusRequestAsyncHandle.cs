/*
 * Adapts a RestSharp request handle to IBonusRequestAsyncHandle, so a running bonus request can be
 * cancelled without depending on RestSharp types.
 */
using RestSharp;
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.BonusMalus
{
    internal class BonusMalusRequestAsyncHandle : IBonusRequestAsyncHandle
    {
        private readonly RestRequestAsyncHandle _restRequestHandle;

        public BonusMalusRequestAsyncHandle(RestRequestAsyncHandle restRequestHandle)
        {
            // Failing early on null means Abort can always forward to the wrapped handle without a
            // null check.
            if (restRequestHandle == null) { throw new ArgumentNullException("restRequestHandle"); }
            _restRequestHandle = restRequestHandle;
        }

        public void Abort()
        {
            _restRequestHandle.Abort();
        }
    }
}
