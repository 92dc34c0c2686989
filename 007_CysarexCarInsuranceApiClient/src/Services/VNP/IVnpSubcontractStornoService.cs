/*
 * Takes a SubcontractStornoContext and reports an ApiVnpSubcontractStornoResult or an exception
 * through callbacks; the void return offers no abort handle.
 */
using System;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
    /// <summary>
    /// Interface for contract storno service.
    /// </summary>
    public interface IVnpSubcontractStornoService
    {
        void PerformStornoAsync(SubcontractStornoContext ctx, Action<ApiVnpSubcontractStornoResult> callback, Action<Exception> exceptionCallback);
    }
}
