// Stand-in for the maker's CSTools library: a WebClient that gives up on a silent server
// instead of holding the caller forever.
using System;
using System.Net;

namespace Microsoft.Win32.CSTools
{
    internal class TimedWebClient : WebClient
    {
        private const int TimeoutMilliseconds = 20000;

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = TimeoutMilliseconds;
            return request;
        }
    }
}
