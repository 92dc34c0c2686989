/*
 * WebClient whose requests time out after 30000 ms, with the same limit applied to HTTP reads and
 * writes through ReadWriteTimeout.
 */
using System;
using System.Net;

namespace JaldaLia.Classes
{
    public class AvipWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);

            request.Timeout = 30000;

            HttpWebRequest httpWebRequest = request as HttpWebRequest;

            if (httpWebRequest != null)
            {
                httpWebRequest.ReadWriteTimeout = request.Timeout;
            }

            return request;
        }
    }
}
