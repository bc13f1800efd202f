using System;
using System.Net;

namespace Plugin_AXIS_helper
{
    /// <summary>
    /// A WebClient whose requests time out after _timeout milliseconds.
    /// </summary>
    public class MilenorWebClient : WebClient
    {
        public int _timeout = 100000;

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = _timeout;
            return request;
        }
    }
}
