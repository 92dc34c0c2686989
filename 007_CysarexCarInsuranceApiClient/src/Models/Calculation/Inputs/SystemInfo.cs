/*
 * Plain string identifiers sent with a calculation request; it has no behaviour.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    public class SystemInfo
    {
        public string EvC { get; set; }
        public string RegC { get; set; }
        public string CliVer { get; set; }
        public string ReqId { get; set; }
        public string AppId { get; set; }
    }
}
