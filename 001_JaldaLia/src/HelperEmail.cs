using System;
using System.Configuration;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.RelayService;
using System.ServiceModel;
using System.Text;
using System.Xml;

namespace JaldaLia
{
    /// <summary>
    /// usage: HelperEmail.SendMessage
    /// </summary>
    public static class HelperEmail
    {
        private const string ApiKey = "YOUR_RELAY_API_KEY";
        private const string RelayUrlSettingsKey = "relayService.url";

        /// <summary>
        /// Returns false after logging and showing an error box; a null ownerWindow is passed by
        /// HelperLogs.
        /// </summary>
        public static bool SendMessage(RelayMessage message, IWin32Window ownerWindow)
        {
            try
            {
                // V testovací verzi posílat pouze na testovací adresu
                if (GlobalSettings.TestovaciVerze())
                    message.To = new[] { new RelayAddress { EmailAddress = "tester@support.example", DisplayName = "Tester" } };                

                // Nastavit API key
                message.ApiKey = ApiKey;

                // Relay service pro odeslání emailu            
                var client = GetRelayClient();
                // A new client is built per message and is not closed here.
                client.RelayMessage(message);
                return true;
            }
            catch (Exception ex)
            {
                JaldaLia.Common.HelperException.LogException(ex);

                HelperMessageBox.ShowErrorMessage(ownerWindow, "Během odesílání emailové zprávy nastala chyba. Zkuste prosím danou operaci provést znovu.");

                return false;
            }
        }

        /// <summary>
        /// Vrací instanci EMAIL adresy
        /// </summary>
        /// <param name="address">Validní EMAIL adresa</param>
        /// <param name="displayName">Název</param>        
        public static RelayAddress GetSimpleMailAddress(string address, string displayName = null)
        {
            return new RelayAddress { EmailAddress = address, DisplayName = displayName };
        }

        /// <summary>
        /// Vrací instanci EMAIL adresy pro Robota
        /// </summary>        
        public static RelayAddress GetSimpleRobotMailAddress()
        {
            return new RelayAddress { EmailAddress = JaldaLia.Common.Constants.RobotEmailAddress, DisplayName = JaldaLia.Common.Constants.RobotEmailDisplayName };
        }

        /// <summary>
        /// Binding is configured in code, so app.config endpoint settings are not used for this
        /// client; the address comes from the appSettings key relayService.url when it is set.
        /// </summary>
        private static RelayServiceClient GetRelayClient()
        {
            string relayUrl = ConfigurationManager.AppSettings[RelayUrlSettingsKey];
            if (string.IsNullOrEmpty(relayUrl))
                relayUrl = "https://api.relay.example/mailrelay/relayservice.svc";

            WSHttpBinding binding = new WSHttpBinding();
            binding.AllowCookies = false;
            binding.UseDefaultWebProxy = true;
            binding.TextEncoding = Encoding.UTF8;
            // About 1 GB receive limit and 10 minute send timeout allow large attachments such as
            // zipped logs.
            binding.MaxReceivedMessageSize = 1000065536;
            binding.MaxBufferPoolSize = 524288;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            binding.TransactionFlow = false;
            binding.BypassProxyOnLocal = false;
            binding.SendTimeout = TimeSpan.FromMinutes(10.0);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10.0);
            binding.OpenTimeout = TimeSpan.FromMinutes(2.0);
            binding.CloseTimeout = TimeSpan.FromMinutes(2.0);

            XmlDictionaryReaderQuotas quotas = binding.ReaderQuotas;
            quotas.MaxDepth = 32;
            quotas.MaxStringContentLength = 81920;
            // Array limit of about 100 MB bounds the size of attachment byte arrays the reader
            // accepts.
            quotas.MaxArrayLength = 100006384;
            quotas.MaxBytesPerRead = 4096;
            quotas.MaxNameTableCharCount = 163840;

            OptionalReliableSession reliableSesion = binding.ReliableSession;

            reliableSesion.Ordered = true;
            reliableSesion.InactivityTimeout = TimeSpan.FromMinutes(10.0);
            // Ordered is set but has no effect while the reliable session is disabled.
            reliableSesion.Enabled = false;

            WSHttpSecurity security = binding.Security;
            // Transport security (HTTPS, no client credential) for an https address, none for a
            // plain http one; the API key travels in the message.
            security.Mode = new Uri(relayUrl).Scheme == Uri.UriSchemeHttps ? SecurityMode.Transport : SecurityMode.None;
            security.Transport.ClientCredentialType = HttpClientCredentialType.None;

            return new RelayServiceClient(binding, new EndpointAddress(relayUrl))
            {
                Endpoint = { Contract = { ContractType = typeof(IRelayService) } }
            };
        }
    }
}
