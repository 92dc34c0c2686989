using System;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    /// <summary>
    /// Outcome of saving a VNP subcontract. It holds a state, an error message, external and client
    /// request ids, the subcontract number, a vehicle number, premiums and an optional Guid.
    /// </summary>
    public class VnpSubcontractSaveResult
    {
        public VnpSubcontractSaveState State { get; set; }

        public string ErrorMessage { get; set; }

        public string ExternalRequestId { get; set; }
        public string ClientRequestId { get; set; }

        public string SubcontractNumber { get; set; }
        public string CisloVozidla { get;  set; }
        /// <summary>
        /// Non-nullable decimals default to 0 when not set.
        /// </summary>
        public decimal PojistneDen { get; set; }
        public decimal RocniPojistne { get; set; }

        public Guid? SubcontractGuid { get; set; }
    }
}
