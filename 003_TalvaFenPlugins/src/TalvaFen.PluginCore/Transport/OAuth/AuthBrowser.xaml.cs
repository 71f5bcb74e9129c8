/*
 * Hosts a login page in a window and watches each completed navigation for a redirect URL. When
 * the redirect arrives with a query string, the code reads the configured error and success keys
 * from it. It passes the collected pairs to the callback, then closes the window with a true
 * dialog result. Navigation starts only once the window has loaded.
 */
using TalvaFen.Logging;
using TalvaFen.Resources.Mechanisms;
using System;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Navigation;

namespace TalvaFen.PluginCore.Transport.OAuth
{
    /// <summary>
    /// Interaction logic for AuthBrowser.xaml
    /// </summary>
    public sealed partial class AuthBrowser : LiveWindow
    {
        private string url;
        private string type;
        /// <summary>
        /// May be null. Every invocation below checks for null first, so the flow still closes the
        /// window without reporting.
        /// </summary>
        private Transport.OAuthCallback callback;
        private string redirectUrl;
        private string[] successTokens;
        private string[] errorTokens;
        private object customPayload;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthBrowser" /> class.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <param name="url">
        /// The URL.
        /// </param>
        /// <param name="relative_redirect_url">
        /// The redirect URL.
        /// </param>
        /// <param name="success_tokens">
        /// The success tokens.
        /// </param>
        /// <param name="error_tokens">
        /// The error tokens.
        /// </param>
        /// <param name="customPayload">
        /// The custom payload.
        /// </param>
        /// <param name="callback">
        /// The callback.
        /// </param>
        public AuthBrowser(string type, string url, string relative_redirect_url, string[] success_tokens, string[] error_tokens, object customPayload, Transport.OAuthCallback callback)
        {
            if (callback == null)
            {
                // A null callback is only logged and construction continues, so the window can
                // open without any way to return its result.
                LoggingHelper.Log("AuthBrowser callback is null.");
            }
            this.callback = callback; 
            this.type = type;
            this.successTokens = success_tokens;
            this.errorTokens = error_tokens;
            this.customPayload = customPayload;
            this.redirectUrl = relative_redirect_url;
            LoggingHelper.Log(string.Format(Strings.AuthBrowserOpenedLog, type, relative_redirect_url));

            this.InitializeComponent();
            this.url = url;

            // The navigation is deferred to Loaded, so the browser control created by
            // InitializeComponent is ready before the first page is requested.
            this.Loaded += AuthBrowser_Loaded;
        }

        private void AuthBrowser_Loaded(object sender, RoutedEventArgs e)
        {
            LoggingHelper.Log(string.Format(Strings.NavigatingBrowser, type, url));
            // The Uri constructor throws on a null or relative string, so url must be an absolute
            // address.
            this.webBrowser.Navigate(new Uri(url));
        }

        private void webBrowser_Navigated(object sender, NavigationEventArgs e)
        {
            // GetLeftPart(UriPartial.Path) drops the query, so codes or tokens in the query string
            // are not written to the log.
            LoggingHelper.Log(string.Format(Strings.BrowserNavigatedLog, type, e.Uri.GetLeftPart(UriPartial.Path)));
            LoggingHelper.Log(string.Format(Strings.BrowserUriNavigatedLog, type, e.Uri.GetLeftPart(UriPartial.Path)));

            if (e.Uri.ToString().StartsWith(redirectUrl, StringComparison.OrdinalIgnoreCase))
            {
                LoggingHelper.Log(string.Format(Strings.BrowserIntercept, this.redirectUrl));

                var parameters = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
                var query = e.Uri.Query;
                if (!string.IsNullOrEmpty(query))
                {
                    // The leading '?' is removed so the first key is parsed as "code" rather than
                    // "?code".
                    query = query.TrimStart('?');
                    var qp = HttpUtility.ParseQueryString(query);
                    if (this.errorTokens != null)
                    {
                        var errorParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
                        foreach (var s in this.errorTokens)
                        {
                            // GetValues returns null for an absent key and one entry per
                            // occurrence for a repeated key, so "a=1&a=2" adds two pairs.
                            var matched = qp.GetValues(s);
                            if (matched != null)
                            {
                                foreach (var m in matched)
                                {
                                    errorParams.Add(new System.Collections.Generic.KeyValuePair<string, string>(s, m));
                                }
                            }
                        }

                        // The error branch runs only when every error key is present. With keys
                        // {"error","error_description"} and the query "error=x", this check fails
                        // and control falls through to success handling.
                        if (this.errorTokens.All(s => errorParams.Any(p => p.Key == s)))
                        {
                            if (this.callback != null)
                            {
                                // The first argument is true here, and the list holds only the
                                // matched error pairs.
                                this.callback(true, this.customPayload, errorParams);
                            }

                            this.DialogResult = true;
                            this.Close();
                            return;
                        }
                    }
                    if (this.successTokens != null)
                    {
                        foreach (var s in this.successTokens)
                        {
                            var matched = qp.GetValues(s);
                            if (matched != null)
                            {
                                foreach (var m in matched)
                                {
                                    parameters.Add(new System.Collections.Generic.KeyValuePair<string, string>(s, m));
                                }
                            }
                        }
                    }

                    // Any single success key is enough. Only matched keys are passed on; other
                    // query parameters are dropped.
                    if (parameters.Count > 0)
                    {
                        if (this.callback != null)
                        {
                            this.callback(false, this.customPayload, parameters);
                        }
                    }
                    else
                    {
                        if (this.callback != null)
                        {
                            // The first argument is true here with an empty list when no success
                            // key matched, including the partial-error case above.
                            this.callback(true, this.customPayload, parameters);
                        }

                        LoggingHelper.Log(string.Format(Strings.BrowserPageError, type, e.Uri.ToPrettifiedString()));
                    }
                    // Reached for every intercepted redirect that has a query, whichever callback
                    // branch ran.
                    this.DialogResult = true;
                    this.Close();
                }
            }
        }

        private void webBrowser_Navigating(object sender, NavigatingCancelEventArgs e)
        {
        }
    }
}
