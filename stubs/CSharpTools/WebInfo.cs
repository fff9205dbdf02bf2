// Stand-in for the maker's CSTools library: fetches a web page as text.
using System;
using System.Net;

namespace Microsoft.Win32.CSTools
{
    public static class WebInfo
    {
        /// <summary>
        /// The page's text. "404" when the server answers Not Found; on any other failure the
        /// exception's message.
        /// </summary>
        public static string GetHtml(string url)
        {
            try
            {
                using (WebClient client = new TimedWebClient())
                {
                    return client.DownloadString(url);
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                {
                    return "404";
                }
                if (ex.Status == WebExceptionStatus.NameResolutionFailure)
                {
                    // Mono words this failure differently; callers compare the text Windows gives.
                    return "The remote name could not be resolved: '" + new Uri(url).Host + "'";
                }
                return ex.Message;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
