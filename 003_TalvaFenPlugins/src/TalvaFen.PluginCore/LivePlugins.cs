/*
 * Loads and drives extension plugins through a lazily created singleton: each manifest in a
 * plugins folder becomes a License, the assembly it names is loaded, and its first ILivePlugin
 * type is instantiated and then called by method name through reflection, with lookups cached in
 * m_featureMethods. Initialized plugins live in m_plugins by id, and control ids in their ribbon
 * XML map to their owner in m_ribbonControls, so GetCustomUI or OnGetContent must run before
 * per-control ribbon handlers can route anything. Permission containers are read, upgraded and
 * written as per-product files under the application data folder, and license checks and plugin
 * downloads go through Transport.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;

using TalvaFen.Logging;
using TalvaFen.PluginCore.LiveStore.Popups;
using TalvaFen.PluginCore.Structures;
using TalvaFen.PluginCore.Transport;
using TalvaFen.Data.Objects;
using TalvaFen.Resources.Views.Popups;
using Newtonsoft.Json.Linq;

namespace TalvaFen.PluginCore
{

    /// <summary>
    /// LivePlugins - class handling the extenders plug-ins
    /// </summary>
    public sealed class LivePlugins : IDisposable
    {
        #region fields

        /// <summary>
        /// Loaded plugins, by plugin id
        /// </summary>
        private Dictionary<string, License> m_plugins;
        /// <summary>
        /// Cache of the feature methods, by feature and type name
        /// </summary>
        private Dictionary<string, MethodInfo> m_featureMethods;
        /// <summary>
        /// Ribbon control ids and the plugin that owns them
        /// </summary>
        private Dictionary<string, License> m_ribbonControls;

        public static string CONTACTS_LIST;
        public static string SOCIAL_NETWORKS;

        /// <summary>
        /// Maps a feature name to its short description; filled once in the constructor with two
        /// pairs and read only by GetFeatureDescription, so its content is fixed for the life of
        /// the instance.
        /// </summary>
        private readonly Dictionary<string, string> m_features;

        /// <summary>
        /// Host callbacks handed to each plugin right after it initializes in LoadPlugin; a plugin
        /// loaded before the matching setter ran never receives the callback, because nothing hands
        /// it over again later.
        /// </summary>
        private LivePictureCallback m_pictureChangedCallback;
        private LivePersonInfoCallback m_personInfoChangedCallback;

        /// <summary>
        /// Backing store for Token, written and read only through that property in this class.
        /// </summary>
        private string m_token;
        /// <summary>
        /// Plain storage behind the LicenseUserName, LicenseUserCompany and LicenseUserEmail
        /// properties.
        /// </summary>
        private string m_licenseUsername;
        private string m_licenseUserCompany;
        private string m_licenseUserEmail;

        #endregion

        #region methods

        #region -- constructors & destructor

        /// <summary>
        /// Creates the plugins handler
        /// </summary>
        private LivePlugins()
        {
            //initialize current plugins list
            m_plugins = new Dictionary<string, License>();
            // Both caches start empty: m_featureMethods fills lazily on each successful
            // GetFeatureMethod search, m_ribbonControls only when ribbon XML is parsed by
            // GetCustomUI or OnGetContent.
            m_featureMethods = new Dictionary<string, MethodInfo>();
            m_ribbonControls = new Dictionary<string, License>();

            // The two feature names come from LanguageHelper sentences 5736 and 5788, with
            // descriptions 5761 and 5817; Dictionary.Add throws if both names resolve to the same
            // text, which would make the first Instance access fail.
            Dictionary<string, string> __localFeatures = new Dictionary<string, string>();
            __localFeatures.Add(LanguageHelper.GetSentence(5736), LanguageHelper.GetSentence(5761));
            __localFeatures.Add(LanguageHelper.GetSentence(5788), LanguageHelper.GetSentence(5817));

            m_features = __localFeatures;

            try
            {
                // Registers the executing assembly's full name with the Transport singleton under
                // key sentence 5848; any failure, including one raised while Transport itself is
                // created, is swallowed so the handler is still built.
                string __assemblyName = Assembly.GetExecutingAssembly().FullName;

                Transport.Transport.Instance.Register(LanguageHelper.GetSentence(5848), __assemblyName);
            }
            catch
            {
            }

        }//LivePlugins

        /// <summary>
        /// Self instance
        /// </summary>
        private static LivePlugins s_instance = null;
        /// <summary>
        /// Synchronizer object
        /// </summary>
        private static readonly object syncRoot = new Object();

        #endregion

        #region -- properties

        /// <summary>
        /// Session token
        /// </summary>
        public string Token
        {
            get { return m_token; }
            set { m_token = value; }
        }//Token

        /// <summary>
        /// LivePlugins valid instance;
        /// </summary>
        public static LivePlugins Instance
        {
            // Double-checked locking: the unlocked test skips the lock once the instance exists,
            // and the second test inside the lock stops two threads that both saw null from each
            // building a handler with its own plugin dictionaries.
            get
            {
                if (s_instance == null)
                {
                    lock (syncRoot)
                    {
                        if (s_instance == null)
                        {
                            s_instance = new LivePlugins();
                        }
                    }
                }

                return s_instance;
            }//get

        }//Instance

        #endregion

        #region -- public methods
        /// <summary>
        /// Loads all the plugins found in a folder
        /// </summary>
        /// <param name="path">the plugins folder</param>
        /// <returns>the loaded plugins</returns>
        /// <exception cref="System.IO.DirectoryNotFoundException">when path is not a valid folder</exception>
        public List<License> LoadPlugins(string path)
        {
            // An absent folder is logged at info level and then reported by throwing, unlike
            // ForceLoadPlugin, which returns null for the same case.
            if (!Directory.Exists(path))
            {
                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(198), path);
                throw new DirectoryNotFoundException();
            }

            // Only the top level of the folder is searched, with the file pattern from sentence
            // 291; subfolders are not scanned.
            IEnumerable<string> __pluginFilesPaths = Directory.EnumerateFiles(path, LanguageHelper.GetSentence(291), SearchOption.TopDirectoryOnly);
            if (__pluginFilesPaths == null)
            {
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(302), path);
                throw new DirectoryNotFoundException();
            }

            foreach (string __pluginFilePath in __pluginFilesPaths)
            {
                // A candidate manifest must have a file name, extension included, of exactly 40
                // characters; any other length is skipped without a log entry. ForceLoadPlugin
                // applies no such length rule.
                if (Path.GetFileName(__pluginFilePath).Length == 40)
                {
                    // The returned license is ignored: failed plugins are logged inside LoadPlugin
                    // and simply stay absent from m_plugins, and ids already loaded are skipped
                    // there.
                    LoadPlugin(__pluginFilePath);
                }
            }

            // Returns every plugin in m_plugins, including those loaded by earlier calls or by
            // ForceLoadPlugin, not only the ones found in this folder; for a folder with no
            // manifests this is whatever was already loaded.
            return m_plugins.Select(e => e.Value).ToList();
        }//LoadPlugins

        /// <summary>
        /// Builds a feature callback methodinfo object.
        /// </summary>
        /// <param name="featureName">Name of the functions</param>
        /// <param name="assemblyType">Assembly implementing the function</param>
        /// <returns>A MethodInfo handling a feature.</returns>
        internal MethodInfo GetFeatureMethod(string featureName, Type assemblyType)
        {
            // Checked first because the cache key below reads assemblyType.FullName; the plain
            // Exception carries sentence 403 as its message.
            if (assemblyType == null)
            {
                throw new Exception(LanguageHelper.GetSentence(403));
            }

            //Find factory method
            string __factoryKey = string.Concat(featureName, assemblyType.FullName);
            MethodInfo __factory = null;

            // The key is the feature name directly followed by the type's full name, e.g. "Init"
            // and "Ns.Plugin" give "InitNs.Plugin". Only hits are cached, so a name the type lacks
            // is searched again on every call and yields null each time.
            if (!m_featureMethods.TryGetValue(__factoryKey, out __factory))
            {
                //search feature in plugin
                MethodInfo[] __methodCollection = assemblyType.GetMethods();
                // GetMethods returns public methods only; the first with an exactly equal,
                // case-sensitive name wins. With overloads, whichever comes first is cached and
                // then used for every later call under that key, whatever argument count the
                // caller passes.
                for (int indexMethod = 0; indexMethod < __methodCollection.Length; indexMethod++)
                {
                    MethodInfo __method = __methodCollection[indexMethod];
                    if (__method.Name == featureName)
                    {
                        //update cache
                        m_featureMethods.Add(__factoryKey, __method);
                        __factory = __method;
                        break;
                    }
                }
            }

            // Null when no public method matches; callers that call Invoke straight on the result
            // then get a NullReferenceException, which their own catch blocks, where present, turn
            // into their default result.
            return __factory;
        }//GetFeatureMethod

        /// <summary>
        /// Load plugin license informations.
        /// </summary>
        /// <param name="pluginFilePath">Path to the target plugin.</param>
        /// <returns>License information.</returns>
        private License LoadLicense(string pluginFilePath)
        {
            // The license records the manifest path before parsing starts, so it is set even if
            // reading stops early.
            License __license = new License();
            __license.PluginFilePath = pluginFilePath;
            //parse manifest file
            try
            {
                XmlTextReader __reader = new XmlTextReader(pluginFilePath);
                if (__reader != null)
                {
                    // Setting the resolver to null keeps the reader from fetching external
                    // resources the manifest refers to.
                    __reader.XmlResolver = null;
                    // Every start element is matched against tag names from LanguageHelper, and
                    // ReadString takes that element's text. A repeated tag overwrites the earlier
                    // value; tags other than the listed ones and sentence 740 are logged and
                    // ignored.
                    while (__reader.Read())
                    {
                        if (__reader.NodeType != XmlNodeType.Element)
                            continue;
                        string tagName = __reader.Name;

                        // The three flag fields become true only when the text equals sentence 753
                        // ignoring case; empty or any other text gives false, and a manifest
                        // without that tag leaves the flag untouched here.
                        if (tagName == LanguageHelper.GetSentence(462))
                            __license.Id = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(467))
                            __license.Name = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(484))
                            __license.HasPanel = (string.Compare(__reader.ReadString(), LanguageHelper.GetSentence(753), true) == 0);
                        else if (tagName == LanguageHelper.GetSentence(527))
                            __license.HasSettings = (string.Compare(__reader.ReadString(), LanguageHelper.GetSentence(753), true) == 0);
                        else if (tagName == LanguageHelper.GetSentence(542))
                            __license.Version = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(565))
                            __license.Description = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(594))
                            __license.Author = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(615))
                            __license.AssemblyFileName = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(634))
                            __license.Category = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(667))
                            __license.IsEnabled = (string.Compare(__reader.ReadString(), LanguageHelper.GetSentence(753), true) == 0);
                        else if (tagName == LanguageHelper.GetSentence(688))
                            __license.PurchasePage = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(711))
                            __license.IconPath = __reader.ReadString();
                        else if (tagName == LanguageHelper.GetSentence(740))
                            continue;
                        else
                            LoggingHelper.Instance.Info("Unknown element %1 in plugin %0", pluginFilePath, tagName);
                    }
                }
            }
            catch
            {
                // XML or file errors are rethrown with their stack, so LoadPlugin's outer catch
                // logs them and the plugin is skipped.
                throw;
            }

            // No tag is required here; a manifest with no recognised tags still yields a license
            // holding only the path.
            return __license;

        }//LoadLicense

        /// <summary>
        /// Loads the plugin assembly and creates the plugin activator.
        /// </summary>
        /// <param name="pluginFilePath">Path to the plugin assembly.</param>
        /// <param name="license">License to update.</param>
        private void Configure(string pluginFilePath, ref License license)
        {
            // Assembly.LoadFrom loads the file into the process; it stays loaded even when no
            // usable type is found and this method throws.
            try
            {
                //get plugin classes and instantiate the plugin
                Type[] types = LoadableTypes(Assembly.LoadFrom(pluginFilePath));//from assembly
                if (types == null)
                {
                    throw new Exception(string.Concat(LanguageHelper.GetSentence(863), pluginFilePath));
                }

                // Every type is scanned, and GetInterfaces includes inherited interfaces, so a
                // class that gets ILivePlugin from a base class also matches. Only the first
                // matching type is used, because later matches see Activator already set.
                for (int indexType = 0; indexType < types.Length; indexType++)
                {
                    Type type = types[indexType];

                    Type[] interfaces = type.GetInterfaces();
                    if (interfaces != null)
                    {
                        for (int indexInterface = 0; indexInterface < interfaces.Length; indexInterface++)
                        {
                            //must contains the interface
                            if (interfaces[indexInterface] == typeof(ILivePlugin))
                            {
                                if (license.Activator == null)//Usually there is only one interface
                                {
                                    LoggingHelper.Instance.Info(LanguageHelper.GetSentence(956), pluginFilePath);
                                    // CreateInstance needs a public parameterless constructor; if
                                    // that lookup or the constructor throws, the exception reaches
                                    // the last catch, is rethrown and makes LoadPlugin drop the
                                    // plugin.
                                    object __activator = Activator.CreateInstance(type);
                                    license.Activator = __activator;
                                    license.DatabaseType = type;
                                    // Cleared first so the handler can only come from this plugin.
                                    // The plugin method named by sentence 1009 is then called
                                    // without arguments and its result kept only if it is a
                                    // MailSendHandler; an absent method or a throw is logged and
                                    // loading goes on without a handler.
                                    license.MailSendHandler = null;

                                    try
                                    {
                                        object __handler = GetFeatureMethod(LanguageHelper.GetSentence(1009), type).Invoke(__activator, null);
                                        if (__handler is MailSendHandler)
                                        {
                                            license.MailSendHandler = (MailSendHandler)__handler;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LoggingHelper.Instance.Error(LanguageHelper.GetSentence(1046), ex);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ReflectionTypeLoadException ex)
            {
                // LoadableTypes already absorbs the type-loading case, so this branch catches one
                // raised elsewhere in the block; after logging each loader exception, control
                // falls through to the activator check below.
                Exception[] __loaderExceptions = ex.LoaderExceptions;
                for (int i = 0; i < __loaderExceptions.Length; i++)
                {
                    LoggingHelper.Instance.Error(LanguageHelper.GetSentence(1105), __loaderExceptions[i]);
                }
            }
            catch
            {
                throw;
            }

            // Success means an activator was created; otherwise a formatted exception naming the
            // path tells LoadPlugin the assembly held no ILivePlugin type.
            if (license.Activator != null)
            {
                return;
            }
            throw new Exception(string.Format(LanguageHelper.GetSentence(1128), pluginFilePath, LanguageHelper.GetSentence(1167)));
        }//Configure

        #region Ribbon

        /// <summary>
        /// Get the xml that will be used while loading the plugin within the GUI.
        /// </summary>
        /// <param name="assemblyType">Type to load its activator</param>
        /// <param name="activator">Plugin Activator</param>
        /// <returns>Content of the ribbon xml</returns>        
        public string GetRibbonXML(Type assemblyType, object activator)
        {
            //get the xml
            try
            {
                // Calls the plugin method named by sentence 1305 with no arguments;
                // Convert.ToString turns a null result into an empty string, so null comes back
                // only when the call fails. GetCustomUI calls the same method name with one
                // argument and both share one cache entry per type, so only one of the two call
                // shapes can match the cached method.
                return Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(1305), assemblyType).Invoke(activator, null));
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(string.Format(CultureInfo.InvariantCulture, LanguageHelper.GetSentence(1330), assemblyType.FullName), ex);
            }
            return null;
        }

        /// <summary>
        /// Called by the GUI to determine if a feature is visible or not.
        /// </summary>
        /// <param name="id">Id of the ribbon feature</param>
        /// <param name="action">the action</param>
        /// <param name="context">the context</param>
        /// <returns>if the feature is visible</returns>
        public bool OnGetVisible(string id, string action, object context)
        {
            // This overload is keyed by plugin id in m_plugins, not by ribbon control id.
            LoggingHelper.Instance.Info(LanguageHelper.GetSentence(1365), id, action);

            try
            {
                if (m_plugins.ContainsKey(id))
                {
                    License __license = m_plugins[id];

                    object __licenseActivator = __license.Activator;
                    Type __type = __license.DatabaseType;

                    object[] __args = new object[] { id, action, context };
                    // The plugin method named by sentence 1446 gets id, action and context; a null
                    // result converts to false, a string such as "True" is parsed, and a value
                    // Convert.ToBoolean cannot handle throws into the catch.
                    bool? result = Convert.ToBoolean(GetFeatureMethod(LanguageHelper.GetSentence(1446), __type).Invoke(__licenseActivator, __args));

                    return result == true;
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(1471), id, action, ex.Message);
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(1446), ex);
            }
            // Unknown ids and failures both leave the feature visible, unlike the ribbon-control
            // overload further down, which defaults to hidden.
            return true;
        }
       
        /// <summary>
        /// Executes a plugin feature.
        /// </summary>
        /// <param name="id">Id of the feature to invoke</param>
        /// <returns>if the plugin was executed or not</returns>
        public bool InvokePlugin(string id)
        {
            // Starts false, so an unknown id, a plugin without the method named by sentence 1653,
            // a null result or any exception all report that nothing ran.
            bool returnValue = false;

            LoggingHelper.Instance.Info(LanguageHelper.GetSentence(1580), id);

            try
            {
                if (m_plugins.ContainsKey(id))
                {
                    License __license = m_plugins[id];

                    object __licenseActivator = __license.Activator;
                    Type __type = __license.DatabaseType;

                    MethodInfo __method = GetFeatureMethod(LanguageHelper.GetSentence(1653), __type);

                    if (__method != null)
                    {
                        object __result = __method.Invoke(__licenseActivator, null);

                        if (__result != null)
                        {
                            returnValue = Convert.ToBoolean(__result);
                        }
                    }
                }//if 

            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(1676), id, ex.Message);
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(1761), ex);
            }

            return returnValue;
        }

        #endregion

        #region IsPluginInstalled
        /// <summary>
        /// Check to see if a specific plugin is already available/installed
        /// </summary>
        /// <param name="pluginID">plugin id</param>
        /// <returns>true if the plugin is installed, false otherwise</returns>
        public bool IsPluginInstalled(string pluginID)
        {
            // Null or empty ids are reported as installed, and the host product id, compared
            // ignoring case, is always reported as not installed, before any file check.
            if (string.IsNullOrEmpty(pluginID))
                return true;

            //and not the hosting assembly
            if (string.Equals(pluginID, MainSettingsService.GetInstance.PRODUCT_ID, StringComparison.OrdinalIgnoreCase))
                return false;

            // Otherwise the answer is only whether a file exists at the installation folder,
            // subfolder sentence 1788, a folder named after the id, then the id plus suffix
            // sentence 1803; e.g. id "abc" looks for abc/abc plus that suffix. The plugin need not
            // be loaded.
            if (File.Exists(Path.Combine(PluginServices.GetInstallationFolder(), LanguageHelper.GetSentence(1788), pluginID, string.Concat(pluginID, LanguageHelper.GetSentence(1803)))))
                return true;

            return false;

        }//IsPluginInstalled
        #endregion

        #region InstallPlugin
        /// <summary>
        /// Installs a new plugin
        /// </summary>
        /// <param name="plugin">plugin information</param>
        /// <param name="downloadCallback">The transport download status callback to be used while downloading the package</param>
        /// <param name="callback">Callback to call when the transaction is finisehd</param>
        /// <param name="payloadObject">Object payload to be passed to the callback</param>
        /// <returns>true if the plugin download is started, false otherwise</returns>
        public bool InstallPlugin(PluginDescription plugin, Transport.Transport.DownloadStatusCallback downloadCallback,
            Transport.Transport.Callback callback, object payloadObject)
        {
            try
            {
                // A null plugin or an empty Url returns false without contacting anything.
                if (plugin != null)
                {
                    string url = plugin.Url;

                    if (!string.IsNullOrEmpty(url))
                    {
                        // Constructing the Uri checks that the URL is well formed; a malformed one
                        // throws UriFormatException, which the empty catch turns into false before
                        // any download starts.
                        Uri __uri = new Uri(url);
                        //do http async
                        Transport.Transport.Instance.FetchAsync(ApplicationOperations.InstallPlugin.ToString(), plugin.Id, Transport.Transport.Method.GET, null, url, payloadObject, callback, downloadCallback);
                        // True means the asynchronous fetch was queued under the plugin id; the
                        // outcome arrives later through callback together with payloadObject, and
                        // progress through downloadCallback.
                        return true;
                    }
                }
            }
            catch
            {

            }
            return false;
        }//InstallPlugin
        #endregion

        #region UnInstallPlugin
        /// <summary>
        /// UnInstalls a plugin
        /// </summary>
        /// <param name="plugin">plugin information</param>
        /// <returns>true if the plugin is successfully uninstalled, false otherwise</returns>
        public bool UnInstallPlugin(PluginDescription plugin)
        {
            // A null plugin throws NullReferenceException to the caller; an empty id returns
            // false.
            if (string.IsNullOrEmpty(plugin.Id))
                return false;

            // Same path rule as IsPluginInstalled; only this one file is deleted, its folder and
            // any other files stay, and a loaded plugin remains in m_plugins.
            string filePath = Path.Combine(PluginServices.GetInstallationFolder(), LanguageHelper.GetSentence(1788), plugin.Id, string.Concat(plugin.Id, LanguageHelper.GetSentence(1803)));
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            // True also when the file was already gone, so the result only says the id was usable.
            return true;

        }//UnInstallPlugin
        #endregion

        #region Licensing, updates etc

        /// <summary>
        /// Loads a PermissionsV2 container, upgrading an older PermissionsV1 container if needed.
        /// </summary>
        /// <param name="filePath">The permission container file</param>
        /// <returns>The container, null if none could be loaded</returns>
        private PermissionsV2 LoadPermissionsWithUpgrade(string filePath)
        {
            // The V2 XML format is tried first; only when that yields nothing is the file read in
            // the older binary V1 format.
            PermissionsV2 permissions = LoadPermissionsV2FromFile(filePath);
            if (permissions == null)
            {
                PermissionsV1 legacyPermissions = LoadPermissionsV1FromFile(filePath);
                if (legacyPermissions != null)
                {
                    // A V1 container is wrapped into V2 and written back in V2 form, so the next
                    // load for the same product succeeds on the first attempt. The save target
                    // comes from the container's own ProductId, not from filePath: sentence 1812
                    // for the host product, sentence 1825 formatted with the id otherwise.
                    permissions = new PermissionsV2(legacyPermissions);

                    string fileName = string.Empty;
                    if (string.Equals(permissions.ProductId, MainSettingsService.GetInstance.PRODUCT_ID, StringComparison.OrdinalIgnoreCase))
                    {
                        fileName = LanguageHelper.GetSentence(1812);
                    }
                    else
                    {
                        fileName = string.Format(CultureInfo.InvariantCulture, LanguageHelper.GetSentence(1825), permissions.ProductId);
                    }
                    this.SavePermissions<PermissionsV2>(permissions, fileName);
                }
            }
            // The save result is not checked, so the converted container is returned even if
            // writing it failed; null means neither format could be read.
            return permissions;
        }//LoadPermissionsWithUpgrade

        /// <summary>
        /// Loads a PermissionsV2 container from file.
        /// </summary>
        private PermissionsV2 LoadPermissionsV2FromFile(string filePath)
        {
            MemoryStream stream = null;
            try
            {
                // The file text is read as UTF-8, decoded by PermissionsEncoder into bytes and
                // then deserialized as XML; an absent file, bad encoding or XML not matching
                // PermissionsV2 all land in the catch.
                stream = new MemoryStream(PermissionsEncoder.Decode(File.ReadAllText(filePath, Encoding.UTF8), true));
                object content = new XmlSerializer(typeof(PermissionsV2)).Deserialize(stream);
                stream.Close();
                if (content != null)
                {
                    PermissionsV2 permissions = (PermissionsV2)content;
                    // A container that deserializes but fails IsValid is treated like an
                    // unreadable file, which makes LoadPermissionsWithUpgrade go on to try V1.
                    if (!permissions.IsValid())
                    {
                        return null;
                    }
                    LoggingHelper.Instance.Info(LanguageHelper.GetSentence(1840));
                    return permissions;
                }
            }
            catch
            {
                // Failures are logged at info level only and reported as null.
                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(1873));
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return null;
        }//LoadPermissionsV2FromFile

        /// <summary>
        /// Loads a PermissionsV3 container from file.
        /// </summary>
        private PermissionsV3 LoadPermissionsV3FromFile(string filePath)
        {
            MemoryStream stream = null;
            try
            {
                // Same pipeline as the V2 reader but for PermissionsV3, with no fallback; V2 and
                // V3 containers are saved under the same file name, so a file written in V2 form
                // lands in this catch and returns null.
                stream = new MemoryStream(PermissionsEncoder.Decode(File.ReadAllText(filePath, Encoding.UTF8), true));
                object content = new XmlSerializer(typeof(PermissionsV3)).Deserialize(stream);
                stream.Close();
                if (content != null)
                {
                    PermissionsV3 permissions = (PermissionsV3)content;
                    if (!permissions.IsValid())
                    {
                        return null;
                    }
                    LoggingHelper.Instance.Info(LanguageHelper.GetSentence(1926));
                    return permissions;
                }
            }
            catch
            {
                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(1959));
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return null;
        }//LoadPermissionsV3FromFile

        /// <summary>
        /// Loads a legacy PermissionsV1 container from file.
        /// </summary>
        private PermissionsV1 LoadPermissionsV1FromFile(string filePath)
        {
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream(PermissionsEncoder.Decode(File.ReadAllText(filePath, Encoding.UTF8), true));
                // The binder assigned to the formatter decides which type each serialized type
                // name maps to while deserializing.
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new PermissionsBinder();
                object content = formatter.Deserialize(stream);
                stream.Close();
                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(2012), content);
                if (content != null)
                {
                    Type contentType = content.GetType();
                    LoggingHelper.Instance.Info(LanguageHelper.GetSentence(2113), contentType);
                    // Only an object whose exact runtime type is PermissionsV1 or PermissionsV2 is
                    // accepted and handled as PermissionsV1; any other type, or a container
                    // failing IsValid, returns null.
                    if (contentType == typeof(PermissionsV1) || contentType == typeof(PermissionsV2))
                    {
                        PermissionsV1 permissions = (PermissionsV1)content;
                        if (!permissions.IsValid())
                        {
                            return null;
                        }
                        return permissions;
                    }
                }
            }
            catch
            {
                // Unlike the XML readers, this failure is logged at error level; the stream is
                // closed and null returned.
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(2224));
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return null;
        }//LoadPermissionsV1FromFile

        #region IsLicenseValid
        /// <summary>
        /// Determines if a license is valid using latest protocol
        /// </summary>
        /// <param name="productId">The product ID</param>
        /// <param name="checkOnlyPaidLicense">Set if we need to check only paid licenses, community license not counted</param>
        /// <returns>true if valid, false otherwise</returns>
        public bool IsLicenseValid(string productId, bool checkOnlyPaidLicense)
        {
            // Starts false, so a product with no readable container, or any exception, counts as
            // unlicensed.
            bool result = false;
            string version = string.Empty;

            try
            {
                // The V3 file is read first; the V2 path, which may also upgrade a V1 file, runs
                // only when no valid V3 container was found.
                PermissionsV3 __storagePermissions = LivePlugins.Instance.LoadPermissionsV3(productId);
                if (__storagePermissions != null)
                {
                    result = __storagePermissions.IsActive;
                    version = __storagePermissions.LicenseType;
                }
                else
                {
                    PermissionsV2 __permissionsV2 = this.LoadPermissions(productId);

                    if (__permissionsV2 != null)
                    {
                        result = __permissionsV2.IsActive;
                        version = __permissionsV2.LicenseType;
                    }
                }

                // With checkOnlyPaidLicense an active license survives only if its LicenseType
                // equals sentence 2315 ignoring case. E.g. active with another type gives false;
                // inactive stays false whatever the type.
                if ((checkOnlyPaidLicense == true) && (result == true))
                {
                    if (string.Equals(version, LanguageHelper.GetSentence(2315), StringComparison.OrdinalIgnoreCase) == false)
                    {
                        result = false;
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;

        }//IsLicenseValid

        /// <summary>
        /// Determines if a license is valid
        /// </summary>
        /// <param name="licenceContent">The license description</param>
        /// <returns>true if valid, false otherwise</returns>
        public bool IsLicenseValid(string licenceContent)
        {
            // Blank or whitespace content is invalid without any parsing.
            if (string.IsNullOrWhiteSpace(licenceContent))
            {
                return false;
            }
            else
            {
                // The presence of marker sentence 2324, checked case-sensitively, selects the V2
                // parser and anything else goes to V1; the result is just what Load returns, and
                // exceptions from Load are not caught here. LoadLicenseV2 uses the same marker
                // rule.
                if (licenceContent.Contains(LanguageHelper.GetSentence(2324)) == true)
                {
                    return new PermissionsV2().Load(licenceContent);
                }
                else
                {
                    return new PermissionsV1().Load(licenceContent);
                }

            }

        }//IsLicenseValid
        #endregion

        #region ApplyLicense

        /// <summary>
        /// Applies a license found to be valid. This method does not check for the license validity.
        /// Client side GUI must check for the validity and then call this method to persist the license to file
        /// </summary>
        /// <param name="licenseContent">The license content</param>
        /// <param name="pluginId">Plugin if applies only to a plugin badge</param>
        /// <param name="purchasePage">Purchase page</param>
        /// <param name="LicenseVersion">License version.</param>
        /// <returns>true if applied, false otherwise</returns>
        public bool ApplyLicense(string licenseContent, string pluginId, string purchasePage, TalvaFen.Data.Objects.LicenseVersion LicenseVersion)
        {
            // Both stay null when the content is blank, when parsing throws, or when
            // LicenseVersion is neither of the two handled values; then nothing is written, but
            // the dialog below still opens.
            PermissionsV2 __permissionsV2 = null;
            PermissionsV3 __permissionsV3 = null;

            if (!string.IsNullOrWhiteSpace(licenseContent))
            {
                try
                {
                    if (LicenseVersion == TalvaFen.Data.Objects.LicenseVersion.Permissions_v2x)
                    {
                        // Goes through Instance rather than this; they are the same object unless
                        // Dispose has cleared the singleton.
                        __permissionsV2 = LivePlugins.Instance.LoadLicenseV2(licenseContent);//make sure we got a valid license content
                    }
                    else if (LicenseVersion == TalvaFen.Data.Objects.LicenseVersion.Permissions_v3)
                    {
                        __permissionsV3 = LivePlugins.Instance.LoadLicenseV3(licenseContent);//make sure we got a valid license content
                    }
                }
                catch
                {

                }

            }

            string fileName = string.Empty;
            // The file name rule matches LoadPermissions: sentence 1812 for the host product,
            // sentence 1825 with the product id for any other. A V2 and a V3 license for the same
            // product write the same file, so the last one applied replaces the other.
            if (LicenseVersion == TalvaFen.Data.Objects.LicenseVersion.Permissions_v2x && __permissionsV2 != null)
            {
                if (string.Equals(__permissionsV2.ProductId, MainSettingsService.GetInstance.PRODUCT_ID, StringComparison.OrdinalIgnoreCase))
                {
                    fileName = LanguageHelper.GetSentence(1812);
                }
                else
                {
                    fileName = string.Format(CultureInfo.InvariantCulture, LanguageHelper.GetSentence(1825), __permissionsV2.ProductId);
                }

                if (LivePlugins.Instance.SavePermissions<PermissionsV2>(__permissionsV2, fileName))
                {
                    // Only success is logged here; a failed save was already logged inside
                    // SavePermissions.
                    LoggingHelper.Instance.Info(LanguageHelper.GetSentence(2345), fileName);
                }
            }
            else if (LicenseVersion == TalvaFen.Data.Objects.LicenseVersion.Permissions_v3 && __permissionsV3 != null)
            {
                if (string.Equals(__permissionsV3.ProductId, MainSettingsService.GetInstance.PRODUCT_ID, StringComparison.OrdinalIgnoreCase))
                {
                    fileName = LanguageHelper.GetSentence(1812);
                }
                else
                {
                    fileName = string.Format(CultureInfo.InvariantCulture, LanguageHelper.GetSentence(1825), __permissionsV3.ProductId);
                }

                if (LivePlugins.Instance.SavePermissions<PermissionsV3>(__permissionsV3, fileName))
                {
                    LoggingHelper.Instance.Info(LanguageHelper.GetSentence(2386), fileName);
                }

            }

            // Runs whether or not anything was parsed or saved: the raw content, plugin id,
            // purchase page and version go to the store context before the modal AcquireLicense
            // dialog is shown over the main window.
            PluginServices.GetInstance.StoreContext.SetCurrentLicense(licenseContent, pluginId, purchasePage, LicenseVersion);
            AcquireLicense p = new AcquireLicense();
            p.Owner = PluginServices.GetInstance.MainWindow;

            // The return value reflects only the dialog: true when it closed with a true result,
            // false for false or null, regardless of the save outcome above.
            bool? result = p.ShowDialog();
            if (!(result == true))
            {
                return false;
            }
            return true;
        }//ApplyLicense

        #endregion

        #region About...

        /// <summary>
        /// Shows the About Form
        /// </summary>
        public void ShowAboutBox(int outlookVersion)
        {            
            // The store context is pointed at the host product before the About dialog opens
            // modally over the main window; the dialog result is not used.
            PluginServices.GetInstance.StoreContext.SetCurrentLicense(MainSettingsService.GetInstance.PRODUCT_ID);
            About about = new About();
            about.Owner = PluginServices.GetInstance.MainWindow;

            bool? result = about.ShowDialog();
        }//ShowAbout
        #endregion

        /// <summary>
        /// Gets a short feature description, to be displayed either in the feature selector or on tooltip
        /// </summary>
        /// <param name="featureName">The feature name</param>
        /// <returns>the short feature description</returns>
        public string GetFeatureDescription(string featureName)
        {
            // TryGetValue always assigns its out argument, so the value set beforehand never
            // reaches the caller: a known name returns its stored description, an unknown one
            // throws with sentence 2458 plus the name, and a null name makes TryGetValue throw
            // ArgumentNullException.
            string descriptionKey = LanguageHelper.GetSentence(2427);
            if (m_features.TryGetValue(featureName, out descriptionKey))
            {
                return descriptionKey;
            }
            throw new Exception(string.Concat(LanguageHelper.GetSentence(2458), featureName));

        }//GetFeatureDescription

        /// <summary>
        /// Opens the trial license request page and displays a notice about it
        /// </summary>
        public bool CreateTrialLicense(string name, string email, string company, string productId, string productName)
        {
            //create the post data
            Dictionary<string, string> __replacements = new Dictionary<string, string>();
            // The four values go under fixed keys and are encoded into a query string by
            // UrlHelper.BuildQueryString; Add throws if two of those keys resolve to the same
            // text.
            __replacements.Add(LanguageHelper.GetSentence(2535), name);
            __replacements.Add(LanguageHelper.GetSentence(2538), email);
            __replacements.Add(LanguageHelper.GetSentence(2541), productId);
            __replacements.Add(LanguageHelper.GetSentence(2544), company);
            // An empty product name falls back to the host product's name, which is used only in
            // the notice text.
            if (string.IsNullOrEmpty(productName))
            {
                productName = MainSettingsService.GetInstance.PRODUCT_NAME;
            }
            string __url;
            string __siteUrl;
            // This comparison is ordinal and case-sensitive, unlike the ignore-case product checks
            // elsewhere in this class. For the host product the request URL uses format sentence
            // 2547 and the notice shows a separate site URL from sentence 2594; for any other
            // product the notice shows the full request URL built from sentence 2633.
            if (string.Equals(productId, MainSettingsService.GetInstance.PRODUCT_ID))
            {
                __url = string.Format(LanguageHelper.GetSentence(2547), MainSettingsService.GetInstance.TalvaFenServerUrl, UrlHelper.BuildQueryString(__replacements));
                __siteUrl = string.Format(LanguageHelper.GetSentence(2594), MainSettingsService.GetInstance.TalvaFenServerUrl);
            }
            else
            {
                __url = string.Format(LanguageHelper.GetSentence(2633), MainSettingsService.GetInstance.TalvaFenServerUrl, UrlHelper.BuildQueryString(__replacements));
                __siteUrl = __url;
            }
            //start the process
            try
            {
                // Process.Start hands the URL to the shell; if nothing can open it, the exception
                // is swallowed and the notice is still shown.
                Process __process = Process.Start(__url);
            }
            catch //"The system cannot find the file specified"
            { }
            //display the notice
            bool? result = new MessagePopup(string.Format(LanguageHelper.GetSentence(2690), productName, __siteUrl), MessageBoxButton.OK).ShowDialog();
            // Always true, whether or not the page opened and however the popup was closed.
            return true;
        }

        /// <summary>
        /// Method used to remove local stored license from file
        /// </summary>
        /// <param name="productId">product for which we remove the license</param>
        public void DeleteLicense(string productId)
        {
            try
            {
                string filePath;
                // Same file name rule as LoadPermissions and ApplyLicense, so this removes
                // whichever V2 or V3 container was last saved for the product.
                if (string.Equals(productId, MainSettingsService.GetInstance.PRODUCT_ID, StringComparison.OrdinalIgnoreCase))
                {
                    filePath = LanguageHelper.GetSentence(1812);
                }
                else
                {
                    filePath = string.Format(CultureInfo.InvariantCulture, LanguageHelper.GetSentence(1825), productId);
                }
                // The full path joins the application data folder and the file name through format
                // sentence 3268; File.Delete does nothing for an absent file, and other errors are
                // swallowed.
                File.Delete(string.Format(LanguageHelper.GetSentence(3268), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), filePath));
            }
            catch
            {
              
            }
        }

        /// <summary>
        /// Saves a new permissions container.
        /// </summary>
        /// <typeparam name="T">Permission class, can be PermissionsV1, PermissionsV2 or PermissionsV3</typeparam>
        /// <param name="permissions">The permission container.</param>
        /// <param name="fileName">The permission container filename.</param>
        /// <returns>True if successfully saved container.</returns>
        public bool SavePermissions<T>(T permissions, string fileName)
        {
            // A null container writes nothing and reports false; for a value-type T this test is
            // never true.
            if (permissions == null)
            {
                return false;
            }

            string __filePath = string.Format(LanguageHelper.GetSentence(3268), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), fileName);

            try
            {
                // The container is serialized as XML into memory, turned into text by
                // PermissionsEncoder and written, replacing any existing file; the load methods
                // pass the file text to PermissionsEncoder.Decode before deserializing.
                MemoryStream __stream = new MemoryStream();
                new XmlSerializer(typeof(T)).Serialize(__stream, permissions);

                string __contentString = PermissionsEncoder.Encode(__stream, true);

                File.WriteAllText(__filePath, __contentString);

                __stream.Close();

                return true;//success
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(3283), ex);
                // On any failure after the path is built, the file at that path is deleted, so a
                // failed save also removes the container previously stored there.
                File.Delete(__filePath);
            }

            return false;
        }//SavePermissions

        /// <summary>
        /// Loads a permission container for a given license
        /// </summary>
        /// <param name="productId">The product ID for which we load the container for</param>
        /// <returns>The PermissionsV2 container if successfully loaded, null otherwise</returns>
        public PermissionsV2 LoadPermissions(string productId)
        {
            // Starts from sentence 1825 formatted with the product id and switches to sentence
            // 1812 for the host product, compared ignoring case, so each other product has its own
            // per-id file. The file lives under the application data folder through format
            // sentence 3268.
            string filePath = string.Format(CultureInfo.InvariantCulture, LanguageHelper.GetSentence(1825), productId);

            if (string.Equals(productId, MainSettingsService.GetInstance.PRODUCT_ID, StringComparison.OrdinalIgnoreCase))
            {
                filePath = LanguageHelper.GetSentence(1812);
            }

            string serverPath = string.Format(LanguageHelper.GetSentence(3268), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), filePath);

            // Goes through the upgrade path, so reading a V1 file here also rewrites it in V2
            // form.
            return LoadPermissionsWithUpgrade(serverPath);
        }//LoadPermissions

        /// <summary>
        /// Loads a PermissionsV3 container for a given license
        /// </summary>
        /// <param name="productId">The product ID for which we load the container for</param>
        /// <returns>The PermissionsV3 container if successfully loaded, null otherwise</returns>
        public PermissionsV3 LoadPermissionsV3(string productId)
        {
            string filePath = string.Format(CultureInfo.InvariantCulture, LanguageHelper.GetSentence(1825), productId);

            if (string.Equals(productId, MainSettingsService.GetInstance.PRODUCT_ID, StringComparison.OrdinalIgnoreCase))
            {
                filePath = LanguageHelper.GetSentence(1812);
            }

            string serverPath = string.Format(LanguageHelper.GetSentence(3268), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), filePath);

            // Reads the same file as LoadPermissions but only as V3, with no upgrade, returning
            // null when the file holds another format.
            return LoadPermissionsV3FromFile(serverPath);
        }//LoadPermissionsV3

        /// <summary>
        /// Shows the marketplace to browse plugins that we can download and/or install
        /// </summary>
        /// <param name="loadCallback">Callback to provide if the marketplace loads successful</param>
        public void ShowMarketPlace(LoadInstalledPluginCallback loadCallback, LicenseAppliedCallback licenseCallback, Transport.Transport.Callback transportCallback)
        {
            // Nothing is shown without a load callback; the marketplace window opens non-modally,
            // so this returns at once.
            if (loadCallback != null)
            {
                new MarketPlace(loadCallback, licenseCallback, transportCallback).Show();
            }

        }//ShowMarketPlace
        #endregion    

        #region GetLoadedPlugins
        /// <summary>
        /// Returns all the loaded plugins
        /// </summary>
        public Dictionary<string, License> GetLoadedPlugins()
        {
            // Returns the live dictionary, not a copy: changes a caller makes to it change the
            // loaded set seen by every other method, unlike GetLoadedPlugin, which clones.
            return m_plugins;
        }//GetLoadedPlugins
        #endregion

        #region AddAssociation
        /// <summary>
        /// Checks if the assembly is associated
        /// </summary>
        /// <param name="assembly">The Assemply object</param>
        /// <param name="assemblyType">The associated type</param>
        /// <returns>true if associated, false otherwise</returns>
        public bool IsAssociated(object assembly, Type assemblyType)
        {
            try
            {
                // The method named by sentence 3314 is called with no arguments. Convert.ToBoolean
                // never yields null, so one of the two returns is always taken when the call
                // succeeds; the final throw is reached only when the try block failed, and the
                // original exception is dropped.
                bool? result = Convert.ToBoolean(GetFeatureMethod(LanguageHelper.GetSentence(3314), assemblyType).Invoke(assembly, null));

                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(3339), (result == true) ? LanguageHelper.GetSentence(3375) : LanguageHelper.GetSentence(3362));

                if (result == true)
                {
                    return true;
                }

                if (result == false)
                {
                    return false;
                }
            }
            catch
            {
            }

            throw new Exception(LanguageHelper.GetSentence(3390));
        }//IsAssociated

        /// <summary>
        /// Tries to associate a plugin with an existing assemply type implementing IPlugin
        /// </summary>
        /// <param name="assembly">The Assemply object</param>
        /// <param name="assemblyType">The associated type</param>
        /// <param name="pluginId">plugin Id to associate to</param>
        /// <param name="callback">Associator GUI callback.</param>
        /// <returns>true if association was done ok, false otherwise</returns>
        public bool AssociatePlugin(object assembly, Type assemblyType, string pluginId, CustomPluginOperationCallback callback)
        {
            try
            {
                // pluginId and callback are passed as the two arguments of the plugin method named
                // by sentence 3429, which must take them in that order.
                object[] hostAndCallback = new object[2]
                {
                    pluginId,
                    callback
                };

                bool? result = Convert.ToBoolean(GetFeatureMethod(LanguageHelper.GetSentence(3429), assemblyType).Invoke(assembly, hostAndCallback));

                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(3339), (result == true) ? LanguageHelper.GetSentence(3375) : LanguageHelper.GetSentence(3362));

                if (result == true)
                {
                    return true;//it means, it is ok.
                }

                if (result == false)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The cause is logged, then replaced by a new exception carrying sentence 3460; a
                // plain true or false result returns before this.
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(3429), ex);
            }

            throw new Exception(LanguageHelper.GetSentence(3460));

        }//AssociatePlugin
        #endregion

        #region DisassociatePlugin
        /// <summary>
        /// Tries to disassociate a plugin with an existing assemply type implementing IPlugin
        /// </summary>
        /// <param name="assembly">The Assemply object</param>
        /// <param name="assemblyType">The associated type</param>
        /// <param name="pluginId">plugin Id to disassociate from</param>
        /// <param name="callback">Associator GUI callback.</param>
        /// <returns>true if disassociation was done ok, false otherwise</returns>
        public bool DisassociatePlugin(object assembly, Type assemblyType, string pluginId, CustomPluginOperationCallback callback)
        {
            try
            {
                object[] hostAndCallback = new object[2]
                {
                    pluginId,
                    callback
                };

                // Same pattern as AssociatePlugin with the method named by sentence 3505, but a
                // failure is swallowed without logging before the exception with sentence 3542 is
                // thrown.
                bool? result = Convert.ToBoolean(GetFeatureMethod(LanguageHelper.GetSentence(3505), assemblyType).Invoke(assembly, hostAndCallback));

                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(3339), (result == true) ? LanguageHelper.GetSentence(3375) : LanguageHelper.GetSentence(3362));

                if (result == true)
                {
                    return true;//it means, it is ok.
                }

                if (result == false)
                {
                    return false;
                }
            }
            catch
            {

            }

            throw new Exception(LanguageHelper.GetSentence(3542));

        }//DisassociatePlugin
        #endregion

        #region Inspector

        /// <summary>
        /// Returns the first inspector component provided by a plugin for the given id
        /// </summary>
        public object GetInspectorComponent(string id)
        {
            // Iterates a copy of the values, so m_plugins may change during plugin calls without
            // breaking the loop. Plugins are asked in dictionary order through the method named by
            // sentence 3593, and the first non-null component wins; there is no catch, so a plugin
            // lacking the method or throwing ends the search with an exception to the caller.
            foreach (License license in m_plugins.Select(e => e.Value).ToList())
            {
                object plugin = license.Activator;

                if (plugin != null)
                {
                    object[] __args = new object[] { id };
                    object __component = GetFeatureMethod(LanguageHelper.GetSentence(3593), license.DatabaseType).Invoke(plugin, __args);
                    if (__component != null)
                    {
                        return __component;
                    }
                }
            }
            return null;

        }//GetInspectorComponent

        /// <summary>
        /// Asks all plugins to reload their configuration
        /// </summary>
        public void ReloadAllPluginConfigurations()
        {
            foreach (License license in m_plugins.Select(e => e.Value).ToList())
            {
                object plugin = license.Activator;

                if (plugin != null)
                {
                    object[] __args = new object[0];
                    // The plugin's result is ignored; RefreshConfiguration on the license runs
                    // only after the plugin call returned, and any exception leaves this method,
                    // so later plugins are not reloaded.
                    object __result = GetFeatureMethod(LanguageHelper.GetSentence(3636), license.DatabaseType).Invoke(plugin, __args);

                    license.RefreshConfiguration();
                }
                
            }
        }//ReloadAllPluginConfigurations

        /// <summary>
        /// Notifies all plugins that a component has been removed from the Inspector
        /// </summary>
        /// <param name="uiElement">Component that was removed</param>
        public void RemoveInspectorComponent(object uiElement)
        {
            foreach (License license in m_plugins.Select(e => e.Value).ToList())
            {
                object plugin = license.Activator;

                if (plugin != null)
                {
                    object[] __propertyHandler = new object[] { uiElement };
                    // Every plugin with an activator is told about the removed element through the
                    // method named by sentence 3675; with no catch, one failure stops the
                    // notifications for the rest.
                    object __result = GetFeatureMethod(LanguageHelper.GetSentence(3675), license.DatabaseType).Invoke(plugin, __propertyHandler);
                }
            }
        }//RemoveInspectorComponent

        /// <summary>
        /// Adds an event handler to a particular component.
        /// </summary>
        /// <param name="uiElement">UIElement to add the event handler to</param>
        /// <param name="handlerClass">Class object that contains the handler</param>
        /// <param name="handlerName">Name of the handler</param>
        /// <param name="eventName">Name of the event to attach to</param>
        public void AddEventHandler(object uiElement, Object handlerClass, string handlerName, string eventName)
        {
            try
            {
                // Public methods of handlerClass's runtime type are searched for handlerName; the
                // outer loop breaks after the first name match, so only that overload is tried
                // even if no matching event is then found.
                MethodInfo[] __methods = handlerClass.GetType().GetMethods();

                for (int index = 0; index < __methods.Length; index++)
                {
                    MethodInfo method = __methods[index];
                    
                    //find the method
                    if (string.Equals(method.Name, handlerName))
                    {
                        EventInfo[] __events = uiElement.GetType().GetEvents();
                    
                        for (int i = 0; i < __events.Length; i++)
                        {
                            EventInfo __item = __events[i];
                            if (string.Equals(__item.Name, eventName))
                            {
                                // CreateDelegate binds the method to handlerClass and throws
                                // ArgumentException if its signature does not fit the event's
                                // handler type; the event's add accessor is then invoked by
                                // reflection on uiElement.
                                Delegate d = Delegate.CreateDelegate(__item.EventHandlerType, handlerClass, method);
                                MethodInfo add = __item.GetAddMethod();

                                object[] __propertyHandler = new object[] { d };
                                object result = add.Invoke(uiElement, __propertyHandler);

                                break;
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, so from the caller's view a null argument or an
                // incompatible handler fails quietly.
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(3724), ex.Message);
            }

        }//AddEventHandler

        #endregion

        #region Mail

        /// <summary>
        /// Sends a mail through plugins first so we check first if we have any alternative implementations. 
        /// Returns true if any plugin took over sending, false otherwise.
        /// </summary>
        /// <param name="uiObject"></param>
        /// <param name="mailItem"></param>
        /// <returns>true if mail sending was taken over by a plugin, false otherwise</returns>
        public bool OnSendMail(object uiObject, object mailItem)
        {
            // Enumerates m_plugins in dictionary order; the first plugin holding a MailSendHandler
            // decides alone, and its result is returned even when false, so later plugins with
            // handlers are not asked.
            foreach (KeyValuePair<string, License> pair in m_plugins)
            {
                License license = pair.Value;
                if (license.MailSendHandler != null)
                {
                    return license.MailSendHandler(uiObject, mailItem);
                }
            }
            return false;
        }//OnSendMail

        #endregion Mail

        #region GetLoadedPlugins
        /// <summary>
        /// For a specified unique plugin id, it returns the load plugin if any for the specified plugin id.
        /// </summary>
        /// <param name="pluginId">The unique plugin id</param>
        /// <returns>null if no such a plugin loaded, a copy of the plugin object otherwise</returns>
        public License GetLoadedPlugin(string pluginId)
        {
            License license = null;
            // A null pluginId makes ContainsKey throw ArgumentNullException to the caller.
            if (m_plugins.ContainsKey(pluginId))
            {
                license = m_plugins[pluginId];
            }

            if (license != null)
            {
                // Hands out the object returned by Clone instead of the stored license.
                license = (License)license.Clone();
            }

            return license;
        }//GetLoadedPlugin
        #endregion

        #region Ribbon Handlers

        /// <summary>
        /// Builds the ribbon xml out of all plugins ribbons
        /// </summary>
        public string GetCustomUI(string ribbonId)
        {
            // Works on a snapshot of the loaded plugins; each plugin's ribbon XML is handled on
            // its own, and an error in one plugin is swallowed so the others still contribute.
            List<License> __plugins = m_plugins.Select(e => e.Value).ToList();

            List<XmlNodeList> activatorRibbonXMLs = new List<XmlNodeList>();
            List<XmlNodeList> enabledRibbonXMLs = new List<XmlNodeList>();

            //go through all plugins
            foreach (License plugin in __plugins)
            {
                try
                {
                    object localActivator = plugin.Activator;
                    //invoke features
                    if (localActivator != null)
                    {
                        object[] __myRegisteredArgs = new object[] { ribbonId };
                        // The plugin method named by sentence 1305 is called with ribbonId as its
                        // single argument; an empty or null result adds nothing for that plugin.
                        string __pluginRibbonXml = Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(1305), plugin.DatabaseType).Invoke(localActivator, __myRegisteredArgs));
                        
                        if (!string.IsNullOrEmpty(__pluginRibbonXml))
                        {
                            //add it to the original xml doc
                            XmlDocument __xmlDoc = new XmlDocument();
                            // No resolver, so external resources referenced by plugin XML are not
                            // fetched while loading.
                            __xmlDoc.XmlResolver = null;
                            __xmlDoc.LoadXml(__pluginRibbonXml);

                            // Elements whose qualified name equals sentence 3785 are collected for
                            // the first merged block; the node list stays bound to this document,
                            // which is still reachable when the lists are read after the loop.
                            XmlNodeList visibleRibbonXMlList = __xmlDoc.GetElementsByTagName(LanguageHelper.GetSentence(3785));

                            if (visibleRibbonXMlList.Count > 0)
                                activatorRibbonXMLs.Add(visibleRibbonXMlList);

                            // This overload matches local name sentence 3800 only in no namespace,
                            // because the namespace argument is empty; an element in a namespace
                            // is not picked up here, whereas the call above matches on the
                            // qualified name.
                            XmlNodeList enableRibbonXML = __xmlDoc.GetElementsByTagName(LanguageHelper.GetSentence(3800), string.Empty);

                            if (enableRibbonXML.Count > 0)
                                enabledRibbonXMLs.Add(enableRibbonXML);

                            //register the controls of the plugin
                            foreach (XmlNode node in __xmlDoc.GetElementsByTagName(LanguageHelper.GetSentence(3807), string.Empty))
                            {
                                // Each attribute named sentence 462, 3810 or 3821 maps its value
                                // to this plugin, so later ribbon callbacks for that control are
                                // routed here. The first plugin to claim a value keeps it; a later
                                // claim is only logged. m_ribbonControls is never cleared, so
                                // calling GetCustomUI again logs every id it already holds.
                                if (node.Attributes.Count > 0)
                                {
                                    foreach (XmlAttribute attribute in node.Attributes)
                                    {
                                        string attributeName = attribute.Name;
                                        if (string.Equals(attributeName, LanguageHelper.GetSentence(462))
                                            || (string.Equals(attributeName, LanguageHelper.GetSentence(3810))
                                            || string.Equals(attributeName, LanguageHelper.GetSentence(3821))))
                                        {
                                            if (!m_ribbonControls.ContainsKey(attribute.Value))
                                            {
                                                m_ribbonControls.Add(attribute.Value, plugin);
                                            }
                                            else
                                            {
                                                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(3828), plugin.Name, attribute.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            } //foreach

            string buttonCustomXml = string.Empty;
            string tabCustomXml = string.Empty;

            //merge the ribbon
            foreach (XmlNodeList list in activatorRibbonXMLs)
            {
                foreach (XmlNode node in list)
                {
                    buttonCustomXml = string.Concat(buttonCustomXml, node.OuterXml);
                }
            }
            foreach (XmlNodeList list in enabledRibbonXMLs)
            {
                foreach (XmlNode node in list)
                {
                    tabCustomXml = string.Concat(tabCustomXml, node.OuterXml);
                }
            }

            // A group is wrapped by its format sentence (3925 with 3946, or 3969 with 3982) only
            // when non-empty; with no contributions the result is an empty string, otherwise the
            // button block comes before the tab block.
            if (!string.IsNullOrEmpty(buttonCustomXml))
            {
                buttonCustomXml = string.Format(LanguageHelper.GetSentence(3925), buttonCustomXml, LanguageHelper.GetSentence(3946));
            }
            if (!string.IsNullOrEmpty(tabCustomXml))
            {
                tabCustomXml = string.Format(LanguageHelper.GetSentence(3969), tabCustomXml, LanguageHelper.GetSentence(3982));
            }

            return string.Concat(buttonCustomXml, tabCustomXml);

        }//GetCustomUI

        /// <summary>
        /// Passes the ribbon UI to all plugins
        /// </summary>
        /// <param name="ribbonUI">The ribbon UI</param>
        public void OnGetRibbonUI(object ribbonUI)
        {
            // Each plugin gets the ribbon UI through the method named by sentence 3997; failures
            // are ignored per plugin, so one plugin cannot block the rest.
            foreach (License license in m_plugins.Select(e => e.Value).ToList())
            {
                try
                {
                    //retrieve the plugin object
                    object plugin = license.Activator;
                    if (plugin != null)
                    {
                        object[] addinServerArgs = new object[] { ribbonUI };
                        object __result = GetFeatureMethod(LanguageHelper.GetSentence(3997), license.DatabaseType).Invoke(plugin, addinServerArgs);
                    }
                }
                catch (Exception)
                {
                    
                }
            } //foreach
        }//OnGetRibbonUI

        /// <summary>
        /// From here on, ribbon callbacks find the owning plugin by the control id that
        /// RibbonHelper.GetControlId reads, looked up in m_ribbonControls.
        /// </summary>
        public object OnGetRibbonImage(object ribbonCtrl)
        {
            // Seeded with sentence 4024 so the error log has an id even if reading the control id
            // fails.
            string currentId = LanguageHelper.GetSentence(4024);
            License license = null;

            try
            {
                currentId = Convert.ToString(RibbonHelper.GetControlId(ribbonCtrl));
                // Only controls registered by GetCustomUI or OnGetContent reach a plugin; any
                // other id returns null, and the plugin's raw result is returned without
                // conversion.
                if (m_ribbonControls.TryGetValue(currentId, out license))
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        object[] __args = new object[] { ribbonCtrl };
                        return GetFeatureMethod(LanguageHelper.GetSentence(4039), license.DatabaseType).Invoke(plugin, __args);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(4072), currentId, ex.Message);
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(4183), ex);
            }

            return null;

        }//OnGetRibbonImage

        public bool OnGetVisible(object ribbonCtrl)
        {
            // Null until a plugin answers, so an unregistered control, a plugin without an
            // activator or a failed call all end as hidden, the opposite default of the plugin-id
            // overload above.
            bool? result = null;
            License license = null;

            try
            {
                string currentId = Convert.ToString(RibbonHelper.GetControlId(ribbonCtrl));

                if (m_ribbonControls.TryGetValue(currentId, out license))
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        //invoke feature and check if its visible
                        object[] myEventArgs = new object[] { ribbonCtrl };
                        // Calls the same method name as the plugin-id overload, sentence 1446, but
                        // with one argument; both share one cached MethodInfo per type, so a
                        // plugin's method can fit only one of the two argument counts.
                        result = Convert.ToBoolean(GetFeatureMethod(LanguageHelper.GetSentence(1446), license.DatabaseType).Invoke(plugin, myEventArgs));
                    }
                }
            }
            catch (Exception)
            {
                //its normal to get errors on generic plugins, no need to notify here
            }

            if (!(result == true))
            {
                return false;
            }
            return true;
        }//OnGetVisible

        /// <summary>
        /// Routes a control's action to its owning plugin through the method named by sentence
        /// 4200; unregistered controls do nothing.
        /// </summary>
        public void OnGetAction(object ribbonCtrl)
        {
            string currentId;
            License license = null;
            try
            {
                currentId = Convert.ToString(RibbonHelper.GetControlId(ribbonCtrl));
                if (m_ribbonControls.TryGetValue(currentId, out license))
                {
                    object plugin = license.Activator;
                    
                    if (plugin != null)
                    {
                        object[] __args = new object[] { ribbonCtrl };
                        // The plugin's result is discarded, so the host gets no feedback on
                        // whether the action ran.
                        object result = GetFeatureMethod(LanguageHelper.GetSentence(4200), license.DatabaseType).Invoke(plugin, __args);
                    }
                }
            }
            catch (Exception)
            {
                //its normal to get errors on generic plugins, no need to notify here
            }
        }//OnGetAction
        
        public string OnGetContent(object ribbonCtrl)
        {
            string currentId;
            License license = null;
            try
            {
                currentId = Convert.ToString(RibbonHelper.GetControlId(ribbonCtrl));
                if (m_ribbonControls.TryGetValue(currentId, out license))
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        object[] __args = new object[] { ribbonCtrl };
                        // A null result converts to an empty string, which is returned as is
                        // without parsing.
                        string returnedXML = Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(4223), license.DatabaseType).Invoke(plugin, __args));

                        //parse content and register its controls
                        if (!string.IsNullOrEmpty(returnedXML))
                        {
                            XmlDocument __xmlDocument = new XmlDocument();
                            __xmlDocument.XmlResolver = null;
                            __xmlDocument.LoadXml(returnedXML);

                            // Controls inside the returned content are registered to the same
                            // plugin so their own callbacks route back to it; here only the
                            // sentence 462 attribute counts, unlike GetCustomUI's three, and the
                            // first owner of a value keeps it.
                            foreach (XmlNode node in __xmlDocument.GetElementsByTagName(LanguageHelper.GetSentence(3807)))
                            {
                                if (node.Attributes.Count > 0)
                                {
                                    foreach (XmlAttribute attribute in node.Attributes)
                                    {
                                        if (string.Equals(attribute.Name, LanguageHelper.GetSentence(462)))
                                        {
                                            if (!m_ribbonControls.ContainsKey(attribute.Value))
                                            {
                                                m_ribbonControls.Add(attribute.Value, license);
                                            }
                                            else
                                            {
                                                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(3828), license.Name, attribute.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        return returnedXML;
                    }
                }
            }
            catch (Exception)
            {
                //its normal to get errors on generic plugins, no need to notify here
            }
            // Unregistered controls, plugins without activators and any parse or call failure
            // yield an empty string; a failed parse discards content the plugin did return.
            return string.Empty;
        }//OnGetContent

        /// <summary>
        /// Screen tip, description and title follow one pattern: route by control id, call the
        /// named plugin method with the control, convert to string, and give an empty string on any
        /// miss or failure.
        /// </summary>
        public string OnGetScreenTip(object ribbonCtrl)
        {
            string currentId;
            License license = null;
            try
            {
                currentId = Convert.ToString(RibbonHelper.GetControlId(ribbonCtrl));
                if (m_ribbonControls.TryGetValue(currentId, out license))
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        object[] __args = new object[] { ribbonCtrl };
                        return Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(4248), license.DatabaseType).Invoke(plugin, __args));
                    }
                }
            }
            catch (Exception)
            {
                //its normal to get errors on generic plugins, no need to notify here
            }
            return string.Empty;
        }//OnGetScreenTip

        /// <summary>
        /// Same routing as OnGetScreenTip, with the method named by sentence 4277.
        /// </summary>
        public string OnGetDescription(object ribbonCtrl)
        {
            string currentId;
            License license = null;
            try
            {
                currentId = Convert.ToString(RibbonHelper.GetControlId(ribbonCtrl));

                if (m_ribbonControls.TryGetValue(currentId, out license))
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        object[] __args = new object[] { ribbonCtrl };
                        return Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(4277), license.DatabaseType).Invoke(plugin, __args));
                    }
                }
            }
            catch (Exception)
            {
                //its normal to get errors on generic plugins, no need to notify here
            }
            return string.Empty;
        }//OnGetDescription

        /// <summary>
        /// Same routing as OnGetScreenTip, with the method named by sentence 4310.
        /// </summary>
        public string OnGetTitle(object ribbonCtrl)
        {
            string currentId;
            License license = null;
            try
            {
                currentId = Convert.ToString(RibbonHelper.GetControlId(ribbonCtrl));
                if (m_ribbonControls.TryGetValue(currentId, out license))
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        object[] __args = new object[] { ribbonCtrl };
                        return Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(4310), license.DatabaseType).Invoke(plugin, __args));
                    }
                }
            }
            catch (Exception)
            {
                //its normal to get errors on generic plugins, no need to notify here
            }
            return string.Empty;
        }//OnGetTitle
        #endregion
        #endregion
        #region onlinestore
        
        /// <summary>
        /// Force (re)loading the plugin, if it is not already loaded.
        /// </summary>
        /// <param name="pluginId">target plugin to load</param>
        /// <returns>the license loaded, null if invalid pluginId provided</returns>
        public License ForceLoadPlugin(string pluginId)
        {
            // Null or empty ids return null at once.
            if (!string.IsNullOrEmpty(pluginId))
            {
                // An already loaded plugin comes back as a clone from GetLoadedPlugin, whereas a
                // freshly loaded one is returned as the very object stored in m_plugins.
                License __license = this.GetLoadedPlugin(pluginId);
                if (__license != null)
                {
                    return __license;
                }

                string path = PluginServices.GetPluginsFolder();
                // An absent plugins folder is logged and reported as null, not thrown as in
                // LoadPlugins.
                if (!Directory.Exists(path)) //must be plugins\ folder
                {
                    LoggingHelper.Instance.Info(LanguageHelper.GetSentence(198), path);
                    return null;//fail
                }

                IEnumerable<string> __pluginFilesPaths = Directory.EnumerateFiles(path, LanguageHelper.GetSentence(291), SearchOption.TopDirectoryOnly);

                if (__pluginFilesPaths != null)
                {
                    // The manifest is found by comparing each file name, ignoring case, with the
                    // id plus suffix sentence 1803; the 40-character rule of LoadPlugins is not
                    // applied. The first match is loaded and its result returned even when null.
                    string __pluginFileName = string.Concat(pluginId, LanguageHelper.GetSentence(1803));
                    foreach (string __filePath in __pluginFilesPaths)
                    {
                        string __file = Path.GetFileName(__filePath);

                        if (string.Equals(__pluginFileName, __file, StringComparison.OrdinalIgnoreCase))
                        {
                            __license = LoadPlugin(__filePath);
                            return __license;
                        }
                    }
                }
            }
            return null;
        }//ForceLoadPlugin

        /// <summary>
        /// Loads a plugin: reads its manifest, loads its assembly, initializes it and registers it.
        /// </summary>
        /// <param name="pluginFilePath">The plugin manifest path</param>
        /// <returns>The loaded plugin, null if it could not be loaded</returns>
        private License LoadPlugin(string pluginFilePath)
        {
            // Steps run in order: manifest, duplicate check, assembly and activator, enabled
            // check, initialization, host callbacks, settings and panel, then registration. Every
            // failing step returns null before registration, so m_plugins only ever holds plugins
            // whose initialization returned true.
            try
            {
                License license = LoadLicense(pluginFilePath);
                if (license != null)
                {
                    // An id already in m_plugins returns null rather than the existing license.
                    if (!m_plugins.ContainsKey(license.Id))
                    {
                        try
                        {
                            string __folder = Path.GetDirectoryName(pluginFilePath);
                            // The assembly is looked for beside the manifest, under the file name
                            // the manifest gives.
                            if (!string.IsNullOrEmpty(__folder))
                            {
                                string __assemblyPath = Path.Combine(__folder, license.AssemblyFileName);
                                Configure(__assemblyPath, ref license);
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggingHelper.Instance.Error(string.Concat(LanguageHelper.GetSentence(4331), pluginFilePath), ex);
                            return null;
                        }

                        // The enabled flag is checked only after Configure, so a disabled plugin's
                        // assembly is still loaded and its activator created before it is
                        // rejected.
                        if (!license.IsEnabled)
                        {
                            LoggingHelper.Instance.Error(LanguageHelper.GetSentence(4376), pluginFilePath);
                            return null;
                        }

                        object plugin = license.Activator;
                        bool? initialized;
                        try
                        {
                            LoggingHelper.Instance.Info(LanguageHelper.GetSentence(4455), pluginFilePath);
                            // Initialization gets the manifest path, the host version from
                            // PluginServices and the host application object, in that order,
                            // through the method named by sentence 4508.
                            object[] __initArgs = new object[] { pluginFilePath, (object)PluginServices.GetInstance.OfficeVersion, PluginServices.GetInstance.ApplicationObject };
                            initialized = Convert.ToBoolean(GetFeatureMethod(LanguageHelper.GetSentence(4508), license.DatabaseType).Invoke(plugin, __initArgs));
                            LoggingHelper.Instance.Info(LanguageHelper.GetSentence(3339), (initialized == true) ? LanguageHelper.GetSentence(3375) : LanguageHelper.GetSentence(3362));
                        }
                        catch
                        {
                            // Any failure of the initialization call drops the plugin without a
                            // log entry. A false result gets no entry in m_plugins either: every
                            // later block requires true, so control falls through to the final
                            // null.
                            return null;
                        }

                        // Each host callback is handed over only after a successful initialization
                        // and only if its setter has already run; errors here are ignored and do
                        // not stop loading.
                        if (initialized == true && m_pictureChangedCallback != null)
                        {
                            try
                            {
                                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(4517));
                                object[] __callbackArgs = new object[] { m_pictureChangedCallback };
                                object __result = GetFeatureMethod(LanguageHelper.GetSentence(4580), license.DatabaseType).Invoke(plugin, __callbackArgs);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        if (initialized == true && m_personInfoChangedCallback != null)
                        {
                            try
                            {
                                LoggingHelper.Instance.Info(LanguageHelper.GetSentence(4617));
                                object[] __callbackArgs = new object[] { m_personInfoChangedCallback };
                                object __result = GetFeatureMethod(LanguageHelper.GetSentence(4686), license.DatabaseType).Invoke(plugin, __callbackArgs);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        if (initialized == true)
                        {
                            if (license.HasSettings)
                            {
                                try
                                {
                                    // The settings control is requested only when the manifest
                                    // declared settings; a result that is not a UIElement becomes
                                    // null, and a failure is logged while loading continues.
                                    object __settings = AsUIElement(GetFeatureMethod(LanguageHelper.GetSentence(4729), license.DatabaseType).Invoke(plugin, null));
                                    license.SettingsControl = __settings;
                                }
                                catch (Exception ex)
                                {
                                    LoggingHelper.Instance.Error(string.Format(LanguageHelper.GetSentence(4780), license.Name, license.Id), ex);
                                }
                            }

                            if (license.HasPanel)
                            {
                                try
                                {
                                    // Title, tooltip and icon come from three separate plugin
                                    // methods; if any of them throws, the outer catch skips the
                                    // check below and HasPanel keeps the manifest value.
                                    license.PanelTitle = Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(4869), license.DatabaseType).Invoke(plugin, null));
                                    license.PanelTooltip = Convert.ToString(GetFeatureMethod(LanguageHelper.GetSentence(4910), license.DatabaseType).Invoke(plugin, null));
                                    license.PanelIcon = GetFeatureMethod(LanguageHelper.GetSentence(4939), license.DatabaseType).Invoke(plugin, null);
                                    try
                                    {
                                        object __panel = AsUIElement(GetFeatureMethod(LanguageHelper.GetSentence(4988), license.DatabaseType).Invoke(plugin, null));
                                        license.PanelControl = __panel;
                                    }
                                    catch (Exception ex)
                                    {
                                        LoggingHelper.Instance.Error(string.Format(LanguageHelper.GetSentence(5033), license.Name, license.Id), ex);
                                    }

                                    // Without a UIElement control or a non-empty title the panel
                                    // is switched off, so HasPanel stays true only when both were
                                    // obtained or when the title, tooltip or icon calls threw.
                                    if (license.PanelControl == null || string.IsNullOrEmpty(license.PanelTitle))
                                    {
                                        license.HasPanel = false;
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // Registration comes last, after every plugin call above succeeded or
                            // was tolerated.
                            m_plugins.Add(license.Id, license);
                            return license;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors not caught earlier, such as a rethrown manifest read error, are logged
                // with the path and turn into null.
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(5136), pluginFilePath, ex.Message);
            }
            return null;
        }//LoadPlugin

        /// <summary>
        /// The plug-in's types; where some can't load (its WPF views where WPF does not run), the others.
        /// </summary>
        private static Type[] LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                foreach (Exception loaderException in ex.LoaderExceptions)
                {
                    LoggingHelper.Instance.Error(LanguageHelper.GetSentence(1105), loaderException);
                }
                // When some types fail to load, the loader exceptions are logged and the types
                // that did load are returned, with the null slots of the failed ones removed.
                return ex.Types.Where(type => type != null).ToArray();
            }
        }

        /// <summary>
        /// The object if it is a UIElement (apart so that plug-ins load where WPF does not run).
        /// </summary>
        private static object AsUIElement(object element)
        {
            // A non-UIElement result, including null, becomes null.
            return element as UIElement;
        }
        #endregion
        #region setupandfeatures
        #region -- general properties

        /// <summary>
        /// Licensor name
        /// </summary>
        public string LicenseUserName
        {
            get { return m_licenseUsername; }
            set { m_licenseUsername = value; }
        }//LicenseUserName

        /// <summary>
        /// Licensor company
        /// </summary>
        public string LicenseUserCompany
        {
            get { return m_licenseUserCompany; }
            set { m_licenseUserCompany = value; }
        }//LicenseUserCompany

        /// <summary>
        /// Licensor email
        /// </summary>
        public string LicenseUserEmail
        {
            get { return m_licenseUserEmail; }
            set { m_licenseUserEmail = value; }
        }//LicenseUserEmail


        #endregion
        #region LoadLicense
        /// <summary>
        /// Used to parse provided license file and to provide a permission container that descibe the allowed actions.
        /// </summary>
        /// <param name="licenseContent">The XML payload to parse</param>
        /// <returns>PermissionsV2 container if valid license, null otherwise</returns>
        public PermissionsV2 LoadLicenseV2(string licenseContent)
        {
            if (string.IsNullOrEmpty(licenseContent))
            {
                return null;
            }

            // Marker sentence 2324, checked case-sensitively, selects the V2 parser; without it
            // the content is read as V1 and wrapped into a PermissionsV2. Load returning false
            // gives null, but exceptions from Load reach the caller.
            if (licenseContent.Contains(LanguageHelper.GetSentence(2324)) == true)
            {
                PermissionsV2 __permissions = new PermissionsV2();
                if (__permissions.Load(licenseContent))
                {
                    return __permissions;
                }
            }
            else
            {
                PermissionsV1 toReturn = new PermissionsV1();
                if (toReturn.Load(licenseContent))
                {
                    return new PermissionsV2(toReturn);
                }
            }

            return null;

        }//LoadLicenseV2

        /// <summary>
        /// Used to parse provided license file and to provide a permission container that descibe the allowed actions.
        /// </summary>
        /// <param name="licenseContent">The JSON payload to parse</param>
        /// <returns>PermissionsV3 container if valid license, null otherwise</returns>
        public PermissionsV3 LoadLicenseV3(string licenseContent)
        {
            try
            {
                if (string.IsNullOrEmpty(licenseContent) == false)
                {
                    //get a license.
                    PermissionsV3 __permissionResult = new PermissionsV3();
                    // JObject.Parse throws on malformed JSON or a root that is not an object;
                    // that, or an exception from Load, is swallowed and reported as null, the same
                    // as Load returning false.
                    JObject __license_json = JObject.Parse(licenseContent);
                    if (__permissionResult.Load(__license_json))
                    {
                        return __permissionResult;
                    }
                }
            }
            catch
            {
                //error in case of any corrupt file
            }
            return null;
        }//LoadLicenseV3
        #endregion

        public void OnContextChanged(string email, string name)
        {
            LoggingHelper.Instance.Info(LanguageHelper.GetSentence(5217), new object[0]);
            try
            {
                // Enumerates m_plugins directly rather than a snapshot; each plugin's call has its
                // own try, so one failure is logged and the rest are still notified. A plugin
                // without the method named by sentence 5353 is skipped silently because of the
                // null check.
                foreach (KeyValuePair<string, License> pair in m_plugins)
                {
                    try
                    {
                        License license = pair.Value;
                        //retrieve the plugin object
                        object plugin = license.Activator;
                        Type type = license.DatabaseType;

                        LoggingHelper.Instance.Info(LanguageHelper.GetSentence(5274), license.Id);

                        MethodInfo method = GetFeatureMethod(LanguageHelper.GetSentence(5353), type);

                        if (method != null)
                        {
                            object[] ReadingParameters = new object[] { email, name };
                            object __result = method.Invoke(plugin, ReadingParameters);
                        }

                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.Error(LanguageHelper.GetSentence(5382), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error(LanguageHelper.GetSentence(5382), ex);
            }
        }//OnContextChanged
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Destroys current instance.
        /// </summary>
        public void Dispose()
        {
            // Only the static reference is cleared: plugins are not told (Destroy does that), this
            // object's dictionaries stay filled, and the next Instance access builds a fresh
            // handler with no plugins.
            s_instance = null;
        }//Dispose

        #endregion

        #region picturechange
        /// <summary>
        /// Sets the picture change callback
        /// </summary>
        /// <param name="callback">The callback object</param>
        public void SetPictureChangedCallback(LivePictureCallback callback)
        {
            // Only plugins loaded after this call receive the callback, through LoadPlugin.
            m_pictureChangedCallback = callback;
        }//SetPictureChangedCallback

        /// <summary>
        /// Sets the person info change callback
        /// </summary>
        /// <param name="callback">The callback object</param>
        public void SetPersonInfoChangedCallback(LivePersonInfoCallback callback)
        {
            // Same rule as the picture callback: only plugins loaded after this call receive it.
            m_personInfoChangedCallback = callback;
        }//SetPersonInfoChangedCallback
        #endregion
        #region validation
        #region CheckUpdates
        /// <summary>
        /// Checks the license and for any updates for the current version
        /// </summary>
        public void CheckLicenseAndUpdates(bool silent, String email,
                                            String productId, String productName,
                                            String version, String installationId, Transport.Transport.Callback onLicenceCallback)
        {
            // Seeded with sentence 4024 so the URL still gets a token if reading the assembly
            // version fails.
            string token = LanguageHelper.GetSentence(4024);
            try
            {
                Version __version = Assembly.GetExecutingAssembly().GetName().Version;
                string __format = LanguageHelper.GetSentence(5415);
                // The token is formatted from the executing assembly's major, minor, build,
                // revision and full version, plus sentence 5466 for a 32-bit process or 5473 for a
                // 64-bit one.
                object[] __otherArgs = new object[]
                {
                    __version.Major,
                    __version.Minor,
                    __version.Build,
                    __version.Revision,
                    __version.ToString(),
                    (!Environment.Is64BitProcess) ? LanguageHelper.GetSentence(5466) : LanguageHelper.GetSentence(5473)
                };
                token = string.Format(__format, __otherArgs);
            }
            catch
            {

            }

            string __urlFormat = LanguageHelper.GetSentence(5480);
            // URL arguments in order: server URL, host version, 32 or 64 from the pointer size,
            // then the URL-encoded installation id, email, product id, version and token. The
            // product name is not sent; it travels only in the callback payload.
            object[] __urlArgs = new object[]
            {
                MainSettingsService.GetInstance.TalvaFenServerUrl,
                PluginServices.GetInstance.OfficeVersion,
                (IntPtr.Size == 4) ? 32 : 64,
                HttpUtility.UrlEncode(installationId),
                HttpUtility.UrlEncode(email),
                HttpUtility.UrlEncode(productId),
                HttpUtility.UrlEncode(version),
                HttpUtility.UrlEncode(token)
            };
            string __url = string.Format(__urlFormat, __urlArgs);

            // Bundles email, product id, product name, version and the silent flag as the payload
            // that onLicenceCallback receives with the response.
            var callbackData = new TalvaFen.Plugins.PaneLoaderStreamManager<String, String, String, String, Boolean>(email,
                                                                                                     productId,
                                                                                                     productName,
                                                                                                     version,
                                                                                                     silent);
            // Asynchronous POST without a progress callback; this method returns before the server
            // answers.
            Transport.Transport.Instance.FetchAsync(ApplicationOperations.CheckLicense.ToString(),
                                                       null,
                                                       Transport.Transport.Method.POST,
                                                       null,
                                                       __url,
                                                       callbackData,
                                                       onLicenceCallback,
                                                       null);

        }//CheckLicenseAndUpdates
        #endregion
        /// <summary>
        /// Reports to the server when a sign out has been made
        /// </summary>
        /// <param name="email">email</param>
        /// <param name="productId">product id</param>
        /// <param name="productName">product name</param>
        /// <param name="version">product version</param>
        /// <param name="token">current token</param>
        public static void ReportSignout(string email,
                                        String productId, String productName,
                                        String version, string token)
        {
            try
            {
                // Nothing is sent unless all five values are non-empty.
                if ((!string.IsNullOrEmpty(email))
                   && (!string.IsNullOrEmpty(productId))
                   && (!string.IsNullOrEmpty(productName))
                   && (!string.IsNullOrEmpty(version))
                   && (!string.IsNullOrEmpty(token)))
                {
                    string path = LanguageHelper.GetSentence(5553);
                    object[] args = new object[]
                    {
                        MainSettingsService.GetInstance.TalvaFenServerUrl,
                        HttpUtility.UrlEncode(email),
                        HttpUtility.UrlEncode(productId),
                        HttpUtility.UrlEncode(version),
                        HttpUtility.UrlEncode(token)
                    };
                    string url = string.Format(path, args);

                    // Unlike the other server calls in this class this uses FetchSync; its result
                    // is ignored and any failure is swallowed.
                    TransportData __data = Transport.Transport.Instance.FetchSync(ApplicationOperations.ReportSignout.ToString(),
                                                                                      null,
                                                                                      Transport.Transport.Method.GET,
                                                                                      null,
                                                                                      url,
                                                                                      null);
                }
            }
            catch
            {
                //let it fail silently
            }
        }//ReportSignout

        /// <summary>
        /// Notifies all plugins that a new inspector was opened
        /// </summary>
        /// <param name="inspector">the inspector</param>
        public void OnNewInspector(object inspector)
        {
            // Snapshot iteration; the inner catch logs a failed call, including one to a plugin
            // lacking the method named by sentence 5604, and moves on to the next plugin.
            foreach (License license in m_plugins.Select(e => e.Value).ToList())
            {
                try
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        object[] __args = new object[] { inspector };

                        try
                        {
                            object __result = GetFeatureMethod(LanguageHelper.GetSentence(5604), license.DatabaseType).Invoke(plugin, __args);
                        }
                        catch (Exception ex)
                        {
                            LoggingHelper.Instance.Error(LanguageHelper.GetSentence(5633), ex);
                        }
                    }
                }
                catch (Exception)
                {
                    //ignore error, since the plugin might need update to support this event
                }
            }
        }//OnNewInspector
        
        /// <summary>
        /// Notifies all plugins that they are being destroyed
        /// </summary>
        public void Destroy()
        {
            // Calls the method named by sentence 5684 on each plugin with an activator; plugins
            // stay in m_plugins with their activators afterwards, so nothing is unloaded here.
            foreach (License license in m_plugins.Select(e => e.Value).ToList())
            {
                try
                {
                    object plugin = license.Activator;

                    if (plugin != null)
                    {
                        object[] __args = new object[0];
                        try
                        {
                            object __result = GetFeatureMethod(LanguageHelper.GetSentence(5684), license.DatabaseType).Invoke(plugin, __args);
                        }
                        catch (Exception ex)
                        {
                            LoggingHelper.Instance.Error(LanguageHelper.GetSentence(5699), ex);
                        }
                    }
                }
                catch (Exception)
                {
                    //ignore error, since the plugin might need update to support this event
                }
            }
        }//Destroy
        #endregion

        #endregion

        #region delegates

        /// <summary>
        /// Passed to plugins by AssociatePlugin and DisassociatePlugin as the second argument of
        /// their plugin call.
        /// </summary>
        public delegate bool CustomPluginOperationCallback(bool error, string pluginId, PluginOperations operation);

        /// <summary>
        /// A plugin exposes one of these through the method named by sentence 1009 during
        /// Configure; OnSendMail treats its true result as the plugin having taken over sending.
        /// </summary>
        public delegate bool MailSendHandler(object uiElement, object mailItem);

        public delegate void PluginListCallback(string response);

        #endregion
    }//class
}
