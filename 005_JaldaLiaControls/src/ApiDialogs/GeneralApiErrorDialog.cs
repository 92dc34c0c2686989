/*
 * Turns a GeneralApiErrorResult into message, type, HTTP status, request ID and address lines
 * under a header.
 */
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// An error the API itself reported.
    /// </summary>
    public class GeneralApiErrorDialog : ApiFailureDialog
    {
        /// <summary>
        /// Supplies the generic header; a subclass picks another one through the protected
        /// constructor.
        /// </summary>
        public GeneralApiErrorDialog(GeneralApiErrorResult result)
            : this("Služba vrátila chybu.", result)
        {
        }

        /// <summary>
        /// StatusText gives "404 NotFound" for HttpStatusCode.NotFound, and null for a missing
        /// status, which Line shows as "-".
        /// </summary>
        protected GeneralApiErrorDialog(string header, GeneralApiErrorResult result)
            : base("Chyba služby", header,
                Line("Chyba", result.ErrorMessage),
                Line("Typ", result.Type),
                Line("Stav HTTP", StatusText(result.Status)),
                Line("ID požadavku", result.RequestId),
                Line("Adresa", result.Uri))
        {
        }
    }
}
