using System.Collections.Specialized;
using System.Linq;

namespace Cysarex.CarInsuranceApi.Client.Extensions
{
    /// <summary>
    /// Provides extension methods for NameValueCollections
    /// </summary>
    public static class NameValueCollectionExtenstions
    {
        /// <summary>
        /// Converts this instance to a query string.
        /// </summary>
        /// <param name="nvc">The current NVC.</param>
        /// <returns>String which can be used as query string e.g. in an URI</returns>
        public static string ToQueryString(this NameValueCollection nvc)
        {
            // Keys and values are escaped separately so "&" or "=" inside them cannot split pairs;
            // a null value becomes an empty value, e.g. {a=x y, b=null} gives "a=x%20y&b=".
            string[] strings = nvc.AllKeys.Select(key => new { key, value = nvc[key] })
                .Select(a => string.Format("{0}={1}", System.Uri.EscapeDataString(a.key), System.Uri.EscapeDataString(a.value ?? string.Empty)))
                .ToArray();
            
            return string.Join("&", strings);
        }
    }
}
