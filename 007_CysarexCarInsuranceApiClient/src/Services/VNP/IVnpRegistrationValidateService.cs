/*
 * Shares the change service's signature: a VnpLicenseContext goes in, and an
 * ApiVnpLicenseValidationResult or an exception comes out through callbacks.
 */
using System;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
	public interface IVnpRegistrationValidateService
	{
		void ValidateRegistrationAsync(VnpLicenseContext ctx, Action<ApiVnpLicenseValidationResult> callback,
			Action<Exception> exceptionCallback);
	}
}
