/*
 * Bundles the inputs for a file download; the setters are private, so the values can only be given
 * through the constructor.
 */
using System.Collections.Specialized;

namespace Cysarex.CarInsuranceApi.Client.Models.Files
{
	public class ApiFileDownloadParams
	{
		public string ApiResource { get; private set; }

		public bool IsTestBirthNumber { get; private set; }

		public NameValueCollection QueryStringParameters { get; private set; }

		/// <summary>
		/// Stores the arguments as given, without checks; the NameValueCollection is kept by
		/// reference, so later changes the caller makes to it show through QueryStringParameters.
		/// </summary>
		public ApiFileDownloadParams(string apiResource, bool isTestBirthNumber, NameValueCollection queryStringParameters)
		{
			ApiResource = apiResource;
			IsTestBirthNumber = isTestBirthNumber;
			QueryStringParameters = queryStringParameters;
		}
	}
}
