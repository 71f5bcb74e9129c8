// Stand-in for the product's web server. It answers the requests that the add-in makes, each computed from
// the request and the packages folder:
//   /lic/...      licence check (LivePlugins.CheckLicenseAndUpdates, LiveInbox.Plugins$ 5480): always refused
//   /quit/...     sign-out report (LivePlugins.ReportSignout, LiveInbox.Plugins$ 5553): accepted and ignored
//   /plugin.xml   plug-in catalogue (Utility.TalvaFenPluginXmlUrl), one entry per file of the folder
//   /plugins/<f>  package download (PluginDescription.Url, LivePlugins.InstallPlugin)
// Anything else is 404. A new endpoint is one more entry in the routes table.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace TalvaFen.Server
{
    public sealed class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Action<HttpListenerContext, string[]>> routes;

        public Server(int port, string folder)
        {
            Folder = folder;
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
            routes = new Dictionary<string, Action<HttpListenerContext, string[]>>(StringComparer.OrdinalIgnoreCase)
            {
                { "lic", CheckLicense },
                { "quit", SignOut },
                { "plugin.xml", Catalogue },
                { "plugins", Package },
            };
        }

        /// <summary>The folder that holds the plug-in packages.</summary>
        public string Folder { get; private set; }

        /// <summary>The address to put in the registry value "url".</summary>
        public string BaseUrl { get; private set; }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.RawUrl.Split('?')[0];
            string[] segments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                                    .Select(s => Uri.UnescapeDataString(s.Replace('+', ' '))).ToArray();
            try
            {
                Action<HttpListenerContext, string[]> route;
                if (segments.Length > 0 && routes.TryGetValue(segments[0], out route))
                    route(context, segments);
                else
                    Reply(context, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
            }
            catch (Exception ex)
            {
                Reply(context, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
            }
            Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, path, context.Response.StatusCode);
        }

        /// <summary>/lic/{product}/{version}/{email}/{installation}/{office}/{bits}/{token}/: no licence is ever granted.</summary>
        private void CheckLicense(HttpListenerContext context, string[] segments)
        {
            string json = string.Format("{{\"valid\":false,\"status\":\"refused\",\"license\":null,\"productId\":{0},\"version\":{1},\"email\":{2}," +
                                        "\"message\":\"No licence is held for this product.\"}}",
                                        Json(Segment(segments, 1)), Json(Segment(segments, 2)), Json(Segment(segments, 3)));
            Reply(context, 200, "application/json", Encoding.UTF8.GetBytes(json));
        }

        /// <summary>/quit/{email}/{product}/{version}/{token}/: accepted, nothing kept.</summary>
        private void SignOut(HttpListenerContext context, string[] segments)
        {
            Reply(context, 200, "text/plain", new byte[0]);
        }

        /// <summary>/plugin.xml: one plugin element per file of the packages folder.</summary>
        private void Catalogue(HttpListenerContext context, string[] segments)
        {
            string origin = context.Request.Url.GetLeftPart(UriPartial.Authority);
            XElement plugins = new XElement("plugins");
            if (Directory.Exists(Folder))
            {
                foreach (string file in Directory.GetFiles(Folder).OrderBy(f => f, StringComparer.Ordinal))
                {
                    XElement manifest = ReadManifest(file);
                    string plain = Path.GetFileNameWithoutExtension(file);
                    plugins.Add(new XElement("plugin",
                        new XElement("id", Field(manifest, "id", plain)),
                        new XElement("name", Field(manifest, "fullname", plain)),
                        new XElement("version", Field(manifest, "versioninfo", "1.0.0.0")),
                        new XElement("description", Field(manifest, "productsummary", string.Empty)),
                        new XElement("author", Field(manifest, "authorname", string.Empty)),
                        new XElement("category", Field(manifest, "marketplacegroup", string.Empty)),
                        new XElement("purchasepage", Field(manifest, "purchaseurl", string.Empty)),
                        new XElement("url", origin + "/plugins/" + Uri.EscapeDataString(Path.GetFileName(file))),
                        new XElement("size", new FileInfo(file).Length)));
                }
            }
            XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", null), plugins);
            Reply(context, 200, "text/xml", Encoding.UTF8.GetBytes(document.Declaration + "\n" + document.Root));
        }

        /// <summary>/plugins/{file}: the package's bytes.</summary>
        private void Package(HttpListenerContext context, string[] segments)
        {
            string name = Segment(segments, 1);
            string file = Path.Combine(Folder, name);
            if (segments.Length != 2 || name != Path.GetFileName(name) || !File.Exists(file))
            {
                Reply(context, 404, "text/plain", Encoding.UTF8.GetBytes("No such package"));
                return;
            }
            Reply(context, 200, "application/octet-stream", File.ReadAllBytes(file));
        }

        /// <summary>The plug-in manifest (an .xml entry with an id element, tags as in LiveInbox.Plugins$ 462-711) of a zip package; null when there is none.</summary>
        private static XElement ReadManifest(string file)
        {
            try
            {
                using (ZipArchive zip = new ZipArchive(File.OpenRead(file), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries.Where(e => e.FullName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)))
                    {
                        using (Stream stream = entry.Open())
                        {
                            XElement root = XElement.Load(stream);
                            if (root.DescendantsAndSelf("id").Any())
                                return root;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // not a zip, or no readable manifest: plain fields
            }
            return null;
        }

        private static string Field(XElement manifest, string tag, string plain)
        {
            XElement element = manifest == null ? null : manifest.DescendantsAndSelf(tag).FirstOrDefault();
            return element == null ? plain : element.Value.Trim();
        }

        private static string Segment(string[] segments, int index)
        {
            return index < segments.Length ? segments[index] : string.Empty;
        }

        private static string Json(string value)
        {
            StringBuilder text = new StringBuilder("\"");
            foreach (char c in value)
            {
                if (c == '"' || c == '\\') text.Append('\\').Append(c);
                else if (c < ' ') text.AppendFormat("\\u{0:x4}", (int)c);
                else text.Append(c);
            }
            return text.Append('"').ToString();
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }
    }
}
