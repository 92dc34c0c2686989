/*
 * Wraps RestSharp's async request handle so callers can cancel a pending request through
 * ICalculationRequestAsyncHandle.Abort.
 */
using System;
using RestSharp;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation
{
	internal class CalculationRequestAsyncHandle : ICalculationRequestAsyncHandle
	{
		private readonly RestRequestAsyncHandle _restRequestHandle;

		public CalculationRequestAsyncHandle(RestRequestAsyncHandle restRequestHandle)
		{
			// Rejected here so that Abort never dereferences null.
			if (restRequestHandle == null)
			{
				throw new ArgumentNullException("restRequestHandle");
			}

			_restRequestHandle = restRequestHandle;
		}

		public void Abort()
		{
			_restRequestHandle.Abort();
		}
	}
}
