/*
 * Holds three candidate addresses for the VNP service together with its API key and app id, all
 * fixed at construction.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Environment
{
    public class VnpApiConfiguration
    {
        public Uri PublicUrl { get; private set; }
        public Uri TestUrl { get; private set; }
        public Uri DevUrl { get; private set; }
        public string ApiKey { get; private set; }
        public string AppId { get; private set; }

        /// <summary>
        /// UseDevUrl depends only on whether a dev address was supplied. For example, passing null
        /// for devUrl gives false, and any Uri gives true, whatever PublicUrl and TestUrl hold.
        /// </summary>
        public bool UseDevUrl { get { return DevUrl != null; } }

        public VnpApiConfiguration(Uri publicUrl, Uri testUrl, Uri devUrl, string apiKey, string appId)
        {
            PublicUrl = publicUrl;
            TestUrl = testUrl;
            DevUrl = devUrl;
            ApiKey = apiKey;
            AppId = appId;
        }
    }
}
