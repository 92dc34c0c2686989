using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
    /// <summary>
    /// Result of getting the VNP policy holder
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class PolicyHolderGetResult
    {
        /// <summary>
        /// Gets a value indicating whether request to API ended succesfully
        /// </summary>
        /// <value>
        ///   <c>true</c> if success; otherwise, <c>false</c>.
        /// </value>
        public bool Success { get; set; }

        /// <summary>
        /// Gets a status code returned from API
        /// </summary>
        /// <value>
        /// The status code.
        /// </value>
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the error code returned in failed requests
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the error message returned in failed requests.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the client request id
        /// </summary>
        public Guid ClientRequestId { get; set; }

        /// <summary>
        /// Gets the URI of request to API.
        /// </summary>
        /// <remarks>
        /// In case of problems in communication with remote API, this property should help in identification of the problem.
        /// </remarks>
        /// <value>
        /// The URI of request to API.
        /// </value>
        public Uri Uri { get; set; }

        /// <summary>
        /// Gets or sets the vnp policy holder.
        /// </summary>
        /// <value>
        /// The VNP policy holder.
        /// </value>
        public VnpPolicyHolder VnpPolicyHolder { get; set; }
    }
}
