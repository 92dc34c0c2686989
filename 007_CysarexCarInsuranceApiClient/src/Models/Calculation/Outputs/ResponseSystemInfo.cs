using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// General information about the system
    /// </summary>
    public class ResponseSystemInfo
    {
        /// <summary>
        /// Version afected on backend side
        /// </summary>
        public string BackVer { get; set; }
        
        /// <summary>
        /// Identification of the request
        /// </summary>
        public string ReqId { get; set; }
    }
}
