/*
 * Takes an evidencniCisloVnp string and reports a PolicyHolderGetResult or an exception through
 * callbacks.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
	public interface IVnpPolicyHolderService
	{
		void GetPolicyHolderAsync(string evidencniCisloVnp, Action<Models.VNP.Results.PolicyHolderGetResult> finishedCallback, Action<Exception> exceptionCallback);
	}
}
