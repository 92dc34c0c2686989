namespace Cysarex.CarInsuranceApi.Client.Models.VNP
{
    /// <summary>
    /// Information needed to save VNP subcontract
    /// </summary>
    public class SubcontractSaveContext
    {
        /// <summary>
        /// Gets or sets the client application information
        /// </summary>
        /// <value>
        /// The client app information.
        /// </value>
        public VnpClientAppInfo ClientAppInfo { get; set; }

        /// <summary>
        /// Gets or sets the subcontract.
        /// </summary>
        /// <value>
        /// The subcontract.
        /// </value>
        public VnpSubcontract Subcontract { get; set; }
    }
}
