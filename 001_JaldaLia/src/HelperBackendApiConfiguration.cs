/*
 * Builds, caches and returns the backend service's environment and API configuration objects.
 * GetEnvironmentConfiguration combines GlobalSettings values with the program version.
 * GetApiConfiguration combines the production, testing and development URLs with the key and
 * client name. Each object is built on the first call and kept in a static field, so later calls
 * return the same instance even if the settings change.
 */
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Environment;
using System;
using System.Configuration;

namespace JaldaLia
{
    public static class HelperBackendApiConfiguration
    {
        private const string BackendUrlSettingsKey = "carApi.backendDevUrl";

        private static IEnvironmentConfiguration _environmentConfiguration;
        private static ApiConfiguration _apiConfiguration;

        public static IEnvironmentConfiguration GetEnvironmentConfiguration()
        {
            if (_environmentConfiguration == null)
            {
                bool isTesting = GlobalSettings.TestovaciVerze();
                Version currentVersion = HelperProgramVersion.Version;
                string registrationNumber = GlobalSettings.GetRegistracniCislo();
                string evidenceNumber = GlobalSettings.GetEvidencniCislo();

                // Evidence number is passed before registration number, the reverse of the order
                // in which they are read above.
                _environmentConfiguration = new EnvironmentConfiguration(isTesting, evidenceNumber, registrationNumber, currentVersion);
            }

            return _environmentConfiguration;
        }

        public static ApiConfiguration GetApiConfiguration()
        {
            if (_apiConfiguration == null)
            {
                Uri developmentApiUrl = GetDevelopmentApiUrl();

                Uri testingApiUrl = new Uri("https://api.carservice.example/carapi/backend/test/api");
                // A carApi.backendUrl app setting overrides the default production URL, and a
                // malformed value makes the Uri constructor throw.
                Uri productionApiUrl = new Uri(ConfigurationManager.AppSettings["carApi.backendUrl"] ?? "https://api.carservice.example/carapi/backend/public/api");
                string apiKey = "<API_KEY>";

                // The development URL passed here comes from GetDevelopmentApiUrl, which returns
                // null.
                _apiConfiguration = new ApiConfiguration(productionApiUrl, testingApiUrl, developmentApiUrl, apiKey, "AutoVIP");
            }

            return _apiConfiguration;
        }

        private static Uri GetDevelopmentApiUrl()
        {
            return null;
        }
    }
}
