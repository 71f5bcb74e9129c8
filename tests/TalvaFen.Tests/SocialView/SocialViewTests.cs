using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Stubs.Server;
using TalvaFen.Tests.Plugins;
using TalvaFen.Tests.Teleporter;
using TalvaFen.Tests.Utilities;
using Xunit;

namespace TalvaFen.Tests.SocialView
{
    /// <summary>
    /// The SocialView plug-in as the add-in loads it: the start loads the plug-ins folder that the build lays out beside
    /// the add-in, LivePlugins hands it the context and the associations, and it asks the server stand-in.
    /// </summary>
    [Collection("Registry")]
    public class SocialViewTests : IDisposable
    {
        private const string Bob = "{ \"linkedin\": { \"Names\": [[\"Bob Builder\", \"Bob\", \"Builder\", \"Bob Builder\", \"Builder at Acme\"]], " +
            "\"Locations\": [{ \"Display\": \"Springfield, US\", \"City\": \"Springfield\", \"Country\": \"US\" }], " +
            "\"Occupations\": [{ \"FirstName\": \"Builder\", \"Company\": \"Acme\" }], " +
            "\"WebProfiles\": [{ \"ProviderName\": \"LinkedIn\", \"Url\": \"https://linkedin.example/bob\", \"UserName\": \"bob\", \"UserId\": \"42\" }] }, " +
            "\"twitter\": { \"Names\": [[\"Bob Builder\", \"Bob\", \"Builder\", \"Bob Builder\", \"\"]], " +
            "\"WebProfiles\": [{ \"ProviderName\": \"Twitter\", \"Url\": \"https://twitter.example/bob\", \"UserName\": \"bobbuilds\", \"UserId\": \"7\" }] } }";

        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly Server server;

