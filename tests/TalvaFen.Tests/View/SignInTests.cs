using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.PluginCore.Transport;
using Server = TalvaFen.Stubs.Server.Server;
using TalvaFen.Tests.Plugins;
using TalvaFen.View;
using Xunit;

namespace TalvaFen.Tests.View
{
    /// <summary>
    /// The View's sign-up (PUT /registrations) and sign-in (POST /signin), sent as its view model sends them, against the
    /// server stand-in; the answers read under the keys that ProcessRegisterResponse / ProcessSigninResponse read.
    /// </summary>
    public class SignInTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly Server server;

        public SignInTests()
        {
            server = new Server(Echo.FreePort(), folder);
            Transport.Instance.Register("SignInTests", typeof(Transport).Assembly.FullName);
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(folder, true);
        }

        private JObject Send(Transport.Method method, string path, RegistrationOperations operation, params string[] fields)
        {
            var parameters = new List<Transport.QueryParameter>();
            for (int i = 0; i < fields.Length; i += 2)
            {
                parameters.Add(new Transport.QueryParameter(fields[i], fields[i + 1], Transport.MultiPartPostElementType.Text));
            }
            var answer = Echo.Wait(callback => TransportManager.Manager.InvokeService(operation.ToString(), method, fields[1], parameters,
                server.BaseUrl + path, operation, callback, null, null));
            Assert.False(answer.Item1);
            return TalvaFenUIStatics.ConvertResultToResponse(answer.Item2.Result);
        }

        private JObject Signin(string email, string password)
        {
            string hash;
            using (var sha = SHA256.Create())
            {
                hash = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(password)).Select(b => b.ToString("x2")));
            }
            return Send(Transport.Method.POST, Signin_Constants.AuthServerUrl, RegistrationOperations.Login,
                "email", email, "password", hash, "passcode", "dGFsdmFmZW4=", "product", "product-1", "registration", "email");
        }

        [Fact]
        public void RegisteredAccountSignsInWithItsPasswordOnly()
        {
            string[] signup = { "email", "Ann@Example.com", "name", "Ann", "company", "Acme", "product", "product-1" };
            string registrations = global::TalvaFen.View.TalvaFenProperties.Resources.PutProductRegistrationsPath;
            JObject registered = Send(Transport.Method.PUT, registrations, RegistrationOperations.SignUp, signup);
            JObject again = Send(Transport.Method.PUT, registrations, RegistrationOperations.SignUp, signup);
            string password = File.ReadAllLines(Path.Combine(folder, "accounts", "ann@example.com"))[0];

            JObject signedIn = Signin("ann@example.com", password);
            JObject wrong = Signin("ann@example.com", password + "x");
            JObject unknown = Signin("bob@example.com", password);

            Assert.Equal(new[] { "ok", "error", "exists" }, new[] { (string)registered["status"], (string)again["status"], (string)again["currentStatus"] });
            Assert.Equal("ok", (string)signedIn["status"]);
            Assert.Equal(new[] { "ann@example.com", "Ann", "Acme" }, new[] { "email", "name", "company" }.Select(k => (string)signedIn["userInfo"][k]));
            Assert.Equal(new[] { "error", "invalid_password" }, new[] { (string)wrong["status"], (string)wrong["currentStatus"] });
            Assert.Equal(new[] { "error", "invalid_user" }, new[] { (string)unknown["status"], (string)unknown["currentStatus"] });
        }
    }
}
