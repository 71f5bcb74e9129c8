/*
 * Sends HTTP requests for plugins through one shared Transport object, either synchronously or
 * through chains of asynchronous callbacks, with optional OAuth 1.0a signing, multipart uploads
 * and a modal browser dialog for interactive authorization. Each public entry point builds a
 * TransportData record and hands it to ExecuteRequest, which creates the HttpWebRequest.
 * Asynchronous work then continues through RequestStreamCallback and WriteCallback for request
 * bodies, and through ResponseCallback and repeated ReadCallback calls for the response, with the
 * same TransportData passed as async state at every step. On the asynchronous paths, failures end
 * in HandleWebException or a generic catch, and both finish by passing the TransportData on to the
 * caller's callback. Register must fill registeredTransports before FetchAsync, FetchSync,
 * PostMultiPart or ConstructTransportData run, because each of them throws when its lookup in that
 * map fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using TalvaFen.Utilities;

namespace TalvaFen.PluginCore.Transport
{
    //Custom http class
    public sealed class Transport
    {
        /// <summary>
        /// Final notification for a request. On the error paths below it is reached with the same
        /// TransportData that collected any response body, so a handler can read an error body the
        /// same way it reads a normal one.
        /// </summary>
        public delegate void Callback(bool error, TransportData data);
        /// <summary>
        /// Signature for the result of the interactive authorization flow. GetAuthorizeToken stores
        /// the callback in the package context together with customPayload, so the payload comes
        /// back alongside the token pairs.
        /// </summary>
        public delegate void OAuthCallback(bool error, object customPayload, List<KeyValuePair<string, string>> tokensList);
        /// <summary>
        /// Reached only through ReportDownloadProgress. Besides response reads, the synchronous
        /// multipart upload loop also reports through this delegate, so completedBytes there counts
        /// bytes sent rather than bytes received.
        /// </summary>
        public delegate void DownloadStatusCallback(string id, Int64 completedBytes, Int64 totalBytes, object payloadObject);
        /// <summary>
        /// Fired from WriteCallback after each asynchronous write. startTime is an
        /// Environment.TickCount value taken when the upload began, so elapsed milliseconds are
        /// TickCount minus startTime; for example, 5400 minus 5000 gives 400 ms.
        /// </summary>
        public delegate void UploadStatusCallback(string id, Int64 completedBytes, Int64 totalBytes, Int64 startTime, object payloadObject);

        /// <summary>
        /// ExecuteRequest sends a member's name verbatim as the HTTP verb through ToString(), so
        /// renaming a member changes what goes on the wire. MULTIPARTPOST and MULTIPARTPUT are
        /// first mapped to POST and PUT, and they also select multipart form data over
        /// BuildQueryString for the body.
        /// </summary>
        public enum Method
        {
            GET,
            POST,
            MULTIPARTPOST,
            MULTIPARTPUT,
            PUT,
            DELETE,
        };

        /// <summary>
        /// FILE is 1 and TEXT is 2. Text, Form and Param are aliases carrying the same value 2, so
        /// testing against any of them is the same test. No member has the value 0, so
        /// default(MultiPartPostElementType) equals none of the names.
        /// </summary>
        public enum MultiPartPostElementType
        {
            FILE = 1,
            TEXT,
            Text = TEXT,
            Form = TEXT,
            Param = TEXT,
        };

        /// <summary>
        /// Outstanding asynchronous operations keyed by their IAsyncResult. StopOperations selects
        /// entries from here with an OperationFilter whose key is derived from the current context.
        /// </summary>
        Dictionary<IAsyncResult, TransportData> pendingRequests = new Dictionary<IAsyncResult, TransportData>();
        /// <summary>
        /// Populated only by Register, through PageQueueAddinManager, using an id derived from an
        /// assembly name plus the transport name. Each fetch and construct method derives its
        /// lookup key through the same StubSettingsAddinManager call, so a lookup succeeds only
        /// when both derivations agree.
        /// </summary>
        Dictionary<string, string> registeredTransports = new Dictionary<string, string>();
        /// <summary>
        /// Created lazily by Instance. The private constructor leaves Instance as the only way to
        /// obtain an object.
        /// </summary>
        private static Transport instance = null;
        /// <summary>
        /// One OAuth1A object is shared by all four OAuth methods; each signing call also reads two
        /// of its values through MenuItemTreeAddinManager and DiskAddinManager.
        /// </summary>
        private OAuth.OAuth1A oauth = new OAuth.OAuth1A();
        private Transport()
        {
        }
        /// <summary>
        /// Creates the object on first access and returns that same object on every later access,
        /// so pendingRequests and registeredTransports are shared by every caller.
        /// </summary>
        public static Transport Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Transport();
                }

                return instance;
            }
        }


        /// <summary>
        /// Thread body started by GetAuthorizeToken. It receives the package context as a plain
        /// object, builds an AuthBrowser from the context's values, attaches further context values
        /// to it and shows it modally.
        /// </summary>
        private void ShowAuthBrowser(Object e)
        {
            try
            {
                // Authenticate
                var logger = Plugins.TreeNodeTableAddinManager.AddView();
                string scope = "Sending a request for authentication";
                // The managed thread id is logged so that log lines from this dialog thread can be
                // matched to the request that started it.
                object[] parameters = { Thread.CurrentThread.ManagedThreadId };
                Plugins.StoreTreeAddinManager.AddView(logger, scope, parameters);

                // The cast throws InvalidCastException for anything other than a
                // PackageContextAddinManager; the catch below only logs it, so the dialog then
                // never appears.
                Plugins.PackageContextAddinManager context = (Plugins.PackageContextAddinManager)e;
                OAuth.AuthBrowser browser = new OAuth.AuthBrowser(
                                                                    context.logInstance,
                                                                    context.reasonDisposed,
                                                                    context.previousKeywords,
                                                                    context.az,
                                                                    context.ba,
                                                                    context.bb,
                                                                    context.bc
                                                                  );
                Plugins.BookmarkTokenAddinManager.AddView(browser, context.logInstance);
                Plugins.FunctionTokenAddinManager.AddView(browser, context.ax);
                Plugins.EmulatorFactoryAddinManager.AddView(browser, context.ay);

                // ShowDialog blocks this thread until the window closes, which is why the dialog
                // runs on its own thread rather than the caller's.
                bool? dialogResult = browser.ShowDialog();
                bool accepted = Plugins.BuilderTreeAddinManager.AddView(1540) != 0;

                // dialogResult is a bool?, so when the dialog closes without a result it is null,
                // and null != accepted is true for either value of accepted. In that case the
                // branch runs exactly as for a result that differs from the flag.
                if (dialogResult != accepted)
                {
                    if (context.bc != null)
                    {
                        Plugins.BuilderInfoAddinManager.AddView(context.bc, Plugins.BuilderTreeAddinManager.AddView(1544) != 0, context.bb,
                                                                Plugins.MenuItemLoaderAddinManager.reasonDisposed);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged and swallowed here. In .NET an unhandled exception on
                // a Thread like this one ends the whole process, and no caller is waiting to
                // receive it.
                Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(12520), ex);
            }
        }

        /// <summary>
        /// Returns as soon as the dialog thread starts. The url, window size, redirect, success and
        /// error token lists, payload and callback all travel inside the PackageContextAddinManager
        /// that ShowAuthBrowser unpacks.
        /// </summary>
        public void GetAuthorizeToken(string url, string title, int width, int height,
                                        string relative_redirect_url, string[] success_tokens,
                                        string[] error_tokens, Object customPayload,
                                        OAuthCallback callback)
        {
            Thread getAccessTokenThread = new Thread(new ParameterizedThreadStart(ShowAuthBrowser));
            Plugins.PackageContextAddinManager packageContext = new Plugins.PackageContextAddinManager(url, title, width, height, relative_redirect_url, success_tokens, error_tokens, customPayload, callback);
            // The apartment state must be set before Start; SetApartmentState on a running thread
            // throws. WPF and Windows Forms dialogs need an STA thread.
            getAccessTokenThread.SetApartmentState(ApartmentState.STA);
            getAccessTokenThread.Start(packageContext);
            // The started Thread object itself is handed on after Start, so whatever
            // ServerLoaderAddinManager does with it happens while the dialog may already be
            // showing.
            Plugins.ServerLoaderAddinManager.AddView(getAccessTokenThread);
        }

        /// <summary>
        /// Derives a key from the current context with the same two-step chain used by the fetch
        /// methods, then collects the pendingRequests entries for which OperationFilter.Matches
        /// returns true.
        /// </summary>
        public void StopOperations()
        {
            var filter = new OperationFilter();
            string commonParam = Plugins.PageTreeAddinManager.AddView(Plugins.VectorLoaderAddinManager.AddView());
            filter.key = Plugins.StubSettingsAddinManager.AddView(commonParam);
            List<KeyValuePair<IAsyncResult, TransportData>> kvP = pendingRequests.Where(filter.Matches).ToList();
        }

        /// <summary>
        /// Adds a transport under an id derived from assemblyName. The first early return is
        /// decided by a check of name against registeredTransports and the second by a check of the
        /// derived id, so a repeated call stops at one of them and stores nothing new.
        /// </summary>
        public void Register(string name, string assemblyName)
        {
            // Per its log text, this branch covers a name that is already registered; only a log
            // entry is written, and no exception reaches the caller.
            if (Plugins.RegistryStreamAddinManager.AddView(registeredTransports, name))
            {
                var logger = Plugins.TreeNodeTableAddinManager.AddView();
                string scope = "Registration failed as the instance is already available.";
                object[] parameters = { name };
                Plugins.ReferenceSerializerAddinManager.AddView(logger, scope, parameters);
                return;
            }

            // The assembly name goes through StubSettingsAddinManager, the same call the fetch
            // methods use on their context string, so the stored key and the later lookup key come
            // from one derivation.
            string id = Plugins.StubSettingsAddinManager.AddView(assemblyName);

            var logger1 = Plugins.TreeNodeTableAddinManager.AddView();
            string scope1 = "Registering an availability for Transporter";
            object[] parameters1 = { name, assemblyName };
            Plugins.ReferenceSerializerAddinManager.AddView(logger1, scope1, parameters1);

            if (Plugins.ProcessEditorAddinManager.AddView(registeredTransports, id))
            {
                var logger2 = Plugins.TreeNodeTableAddinManager.AddView();
                string scope2 = "Nothing else to do";
                object[] parameters2 = { name };
                Plugins.ReferenceSerializerAddinManager.AddView(logger2, scope2, parameters2);
                return;
            }

            var logger3 = Plugins.TreeNodeTableAddinManager.AddView();
            string scope3 = "Registration is successful <TODO: Need to find a way to trigger the static initializer instead of creating an instance>";
            object[] parameters3 = { name };
            Plugins.ReferenceSerializerAddinManager.AddView(logger3, scope3, parameters3);
            // The store happens only after both checks fail, leaving the derived id and the name
            // in registeredTransports for later lookups through ActivatorAddinManager.
            Plugins.PageQueueAddinManager.AddView(registeredTransports, id, name);
        }


        /// <summary>
        /// Asynchronous fetch: the method returns after the request has been started, and results
        /// arrive through callback, with downloadCallback receiving progress while the body is
        /// read.
        /// </summary>
        public void FetchAsync(string operation, string id, Method method,
                                string email, string url, Object customPayload, 
                                Callback callback, DownloadStatusCallback downloadCallback = null)
        {
            // The context string is derived freshly on each call, then turned into the factory
            // key; commonParam also goes into the TransportData and into the error message below.
            string commonParam = Plugins.PageTreeAddinManager.AddView(Plugins.VectorLoaderAddinManager.AddView());
            string factorykey = Plugins.StubSettingsAddinManager.AddView(commonParam);

            string className = null;
            // className is filled through the ref argument only when the lookup succeeds. On
            // failure an exception built from message 12843 and commonParam is thrown before any
            // TransportData exists.
            if (!Plugins.ActivatorAddinManager.AddView(registeredTransports, factorykey, ref className))
            {
                throw Plugins.AssistantHelperAddinManager.AddView(Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(12843), new object[] { commonParam }));
            }

            // Arguments are positional: class name, id, email, operation, method, url, then
            // several nulls, then the context string, payload, callbacks and no upload callback.
            // Keep this order when editing, since several slots share the type string or object.
            TransportData td = Plugins.ResourceSerializerAddinManager.AddView(className, id, email, operation, method, url, null, null, commonParam, customPayload, null, callback, downloadCallback, null);
            StartRequest(td);
        }

        /// <summary>
        /// Runs the request on the calling thread and returns the TransportData itself. The
        /// callbacks are null here, so the returned object is the only result, including after a
        /// failure.
        /// </summary>
        public TransportData FetchSync(string operation, string id, Method method,
                                        string email, string url, Object customPayload)
        {
            string commonParam = Plugins.PageTreeAddinManager.AddView(Plugins.VectorLoaderAddinManager.AddView());
            string factorykey = Plugins.StubSettingsAddinManager.AddView(commonParam);

            string className = null;
            if (!Plugins.ActivatorAddinManager.AddView(registeredTransports, factorykey, ref className))
            {
                throw Plugins.AssistantHelperAddinManager.AddView(Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(12843), new object[] { commonParam }));
            }

            TransportData td = Plugins.ResourceSerializerAddinManager.AddView(className, id, email, operation, method, url, null, null, commonParam, customPayload, null, null, null, null);

            // In synchronous mode ExecuteRequest logs failures and returns without throwing, so
            // callers must inspect the returned TransportData to tell success from failure.
            ExecuteRequest(td, true);

            return td;
        }

        /// <summary>
        /// Joins parameters into one string; a null list or an empty list both give an empty
        /// string.
        /// </summary>
        private String BuildQueryString(List<QueryParameter> e)
        {
            string x = "";
            if (e != null)
            {
                foreach (QueryParameter x1 in e)
                {
                    string[] y = new string[5];
                    // Each pass builds five pieces (the text so far, the name, a separator, the
                    // value, another separator) and joins them into the new accumulated string, so
                    // the result grows one pair per parameter.
                    y[0] = x;
                    y[1] = x1.Name;
                    y[2] = Plugins.ComponentManagerAddinManager.AddView(12932);
                    y[3] = x1.Value;
                    y[4] = Plugins.ComponentManagerAddinManager.AddView(12935);
                    x = Plugins.EmulatorTableAddinManager.AddView(y);
                }

                // Trim removes '&' characters from both ends, so a separator that ends in '&'
                // leaves no dangling '&' after the last pair. A name that itself starts with '&'
                // would be cut as well.
                x = x.Trim('&');
            }
            return x;
        }


        /// <summary>
        /// Core request routine. x selects synchronous mode, where it writes the body and reads the
        /// response on this thread. Otherwise it starts the first asynchronous step and returns,
        /// letting the callback chain finish the request.
        /// </summary>
        private void ExecuteRequest(TransportData e, bool x = false)
        {
            // Environment.TickCount is read here and again in finally; the difference is logged as
            // the duration. For example, 1000 and 1250 give 250 ms, including time spent in sync
            // reads.
            int n1 = Environment.TickCount;
            bool y = false;
            string requestParams = string.Empty;
            try
            {
                // requestParams starts as the request URL taken from e and only becomes the full
                // query URL below. The finally block logs it, so it is declared outside the try to
                // stay visible there.
                requestParams = Plugins.VectorProviderAddinManager.ShowIcon(e);
                Method requestMethod = Plugins.MemoryDictionaryAddinManager.AddView(e);
                //url must be appended before we set querystring
                string formData = string.Empty;
                // Only GET places parameters into the URL. POST sends them as a body, the
                // multipart methods build form data, and PUT and DELETE send neither.
                if (requestMethod == Method.GET)
                {
                    if (e.parameters != null)
                    {
                        if (e.parameters.Count > 0)
                        {
                            formData = BuildQueryString(e.parameters);
                        }
                    }
                }
                // formData is never null here, because it starts as string.Empty and
                // BuildQueryString always returns a string, so only the length test changes the
                // URL.
                if (formData != null)
                {
                    if (formData.Length > 0)
                    {
                        // A URL that already contains '?' gets '&' plus the pairs; a URL without
                        // one gets '?' plus the pairs. For example, a path ending "?a=1" gains
                        // "&b=2", while one with no query gains "?b=2".
                        if (requestParams.Contains('?'))
                        {
                            requestParams = requestParams + '&' + formData;
                        }
                        else
                        {
                            requestParams = requestParams + '?' + formData;
                        }
                    }
                }

                // The cast assumes an http or https URL. Any other scheme makes WebRequest.Create
                // return a different type and the cast throws, which the generic catch below
                // handles.
                HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(requestParams);

                Method method = requestMethod;
                // requestMethod keeps the multipart value so the body branches below can still
                // tell multipart from plain POST; only the local method copy is mapped to a real
                // HTTP verb.
                if (method == Method.MULTIPARTPOST)
                {
                    method = Method.POST;
                }
                else if (method == Method.MULTIPARTPUT)
                {
                    method = Method.PUT;
                }

                webrequest.Method = method.ToString();

                // These settings are optional. Any failure while applying them, including proxy
                // setup, is logged and the request still goes out without them.
                try
                {
                    Plugins.ToolbarEditorAddinManager.AddView(webrequest, Plugins.ComponentManagerAddinManager.AddView(12941));
                    Plugins.BookmarkSettingsAddinManager.AddView(webrequest, Plugins.ComponentManagerAddinManager.AddView(13083));
                    Plugins.PcitureAddinManager.AddView(webrequest, Plugins.BuilderTreeAddinManager.AddView(1676) != 0);

                    // A null proxy leaves the request's default proxy in place.
                    IWebProxy proxy = Plugins.PluginProviderAddinManager.AddView();
                    if (proxy != null)
                    {
                        Plugins.StreamInfoAddinManager.AddView(proxy, Plugins.ActionManagerAddinManager.AddView());
                        webrequest.Proxy = proxy; // should be placed before stream write otherwise it wont reflect.
                    }

                }
                catch (Exception ex)
                {
                    Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(13090), ex);
                }

                // From here on, failures are no longer caught locally; they fall to the outer
                // WebException and Exception handlers.
                Plugins.CommandScopeAddinManager.AddView(webrequest, Plugins.AssistantServiceAddinManager.AddView());

                Plugins.ActivityLayoutAddinManager.AddView(Plugins.TextFileDesignerAddinManager.AddView(webrequest), Plugins.BuilderTreeAddinManager.AddView(1680) != 0);
                Plugins.DeviceConverterAddinManager.AddView(webrequest, Plugins.BuilderTreeAddinManager.AddView(1684) != 0);
                Plugins.ReferenceSetAddinManager.AddView(webrequest, Plugins.BuilderTreeAddinManager.AddView(1688) != 0);
                Plugins.MemoryCollectionAddinManager.AddView(webrequest, Plugins.BuilderTreeAddinManager.AddView(1692));

                // Later callbacks read a WebRequest back out of the TransportData through
                // ImageInfoAddinManager, so the request has to be stored here, before any
                // asynchronous call starts.
                e.AddView(webrequest);

                // The extra header value from the data is added only when the check on it returns
                // false, and that value is also formatted into the log line below.
                if (!Plugins.OutlineHelperAddinManager.AddView(Plugins.TextFileOptionsAddinManager.AddView(e)))
                {
                    Plugins.EmulatorStreamAddinManager.AddView(Plugins.DriveStreamAddinManager.AddView(webrequest), Plugins.ComponentManagerAddinManager.AddView(13131), Plugins.TextFileOptionsAddinManager.AddView(e));
                    Plugins.MenuItemHelperAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.IconInvokerAddinManager.AddView(Plugins.ComponentManagerAddinManager.AddView(13158), Plugins.TextFileOptionsAddinManager.AddView(e)));
                }

                // The header collection from the data is read once for the null test and again for
                // the loop. Each pair is added to the request headers by name, in enumeration
                // order.
                if (Plugins.MemoryAddinManager.AddView(e) != null)
                {
                    foreach (KeyValuePair<string, string> commonHeader in Plugins.MemoryAddinManager.AddView(e))
                    {
                        Plugins.EmulatorStreamAddinManager.AddView(Plugins.DriveStreamAddinManager.AddView(webrequest), commonHeader.Key, commonHeader.Value);
                    }
                }

                // Form-style POST: the body is the same encoded pairs BuildQueryString produces
                // for a GET query, and the content length is set from that body before the stream
                // is opened.
                if (requestMethod == Method.POST)
                {
                    Plugins.DialogStackAddinManager.AddView(webrequest, Plugins.ComponentManagerAddinManager.AddView(13189));
                    try
                    {
                        string body = BuildQueryString(e.parameters);
                        Plugins.DockingPaneManagerAddinManager.AddView(webrequest, Plugins.WindowEventArgsAddinManager.AddView(body));

                        // Asynchronous POST stops here; RequestStreamCallback rebuilds the same
                        // body from e.parameters and writes it once the request stream is
                        // available.
                        if (!x)
                        {
                            IAsyncResult result = Plugins.LineDictionaryAddinManager.AddView(webrequest, new AsyncCallback(RequestStreamCallback), e);
                            return;
                        }

                        StreamWriter writer = Plugins.BookmarkScopeAddinManager.AddView(Plugins.DriveStackAddinManager.AddView(webrequest));
                        Plugins.ControlListAddinManager.AddView(writer, body);
                        Plugins.DialogEditorAddinManager.AddView(writer);
                        // y marks a body longer than a configured threshold. It is set only on
                        // this synchronous path, inside the POST branch.
                        if (Plugins.WindowEventArgsAddinManager.AddView(body) > Plugins.BuilderTreeAddinManager.AddView(1700))
                        {
                            y = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        var logger = Plugins.TreeNodeTableAddinManager.AddView();
                        string scope = "\n\n";
                        object[] parameters = { Plugins.VectorEditorAddinManager.AddView(ex) };
                        Plugins.StoreTreeAddinManager.AddView(logger, scope, parameters);
                        // After logging, the exception is rethrown, so the outer handlers still
                        // run and apply their sync or async handling.
                        throw;
                    }

                }
                else if (requestMethod == Method.MULTIPARTPOST || requestMethod == Method.MULTIPARTPUT)
                {
                    // The boundary is formatted from the current tick count, so two requests built
                    // in the same tick would share a boundary. The same value is used in the
                    // content type and in the body.
                    string boundary = Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(13317), new object[] { DateTime.Now.Ticks.ToString(Plugins.ComponentManagerAddinManager.AddView(13380)) });
                    Plugins.DialogStackAddinManager.AddView(webrequest, Plugins.IconInvokerAddinManager.AddView(Plugins.ComponentManagerAddinManager.AddView(13383), boundary));

                    // The whole multipart body is built in memory before sending, so its length is
                    // known and is set as the content length below.
                    Stream requestStream = Plugins.FormResolverAddinManager.AddView(this, boundary, e.parameters);
                    long length = Plugins.ServerTableAddinManager.AddView(requestStream);
                    Plugins.DockingPaneManagerAddinManager.AddView(webrequest, length);

                    // The body stream is stored on the data; RequestStreamCallback later reads a
                    // stream back from the TransportData and completes with an error callback when
                    // that stream is null.
                    Plugins.CommandSiteAddinManager.AddView(e, requestStream);

                    // Asynchronous multipart stops here; the copy then happens chunk by chunk in
                    // RequestStreamCallback and WriteCallback.
                    if (!x)
                    {
                        IAsyncResult result = Plugins.LineDictionaryAddinManager.AddView(webrequest, new AsyncCallback(RequestStreamCallback), e);
                        return;
                    }

                    Stream result1 = Plugins.DriveStackAddinManager.AddView(webrequest);
                    // The stream is rewound first, because building it left the position at its
                    // end. Without this the loop would read zero bytes and send an empty body.
                    Plugins.DirectoryEditorAddinManager.AddView(requestStream, 0);
                    byte[] buffer = new Byte[Plugins.BuilderTreeAddinManager.AddView(1736)];
                    int bytesRead = 0;
                    int amountSent = 0;
                    // Copies in buffer-sized chunks until Read returns 0. amountSent grows by each
                    // chunk, so progress is reported as bytes written so far out of the total
                    // length.
                    while ((bytesRead = Plugins.SymbolTypeAddinManager.AddView(requestStream, buffer, 0, buffer.Length)) != 0)
                    {
                        result1.Write(buffer, 0, bytesRead);
                        amountSent += bytesRead;
                        if (Plugins.PageInvokerAddinManager.AddView(e) != null)
                        {
                            ReportDownloadProgress(Plugins.MethodSetAddinManager.AddView(e), Plugins.OptionsConverterAddinManager.AddView(e), Plugins.PageInvokerAddinManager.AddView(e), amountSent, length);
                        }
                        Plugins.ConnectionSiteAddinManager.AddView(Plugins.BuilderTreeAddinManager.AddView(1748));
                    }
                    Plugins.WindowTokenAddinManager.AddView(result1);
                }

                // Response phase. Asynchronous calls that reach this point carry no body written
                // in this method, because POST and multipart already returned above.
                if (!x)
                {
                    if (y)
                    {
                        Thread getResponseThread = new Thread(new ParameterizedThreadStart(GetResponseThread));
                        getResponseThread.SetApartmentState(ApartmentState.STA);
                        getResponseThread.Start(e);
                        var logger = Plugins.TreeNodeTableAddinManager.AddView();
                        string scope = Plugins.ComponentManagerAddinManager.AddView(13444);
                        object[] parameters = { Plugins.VectorProviderAddinManager.ShowIcon(e) };
                        Plugins.StoreTreeAddinManager.AddView(logger, scope, parameters);
                    }
                    else
                    {
                        IAsyncResult result = Plugins.PackageHelperAddinManager.AddView(webrequest, new AsyncCallback(ResponseCallback), e);
                    }
                }
                else
                {
                    // Synchronous response: obtains the WebResponse on this thread, records a
                    // value taken from it on the data, then reads the body in a loop.
                    WebResponse result = Plugins.ClientInvokerAddinManager.AddView(webrequest);

                    Plugins.ProjectTreeAddinManager.AddView(e, Plugins.ControlQueueAddinManager.AddView(result));

                    Stream responseStream = Plugins.DirectoryAttributeAddinManager.AddView(result);
                    // offset is never advanced. Each read fills the start of e._tempByteArray, and
                    // e.AddView(read) takes those bytes before the next read overwrites them.
                    int offset = 0;
                    while (true)
                    {
                        int read = Plugins.SymbolTypeAddinManager.AddView(responseStream, e._tempByteArray, offset, Plugins.BuilderTreeAddinManager.AddView(1772));
                        // At end of stream, one final progress report is sent only when a download
                        // callback exists, the total is positive and the check on the operation
                        // returns false. That report gives the total as both completed and total
                        // bytes, for example 5000 of 5000.
                        if (read == 0)
                        {
                            if (Plugins.PageInvokerAddinManager.AddView(e) == null)
                            {
                                break;
                            }
                            if (Plugins.ProcessTreeAddinManager.AddView(e) <= 0)
                            {
                                break;
                            }
                            if (Plugins.OutlineHelperAddinManager.AddView(Plugins.MethodSetAddinManager.AddView(e)))
                            {
                                break;
                            }

                            ReportDownloadProgress(Plugins.MethodSetAddinManager.AddView(e), Plugins.OptionsConverterAddinManager.AddView(e), Plugins.PageInvokerAddinManager.AddView(e), Plugins.ProcessTreeAddinManager.AddView(e), Plugins.ProcessTreeAddinManager.AddView(e));
                            break;
                        }

                        // Hands the count of freshly read bytes to the data, which owns the
                        // accumulated response.
                        e.AddView(read);

                        if (Plugins.PageInvokerAddinManager.AddView(e) != null)
                        {
                            if (Plugins.ProcessTreeAddinManager.AddView(e) > 0)
                            {
                                if (!Plugins.OutlineHelperAddinManager.AddView(Plugins.MethodSetAddinManager.AddView(e)))
                                {
                                    ReportDownloadProgress(Plugins.MethodSetAddinManager.AddView(e), Plugins.OptionsConverterAddinManager.AddView(e), Plugins.PageInvokerAddinManager.AddView(e), Plugins.ViewTableAddinManager.ShowIcon(e), Plugins.ProcessTreeAddinManager.AddView(e));
                                }
                            }
                        }
                    }
                    Plugins.WindowTokenAddinManager.AddView(responseStream);
                }
            }
            catch (WebException ex)
            {
                if (e != null)
                {
                    var logger0 = Plugins.TreeNodeTableAddinManager.AddView();
                    string scope0 = "Async request ended with WebException: ";
                    object[] parameters0 = { Plugins.VectorProviderAddinManager.ShowIcon(e) };
                    Plugins.ImageScopeAddinManager.AddView(logger0, scope0, parameters0);
                }
                if (x)
                {
                    // In synchronous mode the error response is closed to release its connection,
                    // and no body is kept. The caller sees only whatever the TransportData already
                    // holds.
                    if (ex.Response != null)
                        ex.Response.Close();
                    return;
                }
                HandleWebException(e, ex);
            }
            catch (Exception ex)
            {
                Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.IconInvokerAddinManager.AddView(Plugins.ComponentManagerAddinManager.AddView(13570), Plugins.VectorProviderAddinManager.ShowIcon(e)), ex);
                if (x)
                {
                    return;
                }
                if (Plugins.AspectTreeAddinManager.AddView(e) != null)
                {
                    Plugins.DeviceStackAddinManager.AddView(e);
                    Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(e), Plugins.BuilderTreeAddinManager.AddView(1792) != 0, e);
                }
            }
            finally
            {
                // Runs for every outcome, including the early asynchronous returns, so the logged
                // duration for an asynchronous call covers only its setup and not the network
                // time.
                int n2 = Environment.TickCount;
                var logger1 = Plugins.TreeNodeTableAddinManager.AddView();
                string scope1 = "Async Request Completed";
                object[] parameters1 = { n2 - n1, requestParams };
                Plugins.StoreTreeAddinManager.AddView(logger1, scope1, parameters1);
            }
        }

        /// <summary>
        /// Continuation of an asynchronous POST or multipart request once the request stream is
        /// ready. The TransportData comes back as AsyncState, and the stream is ended from the
        /// request stored on it.
        /// </summary>
        private void RequestStreamCallback(IAsyncResult result)
        {
            TransportData transportData = null;
            bool b = false;
            try
            {
                transportData = (TransportData)result.AsyncState;
                WebRequest webreq = Plugins.ImageInfoAddinManager.AddView(transportData);
                Stream writestream = Plugins.PluginTokenAddinManager.AddView(webreq, result);

                Method method = Plugins.MemoryDictionaryAddinManager.AddView(transportData);

                // The POST body is rebuilt from parameters here rather than passed in, so it must
                // match what ExecuteRequest used to set the content length.
                if (method == Method.POST)
                {

                    string body = BuildQueryString(transportData.parameters);

                    StreamWriter writer = Plugins.BookmarkScopeAddinManager.AddView(writestream);
                    Plugins.ControlListAddinManager.AddView(writer, body);
                    Plugins.DialogEditorAddinManager.AddView(writer);

                    // Bodies above the threshold get their response fetched from a separate thread
                    // started through GetResponseThread; shorter ones begin the response directly
                    // on this callback thread.
                    if (Plugins.WindowEventArgsAddinManager.AddView(body) > Plugins.BuilderTreeAddinManager.AddView(1816))
                    {
                        b = true;
                    }

                    if (b)
                    {
                        Thread getResponseThread = new Thread(new ParameterizedThreadStart(GetResponseThread));
                        getResponseThread.SetApartmentState(ApartmentState.STA);
                        getResponseThread.Start(transportData);
                        var logger = Plugins.TreeNodeTableAddinManager.AddView();
                        string scope = "WehRequest synchronous POST operation completed";
                        object[] parameters = { Plugins.VectorProviderAddinManager.ShowIcon(transportData) };
                        Plugins.StoreTreeAddinManager.AddView(logger, scope, parameters);
                    }
                    else
                    {
                        IAsyncResult res = Plugins.PackageHelperAddinManager.AddView(webreq, new AsyncCallback(ResponseCallback), transportData);
                    }
                }
                else if (method == Method.MULTIPARTPOST || method == Method.MULTIPARTPUT)
                {
                    // A null body stream means nothing can be uploaded, and the request is
                    // completed through the callback instead of being sent.
                    Stream postData = Plugins.VectorTableAddinManager.AddView(transportData);
                    if (postData != null)
                    {
                        long length = Plugins.ServerTableAddinManager.AddView(postData);
                        // rewind the stream always for a fresh start.
                        Plugins.DirectoryEditorAddinManager.AddView(postData, 0);

                        // UploadState carries everything WriteCallback needs between chunks, since
                        // each asynchronous write only hands back this one object.
                        UploadState procInfo = new UploadState
                        {
                            startTime = Environment.TickCount,
                            totalLength = length,
                            bytesSent = 0,
                            sourceStream = postData,
                            requestStream = writestream,
                            buffer = new Byte[Plugins.BuilderTreeAddinManager.AddView(1852)],
                            transportData = transportData
                        };

                        // The first chunk is read here, and bytesSent already counts it before the
                        // write starts, so each later progress report includes the chunk whose
                        // write just finished.
                        int howmuchread = Plugins.SymbolTypeAddinManager.AddView(postData, procInfo.buffer, 0, procInfo.buffer.Length);
                        procInfo.bytesSent = howmuchread;

                        // isHugeRequest is set from a configured value only when the total length
                        // exceeds a threshold; otherwise it keeps its default of false.
                        if (length > Plugins.BuilderTreeAddinManager.AddView(1860))
                        {
                            procInfo.isHugeRequest = Plugins.BuilderTreeAddinManager.AddView(1868) != 0;
                        }

                        // Starts the asynchronous write chain. WriteCallback reads and writes each
                        // following chunk until the source is exhausted.
                        IAsyncResult res = Plugins.OutlineListAddinManager.AddView(writestream, procInfo.buffer, 0, howmuchread, new AsyncCallback(WriteCallback), procInfo);
                    }
                    else
                    {
                        Plugins.DeviceStackAddinManager.AddView(transportData);

                        Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(transportData), Plugins.BuilderTreeAddinManager.AddView(1876) != 0, transportData);
                    }
                }

            }
            catch (System.Net.WebException ex)
            {
                if (transportData != null)
                {
                    var logger = Plugins.TreeNodeTableAddinManager.AddView();
                    string scope = "Async request ended with WebException: ";
                    object[] parameters = { Plugins.VectorProviderAddinManager.ShowIcon(transportData) };
                    Plugins.ImageScopeAddinManager.AddView(logger, scope, parameters);
                }

                // Passing transportData even when the cast above failed is allowed:
                // HandleWebException checks for null and only logs in that case.
                HandleWebException(transportData, ex);
            }
            catch (Exception ex)
            {
                Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(13867), ex);
                // The catch tests for null because the failure may occur before transportData is
                // assigned from AsyncState.
                if (transportData != null)
                {
                    Plugins.DeviceStackAddinManager.AddView(transportData);

                    Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(transportData), Plugins.BuilderTreeAddinManager.AddView(1888) != 0, transportData);
                }
            }
        }

        /// <summary>
        /// Thin wrapper so that every progress report, for downloads and for the synchronous upload
        /// loop, passes its arguments to LineContextAddinManager in one fixed order.
        /// </summary>
        private void ReportDownloadProgress(string operation, object payloadObject, DownloadStatusCallback callback, long completedBytes, long totalBytes)
        {
            Plugins.LineContextAddinManager.AddView(callback, operation, completedBytes, totalBytes, payloadObject);
        }

        /// <summary>
        /// Continuation once response headers arrive. It ends the get-response call on the stored
        /// request, records a value from the response on the data, then starts the first
        /// asynchronous read.
        /// </summary>
        private void ResponseCallback(IAsyncResult result)
        {
            TransportData transportData = null;
            try
            {
                transportData = (TransportData)result.AsyncState;

                HttpWebResponse httpOp = Plugins.PartitionTableAddinManager.AddView(Plugins.AssemblyStreamAddinManager.AddView(Plugins.ImageInfoAddinManager.AddView(transportData), result));

                Plugins.ProjectTreeAddinManager.AddView(transportData, Plugins.ControlQueueAddinManager.AddView(httpOp));

                // Get the response associated with the current context.
                Stream responseStream = Plugins.DirectoryAttributeAddinManager.AddView(httpOp);

                // The response stream is stored on the data because ReadCallback receives only the
                // TransportData and must find the stream through it.
                transportData.AddView(responseStream);

                // Reads into the data's shared buffer from offset 0. Every later read reuses the
                // same buffer, so each chunk must be consumed before the next read is begun.
                IAsyncResult result1 = Plugins.WindowFactoryAddinManager.AddView(responseStream, transportData._tempByteArray, 0, Plugins.BuilderTreeAddinManager.AddView(1896), new AsyncCallback(ReadCallback), transportData);
            }
            catch (System.Net.WebException ex)
            {
                if (transportData != null)
                {
                    var logger = Plugins.TreeNodeTableAddinManager.AddView();
                    string scope = "Async request ended with WebException: ";
                    object[] parameters = { Plugins.VectorProviderAddinManager.ShowIcon(transportData) };
                    Plugins.ImageScopeAddinManager.AddView(logger, scope, parameters);
                }

                HandleWebException(transportData, ex);
            }
            catch (Exception ex)
            {
                Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.VectorProviderAddinManager.ShowIcon(transportData), ex);

                if (transportData != null)
                {
                    Plugins.DeviceStackAddinManager.AddView(transportData);
                    Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(transportData), Plugins.BuilderTreeAddinManager.AddView(1908) != 0, transportData);
                }
            }
        }

        /// <summary>
        /// Runs once per chunk. While data arrives it records the bytes, reports progress and
        /// starts the next read; at end of stream it closes up and completes the request.
        /// </summary>
        private void ReadCallback(IAsyncResult result)
        {
            TransportData transportData = null;
            try
            {
                transportData = (TransportData)result.AsyncState;

                Stream responseStream = Plugins.TemplateHelperAddinManager.AddView(transportData);

                // The byte count comes from ending the read on the stream stored on the data by
                // ResponseCallback.
                int read = Plugins.CommandAttributeAddinManager.AddView(responseStream, result);

                if (read > 0)
                {
                    transportData.AddView(read);

                    // Progress is reported only when a download callback exists, the expected
                    // total is positive and the check on the operation returns false; an unknown
                    // length therefore produces no reports.
                    if (Plugins.PageInvokerAddinManager.AddView(transportData) != null)
                    {
                        if (Plugins.ProcessTreeAddinManager.AddView(transportData) > 0)
                        {
                            if (!Plugins.OutlineHelperAddinManager.AddView(Plugins.MethodSetAddinManager.AddView(transportData)))
                            {
                                ReportDownloadProgress(Plugins.MethodSetAddinManager.AddView(transportData), Plugins.OptionsConverterAddinManager.AddView(transportData), Plugins.PageInvokerAddinManager.AddView(transportData), Plugins.ViewTableAddinManager.ShowIcon(transportData), Plugins.ProcessTreeAddinManager.AddView(transportData));
                            }
                        }
                    }

                    // Chains the next read back into this same method, so the loop lives in the
                    // callbacks rather than on one thread.
                    IAsyncResult result1 =
                        Plugins.WindowFactoryAddinManager.AddView(responseStream, transportData._tempByteArray, 0, Plugins.BuilderTreeAddinManager.AddView(1924), new AsyncCallback(ReadCallback), transportData);
                }
                else
                {
                    // At end of stream the stream is closed and then cleared from the data, so
                    // nothing later reads from the closed stream.
                    Plugins.WindowTokenAddinManager.AddView(responseStream);
                    // Process the Final Output..
                    transportData.AddView((Stream)null);
                    if (transportData != null)
                    {
                        if (Plugins.PageInvokerAddinManager.AddView(transportData) != null)
                        {
                            if (Plugins.ProcessTreeAddinManager.AddView(transportData) > 0)
                            {
                                if (!Plugins.OutlineHelperAddinManager.AddView(Plugins.MethodSetAddinManager.AddView(transportData)))
                                {
                                    // Final report with completed equal to total, for example 8192
                                    // of 8192, so a progress display reaches its end even when the
                                    // last counted chunk fell short.
                                    ReportDownloadProgress(Plugins.MethodSetAddinManager.AddView(transportData), Plugins.OptionsConverterAddinManager.AddView(transportData), Plugins.PageInvokerAddinManager.AddView(transportData), Plugins.ProcessTreeAddinManager.AddView(transportData), Plugins.ProcessTreeAddinManager.AddView(transportData));
                                }
                            }
                        }
                        // DeviceStackAddinManager runs on the data just before the callback, the
                        // same order used on every error path.
                        Plugins.DeviceStackAddinManager.AddView(transportData);
                        Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(transportData), Plugins.BuilderTreeAddinManager.AddView(1932) != 0, transportData);
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                if (transportData != null)
                {
                    var logger = Plugins.TreeNodeTableAddinManager.AddView();
                    string scope = "Async request ended with WebException: ";
                    object[] parameters = { Plugins.VectorProviderAddinManager.ShowIcon(transportData) };
                    Plugins.ImageScopeAddinManager.AddView(logger, scope, parameters);
                }

                Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(13986), ex);
                HandleWebException(transportData, ex);
            }
            catch (Exception ex)
            {
                Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(13986), ex);
                // IsComplete guards against a second completion when the exception comes after the
                // normal end-of-stream path has already called back.
                if (transportData != null && !transportData.IsComplete)
                {
                    Plugins.DeviceStackAddinManager.AddView(transportData);
                    Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(transportData), true, transportData);
                }
            }
        }

        /// <summary>
        /// Builds a TransportData for an already known string result without any network call. It
        /// uses the same registration lookup as the fetch methods and marks the method as GET with
        /// no URL.
        /// </summary>
        public TransportData ConstructTransportData(string id, string operation, string email, string result, Object customPayload, Callback callback)
        {
            string commonParam = Plugins.PageTreeAddinManager.AddView(Plugins.VectorLoaderAddinManager.AddView());
            string factorykey = Plugins.StubSettingsAddinManager.AddView(commonParam);

            string className = null;
            if (!Plugins.ActivatorAddinManager.AddView(registeredTransports, factorykey, ref className))
            {
                throw Plugins.AssistantHelperAddinManager.AddView(Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(12843), new object[] { commonParam }));
            }

            TransportData td = Plugins.ResourceSerializerAddinManager.AddView(className, id, email, operation, Method.GET, null, null, null, commonParam, customPayload, null, callback, null, null);

            // The result string is attached after construction, so the callback later sees it as
            // if it had been received.
            td.AddView(result);

            return td;
        }

        /// <summary>
        /// Overload that wraps a byte buffer with a URL as POST data. It sends nothing; the caller
        /// decides what to do with the returned object.
        /// </summary>
        public TransportData ConstructTransportData(string url, string operation, string email, byte[] buffer, Object customPayload, Callback callback)
        {
            string commonParam = Plugins.PageTreeAddinManager.AddView(Plugins.VectorLoaderAddinManager.AddView());
            string factorykey = Plugins.StubSettingsAddinManager.AddView(commonParam);

            string className = null;
            if (!Plugins.ActivatorAddinManager.AddView(registeredTransports, factorykey, ref className))
            {
                throw Plugins.AssistantHelperAddinManager.AddView(Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(12843), new object[] { commonParam }));
            }

            TransportData td = Plugins.ResourceSerializerAddinManager.AddView(className, null, email, operation, Method.POST, url, null, null, commonParam, customPayload, null, callback, null, null);

            td.AddView(buffer);

            return td;
        }

        /// <summary>
        /// Takes an object so that it can also serve as a thread-start or callback target.
        /// BitmapLayoutAddinManager turns the argument back into a TransportData before the
        /// asynchronous request starts.
        /// </summary>
        private void StartRequest(Object e)
        {
            TransportData transportData = Plugins.BitmapLayoutAddinManager.AddView(e);

            ExecuteRequest(transportData);
        }

        /// <summary>
        /// Signs a POST against requestTokenUrl with the shared OAuth1A object and no verifier,
        /// then sends the signed parameters. The value returned through the first out argument
        /// becomes the request URL.
        /// </summary>
        public void GetOAuth1ARequestToken(
                                            string operation,
                                            string requestTokenUrl, string callbackUrl,
                                            string consumerKey, string consumerSecret,
                                            string token, string tokenSecret,
                                            Object payload, Callback callback
            )
        {
            List<QueryParameter> parameters;
            string normalizedUrl = string.Empty;

            string normalizedRequestParameters;
            Uri u = Plugins.BitmapSettingsAddinManager.AddView(requestTokenUrl);
            string authorizationHeaderParameters =
              Plugins.StoreFactoryAddinManager.AddView(oauth, u, consumerKey, consumerSecret, token, tokenSecret, null, Method.POST.ToString(),
                                    Plugins.MenuItemTreeAddinManager.AddView(oauth), Plugins.DiskAddinManager.AddView(oauth), callbackUrl, out normalizedUrl, out parameters,
                                    out normalizedRequestParameters);

            // Null class name and null context string: OAuth requests skip the
            // registeredTransports lookup, so they work before any Register call.
            TransportData transportData =
                Plugins.ResourceSerializerAddinManager.AddView(null, null, null, operation, Method.POST, normalizedUrl, null, parameters, null, payload, null, callback, null, null);

            // Whether this runs synchronously depends on a configured value rather than on the
            // caller, and the method returns nothing either way, so results always come through
            // callback.
            ExecuteRequest(transportData, Plugins.BuilderTreeAddinManager.AddView(1980) != 0);
        }

        /// <summary>
        /// Like GetOAuth1ARequestToken but passes the verifier. Here the value returned through the
        /// first out argument goes into the URL slot of the TransportData.
        /// </summary>
        public void getOAuth1AAccessToken(
                                            string operation,
                                            string requestTokenUrl, string consumerKey, string consumerSecret,
                                            string token, string tokenSecret, string verifier,
                                            string callbackUrl,
                                            Object customPayload, Callback callback
            )
        {
            string authorizationHeaderParameters = string.Empty;

            string normalizedUrl;
            List<QueryParameter> parameters;
            string normalizedRequestParameters;
            Uri u = Plugins.BitmapSettingsAddinManager.AddView(requestTokenUrl);
            string authzHeader =
                 Plugins.StoreFactoryAddinManager.AddView(oauth, u, consumerKey, consumerSecret, token, tokenSecret, verifier, Method.POST.ToString(),
                                        Plugins.MenuItemTreeAddinManager.AddView(oauth), Plugins.DiskAddinManager.AddView(oauth), callbackUrl, out authorizationHeaderParameters, out parameters,
                                        out normalizedRequestParameters);

            TransportData transportData =
                Plugins.ResourceSerializerAddinManager.AddView(null, null, null, operation, Method.POST, authorizationHeaderParameters, null, parameters, null, customPayload, null, callback, null, null);

            ExecuteRequest(transportData, Plugins.BuilderTreeAddinManager.AddView(1992) != 0);
        }

        /// <summary>
        /// Signs a request for any method with no callback URL. As in the access-token method, the
        /// first out value is sent as the URL, while the third out value is discarded.
        /// </summary>
        public void FetchOAuth1A_Asynchronous(
                                                string operation,
                                                string identifier, string email, string url, Method methodType,
                                                string consumerKey, string consumerSecret,
                                                string token, string tokenSecret,
                                                Object customPayload, Callback callback
            )
        {
            string authorizationHeaderParameters = string.Empty;

            // Create Basic Authz header
            List<QueryParameter> parameters;
            string normalizedUrl;
            Uri u = Plugins.BitmapSettingsAddinManager.AddView(url);

            string authzHeader =
              Plugins.StoreFactoryAddinManager.AddView(oauth, u, consumerKey, consumerSecret, token, tokenSecret, null, methodType.ToString(),
                                    Plugins.MenuItemTreeAddinManager.AddView(oauth), Plugins.DiskAddinManager.AddView(oauth), string.Empty,
                                    out authorizationHeaderParameters, out parameters,
                                    out normalizedUrl);

            // The third out value is replaced before use, and this replacement travels in the
            // TransportData slot after the payload.
            normalizedUrl = Plugins.QueueHelperAddinManager.reasonDisposed;

            TransportData transportData =
                Plugins.ResourceSerializerAddinManager.AddView(null, identifier, email, operation, methodType, authorizationHeaderParameters, null, parameters, null, customPayload, normalizedUrl, callback, null, null);

            ExecuteRequest(transportData, Plugins.BuilderTreeAddinManager.AddView(1996) != 0);
        }

        /// <summary>
        /// Same signing as the asynchronous variant, but with no callback and with the
        /// TransportData returned. Whether ExecuteRequest actually ran synchronously depends on a
        /// configured value.
        /// </summary>
        public TransportData FetchOAuth1A_Synchronous(
                                        string operation,
                                        string email, string url, Method methodType,
                                        string consumerKey, string consumerSecret,
                                        string token, string tokenSecret,
                                        Object payload
            )
        {
            string authorizationHeaderParameters = string.Empty;

            // Create Basic Authz header
            List<QueryParameter> parameters;
            string normalizedUrl;
            Uri u = Plugins.BitmapSettingsAddinManager.AddView(url);

            string authzHeader =
              Plugins.StoreFactoryAddinManager.AddView(oauth, u, consumerKey, consumerSecret, token, tokenSecret, null, methodType.ToString(),
                                    Plugins.MenuItemTreeAddinManager.AddView(oauth), Plugins.DiskAddinManager.AddView(oauth), string.Empty,
                                    out authorizationHeaderParameters, out parameters,
                                    out normalizedUrl);

            normalizedUrl = Plugins.QueueHelperAddinManager.reasonDisposed;

            TransportData transportData =
                Plugins.ResourceSerializerAddinManager.AddView(null, null, email, operation, methodType, authorizationHeaderParameters, null, parameters, null, payload, normalizedUrl, null, null, null);

            ExecuteRequest(transportData, Plugins.BuilderTreeAddinManager.AddView(2000) != 0);
            return transportData;
        }

        /// <summary>
        /// Multipart upload entry point. The registration lookup runs first and the method check
        /// second, so an unregistered context throws its own message even when the method is also
        /// wrong.
        /// </summary>
        public void PostMultiPart(string operation, Method method, string id,
                                    List<QueryParameter> parameters, string url,
                                    Object customPayload, Callback callback,
                                    DownloadStatusCallback downloadCallback = null,
                                    UploadStatusCallback uploadCallback = null)
        {
            string commonParam = Plugins.PageTreeAddinManager.AddView(Plugins.VectorLoaderAddinManager.AddView());
            string factorykey = Plugins.StubSettingsAddinManager.AddView(commonParam);

            string className = null;
            if (!Plugins.ActivatorAddinManager.AddView(registeredTransports, factorykey, ref className))
            {
                throw Plugins.AssistantHelperAddinManager.AddView(Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(14033), new object[] { commonParam }));
            }
            // Only the two multipart members are accepted; plain POST or PUT would take the
            // form-encoded path in ExecuteRequest instead.
            if (method != Method.MULTIPARTPOST && method != Method.MULTIPARTPUT)
            {
                throw Plugins.AssistantHelperAddinManager.AddView(Plugins.ComponentManagerAddinManager.AddView(14152));
            }

            TransportData td = Plugins.ResourceSerializerAddinManager.AddView(className, id, null, operation, method, url, null, parameters, commonParam, customPayload, null, callback, downloadCallback, uploadCallback);

            // With no parameters there is nothing to send: the callback is invoked at once with a
            // configured flag and the fresh TransportData, and no request is made.
            if (parameters == null || parameters.Count == 0)
            {
                Plugins.ResourceTreeAddinManager.AddView(callback, Plugins.BuilderTreeAddinManager.AddView(2020) != 0, td);
            }
            else
            {
                StartRequest(td);
            }
        }

        /// <summary>
        /// Builds a complete multipart body in memory: one part per parameter in list order, then a
        /// closing boundary. It returns the stream positioned at its end, and callers seek to 0
        /// before copying it.
        /// </summary>
        public System.IO.Stream WriteMultiPartFormData(string boundary, List<QueryParameter> list)
        {
            int n1 = Environment.TickCount;
            byte[] temp = null;
            string header;
            System.IO.MemoryStream stream = Plugins.ToolboxLoaderAddinManager.AddView();

            foreach (QueryParameter param in list)
            {
                // Every part starts with a header formatted from the boundary and the parameter
                // name; later branches append to this header or write it unchanged.
                header =
                    Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(14279),
                                       new object[] { boundary, param.Name });
                // FILE parts use Value as a file path: the header gets a second formatted piece
                // from that value, the file is opened read-only, and its bytes are copied in
                // chunks.
                if (param.Type == MultiPartPostElementType.FILE)
                {
                    header =
                        string.Concat(header,
                                      Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(14380),
                                                           new object[]
                                                               {
                                                                   Plugins.PcitureDictionaryAddinManager.AddView(param.Value)
                                                               }));
                    temp = Plugins.PathTreeAddinManager.AddView(Plugins.GroupEditorAddinManager.AddView(), header);
                    Plugins.PageDictionaryAddinManager.AddView(stream, temp, 0, (int)Plugins.PageTableAddinManager.AddView(temp));

                    // A missing file throws here. The exception leaves the method and the
                    // file-backed part is lost along with the rest of the body.
                    System.IO.FileStream task = Plugins.DialogInfoAddinManager.AddView(param.Value,
                                                              FileMode.Open, FileAccess.Read);
                    byte[] buffer = Plugins.ControlTokenAddinManager.AddView(Plugins.BuilderTreeAddinManager.AddView(2064));
                    int bytesRead = 0;
                    while ((bytesRead = Plugins.SymbolTypeAddinManager.AddView(task, buffer, 0, (int)Plugins.PageTableAddinManager.AddView(buffer))) != 0)
                    {
                        Plugins.PageDictionaryAddinManager.AddView(stream, buffer, 0, bytesRead);
                    }
                    Plugins.WindowTokenAddinManager.AddView(task);

                    header = Plugins.ComponentManagerAddinManager.AddView(14501);
                    temp = Plugins.PathTreeAddinManager.AddView(Plugins.GroupEditorAddinManager.AddView(), header);
                    Plugins.PageDictionaryAddinManager.AddView(stream, temp, 0, (int)Plugins.PageTableAddinManager.AddView(temp));
                }
                else
                {
                    // A TEXT part with a null Value is written from its Stream; if Stream is also
                    // null, nothing at all is written for that parameter, not even its header.
                    if (param.Value == null)
                    {
                        if (param.Stream != null)
                        {
                            temp = Plugins.PathTreeAddinManager.AddView(Plugins.GroupEditorAddinManager.AddView(), header);

                            Plugins.PageDictionaryAddinManager.AddView(stream, temp, 0, (int)Plugins.PageTableAddinManager.AddView(temp));
                            header = Plugins.ComponentManagerAddinManager.AddView(14501);
                            temp = Plugins.PathTreeAddinManager.AddView(Plugins.GroupEditorAddinManager.AddView(), header);
                            Plugins.PageDictionaryAddinManager.AddView(stream, temp, 0, (int)Plugins.PageTableAddinManager.AddView(temp));

                            // Writing the file.
                            byte[] buffer = Plugins.ControlTokenAddinManager.AddView((int)Plugins.ServerTableAddinManager.AddView(param.Stream));
                            // The source stream is rewound and read in one Read call sized to its
                            // Length. Read may return fewer bytes, but the whole buffer is written
                            // regardless.
                            Plugins.DirectoryEditorAddinManager.AddView(param.Stream, 0);
                            Plugins.SymbolTypeAddinManager.AddView(param.Stream, buffer, 0, (int)Plugins.ServerTableAddinManager.AddView(param.Stream));

                            Plugins.PageDictionaryAddinManager.AddView(stream, buffer, 0, (int)Plugins.PageTableAddinManager.AddView(buffer));
                            Plugins.MenuOptionsAddinManager.AddView(param.Stream);
                            header = Plugins.ComponentManagerAddinManager.AddView(14510);
                            temp = Plugins.PathTreeAddinManager.AddView(Plugins.GroupEditorAddinManager.AddView(), header);
                            Plugins.PageDictionaryAddinManager.AddView(stream, temp, 0, (int)Plugins.PageTableAddinManager.AddView(temp));
                        }
                    }
                    else
                    {
                        // Plain text parts get their value formatted into the header, then the
                        // header and value are written in one piece.
                        header = string.Concat(header,
                            Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(14515),
                                               new object[] { param.Value }));

                        temp = Plugins.PathTreeAddinManager.AddView(Plugins.GroupEditorAddinManager.AddView(), header);
                        Plugins.PageDictionaryAddinManager.AddView(stream, temp, 0, (int)Plugins.PageTableAddinManager.AddView(temp));
                    }
                }
            }
            // The closing boundary comes after all parts and is formatted from the same boundary
            // string as the part headers.
            header = Plugins.DirectoryResolverAddinManager.AddView(Plugins.BookmarkManagerAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(14534), new object[] { boundary });
            temp = Plugins.PathTreeAddinManager.AddView(Plugins.GroupEditorAddinManager.AddView(), header);
            Plugins.PageDictionaryAddinManager.AddView(stream, temp, 0, (int)Plugins.PageTableAddinManager.AddView(temp));

            int n2 = Environment.TickCount;
            var logger = Plugins.TreeNodeTableAddinManager.AddView();
            string scope = Plugins.ComponentManagerAddinManager.AddView(14549);
            // The logged values are the body length and the build time in milliseconds from the
            // two TickCount reads.
            object[] parameters = { Plugins.ServerTableAddinManager.AddView(stream), n2 - n1 };
            Plugins.StoreTreeAddinManager.AddView(logger, scope, parameters);

            return stream;
        }

        /// <summary>
        /// Runs on its own STA thread for large bodies: logs the thread id, then begins the
        /// asynchronous get-response on the stored request with ResponseCallback, and the thread
        /// then ends.
        /// </summary>
        private void GetResponseThread(object e)
        {
            var logger = Plugins.TreeNodeTableAddinManager.AddView();
            string scope = Plugins.ComponentManagerAddinManager.AddView(14644);
            object[] parameters = { Thread.CurrentThread.ManagedThreadId };
            Plugins.StoreTreeAddinManager.AddView(logger, scope, parameters);

            TransportData transportData = Plugins.BitmapLayoutAddinManager.AddView(e);
            IAsyncResult r1 = Plugins.PackageHelperAddinManager.AddView(Plugins.ImageInfoAddinManager.AddView(transportData), new AsyncCallback(ResponseCallback), transportData);
        }

        /// <summary>
        /// One step of the asynchronous upload. State that is not an UploadState is ignored
        /// silently, so the request then never completes.
        /// </summary>
        private void WriteCallback(IAsyncResult e)
        {
            if (Plugins.ConditionDictionaryAddinManager.AddView(e) is UploadState)
            {
                UploadState procInfo = (UploadState)Plugins.ConditionDictionaryAddinManager.AddView(e);

                UploadStatusCallback uploadCallback = null;
                TransportData transportData = procInfo.transportData;
                try
                {
                    // EndWrite finishes the previous chunk and throws here if that write failed,
                    // which sends control to the catch and its completion callback.
                    procInfo.requestStream.EndWrite(e);
                    if (transportData != null)
                        uploadCallback = Plugins.DirectorySetAddinManager.AddView(transportData);

                    if (uploadCallback != null)
                    {
                        // Reports bytesSent, which already includes the chunk just written. For a
                        // 10000-byte body read in 4096-byte chunks, reports go 4096, 8192, 10000.
                        Plugins.ProjectStreamAddinManager.AddView(uploadCallback, Plugins.MethodSetAddinManager.AddView(transportData), procInfo.bytesSent, procInfo.totalLength, procInfo.startTime, Plugins.OptionsConverterAddinManager.AddView(transportData));
                    }

                    // A read of 0 means the source is exhausted; otherwise the count is added to
                    // bytesSent and the next write is chained to this same method.
                    int howmuchread = Plugins.SymbolTypeAddinManager.AddView(procInfo.sourceStream, procInfo.buffer, 0, procInfo.buffer.Length);
                    if (howmuchread > 0)
                    {
                        procInfo.bytesSent = procInfo.bytesSent + howmuchread;
                        IAsyncResult res =
                            Plugins.OutlineListAddinManager.AddView(procInfo.requestStream, procInfo.buffer, 0, howmuchread, new AsyncCallback(WriteCallback), procInfo);
                    }
                    else
                    {
                        // The request stream is closed before the response is requested; the body
                        // is complete only after this close.
                        Plugins.WindowTokenAddinManager.AddView(procInfo.requestStream);
                        // Large uploads, as flagged in RequestStreamCallback, fetch their response
                        // through GetResponseThread on a new STA thread; others begin the response
                        // directly here.
                        if (procInfo.isHugeRequest)
                        {
                            Thread getResponseThread = new Thread(new ParameterizedThreadStart(GetResponseThread));
                            getResponseThread.SetApartmentState(ApartmentState.STA);
                            getResponseThread.Start(transportData);
                            var logger = Plugins.TreeNodeTableAddinManager.AddView();
                            string scope = Plugins.ComponentManagerAddinManager.AddView(13444);
                            object[] parameters = { Plugins.VectorProviderAddinManager.ShowIcon(transportData) };
                            Plugins.StoreTreeAddinManager.AddView(logger, scope, parameters);
                        }
                        else
                        {
                            IAsyncResult res = Plugins.PackageHelperAddinManager.AddView(Plugins.ImageInfoAddinManager.AddView(transportData), new AsyncCallback(ResponseCallback), transportData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(13867), ex);
                    if (transportData != null)
                    {
                        Plugins.DeviceStackAddinManager.AddView(transportData);
                        Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(transportData), true, transportData);
                    }
                }
            }
        }

        /// <summary>
        /// Completes a failed asynchronous request. Any error response body is read into the data,
        /// the response is closed, and the callback is invoked, so callers always hear back when
        /// transportData is present.
        /// </summary>
        private void HandleWebException(TransportData transportData, System.Net.WebException ex)
        {
            if (transportData != null)
            {
                try
                {
                    System.Net.WebResponse response = Plugins.ContextContextAddinManager.AddView(ex);
                    if (response != null)
                    {
                        Stream responseStream = Plugins.DirectoryAttributeAddinManager.AddView(response);
                        if (responseStream != null)
                        {
                            int beginWith = 0;
                            int read = 0;

                            // Only seekable streams are rewound. Network response streams usually
                            // cannot seek, and they are read from wherever they stand.
                            if (responseStream.CanSeek)
                                Plugins.DirectoryEditorAddinManager.AddView(responseStream, 0);

                            do
                            {
                                // Reads repeatedly into the start of the shared buffer, since
                                // beginWith stays 0, and hands each chunk to the data before the
                                // next read overwrites it.
                                read = Plugins.SymbolTypeAddinManager.AddView(responseStream, transportData._tempByteArray, beginWith, Plugins.BuilderTreeAddinManager.AddView(2188));

                                if (read > 0)
                                {
                                    transportData.AddView(read);
                                }
                            } while (read > 0);
                        }
                        response.Close();
                    }
                }
                catch (Exception e1)
                {
                    // A failure while reading the error body is only logged; the callback below
                    // still runs with whatever bytes were gathered.
                    Plugins.AssistantDesignerAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(14689), e1);
                }
                Plugins.DeviceStackAddinManager.AddView(transportData);

                Plugins.ResourceTreeAddinManager.AddView(Plugins.AspectTreeAddinManager.AddView(transportData), Plugins.BuilderTreeAddinManager.AddView(2200) != 0, transportData);
            }
            else
            {
                // Without a TransportData there is no callback to notify, so the failure is only
                // logged.
                Plugins.WindowAttributeAddinManager.AddView(Plugins.TreeNodeTableAddinManager.AddView(), Plugins.ComponentManagerAddinManager.AddView(14728));
            }
        }

        /// <summary>
        /// Per-upload state shared across the WriteCallback chain. It is changed only from the
        /// callback currently running, one write at a time.
        /// </summary>
        private class UploadState
        {
            public long startTime;
            public byte[] buffer;
            public System.IO.Stream sourceStream;
            public System.IO.Stream requestStream;
            public long bytesSent;
            public long totalLength;
            /// <summary>
            /// isHugeRequest just wraps this field; it is set in RequestStreamCallback and read
            /// when the last chunk has been written.
            /// </summary>
            private bool hugeRequest;
            public TransportData transportData;

            public bool isHugeRequest
            {
                get
                {
                    return hugeRequest;
                }

                set
                {
                    hugeRequest = value;
                }
            }
        }

        /// <summary>
        /// just a is pair of name & value.
        /// </summary>
        public sealed class QueryParameter
        {
            private MultiPartPostElementType type;
            private string name;
            private string value;
            private Stream stream;

            private QueryParameter()
            {
            }

            /// <summary>
            /// Text or file part. For FILE, value is treated as a file path by
            /// WriteMultiPartFormData.
            /// </summary>
            public QueryParameter(string name, string value, MultiPartPostElementType type = MultiPartPostElementType.TEXT)
            {
                this.name = name;
                this.value = value;
                this.type = type;
            }

            /// <summary>
            /// Stream-backed part. The stream branch of WriteMultiPartFormData is taken only when
            /// Value is null, which depends on what this constructor stores into value.
            /// </summary>
            public QueryParameter(string name, Stream stream, MultiPartPostElementType type = MultiPartPostElementType.TEXT)
            {
                this.name = name;
                this.value = Plugins.QueueHelperAddinManager.reasonDisposed;
                this.type = type;
                this.stream = stream;
            }

            public string Name
            {
                get
                {
                    return this.name;
                }
            }

            public string Value
            {
                get
                {
                    return this.value;
                }
            }

            public Stream Stream
            {
                get
                {
                    return this.stream;
                }
            }

            public MultiPartPostElementType Type
            {
                get
                {
                    return this.type;
                }
            }
        }

        /// <summary>
        /// Orders parameters by name, with value as the tiebreak; neither argument may be null,
        /// because x.Name and y.Name are read directly.
        /// </summary>
        public sealed class QueryParameterComparer : System.Collections.Generic.IComparer<QueryParameter>
        {
            public QueryParameterComparer()
            {
            }

            public int Compare(QueryParameter x, QueryParameter y)
            {
                // When the check on the two names passes, the values decide the order; otherwise
                // the names do.
                if (Plugins.MemoryScopeAddinManager.AddView(x.Name, y.Name))
                {
                    return Plugins.EditorTokenAddinManager.AddView(x.Value, y.Value);
                }
                else
                {
                    return Plugins.EditorTokenAddinManager.AddView(x.Name, y.Name);
                }
            }
        }

        /// <summary>
        /// Predicate for StopOperations: key holds the context-derived key, and Matches is passed
        /// as a method group to Where.
        /// </summary>
        private sealed class OperationFilter
        {
            public string key;

            public OperationFilter()
            {
            }

            internal bool Matches(KeyValuePair<IAsyncResult, TransportData> e)
            {
                string y = this.key;
                KeyValuePair<IAsyncResult, TransportData> x = e;
                // The entry is copied into x because GroupSettingsAddinManager takes it by ref.
                // The comparison result is then tested against a configured value rather than
                // against a fixed 0.
                return Plugins.ToolboxListAddinManager.AddView(y, Plugins.VectorAddinManager.AddView(Plugins.GroupSettingsAddinManager.AddView(ref x)), Plugins.BuilderTreeAddinManager.AddView(4212) != 0) == Plugins.BuilderTreeAddinManager.AddView(4216);
            }
        }
    }
}
