/*
 * Builds and caches the bonus service configuration from a URL, a key and a client name.
 */
using Cysarex.CarInsuranceApi.Client.Environment;
using System;
using System.Configuration;

namespace JaldaLia.Helpers
{
    public static class HelperBonusApiConfiguration
    {
        #region Fields

        //přihlašovací údaje ke službě
        private static BonusApiConfiguration _bonusApiConfiguration;

        #endregion Fields

        #region Methods

        /// <summary>
        /// The first call creates the object and later calls return that same instance.
        /// </summary>
        public static BonusApiConfiguration GetApiConfiguration()
        {
            if (_bonusApiConfiguration == null)
            {
                // A carApi.bonusUrl app setting overrides the default URL, and an invalid value
                // makes the Uri constructor throw.
                Uri bonusApiUrl = new Uri(ConfigurationManager.AppSettings["carApi.bonusUrl"] ?? "https://api.carservice.example/carapi/bonus/api");
                string apiKey = "<BONUS_API_KEY>";

                _bonusApiConfiguration = new BonusApiConfiguration(bonusApiUrl, apiKey, "AutoVIP");
            }

            return _bonusApiConfiguration;
        }

        #endregion Methods
    }
}
