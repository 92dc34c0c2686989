using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// A request the server did not answer in time.
    /// </summary>
    public class RequestTimeoutDialog : RequestFailureDialog
    {
        public RequestTimeoutDialog(GeneralRequestFailureResult result)
            : base("Server neodpověděl v časovém limitu.", result)
        {
        }
    }
}
