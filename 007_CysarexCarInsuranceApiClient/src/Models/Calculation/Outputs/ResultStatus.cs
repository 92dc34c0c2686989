namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Info returned from 3rd party webservice
    /// </summary>
    public class ResultStatus
    {
        /// <summary>
        /// Insurance company
        /// </summary>
        public string Poj { get; set; }
        
        /// <summary>
        /// Indicates whether the calculation was successfuly completed or not
        /// </summary>
        public bool Success { get; set; }
        
        /// <summary>
        /// Error message
        /// </summary>
        public string ErrMsg { get; set; }
        
        /// <summary>
        /// Original identification of the request returned from 3rd party webservice
        /// </summary>
        public string ExtReqId { get; set; }
    }
}
