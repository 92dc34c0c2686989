/*
 * Holds the address, API key and app id for the VIN check service. The values are fixed at
 * construction and are not validated, so an empty key or null Uri is kept.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Environment
{
    public class VinCheckApiConfiguration
    {
        public Uri Url { get; private set; }
        public string ApiKey { get; private set; }
        public string AppId { get; private set; }

        public VinCheckApiConfiguration(Uri url, string apiKey, string appId)
        {
            Url = url;
            ApiKey = apiKey;
            AppId = appId;
        }
    }
}
