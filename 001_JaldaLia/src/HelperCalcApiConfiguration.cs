/*
 * Builds, caches and returns the calculation service's environment and API configuration objects,
 * in the same shape as the backend helper but with calc URLs. GetEnvironmentConfiguration combines
 * GlobalSettings values with the program version. GetApiConfiguration combines the production,
 * testing and development URLs with the key and client name. Both objects are created on the first
 * call, stored in static fields, and returned unchanged afterwards.
 */
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Environment;
using System;
using System.Configuration;

namespace JaldaLia
{
    public static class HelperCalcApiConfiguration
    {
        private const string CalcUrlSettingsKey = "carApi.calcDevUrl";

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

                // Evidence number comes before registration number in the constructor call.
                _environmentConfiguration = new EnvironmentConfiguration(isTesting, evidenceNumber, registrationNumber, currentVersion);
            }

            return _environmentConfiguration;
        }

        public static ApiConfiguration GetApiConfiguration()
        {
            if (_apiConfiguration == null)
            {
                Uri developmentApiUrl = GetDevelopmentApiUrl();

                Uri testingApiUrl = new Uri("https://api.carservice.example/carapi/calc/test/api");
                // A carApi.calcUrl app setting overrides the default production URL, and a
                // malformed value throws from the Uri constructor.
                Uri productionApiUrl = new Uri(ConfigurationManager.AppSettings["carApi.calcUrl"] ?? "https://api.carservice.example/carapi/calc/public/api");
                bool useDevUrl;

                string useDevUrlRaw = ConfigurationManager.AppSettings["carApi.useDevUrl"];
                if (!string.IsNullOrEmpty(useDevUrlRaw))
                {
                    // Convert.ToBoolean accepts only "true" or "false" (case-insensitive), so any
                    // other non-empty text throws FormatException and stops the configuration from
                    // being built.
                    useDevUrl = Convert.ToBoolean(useDevUrlRaw);
                }

                string apiKey = "<API_KEY>";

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
