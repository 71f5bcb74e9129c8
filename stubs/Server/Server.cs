// Stand-in for the product's web server, which can't be had: an HttpListener on 127.0.0.1 that answers the add-in's
// requests from the request itself and the folder it serves. The licence check always refuses.
//   TalvaFen.Server.exe <port> [folder]     folder/packages/<plug-in id>.zip are the plug-in packages it offers,
//                                           folder/accounts/<e-mail> the accounts that the View registers
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace TalvaFen.Stubs.Server
{
    public sealed class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;
        private readonly object accounts = new object();

        public Server(int port, string folder)
        {
            this.folder = folder;
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string BaseUrl { get; private set; }

        /// <summary>The sign-outs reported to it: e-mail and product.</summary>
        public List<string> SignOuts { get; } = new List<string>();

        public static void Main(string[] args)
        {
            using (var server = new Server(int.Parse(args[0]), args.Length > 1 ? args[1] : Environment.CurrentDirectory))
            {
                Console.WriteLine("TalvaFen server stand-in at {0}", server.BaseUrl);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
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
                    return;
                }
                ThreadPool.QueueUserWorkItem(state =>
                {
                    try
                    {
                        Answer(context);
                    }
                    catch (Exception)
                    {
                        // the client went away, or the listener answered it already
                    }
                });
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string[] path = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(HttpUtility.UrlDecode).ToArray();
            string route = request.HttpMethod + " " + (path.Length == 0 ? string.Empty : path[0]);
            int status = 200;
            string type = "application/json";
            byte[] body;
            if (route == "POST lic" && path.Length == 8)
            {
                // lic/v{office}/{32|64}/{installation}/{email}/{product}/{version}/{token}
                body = Json("product_id", path[5], "email", path[4], "version", path[6], "status", "refused",
                    "message", "No licence is held for this product on this server.");
            }
            else if (route == "GET leave" && path.Length == 5)
            {
                // leave/{email}/{product}/{version}/{token}
                lock (SignOuts)
                {
                    SignOuts.Add(path[1] + " " + path[2]);
                }
                body = Json("email", path[1], "product_id", path[2], "status", "signed out");
            }
            else if (route == "GET trial")
            {
                type = "text/html";
                body = Encoding.UTF8.GetBytes(string.Format("<html><body><p>Trial of {0} asked for by {1} &lt;{2}&gt;. This server issues no licence.</p></body></html>",
                    HttpUtility.HtmlEncode(request.QueryString["p"]), HttpUtility.HtmlEncode(request.QueryString["n"]), HttpUtility.HtmlEncode(request.QueryString["e"])));
            }
            else if (route == "POST signin")
            {
                body = Signin(Form(request));
            }
            else if (route == "PUT registrations")
            {
                body = Register(Form(request));
            }
            else if (route == "GET plugin.xml")
            {
                type = "text/xml";
                body = Encoding.UTF8.GetBytes(Catalogue());
            }
            else if (route == "GET packages" && path.Length == 2 && File.Exists(Package(path[1])))
            {
                type = "application/zip";
                body = File.ReadAllBytes(Package(path[1]));
            }
            else
            {
                status = 404;
                body = Json("status", "not found", "path", request.Url.AbsolutePath);
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// PUT /registrations (the View's sign-up: email, name, company, product): keeps the account in folder/accounts,
        /// with a password made for it, which the account's file holds (where the real server mails it).
        /// </summary>
        private byte[] Register(Dictionary<string, string> form)
        {
            string email = Field(form, "email");
            if (email.IndexOf('@') <= 0 || email.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return Json("status", "error", "currentStatus", "invalid_email", "message", "The e-mail address is not valid.");
            }
            string account = Account(email);
            lock (accounts)
            {
                if (File.Exists(account))
                {
                    return Json("status", "error", "currentStatus", "exists", "message", "This account exists already.");
                }
                string password = Guid.NewGuid().ToString("N").Substring(0, 10);
                Directory.CreateDirectory(Path.GetDirectoryName(account));
                File.WriteAllLines(account, new[] { password, Field(form, "name"), Field(form, "company"), Field(form, "product") });
            }
            return Json("status", "ok", "currentStatus", "registered", "message", "the password for " + email + " is in the server's accounts/" + email);
        }

        /// <summary>
        /// POST /signin (the View's sign-in: email, password as its SHA-256 in hex, ...): a kept account with its password
        /// is signed in and its details answered; an unknown one, or a wrong password, is refused.
        /// </summary>
        private byte[] Signin(Dictionary<string, string> form)
        {
            string email = Field(form, "email");
            string account = Account(email);
            if (email.Length == 0 || email.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !File.Exists(account))
            {
                return Json("status", "error", "currentStatus", "invalid_user", "message", "No account is kept for this e-mail address.");
            }
            string[] kept = File.ReadAllLines(account);
            string hash;
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                hash = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(kept[0])).Select(b => b.ToString("x2")));
            }
            if (!string.Equals(hash, Field(form, "password"), StringComparison.OrdinalIgnoreCase))
            {
                return Json("status", "error", "currentStatus", "invalid_password", "message", "The password is wrong.");
            }
            string answer = Encoding.UTF8.GetString(Json("status", "ok", "currentStatus", "signed_in", "message", kept[1]));
            string user = Encoding.UTF8.GetString(Json("email", email, "name", kept[1], "company", kept[2], "product", kept[3]));
            return Encoding.UTF8.GetBytes(answer.Substring(0, answer.Length - 2) + ", \"userInfo\": " + user + " }");
        }

        private string Account(string email)
        {
            return Path.Combine(folder, "accounts", email.ToLowerInvariant());
        }

        private static string Field(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value.Trim() : string.Empty;
        }

        /// <summary>The fields of a multipart/form-data body (the add-in's multipart POST and PUT), and the query's.</summary>
        private static Dictionary<string, string> Form(HttpListenerRequest request)
        {
            var form = request.QueryString.AllKeys.Where(k => k != null).ToDictionary(k => k, k => request.QueryString[k]);
            string type = request.ContentType ?? string.Empty;
            int at = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            if (at < 0)
            {
                return form;
            }
            foreach (string part in body.Split(new[] { "--" + type.Substring(at + 9).Trim('"') }, StringSplitOptions.None))
            {
                int name = part.IndexOf("name=\"", StringComparison.Ordinal);
                int value = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (name >= 0 && value > name)
                {
                    name += 6;
                    string text = part.Substring(value + 4);
                    form[part.Substring(name, part.IndexOf('"', name) - name)] = text.EndsWith("\r\n") ? text.Substring(0, text.Length - 2) : text;
                }
            }
            return form;
        }

        private string Package(string name)
        {
            return Path.Combine(folder, "packages", Path.GetFileName(name));
        }

        /// <summary>plugin.xml: one entry for each package that the folder holds.</summary>
        private string Catalogue()
        {
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<plugins>\n");
            string packages = Path.Combine(folder, "packages");
            foreach (string file in Directory.Exists(packages) ? Directory.GetFiles(packages, "*.zip").OrderBy(f => f) : Enumerable.Empty<string>())
            {
                xml.AppendFormat("  <plugin><id>{0}</id><url>{1}/packages/{2}</url><size>{3}</size></plugin>\n",
                    HttpUtility.HtmlEncode(Path.GetFileNameWithoutExtension(file)), BaseUrl, Uri.EscapeDataString(Path.GetFileName(file)), new FileInfo(file).Length);
            }
            return xml.Append("</plugins>\n").ToString();
        }

        private static byte[] Json(params string[] pairs)
        {
            var fields = new List<string>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                fields.Add(string.Format("\"{0}\": \"{1}\"", pairs[i], HttpUtility.JavaScriptStringEncode(pairs[i + 1])));
            }
            return Encoding.UTF8.GetBytes("{ " + string.Join(", ", fields) + " }");
        }
    }
}
