/*
 * Lazily builds and caches the two VNP client configurations. The environment one comes from the
 * stored registration, and the API one holds the production, test and development endpoints.
 */
using System;
using System.Configuration;
using JaldaLia.Classes;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Environment;

namespace JaldaLia.Helpers
{
	public static class HelperVnpApiConfiguration
	{
		// ReSharper disable once InconsistentNaming
		private const string CalcUrlSettingsKey = "carApi.vnpDevUrl";

		private static IVnpEnvironmentConfiguration _environmentConfiguration = null;
		private static VnpApiConfiguration _apiConfiguration = null;
		
		public static IVnpEnvironmentConfiguration GetEnvironmentConfiguration()
		{
			// Neither cached value is reset in this class, so changes to registration data after
			// the first call are not seen for the rest of the process.
			if (_environmentConfiguration != null)
				return _environmentConfiguration;

			// HelperVnpConfiguration returns a non-null object here, but it can be the empty
			// registration created when no file exists or loading failed.
			RegistrationVnp registration = HelperVnpConfiguration.GetConfiguration();

			// The test flag comes from global settings and the version from the running program.
			bool test = GlobalSettings.TestovaciVerzeVnp();
			Version version = HelperProgramVersion.Version;
			string registracniCislo = registration.RegistracniCislo;
			string evidencniCislo = registration.EvidencniCislo;
			string cisloSmlouvy = registration.CisloSmlouvy;
			_environmentConfiguration = new VnpEnvironmentConfiguration(test, evidencniCislo, registracniCislo, cisloSmlouvy, version);

			return _environmentConfiguration;
		}

		public static VnpApiConfiguration GetApiConfiguration()
		{
			if (_apiConfiguration == null)
			{
				var developmentApiUrl = GetDevelopmentApiUrl();
				var testApiUri = new Uri("https://api.carinsurance.example/carapi/vnp/test/api");
				// Only the production endpoint can be overridden, via carApi.vnpUrl. The test
				// endpoint is fixed, and the development endpoint is whatever GetDevelopmentApiUrl
				// returns.
				var productionApiUri = new Uri(ConfigurationManager.AppSettings["carApi.vnpUrl"] ?? "https://api.carinsurance.example/carapi/vnp/public/api");

				string settingUseDevApiUrl = ConfigurationManager.AppSettings["carApi.vnp.useDevUrl"];
				if (!string.IsNullOrEmpty(settingUseDevApiUrl))
				{
					// ReSharper disable once UnusedVariable
					var isDev = Convert.ToBoolean(settingUseDevApiUrl);
				}

				_apiConfiguration = new VnpApiConfiguration(productionApiUri, testApiUri, developmentApiUrl, "VNP_API_KEY_PLACEHOLDER", "AutoVIPVNP");
			}

			return _apiConfiguration;
		}

		private static Uri GetDevelopmentApiUrl()
		{
			return null;
		}
	}
}
