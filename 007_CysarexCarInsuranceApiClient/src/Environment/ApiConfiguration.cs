/*
 * Immutable set of API endpoints and credentials, fixed at construction; ApiUriUtil.GetApiBaseUri
 * picks one of its three URLs.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Environment
{
	public class ApiConfiguration
	{
		public Uri PublicUrl { get; private set; }
		public Uri TestUrl { get; private set; }
		public Uri DevUrl { get; private set; }
		public string ApiKey { get; private set; }
		public string AppId { get; private set; }

		/// <summary>
		/// True whenever a devUrl was supplied; a null devUrl sends test traffic to TestUrl
		/// instead.
		/// </summary>
		public bool UseDevUrl
		{
			get { return DevUrl != null; }
		}

		public ApiConfiguration(Uri publicUrl, Uri testUrl, Uri devUrl, string apiKey, string appId)
		{
			PublicUrl = publicUrl;
			TestUrl = testUrl;
			DevUrl = devUrl;
			ApiKey = apiKey;
			AppId = appId;
		}
	}
}
