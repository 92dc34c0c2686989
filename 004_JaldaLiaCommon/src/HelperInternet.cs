using System.Net.NetworkInformation;

namespace JaldaLia.Common
{
    public static class HelperInternet
    {
        /// <summary>
        /// True when a network connection is available.
        /// </summary>
        public static bool IsConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
