/*
 * Carries one insurer's outcome of a bonus lookup. It has a Success flag, error code and message,
 * nullable figures that stay null when they were not supplied, and the unparsed response text in
 * RawOutput.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.BonusMalus
{
    public class ApiBonusSearchResult
    {
        public string Pojistovna { get; set; }
        public bool Success { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public int? BonusMalus { get; set; }
        public int? MonthsInsured { get; set; }
        public int? ClaimsNo { get; set; }
        public int? TotalClaimsForLast3Years { get; set; }
        public DateTime? LastClaimDate { get; set; }
        public string RawOutput { get; set; }
    }
}