        public SocialViewTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "profiles"));
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            File.WriteAllText(Path.Combine(folder, "profiles", "bob@example.com.json"), Bob);
            server = new Server(Echo.FreePort(), folder);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\TalvaFen"))
            {
                key.SetValue("ApiUserCount", 1, RegistryValueKind.DWord);
            }
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\TalvaFen"))
            {
                key.DeleteValue("ApiUserCount", false);
            }
            server.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>Runs the add-in in a domain of its own (the server's address and the folders from the registry), started as Outlook does.</summary>
        private string[] WithAddin(Func<License, object, string[]> job)
        {
            return FreshDomain.Run(new AddinJob { Job = job }.Run, ("url", server.BaseUrl), ("DataFolder", Path.Combine(folder, "data")),
               ("PluginDirectory", Path.Combine(Path.GetDirectoryName(typeof(LivePlugins).Assembly.Location), "Plugins")));
        }

        [Serializable]
        private sealed class AddinJob
        {
            public Func<License, object, string[]> Job;

            public string[] Run()
            {
                using (new OutlookHost())
                {
                    License plugin = LivePlugins.Instance.GetLoadedPlugins().Values.Single(l => l.Name == "SocialView");
                    return Job(plugin, plugin.DatabaseType.Assembly.GetType("SocialView.SocialViewModel").GetProperty("Instance").GetValue(null));
                }
            }
        }

        private static bool Until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>A property of the plug-in's objects (by reflection: its view model's WPF members don't load here).</summary>
        private static object Get(object item, string name)
        {
            return item.GetType().GetProperty(name).GetValue(item);
        }

        private static void Associate(License plugin, object model)
        {
            LivePlugins.Instance.AssociatePlugin(plugin.Activator, plugin.DatabaseType, plugin.Id, (error, id, operation) => true);
            Until(() => !string.IsNullOrEmpty((string)Get(model, "AuthToken")));
            Until(() => File.Exists(Path.Combine(TalvaFen.Utilities.Utility.GetStorageDirectory(null), "SocialView.token")));
        }

        private static void Look(object model, string email, string name)
        {
            LivePlugins.Instance.OnContextChanged(email, name);
            Until(() => (string)Get(model, "PersonEmail") == email && (int)Get(model, "ViewType") != 3);
        }

        private int Views(string email)
        {
            lock (server.SocialRequests)
            {
                return server.SocialRequests.Count(r => r.StartsWith("view " + email + " "));
            }
        }

        private static string Describe(object model)
        {
            return string.Join("|", Get(model, "PersonName"), Get(model, "PersonLocation"), (int)Get(model, "ViewType"),
                string.Join(";", ((System.Collections.IEnumerable)Get(model, "PersonTitles")).Cast<object>().Select(t => Get(t, "Title") + " at " + Get(t, "Company"))),
                string.Join(";", ((System.Collections.IEnumerable)Get(model, "SocialNetworks")).Cast<object>().Select(p => Get(p, "Provider") + " " + Get(p, "Url"))));
        }

        [Fact]
        public void ContextChangeFillsTheViewModelForAnAddressWithAProfileAndLeavesTheEmptyViewForOneWithout()
        {
            string[] result = WithAddin((plugin, model) =>
            {
                Associate(plugin, model);
                Look(model, "bob@example.com", "Bob");
                string bob = Describe(model);
                Look(model, "nobody@example.com", "Nobody");
                return new[] { bob, Describe(model) };
            });

            Assert.Equal(new[] { "Bob Builder|Springfield, US|1|Builder at Acme|LinkedIn https://linkedin.example/bob;Twitter https://twitter.example/bob", "Nobody||0||" }, result);
        }

        [Fact]
        public void AssociatingSavesTheTokenAndDisassociatingDeletesItAndSignsOut()
        {
            string[] result = WithAddin((plugin, model) =>
            {
                var operations = new List<string>();
                LivePlugins.Instance.AssociatePlugin(plugin.Activator, plugin.DatabaseType, plugin.Id, (error, id, operation) => { lock (operations) operations.Add(operation.ToString()); return true; });
                Until(() => !string.IsNullOrEmpty((string)Get(model, "AuthToken")));
                string file = Path.Combine(TalvaFen.Utilities.Utility.GetStorageDirectory(null), "SocialView.token");
                Until(() => File.Exists(file));
                string saved = File.Exists(file) ? File.ReadAllText(file) : string.Empty;
                bool kept = saved.Contains((string)Get(model, "AuthToken"));
                LivePlugins.Instance.DisassociatePlugin(plugin.Activator, plugin.DatabaseType, plugin.Id, (error, id, operation) => { lock (operations) operations.Add(operation.ToString()); return true; });
                return new[] { kept.ToString(), File.Exists(file).ToString(), (string)Get(model, "AuthToken"), ((int)Get(model, "ViewType")).ToString(), string.Join(" ", operations.OrderBy(o => o)) };
            });

            Assert.Equal(new[] { "True", "False", "", "2", "ASSOCIATED ASSOCIATED DISASSOCIATED" }, result);
            Assert.Equal(new[] { "alice@example.com" }, server.SocialSignOuts);
        }

        [Fact]
        public void AssociatingFetchesThePictureOfThePersonInViewAndKeepsItUnderTheirAddress()
        {
            File.WriteAllBytes(Path.Combine(folder, "profiles", "bob@example.com.png"),
                Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));

            string picture = WithAddin((plugin, model) =>
            {
                LivePlugins.Instance.OnContextChanged("bob@example.com", "Bob");
                Associate(plugin, model);
                Until(() => TalvaFen.Utilities.Utility.Instance.GetUserPicture("bob@example.com", "None") != string.Empty);
                return new[] { TalvaFen.Utilities.Utility.Instance.GetUserPicture("bob@example.com", "None") };
            })[0];

            Assert.NotEmpty(picture);
        }

        [Fact]
        public void ReloadingTheConfigurationRestoresTheSavedTokenAndSearchesAgain()
        {
            string token = WithAddin((plugin, model) =>
            {
                Associate(plugin, model);
                return new[] { (string)Get(model, "AuthToken") };
            })[0];

            string[] result = WithAddin((plugin, model) =>
            {
                LivePlugins.Instance.OnContextChanged("bob@example.com", "Bob");
                string before = (string)Get(model, "AuthToken");
                LivePlugins.Instance.ReloadAllPluginConfigurations();
                Until(() => (string)Get(model, "PersonEmail") == "bob@example.com" && (int)Get(model, "ViewType") != 3);
                return new[] { before, (string)Get(model, "AuthToken"), (string)Get(model, "PersonName") };
            });

            Assert.Equal(new[] { "", token, "Bob Builder" }, result);
            Assert.Equal(new[] { "view bob@example.com " + token }, server.SocialRequests.Where(r => r.StartsWith("view")));
        }

        [Fact]
        public void ARepeatWithinTheCachesTimeMakesNoRequest()
        {
            string[] result = WithAddin((plugin, model) =>
            {
                Associate(plugin, model);
                Look(model, "bob@example.com", "Bob");
                LivePlugins.Instance.OnContextChanged("bob@example.com", "Bob");
                return new[] { ((int)Get(model, "ViewType")).ToString(), (string)Get(model, "NoDetailsText") };
            });

            Assert.Equal(1, Views("bob@example.com"));
            Assert.Equal(new[] { "3", "Nothing new about this person." }, result);
        }
    }
}
