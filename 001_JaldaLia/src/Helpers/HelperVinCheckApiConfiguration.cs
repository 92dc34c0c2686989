/*
 * Builds the VIN check API configuration once and caches it in a static field. The endpoint comes
 * from the carApi.vinCheckUrl app setting when present, otherwise from a built-in default.
 */
using System;
using System.Configuration;
using Cysarex.CarInsuranceApi.Client.Environment;

namespace JaldaLia.Helpers
{
	public static class HelperVinCheckApiConfiguration
	{
		private static VinCheckApiConfiguration _vinCheckConfiguration = null;

		public static VinCheckApiConfiguration GetApiConfiguration()
		{
			if (_vinCheckConfiguration == null)
			{
				var uri = new Uri(ConfigurationManager.AppSettings["carApi.vinCheckUrl"] ?? "https://api.carinsurance.example/carapi/vininfo/api");

				_vinCheckConfiguration = new VinCheckApiConfiguration(uri, "VINCHECK_API_KEY_PLACEHOLDER", "AutoVIP");
			}

			return _vinCheckConfiguration;
		}
	}
}
