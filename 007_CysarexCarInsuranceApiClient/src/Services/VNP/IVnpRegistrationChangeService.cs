/*
 * Takes a VnpLicenseContext and reports an ApiVnpLicenseValidationResult or an exception through
 * callbacks; nothing is returned.
 */
using System;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
	public interface IVnpRegistrationChangeService
	{
		void ChangeRegistrationAsync(VnpLicenseContext ctx, Action<ApiVnpLicenseValidationResult> callback,
			Action<Exception> exceptionCallback);
	}
}
