/*
 * Outcome of a download: a Success flag, a nullable StatusCode, error text, the caught Exception,
 * the Uri and a RequestId.
 */
using System;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Models.Files
{
	public class ApiFileDownloadResult
	{
		public bool Success { get; set; }

		public HttpStatusCode? StatusCode { get; set; }

		public string ErrorMessage { get; set; }

		public Exception Exception { get; set; }

		public Uri Uri { get; set; }

		public Guid RequestId { get; set; }
	}
}
