/*
 * Holds a full calculation response. It has system info, per-key statuses, basic info,
 * string-keyed results for POV, HAV and CS, nested DOP results, per-key summaries, extra
 * parameters and per-key debug lists.
 */
using System.Collections.Generic;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    public class CalculationResult
    {
        public ResponseSystemInfo SysInf { get; set; }
        
        public IDictionary<string, ResultStatus> Status { get; set; }
        
        public CalculationBasicInfo BasInf { get; set; }
        
        /// <summary>
        /// Each entry counts as computed only when its JeVypocteno returns true, which needs RP
        /// above zero.
        /// </summary>
        public IDictionary<string, CalculationPOV> POV { get; set; }
        
        public IDictionary<string, CalculationHAV> HAV { get; set; }
        
        public IDictionary<string, CalculationCS> CS { get; set; }
        
        public CalculationDOP DOP { get; set; }

        /// <summary>
        /// Insurance calculation summario for each of the relevant insurance companies
        /// </summary>
        public IDictionary<string, CalculationSummary> Sum { get; set; }
        
        public IDictionary<string, object> AdditionalParams { get; set; }

        public IDictionary<string, IList<DebugItem>> Debug { get; set; }
    }
}
