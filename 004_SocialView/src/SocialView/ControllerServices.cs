// What the clear-text SocialController (another version) reads, under the names it calls: its Utility, constants,
// messages and API settings, the transport to the product's server (TalvaFenPluginService), the services that keep
// what it finds (TalvaFenApplicationServices), the plug-in context it reaches the view model through, and the
// extensions the plug-in's files use. Each hands on to what 003 (Transport, PluginServices), 008 (Utility), 002
// (LiveIndexer), 001 (Functions, LoggingHelper) and this plug-in hold, or does the small work itself.
namespace SocialView
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using System.Windows;
    using Newtonsoft.Json.Linq;
    using TalvaFen.Data;
    using TalvaFen.Data.Objects;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.Logging;
    using TalvaFen.PluginCore;
    using TalvaFen.PluginCore.Transport;

    /// <summary>
    /// The controller's helpers: settings, folders and caches, the parts of a transport answer, the Outlook account.
    /// </summary>
    internal static class Utility
    {
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private static LiveIndexer indexer;

        /// <summary>The plug-in's object of the type, made on first use.</summary>
        internal static T GetPluginInstance<T>() where T : new()
        {
            lock (instances)
            {
                object instance;
                if (!instances.TryGetValue(typeof(T), out instance))
                {
                    instance = new T();
                    instances.Add(typeof(T), instance);
                }
                return (T)instance;
            }
        }

        internal static LoggingHelper Log
        {
            get { return LoggingHelper.Instance; }
        }

        internal static T GetRegistryValue<T>(string name)
        {
            return TalvaFen.Utilities.Utility.GetRegistryValue<T>(name);
        }

        /// <summary>The product settings (008's Utility): the server's address.</summary>
        internal static TalvaFen.Utilities.Utility GetTalvaFenSettings()
        {
            return TalvaFen.Utilities.Utility.Instance;
        }

        internal static string ServerAddress
        {
            get { return GetTalvaFenSettings().TalvaFenServerUrl; }
        }

        internal static string GetServerURL(string server, string api)
        {
            return server.TrimEnd('/') + api;
        }

        internal static bool IsValidEmail(string email)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(email) && new MailAddress(email.Trim()).Address == email.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>The file name that stands for an address in the cache.</summary>
        internal static string GetHashName(string email)
        {
            return Functions.ComputeChecksum(email.Trim().ToLowerInvariant());
        }

        internal static string GetHashFolderPath(string folder, string name)
        {
            return Path.Combine(folder, name);
        }

        /// <summary>The storage folder of a profile (null: the one shared by all profiles).</summary>
        internal static string GetUserFolder(string profile)
        {
            return TalvaFen.Utilities.Utility.GetStorageDirectory(profile);
        }

        /// <summary>The storage folder of the current Outlook profile's user.</summary>
        internal static string GetUserName()
        {
            return GetUserFolder(ProfileName);
        }

        internal static DirectoryInfo TryCreateFolder(string folder)
        {
            return Directory.CreateDirectory(folder);
        }

        /// <summary>Keeps a JSON object in a file; a validity of zero keeps it for good.</summary>
        internal static void SaveCache(string path, JObject content, TimeSpan validity)
        {
            var cache = new JObject { { "expires", validity == TimeSpan.Zero ? null : (JToken)DateTime.UtcNow.Add(validity) }, { "content", content.ToString() } };
            File.WriteAllText(path, cache.ToString());
        }

        /// <summary>Reads a file kept by SaveCache: false when there is none or, if asked, when it has expired.</summary>
        internal static bool AlreadyCached(string path, ref string json, bool checkValidity)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            JObject cache = JObject.Parse(File.ReadAllText(path));
            DateTime? expires = cache.Value<DateTime?>("expires");
            if (checkValidity && expires.HasValue && expires.Value < DateTime.UtcNow)
            {
                return false;
            }
            json = cache.Value<string>("content");
            return json != null;
        }

        internal static JObject GetCachedJsonResult(string text)
        {
            try
            {
                return JObject.Parse(text);
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static bool IsValidJsonObject(JObject o)
        {
            return o != null && o.HasValues;
        }

        /// <summary>A transport answer made from cached text, as if it came from the server.</summary>
        internal static TransportData FormDataTransportArgs(string server, string id, string operation, string email, string result, object payload, Transport.Callback callback)
        {
            return Transport.Instance.ConstructTransportData(id, operation, email, result, payload, callback);
        }

        internal static string GetApplicationOperations(TransportData data)
        {
            return data.Operation;
        }

        internal static string GetTransferrableDataPacket(TransportData data)
        {
            return data.Result;
        }

        internal static object GetPackage(TransportData data)
        {
            return data.CustomPayload;
        }

        internal static string GetResponse(TransportData data)
        {
            return data.Id;
        }

        internal static string GetTransportOrigin(TransportData data)
        {
            return data.Url;
        }

        internal static byte[] GetRawData(TransportData data)
        {
            return data.RawData;
        }

        /// <summary>Whether the answer was made from the cache (no request went out).</summary>
        internal static bool IsFromCache(TransportData data)
        {
            return data.Request == null;
        }

        /// <summary>What the server's SocialView API is asked with: the authorization token.</summary>
        internal static string BuildCollaborationView(SocialViewModel model)
        {
            return model.AuthToken;
        }

        internal static JObject GetSocialToken(JObject result)
        {
            return SocialController.GetToken(result);
        }

        /// <summary>The Outlook account the user works with: the default one, else the first.</summary>
        internal static OutlookEmailAccounts GetCurrentAccount()
        {
            var outlook = PluginServices.GetInstance.ApplicationObject;
            List<OutlookEmailAccounts> accounts = outlook == null ? null : outlook.GetAssociatedEmailAddresses();
            return accounts == null ? null : accounts.FirstOrDefault(a => a.IsDefault) ?? accounts.FirstOrDefault();
        }

        internal static string GetUserEmail(OutlookEmailAccounts account)
        {
            return account == null ? null : account.EmailAddress;
        }

        internal static string GetAccountName()
        {
            OutlookEmailAccounts account = GetCurrentAccount();
            return account == null ? string.Empty : account.AccountName;
        }

        private static string ProfileName
        {
            get
            {
                var outlook = PluginServices.GetInstance.ApplicationObject;
                return outlook == null ? null : outlook.CurrentProfileName;
            }
        }

        /// <summary>The index (002) that the social records and picture types go to, opened on first use; null if it can't be.</summary>
        internal static LiveIndexer DataProvider
        {
            get
            {
                lock (instances)
                {
                    if (indexer == null)
                    {
                        try
                        {
                            var opened = new LiveIndexer();
                            indexer = opened.Initialize(ProfileName ?? "Outlook") ? opened : null;
                        }
                        catch (Exception ex)
                        {
                            Log.LogWarn("SocialView: the index could not be opened", ex);
                        }
                    }
                    return indexer;
                }
            }
        }

        /// <summary>What fetches the people's pictures.</summary>
        internal static SocialUtility PluginApplicationServices
        {
            get { return SocialUtility.Instance; }
        }

        internal static MessageBoxResult PopupMessage(BackgroundEvents owner, string text, MessageBoxButton buttons)
        {
            return owner.Window == null ? MessageBox.Show(text, Constants.SOCIALVIEW, buttons) : MessageBox.Show(owner.Window, text, Constants.SOCIALVIEW, buttons);
        }
    }

    /// <summary>The plug-in's context: the view model that the controller fills.</summary>
    internal sealed class PluginContext
    {
        internal SocialViewModel SocialViewModel
        {
            get { return SocialViewModel.Instance; }
        }

        /// <summary>The plug-in, once the host has initialised it.</summary>
        internal SocialViewPlugin Plugin { get; set; }
    }

    /// <summary>The host's window, which the controller's messages belong to.</summary>
    internal sealed class BackgroundEvents
    {
        internal Window Window
        {
            get { return PluginServices.GetInstance.MainWindow; }
        }
    }

    /// <summary>The product's server, as the controller reaches it: every request is a multipart POST.</summary>
    internal static class TalvaFenPluginService
    {
        internal static void TransportTalvaFenServer(string server, string operation, Transport.Method method, string id, List<Transport.QueryParameter> parameters, string url,
            object payload, Transport.Callback callback, Transport.DownloadStatusCallback downloadCallback, Transport.UploadStatusCallback uploadCallback)
        {
            Utility.Log.LogInfo("SocialView: {0} to {1}", operation, server);
            Transport.Instance.PostMultiPart(operation, method == Transport.Method.POST ? Transport.Method.MULTIPARTPOST : method, id, parameters, url, payload, callback, downloadCallback, uploadCallback);
        }
    }

    /// <summary>Keeps what the controller finds: the person in the view model, social records and pictures.</summary>
    internal static class TalvaFenApplicationServices
    {
        internal static SocialPersonModel GetSocialPerson(SocialViewModel model, string email, string customerId, params JObject[] profiles)
        {
            return model.CreateSocialViewModel(email, customerId, profiles);
        }

        internal static bool SaveUpdateSocialView(LiveIndexer index, string email, TwitterRecord record, bool notify)
        {
            return index != null && index.SetTwitterRecord(email, record);
        }

        internal static bool SaveUpdateSocialView(LiveIndexer index, string email, FacebookRecord record, bool notify)
        {
            return index != null && index.InternalSetFacebookRecord(email, record);
        }

        internal static bool SaveUpdateSocialView(LiveIndexer index, string email, LinkedInRecord record, bool notify)
        {
            return index != null && index.SetLinkedInRecord(email, record);
        }

        internal static bool SaveSocialPictures(SocialUtility services, string email, Queue<KeyValuePair<SocialProvider, string>> pictures, Transport.Callback callback, out string profileImage)
        {
            return services.FetchMultiUserPicture(email, pictures, callback, out profileImage);
        }

        /// <summary>Stores a downloaded picture (008's picture cache) and records its type in the index.</summary>
        internal static string SaveSocialPicture(LiveIndexer index, string email, UserPictureType type, MemoryStream stream, bool force)
        {
            string path = TalvaFen.Utilities.Utility.Instance.SetPicture(email, type.ToString(), stream);
            if (index != null)
            {
                index.SetDisplayPictureType(email, type, force);
            }
            return path;
        }
    }

    /// <summary>The positions of a name's parts in the server's name arrays.</summary>
    internal enum SocialDataCode
    {
        LifeLineHeadLine,
        FirstNameInDocument,
        LastNameInDocument,
        SearchResultPersonName,
        DirectMessageDisplayUrl,
    }

    /// <summary>The JSON keys of the server's answers, the cache's folder and files, and the log lines.</summary>
    internal static class Constants
    {
        internal const string SOCIALVIEW = "SocialView";
        internal const string EMAIL = "email";
        internal const string CUSTOMERID = "customerid";
        internal const string TOKENTWITTER = "twitter";
        internal const string TOKENFACEBOOK = "facebook";
        internal const string TOKENLINKEDIN = "linkedin";
        internal const string COMMAND = "command";
        internal const string COMMANDUPDATE = "update";
        internal const string COMMANDREFRESH = "refresh";
        internal const string COMMANDCONTENT = "content";
        internal const string RESULT = "result";
        internal const string SERVERRESULT = "result";
        internal const string LASTUPDATE = "lastupdate";
        internal const string STATUS = "status";
        internal const string STATUSEXPIRED = "expired";
        internal const string STATUSREVOKED = "revoked";
        internal const string MESSAGE = "message";
        internal const string TOKEN = "token";
        internal const string CODE = "code";
        internal const string SETTINGS = "settings";
        internal const string FOLLOWERJSON = "emails";
        internal const string ACTION = "Queue";
        internal const string PICTURETYPE = "UserPictureType";
        internal const string OPTIONSTR = "SocialView";
        internal const string TOKENFILE = "SocialView.token";
        internal const string EXCEPMESGJSON = "SocialView: the answer could not be shown";
        internal const string EXCEPMESGSOCIAL = "SocialView: the social result could not be read";
        internal const string EXCEPMESGCONTENT = "SocialView: the social content could not be read";
        internal const string EXTRACTJSON = "SocialView: answer {0}";
        internal const string APPOPERMESG = "SocialView: unknown operation {0} in the answer";
        internal const string APPOPERSHOW = "SocialView: {0} from {1} failed or came from the cache: {2}";
        internal const string APPOPERSERVER = "SocialView: {0} answered by the server";
        internal const string PICTUREREQUEST = "SocialView: picture of {0} asked for (forced: {1})";
        internal const string PICTUREERROR = "{0}: the picture of {1} could not be shown";
        internal const string TOKENRECEIVED = "SocialView: authorization token received: {0}";
        internal const string NOCALLBACK = "SocialView: authorized, but nobody to tell";
        internal const string SIGNOUTRESULT = "SocialView: signed out: {0}";

        internal static class JsonSchema
        {
            internal static class Photo
            {
                internal const string Url = "Url";
                internal const string Provider = "ProviderName";
            }

            internal static class WebProfile
            {
                internal const string Provider = "ProviderName";
                internal const string Url = "Url";
                internal const string UserName = "UserName";
                internal const string UserId = "UserId";
                internal const string Bio = "Bio";
                internal const string Questionable = "Questionable";
            }
        }

        internal static class XmlSchema
        {
            internal static class Profile
            {
                internal const string Questionable = "true";
            }
        }
    }

    /// <summary>What the controller shows in the view.</summary>
    internal static class Messages
    {
        internal const string EMAIL_EMPTY = "'{0}' is no e-mail address to look up.";
        internal const string RETRIEVING_SOCIAL_DETAILS = "Looking up the person's social profiles...";
        internal const string COMMUNICATION_ERROR = "SocialView could not reach its server.";
        internal const string COMMUNICATION_ERROR2 = "SocialView could not ask its server.";
        internal const string COMMUNICATION_ERROR3 = "SocialView could not read its server's answer.";
        internal const string NEW_DOWNLOAD = "Nothing new about this person.";
        internal const string UNABLE_TO_REFRESH = "SocialView is not authorized: nothing is refreshed.";
        internal const string FORCE_UPDATE_AFTER_SVC_CALL = "Authorizing SocialView...";
        internal const string UPDATE_NOT_APPROVED = "SocialView needs an Outlook account with an e-mail address to authorize.";
    }

    /// <summary>The server's SocialView API: its addresses (after the server's base address) and fields.</summary>
    internal static class Settings
    {
        internal const string APISOCIALVIEW = "/social/view";
        internal const string APISOCIALINIT = "/social/init";
        internal const string APISOCIALSIGNOUT = "/social/signout";
        internal const string APISOCIALPICTURE = "/social/picture";
        internal const string APIFEATURE = "feature";
        /// <summary>The registry value (HKCU\Software\TalvaFen, DWORD) that opens the API: how many users it serves.</summary>
        internal const string APIUSERCOUNT = "ApiUserCount";
    }

    internal static class SocialExtensions
    {
        internal static bool IsNullOrBlank(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        internal static bool IsNotNullOrEmpty(this string text)
        {
            return !string.IsNullOrEmpty(text);
        }

        internal static string ToDelimitedString(this IEnumerable<string> items)
        {
            return string.Join(",", items);
        }

        internal static int GetHashCode<T>(this T value)
        {
            return EqualityComparer<T>.Default.GetHashCode(value);
        }

        /// <summary>The network a provider name stands for ("LinkedIn", "about.me", "Google+", ...).</summary>
        internal static SocialProvider DetectProfileProvider(this string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return SocialProvider.None;
            }
            string key = new string(name.Where(char.IsLetterOrDigit).ToArray());
            SocialProvider provider;
            if (key.Equals("google", StringComparison.OrdinalIgnoreCase))
            {
                return SocialProvider.GooglePlus;
            }
            return Enum.TryParse(key, true, out provider) && Enum.IsDefined(typeof(SocialProvider), provider) ? provider : SocialProvider.Unknown;
        }

        internal static void AddView(this LoggingHelper logger, string format, params object[] args)
        {
            logger.InfoFormat(format, args);
        }

        internal static void LogInfo(this LoggingHelper logger, string format, params object[] args)
        {
            logger.InfoFormat(format, args);
        }

        internal static void LogWarn(this LoggingHelper logger, string format, params object[] args)
        {
            logger.WarnFormat(format, args);
        }

        internal static void LogWarn(this LoggingHelper logger, string message, Exception ex)
        {
            logger.WarnFormat("{0}: {1}", message, ex);
        }
    }
}
