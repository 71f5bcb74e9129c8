// OAuth 1.0a request signing (RFC 5849, HMAC-SHA1) for the Transport's OAuth requests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace TalvaFen.PluginCore.Transport.OAuth
{
    public sealed class OAuth1A
    {
        private readonly Random random = new Random();

        public string GenerateTimeStamp()
        {
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        public string GenerateNonce()
        {
            lock (random)
            {
                return random.Next(123400, 9999999).ToString();
            }
        }

        /// <summary>
        /// Signs a request: its query and the oauth_* parameters, sorted and encoded, under the consumer and token
        /// secrets. Hands back the address without its query, the parameters to send (encoded, the signature
        /// among them) and their normalized form; returns the Authorization header value.
        /// </summary>
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier,
            string httpMethod, string timeStamp, string nonce, string callbackUrl,
            out string normalizedUrl, out List<Transport.QueryParameter> parameters, out string normalizedRequestParameters)
        {
            var values = new List<KeyValuePair<string, string>>();
            var query = HttpUtility.ParseQueryString(url.Query);
            foreach (string name in query.AllKeys.Where(k => k != null))
            {
                values.Add(new KeyValuePair<string, string>(name, query[name]));
            }
            values.Add(new KeyValuePair<string, string>("oauth_consumer_key", consumerKey));
            values.Add(new KeyValuePair<string, string>("oauth_nonce", nonce));
            values.Add(new KeyValuePair<string, string>("oauth_signature_method", "HMAC-SHA1"));
            values.Add(new KeyValuePair<string, string>("oauth_timestamp", timeStamp));
            values.Add(new KeyValuePair<string, string>("oauth_version", "1.0"));
            if (!string.IsNullOrEmpty(token))
            {
                values.Add(new KeyValuePair<string, string>("oauth_token", token));
            }
            if (!string.IsNullOrEmpty(verifier))
            {
                values.Add(new KeyValuePair<string, string>("oauth_verifier", verifier));
            }
            if (!string.IsNullOrEmpty(callbackUrl))
            {
                values.Add(new KeyValuePair<string, string>("oauth_callback", callbackUrl));
            }

            parameters = values.Select(v => new Transport.QueryParameter(Encode(v.Key), Encode(v.Value))).ToList();
            parameters.Sort(new Transport.QueryParameterComparer());
            normalizedRequestParameters = string.Join("&", parameters.Select(p => p.Name + "=" + p.Value));

            normalizedUrl = string.Format("{0}://{1}{2}{3}", url.Scheme, url.Host, url.IsDefaultPort ? string.Empty : ":" + url.Port, url.AbsolutePath);
            string signatureBase = string.Join("&", httpMethod.ToUpperInvariant(), Encode(normalizedUrl), Encode(normalizedRequestParameters));
            string signature;
            using (var hash = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(consumerSecret) + "&" + Encode(tokenSecret))))
            {
                signature = Convert.ToBase64String(hash.ComputeHash(Encoding.ASCII.GetBytes(signatureBase)));
            }
            parameters.Add(new Transport.QueryParameter("oauth_signature", Encode(signature)));

            return "OAuth " + string.Join(",", parameters.Where(p => p.Name.StartsWith("oauth_", StringComparison.Ordinal)).Select(p => p.Name + "=\"" + p.Value + "\""));
        }

        /// <summary>RFC 3986 percent-encoding: all but the unreserved characters.</summary>
        private static string Encode(string value)
        {
            return string.IsNullOrEmpty(value) ? string.Empty : Uri.EscapeDataString(value);
        }
    }
}
