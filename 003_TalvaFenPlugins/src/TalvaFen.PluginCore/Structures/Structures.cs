// PluginCore's plug-in and licence model: what LivePlugins, Transport and the store views read and write.
// Licences: the vendor's key derivation (Utils.GenerateKey) is not in the first commit and none is made here,
// so no key matches and every licence, trial or container made outside the vendor stays refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using TalvaFen.Logging;
using TalvaFen.Utilities;

namespace TalvaFen.PluginCore.Structures
{
    /// <summary>
    /// A plug-in as its manifest describes it, and, once loaded, its instance and the parts it hands the host.
    /// </summary>
    public partial class License : ICloneable
    {
        public string PluginFilePath { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public bool HasPanel { get; set; }
        public bool HasSettings { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public string Author { get; set; }
        public string AssemblyFileName { get; set; }
        public string Category { get; set; }
        public bool IsEnabled { get; set; }
        public string PurchasePage { get; set; }
        public string IconPath { get; set; }

        /// <summary>The plug-in's instance and its type (every call goes through reflection on it).</summary>
        public object Activator { get; set; }
        public Type DatabaseType { get; set; }
        public LivePlugins.MailSendHandler MailSendHandler { get; set; }

        /// <summary>UI elements, held as object so that the model loads where WPF does not.</summary>
        public object SettingsControl { get; set; }
        public string PanelTitle { get; set; }
        public string PanelTooltip { get; set; }
        public object PanelIcon { get; set; }
        public object PanelControl { get; set; }

        /// <summary>The plug-in reloaded its configuration: what it showed is asked for again.</summary>
        public event EventHandler ConfigurationRefreshed;

        public void RefreshConfiguration()
        {
            ConfigurationRefreshed?.Invoke(this, EventArgs.Empty);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public delegate void PluginEnableCallback(bool enable, PluginDescription plugin, object resource);

    /// <summary>
    /// A plug-in of the store's catalogue (plugin.xml), with the callbacks of the store view that shows it.
    /// </summary>
    public class PluginDescription
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string Url { get; set; }
        public long Size { get; set; }
        public string PurchasePage { get; set; }
        public bool IsEnabled { get; set; }

        public PluginEnableCallback EnableChanged { get; set; }
        public LicenseAppliedCallback LicenseApplied { get; set; }
        public Transport.Transport.Callback LicenseChecked { get; set; }
    }

    /// <summary>
    /// A download or upload shown with a progress bar; clicking its image asks to cancel it.
    /// </summary>
    public class LiveProgressBarInfo
    {
        public string Id { get; set; }
        public long Completed { get; set; }
        public long Total { get; set; }
        public LiveProgressBarStatus Status { get; set; }
        public bool IsCancelled { get; set; }
    }

    /// <summary>
    /// The licence container of version 2: an XML licence (root &lt;license&gt;), kept the same way on disk.
    /// </summary>
    [Serializable]
    [XmlRoot("license")]
    public class PermissionsV2
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string LicenseType { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string Expires { get; set; }
        public string Key { get; set; }
        public int AllowedCopies { get; set; }
        public int AllowedDays { get; set; } = -1;
        public string PluginType { get; set; }

        /// <summary>The View's names for the licence type, end date, days to run and product.</summary>
        public string TrialLabel => LicenseType;
        public string AllowedExpirationDate => Expires;
        public int TrialDays => AllowedDays;
        public string GetProductId() => ProductId;
        public string GetEmailDomain() => ProductId;

        public PermissionsV2()
        {
        }

        /// <summary>
        /// Upgrades a legacy licence: its holder, mode, and end of its days to run (none when "indefinite").
        /// </summary>
        public PermissionsV2(PermissionsV1 v1)
        {
            ProductId = v1.GetProductID();
            ProductName = v1.GetProductName();
            LicenseType = v1.GetLicenseMode();
            Name = v1.GetLicenseeName();
            Email = v1.GetLicenseeEmail();
            Company = v1.GetLicenseeCompanyName();
            DateTime installed;
            if (string.Compare(v1.GetLicenseMode(), "indefinite", StringComparison.InvariantCultureIgnoreCase) != 0
                && DateTime.TryParse(v1.GetInstallDate(), out installed))
            {
                Expires = installed.AddDays(v1.GetTrialDays()).ToString("s");
            }
            Key = v1.GetKey();
        }

        public bool Load(string licenseContent)
        {
            try
            {
                var read = (PermissionsV2)new XmlSerializer(typeof(PermissionsV2)).Deserialize(new StringReader(licenseContent));
                ProductId = read.ProductId;
                ProductName = read.ProductName;
                LicenseType = read.LicenseType;
                Name = read.Name;
                Email = read.Email;
                Company = read.Company;
                Expires = read.Expires;
                Key = read.Key;
                AllowedCopies = read.AllowedCopies;
                AllowedDays = read.AllowedDays;
                PluginType = read.PluginType;
            }
            catch (Exception e)
            {
                CachingManager.LoggingHelper.AddException(Properties.Resources.LOADING_LICENSE, e);
                return false;
            }
            return IsValid();
        }

        /// <summary>Issued by the vendor: its key matches the one derived from its content.</summary>
        public bool IsValid()
        {
            return Utils.IsSigned(Key, ProductId, Email, LicenseType, Expires);
        }

        public bool IsActive
        {
            get { return IsValid() && Utils.NotExpired(Expires); }
        }
    }

    /// <summary>
    /// The licence container of version 3: the JSON licence that the licence server returns.
    /// </summary>
    public class PermissionsV3
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string LicenseType { get; set; }
        public string Email { get; set; }
        public string Status { get; set; }
        public string Expires { get; set; }
        public string Signature { get; set; }
        public string Name { get; set; }
        public string Edition { get; set; }
        public int Copies { get; set; }
        public int Days { get; set; } = -1;
        public List<string> linkedInIds { get; set; } = new List<string>();
        public List<string> socialNetworkAccessOrder { get; set; } = new List<string>();
        public List<string> accountsOrder { get; set; } = new List<string>();
        public List<string> emailAddresses { get; set; } = new List<string>();
        public List<string> mailAccesses { get; set; } = new List<string>();

        /// <summary>The View's names for the accounts' count, licence type, copies, days, edition, end date and product.</summary>
        public int GetFolderClasses() => accountsOrder.Count;
        public string TrialLabel() => LicenseType;
        public int AllowedCopies() => Copies;
        public int AllowedDays() => Days;
        public int TrialDays() => Days;
        public string EditionType() => Edition;
        public string ExpirationDate() => Expires;
        public string ProductIdentifier() => ProductId;
        public string GetMarketplaceId() => ProductId;
        public bool IsRenewable() => string.Equals(Status, "revoked", StringComparison.OrdinalIgnoreCase);

        public bool Load(JObject license)
        {
            // the keys named as the members (name, edition, copies, days, linkedInIds, ...) fill them
            Newtonsoft.Json.JsonConvert.PopulateObject(license.ToString(), this);
            ProductId = (string)license["product_id"];
            ProductName = (string)license["product_name"];
            LicenseType = (string)license["license_type"];
            Email = (string)license["email"];
            Status = (string)license["status"];
            Expires = (string)license["expires"];
            Signature = (string)license["signature"];
            return IsValid();
        }

        public bool IsValid()
        {
            return Utils.IsSigned(Signature, ProductId, Email, LicenseType, Expires, Status);
        }

        public bool IsActive
        {
            get { return IsValid() && string.Equals(Status, "active", StringComparison.OrdinalIgnoreCase) && Utils.NotExpired(Expires); }
        }
    }

    /// <summary>
    /// How licence containers are kept on disk: the serialized bytes, deflated when asked, in Base64.
    /// </summary>
    public static class PermissionsEncoder
    {
        public static string Encode(Stream content, bool compress)
        {
            var bytes = new MemoryStream();
            content.Position = 0;
            if (compress)
            {
                using (var deflate = new DeflateStream(bytes, CompressionMode.Compress, true))
                {
                    content.CopyTo(deflate);
                }
            }
            else
            {
                content.CopyTo(bytes);
            }
            return Convert.ToBase64String(bytes.ToArray());
        }

        public static byte[] Decode(string text, bool compressed)
        {
            byte[] bytes = Convert.FromBase64String(text.Trim());
            if (!compressed)
            {
                return bytes;
            }
            var result = new MemoryStream();
            using (var inflate = new DeflateStream(new MemoryStream(bytes), CompressionMode.Decompress))
            {
                inflate.CopyTo(result);
            }
            return result.ToArray();
        }
    }

    /// <summary>
    /// Reads legacy binary containers written by older builds: their licence types are today's.
    /// </summary>
    public sealed class PermissionsBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName.EndsWith("." + nameof(PermissionsV1), StringComparison.Ordinal))
            {
                return typeof(PermissionsV1);
            }
            if (typeName.EndsWith("." + nameof(PermissionsV2), StringComparison.Ordinal))
            {
                return typeof(PermissionsV2);
            }
            return Type.GetType(string.Concat(typeName, ", ", assemblyName));
        }
    }

    /// <summary>
    /// The keys of a legacy (V1) licence text, one "key=value" a line.
    /// </summary>
    public static class WebServicesConstants
    {
        public const string _NAME = "name";
        public const string _KEY = "key";
        public const string _COMPANY_NAME = "company";
        public const string _PRODUCT_NAME = "product";
        public const string _EMAIL = "email";
        public const string _FEATURES = "features";
        public const string _DAYS_TO_RUN = "days_to_run";
        public const string _MODE = "mode";
        public const string _INSTALL_DATE = "install_date";
    }

    /// <summary>
    /// The product settings (008's Utility) and the log, as the licence containers name them.
    /// </summary>
    public static class CachingManager
    {
        public static LoggingHelper LoggingHelper
        {
            get { return LoggingHelper.Instance; }
        }

        public static Utility ResourceManager
        {
            get { return Utility.Instance; }
        }
    }

    public static class LicenceLogging
    {
        public static void AddException(this LoggingHelper log, string header, Exception e)
        {
            log.LogException(header, e);
        }

        public static void AddMessage(this LoggingHelper log, string header, string message, params object[] args)
        {
            log.Info("{0}: {1} {2}", header, message, string.Join(", ", args));
        }
    }

    public static class Utils
    {
        /// <summary>
        /// The vendor's licence key for a licence's content. Its derivation is not in the first commit and is
        /// not made up here: there is no key, so no licence key matches.
        /// </summary>
        public static string GenerateKey(string content)
        {
            return null;
        }

        public static string ConcatMany(params string[] parts)
        {
            return string.Concat(parts);
        }

        internal static bool IsSigned(string key, params string[] content)
        {
            return !string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(content[0]) && key == GenerateKey(ConcatMany(content));
        }

        /// <summary>No end date, or one still to come.</summary>
        internal static bool NotExpired(string expires)
        {
            DateTime end;
            return string.IsNullOrEmpty(expires) || (DateTime.TryParse(expires, out end) && end >= DateTime.Now);
        }
    }
}

namespace TalvaFen.PluginCore.Properties
{
    internal static class Resources
    {
        internal const string LOADING_LICENSE = "Loading licence";
    }
}
