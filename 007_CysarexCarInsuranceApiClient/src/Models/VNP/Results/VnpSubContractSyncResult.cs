using System.Collections.Generic;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    /// <summary>
    /// Splits the synchronized VNP subcontracts into archived and current sequences; either may be
    /// null.
    /// </summary>
    public class VnpSubContractSyncResult
    {
        public IEnumerable<VnpSubcontract> ArchivedSubcontracts { get; set; }
        public IEnumerable<VnpSubcontract> CurrentSubcontracts { get; set; }
    }
}
