/*
 * Reports a request the server did not accept. The HTTP status, status description, method,
 * request ID and address each become a line under a header that the caller or a subclass chooses.
 */
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// A request the server did not accept.
    /// </summary>
    public class RequestFailureDialog : ApiFailureDialog
    {
        /// <summary>
        /// The public constructor supplies the default header.
        /// </summary>
        public RequestFailureDialog(GeneralRequestFailureResult result)
            : this("Požadavek na server se nezdařil.", result)
        {
        }

        /// <summary>
        /// Subclasses such as the timeout dialog reuse these five lines and change only the header
        /// text.
        /// </summary>
        protected RequestFailureDialog(string header, GeneralRequestFailureResult result)
            : base("Chyba požadavku", header,
                Line("Stav HTTP", StatusText(result.Status)),
                Line("Popis", result.StatusDescription),
                Line("Metoda", result.HttpMethod),
                Line("ID požadavku", result.RequestId),
                Line("Adresa", result.Uri))
        {
        }
    }
}
