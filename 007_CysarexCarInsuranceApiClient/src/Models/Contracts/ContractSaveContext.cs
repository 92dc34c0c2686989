/*
 * Pairs a Contract with the ClientAppInfo of the sending application; either may be left null.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
    public class ContractSaveContext
    {
        public ClientAppInfo ClientAppInfo { get; set; }
        public Contract Contract { get; set; }
    }
}
