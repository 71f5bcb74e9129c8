/*
 * Exposes one shared instance, created through a private constructor and held in a static readonly
 * field, that parses cookie text into name/value pairs and URL-escapes strings.
 */
using System;
using System.Net;
using System.Collections.Specialized;

namespace TalvaFen.View
{
    sealed class UrlSettings
    {
        UrlSettings()
        {

        }

        static readonly UrlSettings _instance = new UrlSettings();

        public static UrlSettings Instance
        {
            get { return _instance; }
        }

        public NameValueCollection ParseCookies(string cookies)
        {
            NameValueCollection c = new NameValueCollection();

            // For example, "a=1;b=x%20y" yields a → "1" and b → "x y". Pieces without '=' are
            // skipped, text after a second '=' is dropped, and keys are not trimmed.
            var cooky = cookies.Split(';');
            for (int i = 0; i < cooky.Length; i++)
            {
                var name = cooky[i];
                var keyValue = name.Split('=');
                if (keyValue.Length < 2)
                    continue;
                c.Add(urlDecode(keyValue[0]), urlDecode(keyValue[1]));
            }
            return c;
        }

        public string urlDecode(string str)
        {
            return Uri.UnescapeDataString(str);
        }

        public string UrlEncode(string str)
        {
            return Uri.EscapeDataString(str);
        }
        /// <summary>
        /// Unlike UrlEncode, WebUtility.UrlEncode writes spaces as '+' instead of %20.
        /// </summary>
        internal string UrlEncodeUTF8(string clientSecret)
        {
            return WebUtility.UrlEncode(clientSecret);
        }
    }
}
