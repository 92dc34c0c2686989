using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// The API refused to save the contract because a condition of saving is not met.
    /// </summary>
    public class ContractSavePreconditionFailureDialog : GeneralApiErrorDialog
    {
        public ContractSavePreconditionFailureDialog(GeneralApiErrorResult result)
            : base("Smlouvu nelze uložit, nejsou splněny podmínky pro její uložení.", result)
        {
        }
    }
}
