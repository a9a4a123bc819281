// Stand-in for AssociationUtilities.CowboyDownloadWS, the web-service client that asks the download
// server (www.downloads.example) for an access token before the ALLANIX data is fetched.
using System;
using System.Net;

namespace AssociationUtilities.CowboyDownloadWS
{
    public class AccessToken
    {
        public string Token { get; set; }
    }

    public class CowboyDownloader
    {
        private const string Url = "http://www.downloads.example/accesstoken";

        /// <summary>
        /// Asks the download server for a token for this computer. The server decides: an empty
        /// answer gives null, a refusal or no server throws the WebException.
        /// </summary>
        public AccessToken GetAccessToken(string computerId)
        {
            using (WebClient wc = new WebClient())
            {
                string token = wc.DownloadString(Url + "?computer=" + Uri.EscapeDataString(computerId ?? "")).Trim();
                return token.Length == 0 ? null : new AccessToken { Token = token };
            }
        }
    }
}
