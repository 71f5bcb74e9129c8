/*
 * Gathers the add-in's shared helpers behind one instance that the static Instance property hands
 * out. It finds the install and data folders through the Software\TalvaFen registry key, with
 * environment fallbacks, and reads and writes single settings there. It keeps compressed cache
 * files (protobuf, BinaryFormatter or JSON payloads passed through Functions.ZipStream or ZipText)
 * under the folder GetStorageDirectory returns, optionally per profile. Building the instance
 * hooks an assembly resolver for interop assemblies and derives the server, purchase and plugin
 * URLs from a registry url value. GetStorageDirectory resolves its root once and caches it in a
 * static field, so each load finds what the matching save wrote, and the time-bucket helpers share
 * one instance field. The rest parses headers, address lists and links, sizes the side pane from a
 * stored ratio, walks WPF trees and zips log files for a registered sender.
 */
using System;
using System.IO;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Media;
using Microsoft.Win32;
using System.Text.RegularExpressions;

using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Net;
using System.Xml.XPath;
using System.Globalization;
using System.Threading;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using TalvaFen.Data.Objects.Objects;


using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


using System.Text;
using Ionic.Zip;
using ProtoBuf;


[assembly:CLSCompliant(false)]
namespace TalvaFen.Utilities
{
    public sealed partial class Utility
    {

        #region static field

        /// <summary>
        /// Root data folder cached by GetStorageDirectory after its first lookup. Once it is
        /// non-empty it is returned as is on every later call, so a changed DataFolder registry
        /// value is only seen in a new process. CreateRegistryEntries seeds DataFolder from this
        /// field, which is still empty if no storage lookup has run yet.
        /// </summary>
        private static string dataFolderRoot = String.Empty;

        /// <summary>
        /// Bounds, as fractions, for the stored width ratio. A stored percentage of 20 becomes
        /// 0.20, falls below minPaneWidthRatio and is replaced by defaultPaneWidthRatio in
        /// CalculateTalvaFenPaneWidthWithRespectToOutlookWidth.
        /// </summary>
        private static double minPaneWidthRatio = 0.25, maxPaneWidthRatio = 0.90;
        /// <summary>
        /// Fallback share of the host window used when the stored ratio is out of range: 0.75 of a
        /// 1200-pixel window gives a 900-pixel pane.
        /// </summary>
        private static double defaultPaneWidthRatio = 0.75;
        /// <summary>
        /// CalculateTalvaFenMinimumPaneWidth divides this by 100 again, so it acts as 0.0045 of the
        /// window width before the MIN_COLLAPSED_MODE_WIDTH floor is applied.
        /// </summary>
        private static double minimumPaneWidthPercent = 0.45;
        /// <summary>
        /// Pixel floor for the pane width, and the result for a zero window width. The field is
        /// public and writable, so changing it changes the sizing for every caller.
        /// </summary>
        public static int MIN_TALVAFEN_WIDTH_TO_COLLAPSE = 250;
        /// <summary>
        /// Pixel floor for CalculateTalvaFenMinimumPaneWidth, and its result for a zero window
        /// width.
        /// </summary>
        public static int MIN_COLLAPSED_MODE_WIDTH = 15;

        /// <summary>
        /// Built during type initialisation through the private constructor, so the assembly
        /// resolver and the URL fields are set up before Instance hands the object out.
        /// </summary>
        private static readonly Utility instance = new Utility();

        #endregion

        #region fields

        /// <summary>
        /// Filled on first read of TalvaFenWindowName, then kept for the life of the instance.
        /// </summary>
        private string windowName;
        private dynamic defaultImage; // dynamic, not BitmapImage: so that Utility loads where WPF is missing (Mono)
        /// <summary>
        /// Cached result of GetBlankImage; null until its first build.
        /// </summary>
        private dynamic blankImage;
        /// <summary>
        /// Simple assembly names, compared without case. CurrentDomain_AssemblyResolve looks for
        /// these as files on disk when no loaded assembly has the requested name.
        /// </summary>
        private string[] interopAssemblies;
        /// <summary>
        /// Shared divisor for the time-bucket helpers. 0 means unset, and GetDaysBucket stores its
        /// fallback here the first time it sees 0.
        /// </summary>
        private int timeBucket;
        /// <summary>
        /// Subfolder of the persistent directory used by SetPicture, GetUserPicture and
        /// RemoveUserPicture, with one folder per trimmed email beneath it.
        /// </summary>
        private string cacheFolderName;
        /// <summary>
        /// Code-to-name table for GetCountryFromCode, filled once in the constructor. Keys must
        /// stay unique: Dictionary.Add throws on a duplicate, which would fail the constructor and
        /// with it the type's initialisation.
        /// </summary>
        private Dictionary<string, string> countries;

        #endregion

        #region public variables

        /// <summary>
        /// Index names exposed as mutable public instance fields; each value equals its field name.
        /// </summary>
        public string MAIN_INDEX = "MAIN_INDEX";
        public string SOCIAL_INDEX = "SOCIAL_INDEX";
        public string MAIL_FREQUENCY_INDEX = "MAIL_FREQUENCY_INDEX";
        public readonly int POINTS_PER_SIGNUP = 100;

        /// <summary>
        /// Each of these three is assigned twice in the constructor. The second assignment, built
        /// from the registry url, is the value callers see.
        /// </summary>
        public readonly string TalvaFenServerUrl;
        public readonly string PRODUCT_BUYNOW_URL;
        public readonly string TalvaFenPluginXmlUrl;

        /// <summary>
        /// Fixed product name and identifier, assigned once in the constructor.
        /// </summary>
        public readonly string PRODUCT_NAME;
        public readonly string PRODUCT_ID;
               
            
        #endregion

        #region events

        /// <summary>
        /// Signature of the log sender. It receives the path of the zip archive SendLogs has just
        /// built, and SendLogs deletes that archive as soon as the call returns.
        /// </summary>
        public delegate void SendLog(string filepath);

        /// <summary>
        /// The one optional sender used by SendLogs. While it is null, SendLogs only logs that no
        /// sender is registered and builds no archive.
        /// </summary>
        public SendLog OnSendLog = null;

      
        #endregion


        #region constructor
        /// <summary>
        /// Sets up the shared state in a fixed order: interop names and the country table, then the
        /// assembly resolver, then the server URL that drives the three derived URL fields.
        /// </summary>
        private Utility()
        {
            interopAssemblies = new []
            {
               "Outlook.Application" ,
                "Outlook.Explorer",
                "Outlook.Inspector",
                "Outlook.Folder",
                "Outlook.Items",
                "Outlook.MailItem",
                "Outlook.ContactItem",
                "Outlook.AttachmentsClass",
                "Outlook.NameSpace"
            };         


            // Initial values, which the assignments at the end of the constructor replace; a
            // readonly field may be assigned any number of times inside a constructor.
            TalvaFenServerUrl = "https://server.example";
            PRODUCT_BUYNOW_URL = "http://store.server.example/prod.aspx?id=00000000-0000-0000-0000-000000000000";
            TalvaFenPluginXmlUrl = "https://server.example/dynamic/Config/plugin.xml";
            
            PRODUCT_NAME = "TalvaFen";
            PRODUCT_ID = "00000000-0000-0000-0000-000000000000";

            cacheFolderName = "LocalFileCacheFolder";
            // Lookups go through GetCountryFromCode, which upper-cases the code first, so only
            // upper-case keys are ever matched.
            countries = new Dictionary<string, string>();
            countries.Add("BN", "Brunei");
            countries.Add("BR", "Brazil");
            countries.Add("BG", "Bulgaria");
            countries.Add("BI", "Burundi");
            countries.Add("BE", "Belgium");
            countries.Add("BF", "Burkina Faso");
            countries.Add("BH", "Bahrain");
            countries.Add("BJ", "Benin");
            countries.Add("BM", "Bermuda");
            countries.Add("BB", "Barbados");
            countries.Add("BA", "Bosnia Herzegowina");
            countries.Add("BL", "Saint Barthelemy");
            countries.Add("BO", "Bolivia");
            countries.Add("BW", "Botswana");
            countries.Add("AR", "Argentina");
            countries.Add("AQ", "Antarctica");
            countries.Add("AU", "Australia");
            countries.Add("AT", "Austria");
            countries.Add("AW", "Aruba");
            countries.Add("BZ", "Belize");
            countries.Add("AZ", "Azerbaijan");
            countries.Add("AM", "Armenia");
            countries.Add("AL", "Albania");
            countries.Add("AG", "Antigua");
            countries.Add("AI", "Anguilla");
            countries.Add("AO", "Angola");
            countries.Add("AD", "Andorra");
            countries.Add("AE", "United Arab Emirates");
            countries.Add("BT", "Bhutan");
            countries.Add("CL", "Chile");
            countries.Add("CX", "Christmas Island");
            countries.Add("CA", "Canada");
            countries.Add("CC", "Cocos Islands");
            countries.Add("CF", "Central African Republic");
            countries.Add("CG", "Congo");
            countries.Add("CD", "Congo, The Democratic Republic Of");
            countries.Add("CH", "Switzerland");
            countries.Add("CI", "Cote D'Ivoire");
            countries.Add("CK", "Cook Islands");
            countries.Add("CM", "Cameroon");
            countries.Add("CN", "China");
            countries.Add("CO", "Colombia");
            countries.Add("CR", "Costa Rica");
            countries.Add("CU", "Cuba");
            countries.Add("CV", "Cape Verde");
            countries.Add("CY", "Cyprus");
            countries.Add("CZ", "Czech Republic");
            countries.Add("DE", "Germany");
            countries.Add("DK", "Denmark");
            countries.Add("DJ", "Djibouti");
            countries.Add("DM", "Dominica");
            countries.Add("DO", "Dominican Republic");
            countries.Add("DZ", "Algeria");
            countries.Add("EC", "Ecuador");
            countries.Add("EE", "Estonia");
            countries.Add("EG", "Egypt");
            countries.Add("ER", "Eritrea");
            countries.Add("ES", "Spain");
            countries.Add("ET", "Ethiopia");
            countries.Add("FI", "Finland");
            countries.Add("FK", "Falkland Islands");
            countries.Add("FJ", "Fiji");
            countries.Add("FR", "France");
            countries.Add("FX", "France, Metropolitan");
            countries.Add("GA", "Gabon");
            countries.Add("GB", "United Kingdom");
            // Second key for the same country, so both codes resolve to the same name.
            countries.Add("UK", "United Kingdom");
            countries.Add("GD", "Grenada");
            countries.Add("GE", "Georgia");
            countries.Add("GF", "French Guiana");
            countries.Add("GS", "South Georgia");
            countries.Add("GH", "Ghana");
            countries.Add("GI", "Gibraltar");
            countries.Add("GL", "Greenland");
            countries.Add("GM", "Gambia");
            countries.Add("GN", "Guinea");
            countries.Add("GP", "Guadeloupe");
            countries.Add("GQ", "Equatorial Guinea");
            countries.Add("GR", "Greece");
            countries.Add("GT", "Guatemala");
            countries.Add("GU", "Guam");
            countries.Add("GW", "Guinea-Bissau");
            countries.Add("GY", "Guyana");
            countries.Add("HK", "Hong Kong");
            countries.Add("MP", "Northern Mariana Islands");
            countries.Add("HN", "Honduras");
            countries.Add("HR", "Croatia (Local Name: Hrvatska)");
            countries.Add("HT", "Haiti");
            countries.Add("HU", "Hungary");
            countries.Add("ID", "Indonesia");
            countries.Add("IE", "Ireland");
            countries.Add("IL", "Israel");
            countries.Add("IN", "India");
            countries.Add("IQ", "Iraq");
            countries.Add("IR", "Iran (Islamic Republic Of)");
            countries.Add("IS", "Iceland");
            countries.Add("IT", "Italy");
            countries.Add("JM", "Jamaica");
            countries.Add("JO", "Jordan");
            countries.Add("JP", "Japan");
            countries.Add("KE", "Kenya");
            countries.Add("KG", "Kyrgyzstan");
            countries.Add("KH", "Cambodia");
            countries.Add("KI", "Kiribati");
            countries.Add("KM", "Comoros");
            countries.Add("KN", "Saint Kitts And Nevis");
            countries.Add("KP", "Korea, Democratic People's Republic of");
            countries.Add("KR", "Korea, Republic Of");
            countries.Add("KW", "Kuwait");
            countries.Add("KY", "Cayman Islands");
            countries.Add("KZ", "Kazakstan");
            countries.Add("LA", "Lao People's Democratic Republic");
            countries.Add("LB", "Lebanon");
            countries.Add("LC", "Saint Lucia");
            countries.Add("LI", "Liechtenstein");
            countries.Add("LK", "Sri Lanka");
            countries.Add("LR", "Liberia");
            countries.Add("LS", "Lesotho");
            countries.Add("LT", "Lithuania");
            countries.Add("LU", "Luxembourg");
            countries.Add("LV", "Latvia");
            countries.Add("LY", "Libyan Arab Jamahiriya");
            countries.Add("MA", "Morocco");
            countries.Add("MC", "Monaco");
            countries.Add("MD", "Moldova, Republic Of");
            countries.Add("MG", "Madagascar");
            countries.Add("MH", "Marshall Islands");
            countries.Add("MK", "Macedonia, Former Yugoslav Republic Of");
            countries.Add("ML", "Mali");
            countries.Add("MM", "Myanmar");
            countries.Add("MN", "Mongolia");
            countries.Add("MO", "Macau");
            countries.Add("MQ", "Martinique");
            countries.Add("MR", "Mauritania");
            countries.Add("MS", "Montserrat");
            countries.Add("MT", "Malta");
            countries.Add("MU", "Mauritius");
            countries.Add("MV", "Maldives");
            countries.Add("MW", "Malawi");
            countries.Add("MX", "Mexico");
            countries.Add("MY", "Malaysia");
            countries.Add("MZ", "Mozambique");
            countries.Add("NA", "Namibia");
            countries.Add("NC", "New Caledonia");
            countries.Add("NE", "Niger");
            countries.Add("NF", "Norfolk Island");
            countries.Add("NG", "Nigeria");
            countries.Add("NI", "Nicaragua");
            countries.Add("NL", "Netherlands");
            countries.Add("NO", "Norway");
            countries.Add("NP", "Nepal");
            countries.Add("NR", "Nauru");
            countries.Add("NU", "Niue");
            countries.Add("NZ", "New Zealand");
            countries.Add("OM", "Oman");
            countries.Add("PA", "Panama");
            countries.Add("PE", "Peru");
            countries.Add("PF", "French Polynesia");
            countries.Add("PG", "Papua New Guinea");
            countries.Add("PH", "Philippines");
            countries.Add("PK", "Pakistan");
            countries.Add("PL", "Poland");
            countries.Add("PM", "Saint Pierre And Miquelon");
            countries.Add("PN", "Pitcairn");
            countries.Add("PR", "Puerto Rico");
            countries.Add("PS", "Palestinian Territory");
            countries.Add("PT", "Portugal");
            countries.Add("PW", "Palau");
            countries.Add("PY", "Paraguay");
            countries.Add("QA", "Qatar");
            countries.Add("RE", "Reunion");
            countries.Add("RM", "Reserved");
            countries.Add("RO", "Romania");
            countries.Add("RU", "Russian Federation");
            countries.Add("RW", "Rwanda");
            countries.Add("SA", "Saudi Arabia");
            countries.Add("SB", "Solomon Islands");
            countries.Add("SC", "Seychelles");
            countries.Add("SD", "Sudan");
            countries.Add("SE", "Sweden");
            countries.Add("SG", "Singapore");
            countries.Add("SH", "Saint Helena");
            countries.Add("SI", "Slovenia");
            countries.Add("SJ", "Svalbard And Jan Mayen Islands");
            countries.Add("SK", "Slovakia (Slovak Republic)");
            countries.Add("SL", "Sierra Leone");
            countries.Add("SM", "San Marino");
            countries.Add("SN", "Senegal");
            countries.Add("SO", "Somalia");
            countries.Add("SR", "Suriname");
            countries.Add("ST", "Sao Tome And Principe");
            countries.Add("SU", "USSR (Support Code)");
            countries.Add("SV", "El Salvador");
            countries.Add("SY", "Syrian Arab Republic");
            countries.Add("SZ", "Swaziland");
            countries.Add("TC", "Turks And Caicos Islands");
            countries.Add("TD", "Chad");
            countries.Add("TF", "French Southern Territories");
            countries.Add("TG", "Togo");
            countries.Add("TH", "Thailand");
            countries.Add("TJ", "Tajikistan");
            countries.Add("TK", "Tokelau");
            countries.Add("TM", "Turkmenistan");
            countries.Add("TN", "Tunisia");
            countries.Add("TO", "Tonga");
            countries.Add("TP", "East Timor");
            countries.Add("TR", "Turkey");
            countries.Add("TT", "Trinidad And Tobago");
            countries.Add("TV", "Tuvalu");
            countries.Add("TW", "Taiwan");
            countries.Add("TZ", "Tanzania, United Republic Of");
            countries.Add("SP", "Serbia");
            countries.Add("US", "United States");
            countries.Add("UA", "Ukraine");
            countries.Add("UG", "Uganda");
            countries.Add("GG", "Guernsey");
            countries.Add("HM", "Heard And McDonald Islands");
            countries.Add("AN", "Netherlands Antilles");
            countries.Add("VA", "Holy See (Vatican City State)");
            countries.Add("VC", "Saint Vincent And The Grenadines");
            countries.Add("VE", "Venezuela");
            countries.Add("UM", "United States Minor Outlying Islands");
            countries.Add("VG", "Virgin Islands (British)");
            countries.Add("VI", "Virgin Islands (U.S.)");
            countries.Add("VN", "Viet Nam");
            countries.Add("VU", "Vanuatu");
            countries.Add("UY", "Uruguay");
            countries.Add("UZ", "Uzbekistan");
            countries.Add("WF", "Wallis And Futuna Islands");
            countries.Add("AS", "American Samoa");
            countries.Add("EH", "Western Sahara");
            countries.Add("JE", "Jersey");
            countries.Add("ME", "Montenegro");
            countries.Add("WM", "West Malaysia");
            countries.Add("VM", "East Malaysia");
            countries.Add("WS", "Samoa");
            countries.Add("YE", "Yemen");
            countries.Add("YU", "Yugoslavia");
            countries.Add("ZA", "South Africa");
            countries.Add("ZM", "Zambia");
            countries.Add("ZR", "Zaire");
            countries.Add("ZW", "Zimbabwe");



            // The singleton is built once, so the handler is registered once per process. Because
            // it is an instance method, the subscription keeps this instance referenced by the
            // application domain.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            string serverUrl;
            string url = "http://www.server.example/wp/";

            try
            {
                // GetRegistryValue returns null when the value is missing. new Uri(null) then
                // throws ArgumentNullException, and the second catch turns that into the default
                // server URL without logging.
                url = GetRegistryValue<string>("url");
                Uri uriResult = new Uri(url);

                if (uriResult.Port == 80 || uriResult.Port == 443)
                {
                    serverUrl = String.Format("{0}://{1}", uriResult.Scheme, uriResult.Host, uriResult.Port);
                }
                else
                {
                    serverUrl = String.Format("{0}://{1}:{2}", uriResult.Scheme, uriResult.Host, uriResult.Port);
                }
            }
            catch (UriFormatException)
            {
                // A malformed value falls back to the built-in server, and the offending text is
                // logged.
                serverUrl = "https://server.example";
                LoggingHelper.LogMessage("UriFormatException: Url: {0}", url);
            }
            catch (Exception )
            {
                serverUrl = "https://server.example";
            }

            // All three derived URLs start from serverUrl, so PRODUCT_BUYNOW_URL and
            // TalvaFenPluginXmlUrl follow whatever host the registry names.
            TalvaFenServerUrl = serverUrl;
            PRODUCT_BUYNOW_URL = TalvaFenServerUrl + "/prod.aspx?id=00000000-0000-0000-0000-000000000000";
            TalvaFenPluginXmlUrl = TalvaFenServerUrl + "/plugin.xml";


        }

        #endregion
        #region properties

        /// <summary>
        /// Singleton for Utility
        /// </summary>
        public static Utility Instance
        {
            get { return instance; }
        }


        #endregion

        #region public methods

        /// <summary>
        /// Looks for Software\TalvaFen under the local machine hive first and tries the current
        /// user only when that key is absent. If the local machine key exists but has no InstallDir
        /// value, the current-user key is never consulted and the result is empty. Every failure
        /// returns string.Empty, which GetTempDragDropDir and SendLogs then combine into relative
        /// paths.
        /// </summary>
        public static string GetInstallationDir()
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\TalvaFen");
            if (key == null)
            {
                //
                // Installed in Current user, Try fetching it from there.
                //
                LoggingHelper.LogMessage("TalvaFen not installed in LOCAL MACHINE. Trying from current user");
                key = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen");
                if (key == null)
                {
                    LoggingHelper.LogMessage("ERROR: TalvaFen not installed. Looked for TalvaFen installation at LOCAL MACHINE and CURRENT USER.");
                    return string.Empty;
                }
            }

            var regObj = key.GetValue("InstallDir");
            key.Close();
            if (regObj != null)
            {
                return regObj.ToString();
            }
            else
            {
                if (LoggingHelper.Instance != null)
                    LoggingHelper.LogMessage("ERROR: Can't fetch Installed at LOCAL MACHINE or CURRENT USER.");
                return string.Empty;
            }
        }

        /// <summary>
        /// The storage root, with no profile, plus a Data subfolder. Data itself is not created
        /// here, so writers such as SetPicture create what they need.
        /// </summary>
        public static string GetPersistantDirectory()
        {
            return Path.Combine(GetStorageDirectory(null), "Data");
        }

		/// <summary>
		/// Resolves the root in this order: the cached dataFolderRoot; the DataFolder registry
		/// value if it names an existing directory; then the first non-empty common, local or
		/// roaming application-data folder with TalvaFenData appended. The root is cached and
		/// created. The profile folder appended at the end is neither cached nor created, so
		/// callers that write into it create it themselves. A null or empty ProfileName returns the
		/// root alone.
		/// </summary>
		public static string GetStorageDirectory(string ProfileName)
		{
			string DataFolderPath = String.Empty;

			if (!String.IsNullOrEmpty(dataFolderRoot))
			{
				DataFolderPath = dataFolderRoot;
			}
			else
			{
                try
                {
					String dataFolder = GetRegistryValue<string>("DataFolder");
					// Directory.Exists returns false for null or empty, so a missing or blank
					// DataFolder value falls through to the environment folders.
					if (Directory.Exists(dataFolder))
					{
						DataFolderPath = dataFolder;
						LoggingHelper.LogMessage("GetStorageDirectory: DataFolderPath = {0}", DataFolderPath);
					}
					else
					{
						DataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
						if (String.IsNullOrEmpty(DataFolderPath))
						{
							DataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
							if (String.IsNullOrEmpty(DataFolderPath))
							{
								DataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
								// If all three are empty, the Path.Combine below yields the
								// relative path TalvaFenData, which then resolves against the
								// process's current directory.
								if (String.IsNullOrEmpty(DataFolderPath))
								{
                                    LoggingHelper.LogMessage("ERROR: Can't determine data folder from Environment");
								}
							}
						}

						DataFolderPath = Path.Combine(DataFolderPath, "TalvaFenData");
						LoggingHelper.LogMessage("GetStorageDirectory: Creating from environment - DataFolderPath = {0}", DataFolderPath);
					}
					// The path is cached before the directory is created, so even if
					// CreateDirectory throws, later calls reuse it without repeating the lookup.
					dataFolderRoot = DataFolderPath;
					if (!Directory.Exists(dataFolderRoot))
					{
						Directory.CreateDirectory(dataFolderRoot);
					}
                }
                catch (Exception e)
                {
					// Errors are logged and swallowed. The caller then gets whatever
					// DataFolderPath held, possibly empty, with the profile name appended.
					LoggingHelper.LogMessage("DataFolderPath = {0}", DataFolderPath);
					LoggingHelper.LogMessage(String.Format("Error Getting StorageDirectory : {0}", ProfileName), e);
				}
			}
            // A root R with profile P gives R\P; the same root is shared by every profile.
            if (!String.IsNullOrEmpty(ProfileName))
            {
                DataFolderPath = Path.Combine(DataFolderPath, ProfileName);
            }
            return DataFolderPath;
        }

        /// <summary>
        /// Deletes the per-service working folders under the persistent directory for each flag
        /// that is set, then always deletes the general _Working folder. Each delete has its own
        /// catch, so a missing or locked folder for one service does not stop the others, and no
        /// error reaches the caller.
        /// </summary>
        public void ClearWorkDirectory(bool facebook, bool linkedin, bool twitter)
        {
            try
            {
                if (facebook)
                {
                    var facebookWorkDirectory = Path.Combine(GetPersistantDirectory(), "Facebook_Working");
                    Directory.Delete(facebookWorkDirectory, true);
                }
            }
            catch (Exception)
            {
            }

            try
            {
                if (twitter)
                {
					var twitterWorkDirectory = Path.Combine(GetPersistantDirectory(), "Twitter_Working");
                    Directory.Delete(twitterWorkDirectory, true);
                }
            }
            catch (Exception)
            {
            }


            try
            {
                if (linkedin)
                {
					var linkedinWorkDirectory = Path.Combine(GetPersistantDirectory(), "Linkedin_Working");
                    Directory.Delete(linkedinWorkDirectory, true);
                }
            }
            catch (Exception)
            {
            }


            try
            {
				var generalWorkDirectory = Path.Combine(GetPersistantDirectory(), "_Working");
                Directory.Delete(generalWorkDirectory, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Upper-cases the code with the current culture and looks it up. An unknown code comes
        /// back upper-cased, so "xx" returns "XX" while "us" returns "United States". A null code
        /// throws NullReferenceException from ToUpper.
        /// </summary>
        public string GetCountryFromCode(string code)
        {
            string country = string.Empty;
                code = code.ToUpper();
            if (!countries.TryGetValue(code, out country))
            {
                return code;
            }

            return country;
        }

        /// <summary>
        /// Builds a bitmap from an absolute file path. BitmapCacheOption.OnLoad reads the whole
        /// image into memory at EndInit, so the file is not held open afterwards. A relative path
        /// makes the Uri constructor throw; that, like any load failure, is logged and yields null.
        /// </summary>
        public ImageSource GetImageSourceFromPath(String filePath)
        {
            try
            {
                BitmapImage bmp = new BitmapImage();
                bmp.BeginInit();
                bmp.UriSource = new Uri(filePath, UriKind.Absolute);
                bmp.CacheOption = BitmapCacheOption.OnLoad;
                bmp.CreateOptions = BitmapCreateOptions.None;
                bmp.EndInit();
                return bmp;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.GetImageSourceFromStream", e);
                return null;
            }

        }

        /// <summary>
        /// Parses the string into a new XmlDocument. Clearing XmlResolver stops the load from
        /// fetching external DTDs or entities. Malformed input is not caught, so XmlException
        /// reaches the caller.
        /// </summary>
        public XmlDocument ConvertToXml(String xml)
        {
            XmlDocument book = new XmlDocument();
            book.XmlResolver = null;

            book.LoadXml(xml);

            return book;
        }

        /// <summary>
        /// Compares with TalvaFenVersion.TALVAFEN_VERSION through System.Version, which compares
        /// components as numbers. So 2.10 is newer than 2.9, and 2.1.0 is newer than 2.1 because an
        /// absent component ranks below 0. Any string Version cannot parse, null included, yields
        /// false rather than an exception.
        /// </summary>
        public bool IsVersionNewer(String version)
        {
            try
            {
                Version newVersion = new Version(version);
                Version oldVersion = new Version(TalvaFenVersion.TALVAFEN_VERSION);
                bool fItWasNewer = (newVersion > oldVersion) ? true : false;
                if (fItWasNewer)
                    LoggingHelper.LogMessage("Utility.IsVersionNewer - Replacing {0} with {1}", TalvaFenVersion.TALVAFEN_VERSION, version);
                return fItWasNewer;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.IsVersionNewer", e);
                return false;
            }
        }

        /// <summary>
        /// Code that returns the version number.
        /// </summary>
        /// <returns></returns>
        public static String GetVersionString()
        {
            // Appends the release number only when it is positive: version V with release 3 gives
            // "V R3", while release 0 gives just "V".
            string versionName;
            if (TalvaFenVersion.TALVAFEN_VERSION_RELEASE > 0)
            {
                versionName = String.Format("{0} R{1}", TalvaFenVersion.TALVAFEN_VERSION, TalvaFenVersion.TALVAFEN_VERSION_RELEASE);
            }
            else
            {
                versionName = String.Format("{0}", TalvaFenVersion.TALVAFEN_VERSION);
            }

            return versionName;
        }

        /// <summary>
        /// Collects the distinct URL-like substrings of body in order of first appearance,
        /// comparing exactly and with case. It returns null, not an empty list, when body is null
        /// or empty or nothing matches, so callers must check for null.
        /// </summary>
        public List<String> GetLinks(String body)
        {
            // Matches text that starts with a scheme and colon, with www plus up to three digits
            // and a dot, or with a domain and a slash. Balanced parentheses may appear inside a
            // match. A match cannot end on a period, comma or similar punctuation unless that
            // closes a balanced parenthesis, so the period after a link at the end of a sentence
            // is left out.
            String URL_REGEX = @"(?i)\b((?:[a-z][\w-]+:(?:/{1,3}|[a-z0-9%])|www\d{0,3}[.]|[a-z0-9.\-]+[.][a-z]{2,4}/)(?:[^\s()<>]+|\(([^\s()<>]+|(\([^\s()<>]+\)))*\))+(?:\(([^\s()<>]+|(\([^\s()<>]+\)))*\)|[^\s`!()\[\]{};:'"".,<>?«»“”‘’]))";
            List<String> links = null;

            if (!String.IsNullOrEmpty(body))
            {
                // The pattern already carries (?i), so IgnoreCase only repeats that setting.
                Match urlMatch = Regex.Match(body, URL_REGEX, RegexOptions.IgnoreCase);
                while (urlMatch.Success)
                {
                    String u = urlMatch.Groups[0].Value;
                    if (links == null)
                        links = new List<String>();
                    if (!links.Contains(u))
                        links.Add(u);

                    urlMatch = urlMatch.NextMatch();
                }
            }
            return links;
        }

        /// <summary>
        /// On AssemblyResolve, first returns any loaded assembly whose simple name matches exactly,
        /// whatever its version. Otherwise, and only for names in interopAssemblies, it loads a DLL
        /// of that name from beside this assembly, then from beside the requesting assembly. Any
        /// other name returns null, so normal failure reporting goes on. Exceptions, including
        /// reading Location of a null RequestingAssembly, are logged and return null.
        /// </summary>
        public Assembly CurrentDomain_AssemblyResolve(Object sender, ResolveEventArgs args)
        {
            Int32 t1 = Environment.TickCount;
            String name = string.Empty;
            try
            {
                Assembly assembly = null;
                name = args.Name;

                string[] parts = name.Split(new[] { ',' });

                string dllToLoad = parts[0];

                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                for (int i = 0; i < assemblies.Length; i++)
                {
                    Assembly currentassembly = assemblies[i];
                    // Ordinal, case-sensitive comparison against each loaded assembly's simple
                    // name.
                    if (string.CompareOrdinal(dllToLoad, currentassembly.FullName.Split(new[] { ',' })[0]) == 0)
                    {
                        assembly = currentassembly;
                        break;
                    }
                }

                string filePath = String.Empty;
                if (assembly == null)
                {
                    if (interopAssemblies.Contains(dllToLoad, StringComparer.OrdinalIgnoreCase))
                    {
                        //we are in one of the interop assemblies, look next to this assembly first
                        filePath = Assembly.GetExecutingAssembly().Location;
                        filePath = Path.Combine(Path.GetDirectoryName(filePath), dllToLoad + ".dll");
                        if (File.Exists(filePath))
                        {
                            assembly = Assembly.LoadFrom(filePath);
                        }

                        if (assembly == null)
                        {
                            // then next to the requesting assembly
                            filePath = args.RequestingAssembly.Location;
                            filePath = Path.Combine(Path.GetDirectoryName(filePath), dllToLoad + ".dll");
                            if (File.Exists(filePath))
                            {
                                assembly = Assembly.LoadFrom(filePath);
                            }
                        }
                    }
                }

                return assembly;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Failed to Resolve", e);
                return null;
            }
            finally
            {
                // Elapsed TickCount in milliseconds, logged on every call, including those where
                // resolution failed.
                var t2 = Environment.TickCount;
                LoggingHelper.LogMessage("Resolving Time Taken - {0} - {1}", t2 - t1, name);
            }

        }

        /// <summary>
        /// Creates the current-user key and seeds three defaults only when the key does not yet
        /// exist; an existing key is just closed, even if values are missing. DataFolder gets
        /// dataFolderRoot, which holds the resolved path only if GetStorageDirectory ran first. An
        /// empty value is harmless, since GetStorageDirectory treats a non-existent folder as
        /// unset.
        /// </summary>
        public void CreateRegistryEntries()
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen");

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Creating Registry Entries");

                rootKey = Registry.CurrentUser.CreateSubKey("Software\\TalvaFen");

                if (rootKey == null)
                {
                    LoggingHelper.LogMessage("Error retrieving Regiatry Key");
                    return;
                }

                if (rootKey.GetValue("DataFolder") == null)
                    rootKey.SetValue("DataFolder", dataFolderRoot, RegistryValueKind.String);

                if (rootKey.GetValue("LastDisplayMode") == null) 
                    rootKey.SetValue("LastDisplayMode", "Tasks View", RegistryValueKind.String);

                if (rootKey.GetValue("LastCultureInfo") == null) 
                    rootKey.SetValue("LastCultureInfo", System.Globalization.CultureInfo.CurrentCulture.Name, RegistryValueKind.String);
            }

            rootKey.Close();
        }

        /// <summary>
        /// True when email starts with name followed by @, ignoring case under the current culture.
        /// bob matches Bob@host but not bobby@host or rob.bob@host. A null name becomes just "@"
        /// through String.Concat, and a null email returns false.
        /// </summary>
        public bool nameMatchesEmail(String name, String email)
        {

            var emailName = String.Concat(name, "@");
            if (email != null && email.StartsWith(emailName, StringComparison.CurrentCultureIgnoreCase))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Decodes the stream with System.Drawing, saves it as cache\&lt;safe
        /// email&gt;\&lt;type&gt;, replacing any earlier file, and returns that path. A null or
        /// empty email skips all of this and returns an empty string. Both folders are created on
        /// demand, and undecodable data throws to the caller. GetUserPicture and RemoveUserPicture
        /// rebuild the same path, so all three must trim and make the email file-safe the same way.
        /// </summary>
        public String SetPicture(string email, String type, System.IO.MemoryStream stream)
        {
            String path = String.Empty;

            if (!String.IsNullOrEmpty(email))
            {
                email = email.Trim();


                var cacheFolderPath = Path.Combine(GetPersistantDirectory(), cacheFolderName);
                var cacheFolder = Directory.CreateDirectory(cacheFolderPath);
                var userFolderPath = Path.Combine(cacheFolderPath, email.GetSafeFileName());
                var userFolder = Directory.CreateDirectory(userFolderPath);


                System.Drawing.Image ii = System.Drawing.Image.FromStream(stream);

                path = Path.Combine(userFolderPath, type);

                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                ii.Save(path);

            }
            return path;
        }

        /// <summary>
        /// Returns the cached picture path only when that file exists; otherwise, and for a null or
        /// empty email, an empty string.
        /// </summary>
        public string GetUserPicture(string email, string type)
        {
            if (!String.IsNullOrEmpty(email))
            {
                email = email.Trim();
                string path = Path.Combine(GetPersistantDirectory(), cacheFolderName, email.GetSafeFileName(), type);
                if (File.Exists(path))
                {
                    return path;
                }
            }
            return string.Empty;
        }

        public void RemoveUserPicture(string email, string type)
        {
            // The email is used without trimming, so it must already match the form SetPicture
            // saved under.
            string path = Path.Combine(GetPersistantDirectory(), cacheFolderName, email.GetSafeFileName(), type);
            if (File.Exists(path))
            {
                File.Delete(path);
            }

        }

        /// <summary>
        /// Correct emails that appear to be mal-formatted. If a person writes <xxx@yyy.com> rather than just xxx@yyy.com, we clean
        /// that up.
        /// </summary>
        /// <param name="email"></param>
        public void CorrectEmail(ref String email)
        {
            // Leaves email as it is when it is null or empty, or when Clean returns an equal
            // string. Otherwise it replaces email through the ref parameter and logs both forms.
            if (!String.IsNullOrEmpty(email))
            {
                String newEmail = email.Clean(TalvaFen.Data.Objects.Functions.UnsafeCharacters);
                if (String.Compare(newEmail, email) != 0)
                {
                    LoggingHelper.LogMessage("Corrected {0} to {1}", new object[] { email, newEmail });
                    email = newEmail;
                }
            }
        }

        /// <summary>
        /// Parses with the current culture's number format and returns 0.0 for null, empty or
        /// unparseable input, so callers cannot tell a failed parse from a real zero.
        /// </summary>
        public double ConvertToDouble(string doubleValue)
        {
            double d = 0.0;

            double.TryParse(doubleValue, out d);

            return d;
        }

        /// <summary>
        /// A null or empty screen name gives an empty string; otherwise the name is appended to the
        /// fixed profile prefix as given, without escaping.
        /// </summary>
        public string GetTwitterProfileUrl(string screenName)
        {
            if (String.IsNullOrEmpty(screenName)) return String.Empty;
            return "http://www.twitter.com/" + screenName;
        }

        /// <summary>
        /// Same rule for an id: empty input gives an empty string, otherwise the id is appended
        /// unescaped to the fixed query text.
        /// </summary>
        public string GetFacebookProfileUrl(string id)
        {
            if (String.IsNullOrEmpty(id)) return string.Empty;
            return "http://www.facebook.com/profile.php?id=" + id;
        }

        /// <summary>
        /// Builds the name on first read from the fixed text and a random non-negative integer,
        /// then returns the same value for the instance's life, so every caller in the process gets
        /// the same name.
        /// </summary>
        public string TalvaFenWindowName
        {
            get
            {
                if (String.IsNullOrEmpty(windowName))
                {
                    Random r = new Random();
					windowName = "BF5D7C72-D275-4d28-B79F-FB156C5C3199_{0}".AsFormat(r.Next());
                }
                return windowName;
            }
        }

        /// <summary>
        /// Checks the picture cache in a fixed priority order and stops at the first file that
        /// exists, setting both outputs. If none exists, imagePath stays empty and type keeps
        /// FacebookProfilePicture, so callers must test imagePath, not type.
        /// </summary>
        public void getAnyUserProfilePicture(string email, out string imagePath, out UserPictureType type)
        {
            imagePath = string.Empty;

            type = UserPictureType.FacebookProfilePicture;
            string path = GetUserPicture(email, UserPictureType.FacebookProfilePicture.ToString());
            if (!String.IsNullOrEmpty(path))
            {
                type = UserPictureType.FacebookProfilePicture;
                imagePath = path;
                return;
            }

            path = GetUserPicture(email, UserPictureType.LinkedInMediumPicture.ToString());
            if (!String.IsNullOrEmpty(path))
            {
                type = UserPictureType.LinkedInMediumPicture;
                imagePath = path;
                return;
            }

            path = GetUserPicture(email, UserPictureType.TwitterLargePicture.ToString());
            if (!String.IsNullOrEmpty(path))
            {
                type = UserPictureType.TwitterLargePicture;
                imagePath = path;
                return;
            }

            path = GetUserPicture(email, UserPictureType.TwitterMediumPicture.ToString());
            if (!String.IsNullOrEmpty(path))
            {
                type = UserPictureType.TwitterMediumPicture;
                imagePath = path;
                return;
            }
        }

       
        #endregion

        public void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
        }



        /// <summary>
        /// Splits on Functions.SemicolonToken, whatever the name says, and drops empty entries;
        /// null or empty input gives an empty array. With distinct set, a case-sensitive HashSet
        /// removes exact duplicates: "a;b;a" gives two items, "A;a" keeps both, and the order is
        /// whatever the HashSet enumerates.
        /// </summary>
        public String[] SplitValuesAtComma(string input, bool distinct = false)
        {
            if (string.IsNullOrEmpty(input))
            {
                return new String[] { };
            }

            // Split up the little names in the TO
            string[] names = input.Split(Functions.SemicolonToken, StringSplitOptions.RemoveEmptyEntries);
            if (distinct == false)
                return names;

            var noDupes = new System.Collections.Generic.HashSet<string>(names);
            var list = new string[noDupes.Count];
            noDupes.CopyTo(list);
            return list;
        }

        #region timebuckets
        /// <summary>
        /// Divides the gap in seconds by the current bucket width and truncates. With the default
        /// 3600, a 2.5-hour gap gives 2 and anything under an hour gives 0, raised to 1. A gap of
        /// minus two hours gives -2.
        /// </summary>
        public int GetTimeBucketFromTimeSpan(TimeSpan gap)
        {
            int bucket = (int)(gap.TotalSeconds / GetDaysBucket());
            if (bucket == 0)
            {
                // Make sure there is no division by zero
                bucket = 1;
            }

            return bucket;
        }

        // Next we convert the difference between these two dates or older into a bucket that we consider in the hour of day grid

        public int GetTimeBucket(long mailSentTime, DateTime now)
        {
            // mailSentTime is taken as milliseconds counted from DateTime.MinValue, not from the
            // Unix epoch.
            DateTime dtReceived = new DateTime();
            dtReceived = dtReceived.AddMilliseconds(mailSentTime);

            // 
            // Check if mail is older than 30 days
            //
            if (now.Subtract(dtReceived).TotalDays <= 30)
            {
                // With the default width of 3600, mail received 5 hours before now gives 18000 /
                // 3600 = 5, and mail 20 minutes old gives 0, raised to 1. Mail more than 30 days
                // old skips the division, is logged and counts as 1.
                TimeSpan gap = now.Subtract(dtReceived);
                int bucket = (int)(gap.TotalSeconds / GetDaysBucket());
                if (bucket == 0)
                {
                    // Make sure there is no division by zero in the view
                    bucket = 1;
                }
                return bucket;
            }
            else
            {
                LoggingHelper.LogMessage("Utility.GetTimeBucket: Data old - range 30 days");
                return 1;
            }
        }

        // Call CalculateTimeBucket() once you are done with all the mail items and only then call GetTimeBucket() on individual
        // mail items

        public void CalculateTimeBucket(long smallestBucket, long largestBucket)
        {
            // Integer arithmetic on the difference: a span of 9,000,000 gives 9,000,000 / 30 / 10
            // = 30,000, and spans under 300 give 0, which GetDaysBucket later replaces. The result
            // is stored, not returned, and governs every later bucket call on this instance.
            timeBucket = (int)((largestBucket - smallestBucket) / (30) / 10);
        }

        // Returns the time window used for the buckets; defaults to one hour in seconds

        public int GetDaysBucket()
        {
            // The fallback is written back into timeBucket, so the field stays non-zero until
            // CalculateTimeBucket stores 0 again.
            if (timeBucket == 0)
            {
                timeBucket = 3600;
            }
            return timeBucket;
        }
        #endregion

        /// <summary>
        /// Given a server side name, try to figure out if it it a better name than we already have on the device
        /// </summary>
        /// <param name="outlookName"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsNameMoreAccurate(string outlookName, string name)
        {
            // Decides whether the server-side name should replace the local one. An empty local
            // name is always replaced, an empty server name never replaces, and a local name with
            // @ is treated as an address and replaced. Otherwise Similarity is compared in both
            // directions: a higher server-to-local score replaces, a lower one keeps the local
            // name. A tie replaces only when the local name is no longer, so "J Smith" against
            // "John Smith" with equal scores returns true.
            if (string.IsNullOrEmpty(outlookName))
            {
                // Outlook never filled in the  name, so we always overwrite with the sserver side email
                return true;
            }
            if (string.IsNullOrEmpty(name))
            {
                // No need to bother because there is nothing to compare to
                return false;
            }
            if (outlookName.Contains('@'))
            {
                // Our name has a @, so it might be an email. Overwrite
                return true;
            }

            // Now if the server side name has most of the outlookName, it might be suitable to change
            float similarityServerToOutlook = name.Similarity(outlookName);
            float similarityOutlookToServer = outlookName.Similarity(name);

            if (similarityServerToOutlook == similarityOutlookToServer)
            {
                if (outlookName.Length <= name.Length)
                    return true;	// Outlook dude has a shorter name
                else
                    return false;	// The server side name is longer
            }
            else
            {
                if (similarityServerToOutlook > similarityOutlookToServer)
                {
                    return true;	// Keep the new one( Outlook dude) in as it is closer to the email addy than the server name is
                }
                else
                {
                    return false;	// Keep the old outlook dude there, the name as said by outlook still seems like a better one
                }
            }
        }

        #region static functions
        /// <summary>
        /// Escapes the string with Uri.EscapeDataString, then rewrites every %, ( and ) as a word
        /// token, so the output holds none of those three characters. "a b" becomes "a%20b" and
        /// then "a_PERCENT_20b". A null input makes EscapeDataString throw ArgumentNullException.
        /// </summary>
        public string EscapeDataString(string stringToEscape)
        {
            string escapedString = String.Empty;
            // Need to encode everything but ...... -- ._ ~
            escapedString = Uri.EscapeDataString(stringToEscape);

            return escapedString.Replace("%", "_PERCENT_").Replace("(", "_OPEN_PAREN_").Replace(")", "_CLOSE_PAREN_");
		}

        #endregion

        /// <summary>
        /// Builds the default user picture from an application resource on the first call and
        /// returns the same object afterwards. Calls on the dynamic field are bound at run time; a
        /// failure is logged and returns null.
        /// </summary>
        public BitmapImage GetDefaultImage()
        {
            try
            {
                if (defaultImage == null)
                {
                    defaultImage = new BitmapImage();
                    defaultImage.BeginInit();
                    defaultImage.CacheOption = BitmapCacheOption.OnLoad;
                    defaultImage.CreateOptions = BitmapCreateOptions.None;
                    defaultImage.UriSource = new Uri("pack://application:,,,/TalvaFen;component/Res/default_userpic.png");
                    defaultImage.EndInit();
                }
                return defaultImage;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("GetDefaultImageSouce", e);
                return null;
            }

        }

        /// <summary>
        /// Same caching pattern as GetDefaultImage, for the transparent placeholder kept in
        /// blankImage.
        /// </summary>
        public BitmapImage GetBlankImage()
        {
            try
            {
                if (blankImage == null)
                {
                    blankImage = new BitmapImage();
                    blankImage.BeginInit();
                    blankImage.CacheOption = BitmapCacheOption.OnLoad;
                    blankImage.CreateOptions = BitmapCreateOptions.None;
                    blankImage.UriSource = new Uri("pack://application:,,,/TalvaFen;component/Res/transparent.png");
                    blankImage.EndInit();
                }
                return blankImage;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("GetBlankImage", e);
                return null;
            }

        }

        /// <summary>
        /// Appends a release label for each listed numeric version; any other version, such as 11,
        /// leaves just the word Outlook. A null or empty productName becomes TalvaFen. Bitness
        /// comes from IntPtr.Size of the running process, so name P, an unlisted version and a
        /// 64-bit process give "P for Outlook (64-bit)".
        /// </summary>
        public static string GetProductString(string productName, int outlookVersion)
        {
            string app = "Outlook";

            if (outlookVersion == 12)
            {
                app += " 2007";
            }
            else if (outlookVersion == 13)
            {
                app += " 2010";
            }
            else if (outlookVersion == 14)
            {
                app += " 2013";
            }
            else if (outlookVersion == 15)
            {
                app += " 2016";
            }
            else if (outlookVersion == 16)
            {
                app += " 2019";
            }
            else if (outlookVersion == 17)
            {
                app += " 2021";
            }

            if (String.IsNullOrEmpty(productName))
            {
                productName = "TalvaFen";
            }

            productName = String.Format(CultureInfo.InvariantCulture, "{0} for {1} ({2}-bit)", productName, app, IntPtr.Size == 4 ? 32 : 64);
            return productName;
        }

        #region private methods

        /// <summary>
        /// Unfolds the raw header block into logical lines and returns, for each requested
        /// parameter, the first full line that contains it. Lines are split on
        /// Functions.LineFeedToken with empty ones dropped. A line starting with a space or tab
        /// joins the previous one after a single space, so "Subject: Hi" then "  there" gives
        /// "Subject: Hi there". Keys are the parameters as passed; values are whole lines, header
        /// name included. With no parameters the header is never read; otherwise mailHeader must
        /// not be null.
        /// </summary>
        public Dictionary<String, String> GetHeaders(String mailHeader, params String[] parameters)
        {
            Dictionary<String, String> dic = new Dictionary<String, String>();

            if (parameters.IsNullOrEmpty() == false)
            {
                String[] lines = mailHeader.Split(Functions.LineFeedToken, StringSplitOptions.RemoveEmptyEntries);
                if (lines != null && lines.Length > 0)
                {
                    String stringBuilder = String.Empty;
                    for (int i = 0; i < lines.Length; i++)
                    {
                        String s = lines[i];
                        if (!String.IsNullOrEmpty(s))
                        {
                            Char c = s[0];
                            if (c == ' ' || c == '\t')
                            {
                                // This is multi line header
                                stringBuilder += " ";
                                stringBuilder += s.Trim();
                                continue;
                            }
                            else
                            {

                                // A new header begins here, so the one gathered so far is complete
                                // and is assigned before it is replaced.
                                if (!String.IsNullOrEmpty(stringBuilder))
                                {
                                    String key = FindMatchingParameter(stringBuilder, parameters);
                                    if (!String.IsNullOrEmpty(key))
                                    {
                                        // Only the first line assigned to a key is kept; later
                                        // lines for the same parameter are ignored.
                                        if (!dic.ContainsKey(key))
                                        {
                                            dic.Add(key, stringBuilder);
                                        }
                                    }
                                }
                                stringBuilder = s;
                            }
                        }
                    }

                    //
                    // Process the remaining
                    //
                    if (!String.IsNullOrEmpty(stringBuilder))
                    {
                        // The last header has no following line to close it, so it is assigned
                        // after the loop.
                        String key = FindMatchingParameter(stringBuilder, parameters);
                        if (!String.IsNullOrEmpty(key))
                        {
                            if (!dic.ContainsKey(key))
                            {
                                dic.Add(key, stringBuilder);
                            }
                        }
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Returns the first parameter, in the order given, that occurs anywhere in the line,
        /// ignoring case. This is a substring test, not a name match: "To" also matches a line such
        /// as "Reply-To: x", and an earlier parameter beats a later one. Null means no parameter
        /// matched.
        /// </summary>
        private String FindMatchingParameter(String header, String[] parameters)
        {

            if (parameters != null)
            {
                if (parameters.Length > 0)
                {
                    for (Int32 i = 0; i < parameters.Length; i++)
                    {
                        String str = parameters[i];
                        if (header.Contains(str, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return str;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Takes the text after the first occurrence of the pattern, plus an optional colon, and
        /// parses its comma-separated pieces as mail addresses. It returns (address, display name)
        /// pairs. When the regex finds nothing, the addresses group is empty and so is the list.
        /// </summary>
        private List<KeyValuePair<String, String>> ExtractAddressesFromPattern(String addressString, String regexPattern, String pattern)
        {
            var list = new List<KeyValuePair<String, String>>();
            // ExtractAddresses inserts the pattern unescaped, so regex metacharacters in it take
            // effect. Because . does not cross a newline, the addresses group stops at the end of
            // that line.
            string s = new Regex(regexPattern).Match(addressString).Groups["addresses"].Value;
            // l is where the next comma search starts, p where the current piece starts, and k
            // where it ends.
            Int32 l = 0;

            Int32 p = 0;
            while (l < s.Length)
            {
                int i = s.IndexOf(',', l);

                Int32 k = i;
                // When no further comma is found, the piece runs to the end of the text; a comma
                // at index 0 is handled the same way.
                if (i <= 0) k = s.Length;
                l = k + 1;

                String address = s.Substring(p, k - p);
                try
                {
                    address = address.Trim();

                    if (!String.IsNullOrEmpty(address))
                    {
                        MailAddress ma = new MailAddress(address);
                        string ii = ma.Address.Trim();

                        list.Add(new KeyValuePair<String, String>(ii, ma.DisplayName));
                    }
                    // p moves past the comma only after a piece parses or is blank. A piece that
                    // throws FormatException is therefore retried joined with the next one, so
                    // "Doe" failing is followed by an attempt on "Doe, Jane <j@host>".
                    p = k + 1;
                }
                catch (FormatException)
                {
                    // Invalid Format in recipient
                }
            }

            return list;
        }

        /// <summary>
        /// returns a List of KeyValuePair
        ///     Key - Email Address
        ///     Value - FriendlyName of Email Address Holder
        /// </summary>
        /// <param name="addressString"></param>
        /// <param name="patterns"></param>
        /// <returns></returns>
        public List<KeyValuePair<String,String>> ExtractAddresses(String addressString, params String[] patterns)
        {
            // Tries each pattern in order and returns the addresses of the first one that yields
            // any. With "To" and "Cc", the Cc list is read only when no To address was found. Null
            // or empty patterns are logged and give an empty list.
            List<KeyValuePair<String, String>> list = new List<KeyValuePair<string, string>>();

            if (patterns == null || patterns.Length==0)
            {
                LoggingHelper.LogMessage("ERROR: ExtractAddresses called with Empty Params");
                return list;
            }

            foreach (String pattern in patterns)
            {
                string key = String.Format(@".*?{0}:?(?<addresses>.*)", pattern);
                List<KeyValuePair<String, String>> lItemsFromDelimitedStringWithKeys = ExtractAddressesFromPattern(addressString, key, pattern);
                if (lItemsFromDelimitedStringWithKeys.Count > 0)
                {
					list.AddRange(lItemsFromDelimitedStringWithKeys);
                    break;
                }
            }

            return list;
        }

        /// <summary>
        /// For different languages in different machines, we loose the \\ and . (on chinese/russian machines) and 
        /// the script encodes them to some other value. These needs to be changed back to the original chars
        /// (. and \\) to get proper file path.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public String ConvertFromQuotableName(String text)
        {
            // Lets System.Net.Mail.Attachment interpret the text as an attachment name and returns
            // the Name it ends up with. If that is empty or the call throws, the text comes back
            // unchanged.
            try
            {
                var path = Attachment.CreateAttachmentFromString(string.Empty, text).Name;
                if (!String.IsNullOrEmpty(path))
                {
                    return path;
                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("ConvertFromQuotableName", e);
            }
            return text;
        }

        /// <summary>
        /// Reads a file written by StoreDataInCache: decompresses it with
        /// Functions.UnzipStreamAsText, parses the JSON envelope and returns its v object as JSON
        /// text. With checkExpiry, the entry is used only if its Expiry is later than local now, so
        /// entries stored without expiry can only be read with checkExpiry false. A missing file,
        /// expired entry, empty payload or any error returns false with an empty value.
        /// </summary>
        public static bool LoadDataFromCache(string fileName, out string value, bool checkExpiry = true)
        {
            try
            {
                JObject o = JObject.Parse(Functions.UnzipStreamAsText(File.ReadAllText(fileName), false));

                if (checkExpiry)
                {
                    JToken t1 = o["Expiry"];
                    if (t1 != null)
                    {
                        try
                        {
                            // Expiry was stored from DateTime.Now, so both sides of this
                            // comparison are local times.
                            if ((DateTime)t1 > DateTime.Now)
                            {
                                // Non-expired data available, return that
                                JObject j1 = o.GetValue<JObject>("v");
                                value = j1.ToString();

                                return value.Length > 0 ? true : false;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    JObject j1 = o.GetValue<JObject>("v");
                    value = j1.ToString();
                    return value.Length > 0 ? true : false;
                }


            }
            catch (Exception)
            {
            }
            value = string.Empty;
            return false;

        }

        /// <summary>
        /// Writes the object as compact JSON, uncompressed and without the envelope, overwriting
        /// any existing file; LoadDataFromCache cannot read this format. Errors are swallowed, so a
        /// failed write never reaches the caller.
        /// </summary>
        public static void DumpJSONToFile(string fileName, JObject o)
        {
            try
            {
                using (FileStream fileStream = File.Open(fileName, System.IO.FileMode.Create))
                using (var sw = new StreamWriter(fileStream))
                using (var writer = new Newtonsoft.Json.JsonTextWriter(sw))
                {
                    writer.Formatting = Newtonsoft.Json.Formatting.None;

                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Serialize(writer, o);

                }

            }
            catch
            {
                // Must not prevent data access
            }

        }

        /// <summary>
        /// Wraps value in an envelope under v and, for a positive tsExpiry, adds Expiry as local
        /// now plus tsExpiry. It writes that compact through Functions.ZipText, replacing any
        /// earlier file. A one-hour tsExpiry lets LoadDataFromCache with checkExpiry accept the
        /// entry for an hour; the default zero TimeSpan writes no Expiry at all.
        /// </summary>
        public static void StoreDataInCache(string fileName, JObject value, TimeSpan tsExpiry = new TimeSpan())
        {
            try
            {
                JObject wobj = new JObject();

                // Store the expiry data in the file
                TimeSpan timeSpanZero = new TimeSpan();
                if (tsExpiry > timeSpanZero)
                {
                    DateTime dt = DateTime.Now + tsExpiry; 
                    wobj["Expiry"] = dt;
                }

                wobj["v"] = value;

                StringBuilder sb = new StringBuilder();
                using (var writer = new Newtonsoft.Json.JsonTextWriter(new StringWriter(sb)))
                {
                    writer.Formatting = Newtonsoft.Json.Formatting.None;
                    wobj.WriteTo(writer);
                    writer.Flush();
                }

                string output = Functions.ZipText(sb.ToString(), false);

                File.WriteAllText(fileName, output);
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Functions.StoreDataInCache", e);
            }
        }

        /// <summary>
        /// Expects the bytes of a zip archive with exactly one entry and returns that entry as
        /// text. An empty string results from 20 bytes or fewer, null input (through the caught
        /// exception), any other entry count, or any error.
        /// </summary>
        public String UnzipStreamAsText(byte[] input)
        {
            if (input != null && input.Length <= 20)
            {
                return string.Empty;
            }

            try
            {
                MemoryStream memoryStreamInput = new MemoryStream(input);
                using (var s = ZipFile.Read(memoryStreamInput))
                {
                    if (s != null)
                    {
                        if (s.Count == 1)
                        {
                            var ze = s[0];
                            if (ze != null)
                            {
                                var memoryStreamOutput = new MemoryStream();
                                //
                                // Read the first entry. No more should exist
                                //
                                ze.Extract(memoryStreamOutput);
                                memoryStreamOutput.Flush();
                                // Extract leaves the position at the end of the data, so it is
                                // reset before the reader starts.
                                memoryStreamOutput.Position = 0;

                                var sr = new StreamReader(memoryStreamOutput);

                                var sentToClient = sr.ReadToEnd();
                                sr.Close();
                                sr.Dispose();
                                memoryStreamOutput.Close();
                                memoryStreamOutput.Dispose();
                                memoryStreamInput.Close();
                                memoryStreamInput.Dispose();

                                return sentToClient;
                            }
                        }
                        else
                        {
                            LoggingHelper.LogMessage("Functions.UnzipLogs: Count check failed {0}", s.Count);
                        }
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Adds the lengths of all files in d and, recursively, in every subdirectory. Nothing is
        /// caught, so an unreadable folder throws to the caller.
        /// </summary>
        public long GetDirectorySize(System.IO.DirectoryInfo d)
        {
            long size = 0;
            // Add file sizes.
            System.IO.FileInfo[] fis = d.GetFiles();
            for (int i = 0; i < fis.Length; i++)
            {
                System.IO.FileInfo fi = fis[i];
                size += fi.Length;
            }
            // Add subdirectory sizes.
            System.IO.DirectoryInfo[] dis = d.GetDirectories();
            for (int i = 0; i < dis.Length; i++)
            {
                System.IO.DirectoryInfo di = dis[i];
                size += GetDirectorySize(di);
            }
            return size;
        }

        /// <summary>
        /// Lists only the files directly in path, as full paths, and adds their lengths to size.
        /// Errors are swallowed and the caller gets whatever was gathered before them, usually an
        /// empty list and 0.
        /// </summary>
        public List<String> ListFiles(String path, out long size)
        {
            size = 0;
            List<String> files = new List<String>();

            try
            {
                var di = new DirectoryInfo(path);
                FileInfo[] info = di.GetFiles();
                for (Int32 i = 0; i < info.Length; i++)
                {
                    var fi = info[i];
                    files.Add(fi.FullName);
                    size += fi.Length;
                }
            }
            catch
            {

            }

            return files;
        }

        /// <summary>
        /// Path.GetRandomFileName gives a random name of eight characters, a dot and three more.
        /// Hyphens are stripped and the dot is kept.
        /// </summary>
        public static String GetRandomString()
        {
            var g = Path.GetRandomFileName();
            g = g.Replace("-", "");

            return g;
        }

        /// <summary>
        /// Stores the culture as text, through the CultureInfoToString extension, in
        /// LastCultureInfo, which GetCultureInfoRegistry reads back. A missing key is only logged.
        /// </summary>
        public static void SetCultureInfoRegistry(CultureInfo ci)
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't set cultureinfo. Registry fetch result is NULL");
                return;
            }

            rootKey.SetValue("LastCultureInfo", ci.CultureInfoToString(), RegistryValueKind.String);

            //
            // Commit
            //
            rootKey.Close();

        }

        /// <summary>
        /// Returns null when the key is missing and the current culture when LastCultureInfo is
        /// absent or empty. Otherwise it returns the culture StringToCultureInfo rebuilds from the
        /// stored text.
        /// </summary>
        public static CultureInfo GetCultureInfoRegistry()
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't get cultureinfo. Registry fetch result is NULL");
                return null;
            }

            var retVal = rootKey.GetValue("LastCultureInfo", String.Empty, RegistryValueOptions.DoNotExpandEnvironmentNames);

            rootKey.Close();

            var sValue = retVal as String;

            if (String.IsNullOrEmpty(sValue) == false)
            {
                return sValue.StringToCultureInfo();
            }

            return CultureInfo.CurrentCulture;
        }


        /// <summary>
        /// Writes the display mode under keyName. For the exact value "Compact View" it then clears
        /// the stored pane width through SetPaneWidthRegistry(0), which reopens the key after this
        /// handle is closed.
        /// </summary>
        public static void SetDisplayModeRegistry(String keyName, String displayMode)
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't set Display Mode. Registry fetch result is NULL");
                return;
            }

            rootKey.SetValue(keyName, displayMode, RegistryValueKind.String);

            rootKey.Close();
            if (String.Equals(displayMode, "Compact View"))
            {
                SetPaneWidthRegistry(0);
            }

        }

        /// <summary>
        /// True only when the value under keyName equals "Compact View" exactly, case included; a
        /// missing key or value gives false.
        /// </summary>
        public static Boolean IsCompactModeEnabled(String keyName)
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen");

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't get Display Mode from Registry");
                return false;
            }

            var retValue = rootKey.GetValue(keyName);
            rootKey.Close();
            if (retValue != null)
            {
                if (String.Equals(retValue.ToString(), "Compact View"))
                {
                    return true;
                }
            }

            return false;
        }

        public static Boolean IsCompactModeEnabled()
        {
            // Reads LastDisplayMode, which CreateRegistryEntries seeds as "Tasks View", so a fresh
            // setup reports false.
            return IsCompactModeEnabled("LastDisplayMode");
        }

        /// <summary>
        /// Serialises the folder list with protobuf-net, passes the bytes through
        /// Functions.ZipStream and writes the text to the profile's Folders file, creating the
        /// profile folder first. Errors are logged, not thrown. The elapsed time is always logged;
        /// the file size only when the write got far enough to measure it.
        /// </summary>
        public static void SaveFoldersToCache(string currentProfileName, ObservableCollection<StoreClass> storeList)
        {
			// Measure time
            var t1 = Environment.TickCount;
            var fileSize = 0L;
            try
            {
				string filepath = Path.Combine(Utility.GetStorageDirectory(currentProfileName).Trim(),("Folders" ));
                Directory.CreateDirectory(Path.GetDirectoryName(filepath));

                using (MemoryStream memoryStreamOutput = new MemoryStream())
                {
                    Serializer.Serialize(memoryStreamOutput, storeList);

                    // Write the output file here
                    var data = Functions.ZipStream(memoryStreamOutput.ToArray(), false);
                    File.WriteAllText(filepath, data);
                    memoryStreamOutput.Close();

                }

                fileSize = new FileInfo(filepath).Length;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.SaveFoldersToCache", e);
            }
            finally
            {
                var t2 = Environment.TickCount;
                LoggingHelper.LogMessage("Save Time Taken - {0}", t2 - t1);
                if (fileSize != 0)
                    LoggingHelper.LogMessage("Utility.SaveFoldersToCache: Completed writing to file, size {0}", fileSize);

            }
        }

        //
        // Load Mail Folders
        //
        public static bool LoadFoldersFromCache(string currentProfileName, ref ObservableCollection<StoreClass> storeList)
        {
			// Reads the file SaveFoldersToCache writes and returns true only for a non-empty
			// collection. An empty result is still assigned to storeList before false is returned,
			// while a missing file or any error leaves storeList as it was.
			string filepath = Path.Combine(Utility.GetStorageDirectory(currentProfileName).Trim(),("Folders" ));
            var fileSize = 0L;
            // Measure time
            var t1 = Environment.TickCount;

            try
            {
                using (MemoryStream memoryStreamOutput = new MemoryStream(Functions.UnzipStream(File.ReadAllText(filepath), false)))
                {
                    storeList = Serializer.Deserialize<ObservableCollection<StoreClass>>(memoryStreamOutput);
                    memoryStreamOutput.Close();

                    if (storeList.IsNullOrEmpty())
                    {
                        LoggingHelper.LogMessage("Load Fodler From Cache : File not Found {0}", filepath);
                        return false;
                    }
                }

                fileSize = new FileInfo(filepath).Length;

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (fileSize != 0)
                    LoggingHelper.LogMessage("Utility.LoadFoldersFromCache: Finished reading file, size {0}", fileSize);
                var t2 = Environment.TickCount;
                LoggingHelper.LogMessage("Load Fodler From Cache - Time taken - {0}", t2 - t1);
            }
        }

        /// <summary>
        /// Reads the Emails file from SaveEmailsToCache, decompressing it and deserialising with
        /// BinaryFormatter limited by EmailsCacheBinder. Every failure sets emails to a new empty
        /// list and returns false, so callers always get a usable list.
        /// </summary>
        public bool LoadEmailsFromCache(string currentProfileName, out List<OutlookEmailAccounts> emails)
        {
            string filepath = Path.Combine(Utility.GetStorageDirectory(currentProfileName).Trim(),("Emails" ));
            try
            {
                // Read the Output file here
                using (MemoryStream memoryStreamOutput = new MemoryStream(Functions.UnzipStream(File.ReadAllText(filepath), false)))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new EmailsCacheBinder();
                    emails = (List<OutlookEmailAccounts>)formatter.Deserialize(memoryStreamOutput);
                }
                return true;
            }
            catch (FileNotFoundException e)
            {
                emails = new List<OutlookEmailAccounts>();
                LoggingHelper.LogMessage("Utility.LoadEmailsFromCache :", e);
                return false;
            }
            catch (DirectoryNotFoundException e)
            {
                emails = new List<OutlookEmailAccounts>();
                LoggingHelper.LogMessage("Utility.LoadEmailsFromCache :", e);
                return false;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.LoadEmailsFromCache :", e);
                emails = new List<OutlookEmailAccounts>();
                LoggingHelper.LogMessage("Utility.LoadFoldersFromCache: Exception reading file.");
                return false;
            }
        }

        /// <summary>
        /// Lets the email cache (a file in a folder that other users may write) make only the types that SaveEmailsToCache writes.
        /// </summary>
        private sealed class EmailsCacheBinder : SerializationBinder
        {
            /// <summary>
            /// Checks only the type name, not the assembly name, against the two types the cache
            /// holds. Any other type throws SerializationException, which LoadEmailsFromCache turns
            /// into false.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(List<OutlookEmailAccounts>).FullName)
                    return typeof(List<OutlookEmailAccounts>);
                if (typeName == typeof(OutlookEmailAccounts).FullName)
                    return typeof(OutlookEmailAccounts);
                throw new SerializationException(typeName);
            }
        }

        /// <summary>
        /// Writes accounts in the format LoadEmailsFromCache reads. Creating the profile folder
        /// happens outside the try, so a failure there reaches the caller, while serialisation and
        /// write errors are only logged.
        /// </summary>
        public void SaveEmailsToCache(string currentProfileName, List<OutlookEmailAccounts> accounts)
        {
            string persistentDirectory = GetStorageDirectory(currentProfileName).Trim();
            if (!Directory.Exists(persistentDirectory))
            {
                var dir = Directory.CreateDirectory(persistentDirectory);
            }
            string filepath = Path.Combine(persistentDirectory,("Emails" ));

            try
            {
                MemoryStream memoryStreamOutput = new MemoryStream();

                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(memoryStreamOutput, accounts);

                // Write the output file here
                var data = Functions.ZipStream(memoryStreamOutput.ToArray(), false);
                File.WriteAllText(filepath, data);
                memoryStreamOutput.Close();
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.SaveEmailsToCache", e);
                LoggingHelper.LogMessage("Utility.LoadFoldersFromCache: Exception reading file.");
            }
        }

        /// <summary>
        /// Like GetImageSourceFromPath, but for any absolute URI string such as a pack resource,
        /// and with the default cache option instead of OnLoad. Failures are logged with the
        /// resource text and return null.
        /// </summary>
        public ImageSource GetImageSourceFromFullResourceString(string resource)
        {
            try
            {
                BitmapImage bmp = new BitmapImage();
                bmp.BeginInit();
                bmp.UriSource = new Uri(resource);
                bmp.EndInit();
                return bmp;
            }
            catch (Exception e)
            {
				LoggingHelper.LogMessage(String.Format(CultureInfo.InvariantCulture, "Utility.GetImageSourceFromFullResourceString: Invalid resource {0}", resource), e);

                return null;
            }
        }

        /// <summary>
        /// Splits recipients with SplitValuesAtComma, so on Functions.SemicolonToken, and runs each
        /// piece through CorrectEmail. Duplicates are removed before correction, so two entries
        /// that differ only in characters CorrectEmail strips can both remain. Null or empty input
        /// gives an empty array, never null.
        /// </summary>
        [Obsolete("This code sux, please send in a List<string> instead")]
        public String[] ExtractEmailsFromString(string recipients, bool distinct = false)
        {
            if (!String.IsNullOrEmpty(recipients))
            {
                String[] lList = SplitValuesAtComma(recipients, distinct);
                if (lList != null)
                {
                    if (lList.Length > 0)
                    {
                        List<String> lResult = new List<string>();
                        foreach (String s in lList)
                        {
                            var t = s;
                            CorrectEmail(ref t);

                            lResult.Add(t);
                        }
                        return lResult.ToArray();
                    }
                }
            }

            //
            // Return blank array even in error cases
            //
            return new String[]{};
        }

        /// <summary>
        /// Splits on any of the delimiters, drops empty pieces and, with distinct, removes exact
        /// duplicates through a HashSet. It never returns null. "a,,b,a" with ',' gives a, b, a, or
        /// just a and b with distinct.
        /// </summary>
        public String[] ExtractStringsFromString(String text, Char[] delimiter, bool distinct = false)
        {
            if (!String.IsNullOrEmpty(text))
            {
                String[] lList = text.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                
                if (distinct==true)
                {
                    var noDupes = new System.Collections.Generic.HashSet<string>(lList);
                    lList = new string[noDupes.Count];
                    noDupes.CopyTo(lList);
                }

                if (lList != null)
                {
                    if (lList.Length > 0)
                    {
                        return lList;
                    }
                }
            }

            //
            // Return blank array even in error cases
            //
            return new String[] { };
        }

        /// <summary>
        /// Builds a rate string from a count and a start tick compared with Environment.TickCount;
        /// a start of 0 means none was recorded. Nothing is reported when under 0.1 seconds have
        /// passed or the rate is 0.1 or less. 500 items over 4 seconds give 125 and "Speed: 125
        /// emails per second"; a rounded rate of exactly 1 uses the singular.
        /// </summary>
        public string CalculateSpeed(Int32 startTimeMilli, Int32 ProcessedCount)
        {
            String outString = string.Empty;
            if (startTimeMilli != 0)
            {
                double deltaTimeSeconds = (Environment.TickCount - startTimeMilli) / 1000.0;
                if (deltaTimeSeconds > 0.1)
                {
                    double speed = ProcessedCount / (deltaTimeSeconds);
                    if (speed > 0.1)
                    {
                        // Using Invariant due to Culture Issues - hence cannot use TalvaFenResources.
                        speed = Math.Round(speed);
                        outString = String.Format(CultureInfo.InvariantCulture, "Speed: {0} {1} per second", speed, speed == 1 ? "email" : "emails");
                    }
                }
            }
            return outString;
        }

        /// <summary>
        /// Builds an in-memory zip holding one entry named fileNameEntry with the text as content
        /// and returns it rewound to the start; the caller owns and disposes the stream. Any
        /// failure sets output to null and returns false.
        /// </summary>
        public bool ZipText(String fileNameEntry, String input, out MemoryStream output)
        {
            try
            {
                using (var zip = new ZipFile())
                {
                    output = new MemoryStream();

                    var entry = zip.AddEntry(fileNameEntry, input);

                    zip.Save(output);

                    output.Flush();
                    output.Position = 0;

                    return true;
                }
            }
            catch
            {
            }

            output = null;
            return false;
        }

        /// <summary>
        /// Same as the text overload, except the entry's content comes from stream, which must be
        /// readable during this call.
        /// </summary>
        public bool ZipText(String fileNameEntry, System.IO.Stream stream, out MemoryStream output)
        {
            try
            {
                using (var zip = new ZipFile())
                {
                    output = new MemoryStream();

                    var entry = zip.AddEntry(fileNameEntry, stream);

                    zip.Save(output);

                    output.Flush();
                    output.Position = 0;

                    return true;
                }
            }
            catch
            {
            }

            output = null;
            return false;
        }

        #endregion



        /// <summary>
        /// Joins the strings with ; but adds a separator only once something has been written, so
        /// leading empty strings vanish: ["", "a", "b"] gives "a;b", yet ["a", "", "b"] gives
        /// "a;;b". A null list gives an empty string.
        /// </summary>
        public string ConvertToDelimited(IEnumerable<String> list)
        {
            String returnString = String.Empty;
            if (list != null)
            {
                foreach (String s in list)
                {
                    if (String.IsNullOrEmpty(returnString) == false)
                    {
                        returnString += ";";
                    }
                    returnString += s;
                }
            }
            return returnString;
        }


        /// <summary>
        /// Same joining rule using only each pair's Key, which ExtractAddresses fills with the
        /// address, so display names are dropped.
        /// </summary>
        public string ConvertToDelimited(List<KeyValuePair<string, string>> list)
        {
            String returnString = String.Empty;
            if (list != null)
            {
                foreach (KeyValuePair<String, String> o in list)
                {
                    if (String.IsNullOrEmpty(returnString) == false)
                    {
                        returnString += ";";
                    }
                    returnString += o.Key;
                }
            }

            return returnString;
        }

        /// <summary>
        /// Downloads the body into a MemoryStream positioned at 0. With a known Content-Length it
        /// fills a buffer of exactly that size; an unknown length of -1 copies the whole stream.
        /// Request and read errors, including a length too large for an int, are logged and give
        /// null. An invalid url throws from WebRequest.Create, before the try.
        /// </summary>
        public MemoryStream DownloadPicture(string url)
        {
            WebRequest request = WebRequest.Create(new Uri(url));
            MemoryStream ms = null;
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                {

                    long length = response.ContentLength;
                    if (length < 0)
                    {
                        MemoryStream copy = new MemoryStream();
                        responseStream.CopyTo(copy);
                        copy.Position = 0;
                        return copy;
                    }
                    // checked makes a length above Int32.MaxValue throw OverflowException, which
                    // the catch below handles, instead of wrapping to a bad size.
                    byte[] buffer = new byte[checked((int)length)];

                    int nRead = 0;
                    while (true)
                    {
                        // Reads until the buffer is full or the stream ends; once nRead equals
                        // length, the requested count is 0, Read returns 0 and the loop ends.
                        int size = responseStream.Read(buffer, nRead, (int)length - nRead);
                        if (size == 0)
                            break;
                        nRead += size;
                    }

                    ms = new MemoryStream(buffer);
                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Downloading Pic", e);
            }

            return ms;
        }

        /// <summary>
        /// Returns the string value of the first node the XPath selects. It returns null when
        /// nothing is selected and an empty string when the expression or navigation throws, so
        /// callers must handle both.
        /// </summary>
        public String GetXPath(string xpath, XPathDocument doc)
        {
            try
            {
                XPathNavigator navigator = doc.CreateNavigator();

                XPathNodeIterator sIterator = navigator.Select(xpath);

                sIterator.MoveNext();

                if (sIterator.Count > 0)
                {
                    return sIterator.Current.Value;
                }

                return null;
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("GetXPath - error XPath : {0}, Doc : {1}", xpath, doc);
                LoggingHelper.LogMessage("GetXPath", e);
            }

            return String.Empty;
        }

        /// <summary>
        /// A non-empty PluginUrl registry value overrides the plugin URL derived in the
        /// constructor. A missing key returns an empty string, not that derived default.
        /// </summary>
        public String GetPluginUrl()
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen");

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't get Plugin Url from Registry");
                return string.Empty;
            }

            var retValue = rootKey.GetValue("PluginUrl");

            rootKey.Close();

            String pluginUrl = retValue as String;

            if (!String.IsNullOrEmpty(pluginUrl))
            {
                return pluginUrl;
            }
            else {
                return TalvaFenPluginXmlUrl;
            }
        }

        /// <summary>
        /// A non-empty PluginDirectory value wins; otherwise the Plugins folder under the
        /// persistent directory, not created here. A missing key returns an empty string.
        /// </summary>
        public static String GetPluginDirectory()
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen");

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't Plugin Directory from Registry");
                return string.Empty;
            }

            var retValue = rootKey.GetValue("PluginDirectory");

            rootKey.Close();

            String pluginDirectory = retValue as String;

            if (!String.IsNullOrEmpty(pluginDirectory))
            {
                return pluginDirectory;
            }
            else
            {
                pluginDirectory = GetPersistantDirectory();
                pluginDirectory = Path.Combine(pluginDirectory, "Plugins");
                return pluginDirectory;
            }
        }

        /// <summary>
        /// Reads the compressed protobuf dictionary that SaveOAuthDetails writes to the storage
        /// root and returns true only when it has entries. An absent key leaves its out value null,
        /// because TryGetValue resets it. A missing file or empty dictionary throws
        /// FileLoadException; there is no catch, so read and decode errors propagate as their own
        /// exceptions.
        /// </summary>
        public static Boolean LoadOAuthDetails(string shortFileName, out string token, out string secret, out string ver)
        {
            token = secret = ver = string.Empty;

            MemoryStream ms = null;
            String filePath = Path.Combine(GetStorageDirectory(null), shortFileName); 

            try
            {
                if (File.Exists(filePath))
                {
                    ms = new MemoryStream(Functions.UnzipStream(File.ReadAllText(filePath), false));

                    Dictionary<string, string> obj = Serializer.Deserialize<Dictionary<string, string>>(ms);
                    if (obj != null)
                    {
                        if (0 != obj.Count)
                        {
                            obj.TryGetValue("OAuthToken", out token);
                            obj.TryGetValue("OAuthTokenSecret", out secret);
                            obj.TryGetValue("Version", out ver);

                            return true;
                        }
                    }

                }
            }
            finally
            {
                if (ms != null)
                    ms.Close();
            }

            throw new FileLoadException();

        }

        /// <summary>
        /// Writes token, secret and version into a protobuf dictionary, compresses it with
        /// Functions.ZipStream and overwrites the file in the storage root. false means the error
        /// has already been logged.
        /// </summary>
        public static Boolean SaveOAuthDetails(string shortFileName, string token, string secret, string ver)
        {
            try
            {
                Dictionary<string, string> wobj = new Dictionary<string, string>();
                wobj.Add("OAuthToken", token);
                wobj.Add("OAuthTokenSecret", secret);
                wobj.Add("Version", ver);

                String filePath = Path.Combine(GetStorageDirectory(null), shortFileName); 

                MemoryStream ms = new MemoryStream();
                Serializer.Serialize(ms, wobj);

                string output = Functions.ZipStream(ms.ToArray(), false);

                File.WriteAllText(filePath, output);
                ms.Close();
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("SaveOAuthDetails: error", e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the IndexInfo file from SetIndexStatus. It returns true when both keys exist, and
        /// false when either is missing; indexFlag may already be set by then. It throws
        /// DoNotLoadKeyException when the file is missing, unreadable or decodes to null.
        /// LastIndexedDate is DateTime.Now.ToString text in the writer's culture, so parsing it
        /// needs that culture.
        /// </summary>
        public static Boolean GetIndexStatus(String profileName, out String indexFlag, out String lastIndexedDate)
        {
            string value;
            MemoryStream ms = null;
            String persistentDirectory = GetStorageDirectory(profileName);
            String filepath = Path.Combine(persistentDirectory,("IndexInfo" ));
            indexFlag = string.Empty;
            lastIndexedDate = string.Empty;
            try
            {
                ms = new MemoryStream(Functions.UnzipStream(File.ReadAllText(filepath), false));
                Dictionary<string, string> obj = Serializer.Deserialize<Dictionary<string, string>>(ms);
                ms.Close();
                if (obj != null)
                {
                    if (obj.TryGetValue("IndexFlag", out value) == false)
                        return false;

                    indexFlag = value;

                    if (obj.TryGetValue("LastIndexedDate", out value) == false)
                        return false;

                    lastIndexedDate = value;
                    return true;
                }
            }
            catch(FileNotFoundException)
            {
            }
            catch(Exception e)
            {
                LoggingHelper.LogMessage("GetIndexStatus: Error", e);
            }
            finally
            {
                if (ms != null)
                    ms.Close();
            }

            throw new TalvaFen.Data.Objects.DoNotLoadKeyException("Index Info not found");          

        }

        /// <summary>
        /// Overwrites IndexInfo for the profile with the flag and the current local time as text.
        /// The profile folder must already exist; a write failure is only logged and reported as
        /// false.
        /// </summary>
        public static Boolean SetIndexStatus(String profileName, String flag)
        {
            String persistentDirectory = GetStorageDirectory(profileName);
            String filepath = Path.Combine(persistentDirectory,("IndexInfo" ));
            try
            {
                Dictionary<string, string> BuffReadObj = new Dictionary<string, string>();
                BuffReadObj.Add("IndexFlag", flag);
                BuffReadObj.Add("LastIndexedDate", DateTime.Now.ToString());

                MemoryStream memoryStreamOutput = new MemoryStream();
                Serializer.Serialize(memoryStreamOutput, BuffReadObj);

                // Write the Output file here
                var output = Functions.ZipStream(memoryStreamOutput.ToArray(), false);
                memoryStreamOutput.Close();
                File.WriteAllText(filepath, output);
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("SetIndexStatus", e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stores code, and expiresOn as a decimal string, in a compressed protobuf dictionary
        /// under fileName in the storage root, replacing any earlier file; LoadSession reads it
        /// back.
        /// </summary>
        public static bool SaveSession(string fileName, string code, int expiresOn)
        {
            
            try
            {
                Dictionary<string, string> wobj = new Dictionary<string, string>();
                wobj.Add("code", code);
                wobj.Add("expires_on", expiresOn.ToString());

                String filePath = Path.Combine(GetStorageDirectory(null), fileName);

                using (MemoryStream ms = new MemoryStream())
                {
                    Serializer.Serialize<Dictionary<string, string>>(ms, wobj);
                    
                    // Write the output file here
                    var output = Functions.ZipStream(ms.ToArray(), false);
                    File.WriteAllText(filePath, output);
                    ms.Close();
                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("SaveSession: Error", e);
                return false;
            }

            return true;
        }




        /// <summary>
        /// Reads the file SaveSession wrote and returns true when it has entries; code is null if
        /// absent and expiresOn comes from GetValueOfType. A file that decodes to an empty or null
        /// dictionary is deleted. That case, a missing file and any other error all end in
        /// FileLoadException, never a false result.
        /// </summary>
        public static bool LoadSession(string fileName, out string code, out int expiresOn)
        {
            code = null;
            expiresOn = 0;
            string filePath = null;
            String strExpiredOn = null;

            try
            {
                filePath = Path.Combine(GetStorageDirectory(null), fileName);
                using (MemoryStream ms = new MemoryStream(Functions.UnzipStream(File.ReadAllText(filePath), false)))
                {
                    
                    Dictionary<string, string> obj = Serializer.Deserialize<Dictionary<string, string>>(ms);
                    if (obj != null)
                    {
                        if (0 != obj.Count)
                        {
                            obj.TryGetValue("code", out code);
                            obj.TryGetValue("expires_on", out strExpiredOn);
                            expiresOn = strExpiredOn.GetValueOfType<int>();

                            return true;
                        }
                    }
                    File.Delete(filePath);
                    LoggingHelper.LogMessage("LoadSession: invalid session file deleted");
                }
            }
            catch(FileNotFoundException )
            {
                // In this case we will go to where we do a forced load.
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("LoadSession: Error", e);
            }

            throw new FileLoadException("Load Session Failed");
        }

        /// <summary>
        /// Writes the two values as an uncompressed protobuf dictionary to _FB_OAUTH, unlike the
        /// compressed files of the other save methods; GetFacebookDetails reads exactly this
        /// format.
        /// </summary>
        [Obsolete("Move This to SaveSession/LoadSession")]
        public static bool SaveFacebookDetails(string sessionKey, string currentUser)
        {
            try
            {
                Dictionary<string, string> wobj = new Dictionary<string, string>();
                wobj.Add("session_key", sessionKey);
                wobj.Add("current_user", currentUser);

                using (var fileStreamOutput = new FileStream(Path.Combine(GetStorageDirectory(null), "_FB_OAUTH"), FileMode.Create, FileAccess.Write))
                {
                    Serializer.Serialize<Dictionary<string, string>>(fileStreamOutput, wobj);
                    fileStreamOutput.Flush();
                    fileStreamOutput.Close();
                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("SaveFacebookDetails: Error", e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when _FB_OAUTH holds a non-empty dictionary, and deletes the file if the
        /// dictionary is empty. A missing or empty file ends in FileLoadException, and read errors
        /// propagate because there is no catch.
        /// </summary>
        [Obsolete("Move This to SaveSession/LoadSession")]
        public static bool GetFacebookDetails(out string sessionKey, out string currentUser)
        {
            sessionKey = null;
            currentUser = null;
            Dictionary<string, string> obj = null;
            String filePath = Path.Combine(GetStorageDirectory(null), "_FB_OAUTH");

            if (File.Exists(filePath))
            {
                using (var fileStreamOutput = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    obj = Serializer.Deserialize<Dictionary<string, string>>(fileStreamOutput);
                    fileStreamOutput.Close();
                }

                if (obj != null && 0 != obj.Count)
                {
                    obj.TryGetValue("session_key", out sessionKey);
                    obj.TryGetValue("current_user", out currentUser);

                    return true;
                }

                File.Delete(filePath);
                LoggingHelper.LogMessage("GetFacebookDetails: invalid session file deleted");
            }


            throw new FileLoadException("Load FB OAUTH Session Failed");
        }


        #region Generic Methods

        /// <summary>
        /// Walks up the visual tree from the control's parent, so the control itself is never
        /// returned. Returns the first ancestor of type T whose Name equals name ignoring case.
        /// Returns null when none matches or a call throws, such as on an element that is neither
        /// Visual nor Visual3D.
        /// </summary>
        public object GetTopLevelControl<T>(DependencyObject control, string name) where T : System.Windows.DependencyObject
        {
            DependencyObject parent = control;

            try
            {
                while ((parent = System.Windows.Media.VisualTreeHelper.GetParent(parent)) != null)
                {
                    // Loop through the controls until we find the object that has the type and name
                    if ((parent is T) && (String.Equals(parent.GetValue(FrameworkElement.NameProperty) as String, name, StringComparison.InvariantCultureIgnoreCase)))
                    {

                        return parent;
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Finds the first child of a given type in the visual tree below the given item.
        /// </summary>
        /// <typeparam name="childItem">The type of the queried item.</typeparam>
        /// <param name="obj">A parent of the queried item.</param>
        /// <returns>The first child item that matches the submitted type parameter.</returns>
        public static childItem FindVisualChild<childItem>(DependencyObject obj) where childItem : DependencyObject
        {
            // Searches depth-first, testing each child before its own subtree and finishing that
            // subtree before the next sibling. A deep match under the first child therefore wins
            // over a direct match in the second. Returns null when none is found.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is childItem)
                    return (childItem)child;
                else
                {
                    childItem childOfChild = FindVisualChild<childItem>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Deletes IndexInfo, Emails, Folders, _Logos and Messages from the given folder when
        /// present. Four of these are the names SetIndexStatus, SaveEmailsToCache,
        /// SaveFoldersToCache and SaveMessagesToCache write under a profile folder. Delete errors
        /// are not caught.
        /// </summary>
        public static void RemoveAuxiliaryFiles(String DataFolderPath)
        {
			var indexFile = Path.Combine(DataFolderPath,("IndexInfo" ));
            if (File.Exists(indexFile))
            {
                File.Delete(indexFile);
            }

			var accountsFile = Path.Combine(DataFolderPath, "Emails");
            if (File.Exists(accountsFile))
            {
                File.Delete(accountsFile);
            }

			var allFoldersFile = Path.Combine(DataFolderPath, "Folders");
            if (File.Exists(allFoldersFile))
            {
                File.Delete(allFoldersFile);
            }

			var profilePicturesFile = Path.Combine(DataFolderPath,("_Logos" ));
            if (File.Exists(profilePicturesFile))
            {
                File.Delete(profilePicturesFile);
            }

			var messagesFile = Path.Combine(DataFolderPath, "Messages");
            if (File.Exists(messagesFile))
            {
                File.Delete(messagesFile);
            }
        }


        /// <summary>
        /// Reads one value from the current-user key and unboxes it straight to T, so T must match
        /// the stored kind exactly: string for a string value, int for a DWORD. A type mismatch,
        /// missing key or value, or any other error gives default(T), so
        /// GetRegistryValue&lt;int&gt; on a missing value returns 0.
        /// </summary>
        public static T GetRegistryValue<T>(string fieldName)
        {
            T returnValue = default(T);
            try
            {
				RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", false);

                if (rootKey != null)
                {
                    var regObj = rootKey.GetValue(fieldName);
                    rootKey.Close();

                    if (regObj != null)
                    {
                        returnValue = (T)regObj;
                    }
                }
            }
            catch
            { 

            }

            return returnValue;
        }

        /// <summary>
        /// Returns the normalised, unescaped host of the URL, so a link to any page on a host
        /// yields just that host. A string new Uri rejects, null included, gives an empty string.
        /// </summary>
        public static string DistillLink(String url)
        {
            try
            {
                Uri result = new Uri(url);

                if (result != null)
                {
                    String st;
                    if (result.IsAbsoluteUri)
                    {
                        st = result.GetComponents(UriComponents.NormalizedHost, UriFormat.Unescaped);
                    }
                    else
                    {
                        st = url;
                    }
                    return st;
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Wraps the stream without the OnLoad option, so the image may still read from the stream
        /// after this call and the caller must keep it open. A null stream gives null.
        /// </summary>
        public ImageSource GetImageSourceFromStream(System.IO.Stream stream)
        {
            BitmapImage img = null;
            if(stream != null)
            { 
                img = new BitmapImage();
                img.BeginInit();
                img.StreamSource = stream;
                img.EndInit();
            }
            return img;
        }

        #region Misc Static Functions

        /// <summary>
        /// Blocks for about the given seconds while still pumping the caller's dispatcher: a helper
        /// thread sleeps, then ends the nested DispatcherFrame that PushFrame runs. Other
        /// dispatcher work, including input handlers, can run during the wait, so callers must
        /// allow re-entry. It must be called on a thread that has a Dispatcher.
        /// </summary>
        public static void Wait(Double seconds)
        {
            var d = seconds;

            var frame = new DispatcherFrame();
            var t = new Thread(new ThreadStart(() =>
            {
              LoggingHelper.LogMessage("Wait: started timer {0}", Thread.CurrentThread.ManagedThreadId);
              System.Threading.Thread.Sleep(TimeSpan.FromSeconds(d));
              frame.Continue = false;
            }));

            t.Start();
            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Logs one line per non-dynamic loaded assembly, with name, location, runtime version and
        /// the build time CreateBuildAt reports, all in one message; an error is logged instead.
        /// </summary>
        public static void LogLoadedAssemblies()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                sb.AppendLine("Loaded assemblies:");
                foreach (Assembly asm in assemblies)
                {
                    if (false == asm.IsDynamic) // avoid exception for dynamic assemblies which has no location
                    {
                        sb.AppendFormat("Loaded referenced assembly - {0} from {1}, version {2}, time built {3}", 
                            asm.FullName, asm.Location, asm.ImageRuntimeVersion, asm.CreateBuildAt());
                        sb.AppendLine();
                    }
                }
                sb.AppendLine("End of loaded assemblies");
                LoggingHelper.LogMessage(sb.ToString());
            }
            catch(Exception e)
            {
                LoggingHelper.LogMessage("LogLoadedAssemblies: exception", e);
            }
        }
        /// <summary>
        /// Given a total width available form Outlook, calculate how much of it TalvaFen should occupy
        /// </summary>
        /// <param name="actualOutlookWindowWidth"></param>
        /// <returns></returns>
        public static int CalculateTalvaFenPaneWidthWithRespectToOutlookWidth(int actualOutlookWindowWidth)
        {
            // Turns the stored Width percentage into a fraction, substitutes 0.75 if it lies
            // outside 0.25 to 0.90, and returns that share of the window, never under
            // MIN_TALVAFEN_WIDTH_TO_COLLAPSE. Ratio 33 and a 1200-pixel window give 396; the same
            // ratio at 600 pixels gives 198, raised to 250; a stored 10 becomes 0.75, giving 900
            // for 1200. A zero width returns 250 directly.
            if (actualOutlookWindowWidth == 0)
            {
                return MIN_TALVAFEN_WIDTH_TO_COLLAPSE;
            }

            double calculatedPaneWidth = GetWidthRatio() / 100.0;

            if (calculatedPaneWidth < minPaneWidthRatio || calculatedPaneWidth > maxPaneWidthRatio)
            {
                calculatedPaneWidth = defaultPaneWidthRatio;
            }

            double result = calculatedPaneWidth;

            // Math.Round already returns a whole number, so Ceiling keeps it as is; halves round
            // to even, so 196.5 becomes 196.
            int newWidth = (int)Math.Ceiling(Math.Round(actualOutlookWindowWidth * result));
            if (newWidth <= MIN_TALVAFEN_WIDTH_TO_COLLAPSE)
            {
                newWidth = MIN_TALVAFEN_WIDTH_TO_COLLAPSE;
            }
            LoggingHelper.LogMessage("Current Ratio - {0} : {1} : {2}", calculatedPaneWidth, actualOutlookWindowWidth, newWidth);
            return newWidth;
        }

        /// <summary>
        /// Gives 0.0045 of the window width, rounded, with MIN_COLLAPSED_MODE_WIDTH as the floor. A
        /// 1200-pixel window gives 5.4, rounded to 5 and raised to 15; only windows of 3445 pixels
        /// or more give more than 15.
        /// </summary>
        public static int CalculateTalvaFenMinimumPaneWidth(int actualOutlookWindowWidth)
        {
            if (actualOutlookWindowWidth == 0)
            {
                return MIN_COLLAPSED_MODE_WIDTH;
            }

            int newWidth = (int)Math.Ceiling(Math.Round(actualOutlookWindowWidth * minimumPaneWidthPercent / 100.0));
            if (newWidth <= MIN_COLLAPSED_MODE_WIDTH)
            {
                newWidth = MIN_COLLAPSED_MODE_WIDTH;
            }
            LoggingHelper.LogMessage("Minimum PaneWidth - {0} : {1}", actualOutlookWindowWidth, newWidth);
            return newWidth;
        }

        /// <summary>
        /// A width of 0 or less removes PaneWidth; otherwise the width is stored as a DWORD. A
        /// missing key is logged, and all errors are swallowed.
        /// </summary>
        public static void SetPaneWidthRegistry(int nWidth)
        {
            try
            {
                RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

                if (rootKey == null)
				{
					LoggingHelper.LogMessage("Can't Plugin Directory from Registry"); 
                    return;
                }

                if (nWidth <= 0)
                {
                    rootKey.DeleteValue("PaneWidth", false);
                }
                else
                {
                    rootKey.SetValue("PaneWidth", nWidth, RegistryValueKind.DWord);
                }
                rootKey.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the stored PaneWidth converted by GetValueOfType, or 0 when the key or value is
        /// missing or anything throws; 0 matches the value SetPaneWidthRegistry treats as unset.
        /// </summary>
        public static int GetPaneWidthRegistry()
        {
            int retWidth = 0;
            try
            {
                RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", false);

                if (rootKey == null)
                {
                    LoggingHelper.LogMessage("Can't get DataFolder from Registry");
                    return 0;
                }

                var regObj = rootKey.GetValue("PaneWidth");
                rootKey.Close();
                retWidth = regObj == null ? 0 : regObj.GetValueOfType<int>();
            }
            catch
            {

            }
            return retWidth;
        }

        /// <summary>
        /// Sets Reindex to 1, which ShouldTalvaFenReindex reports as true until
        /// ClearTalvaFenReindexFlag deletes it. A missing key is logged and nothing is written;
        /// registry errors are not caught.
        /// </summary>
        public static void SetTalvaFenForReindex()
        {
            var rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);
            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't Write to Registry");
                return;
            }

            rootKey.SetValue("Reindex", 1, RegistryValueKind.DWord);

            rootKey.Close();

        }
        /// <summary>
        /// Returns true when the key is missing or reading fails, true when Reindex is above 0, and
        /// false when the key exists without a Reindex value, since 0 is the default passed to
        /// GetValue.
        /// </summary>
        public static Boolean ShouldTalvaFenReindex()
        {
            Boolean shouldReindex = true;

            try
            {
                using (RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", false))
                {
                    if (rootKey != null)
                    {
                        var reindexFlag = rootKey.GetValue("Reindex", 0);
                        rootKey.Close();

                        return reindexFlag.GetValueOfType<int>() > 0;
                    }
                }
            }
            catch
            {

            }

            return shouldReindex;
        }

        /// <summary>
        /// Deletes Reindex, ignoring its absence, so ShouldTalvaFenReindex returns false afterwards
        /// as long as the key exists.
        /// </summary>
        public static void ClearTalvaFenReindexFlag()
        {
            try
            {
                using (var rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true))
                {
                    if (rootKey != null)
                    {
                        rootKey.DeleteValue("Reindex", false);
                        rootKey.Close();
                        LoggingHelper.LogMessage("Cleared INDEX flag");
                    }
                }
            }
            catch(Exception e)
            {
                LoggingHelper.LogMessage("ClearTalvaFenReindexFlag", e);
            }
        }

        /// <summary>
        /// Returns the OutlookTemp folder under the install directory, creating it and swallowing
        /// any error. When asked, it also creates a new randomly named subfolder inside it for a
        /// single use. If GetInstallationDir returns empty, the path is the relative OutlookTemp
        /// under the process's current directory.
        /// </summary>
        public String GetTempDragDropDir(Boolean generateSubdirectory)
        {
            String outlookTempDir = GetInstallationDir();
            outlookTempDir = Path.Combine(outlookTempDir, "OutlookTemp");

            try
            {
                System.IO.DirectoryInfo d = Directory.CreateDirectory(outlookTempDir);
            }
            catch
            {
            }

            if (generateSubdirectory)
            {
                outlookTempDir = Path.Combine(outlookTempDir, Path.GetRandomFileName());
                try
                {
                    DirectoryInfo d = Directory.CreateDirectory(outlookTempDir);
                }
                catch (Exception e)
                {
                    LoggingHelper.LogMessage("Utility.GetTempDragDropDir : ", e);
                }
            }
            return outlookTempDir;
        }

        /// <summary>
        /// Deletes the whole OutlookTemp folder, with every random subfolder GetTempDragDropDir
        /// made; a failure is only logged.
        /// </summary>
        public void ClearTempDragDropDir()
        {
            String outlookTempDir = String.Empty;
            try
            {
                outlookTempDir = GetTempDragDropDir(false);
                Directory.Delete(outlookTempDir, true);
                LoggingHelper.LogMessage("Utility.ClearTempDragDropDir: directory deleted");
            }
            catch 
            {
                LoggingHelper.LogMessage("Utility.ClearTempDragDropDir: failed deleting directory {0}", outlookTempDir);
            }
        }

        /// <summary>
        /// Returns the id stored in _iid under the storage root, or creates one from two new GUIDs,
        /// 72 characters with hyphens, and saves it. If the save fails, the new id is dropped and
        /// an empty string returned, so the next call makes another.
        /// </summary>
        public String LoadOrCreateInstallationId()
        {
            String installationId = String.Empty;
			String filepath = Path.Combine(GetStorageDirectory(null), "_iid");

            try
            {
                installationId = File.ReadAllText(filepath);
                if (String.IsNullOrEmpty(installationId) == false)
                {
                    return installationId;
                }
            }
            catch
            {
            }

            installationId = Guid.NewGuid().ToString() + Guid.NewGuid().ToString();

            try
            {
                if (String.IsNullOrEmpty(installationId) == false)
                {
                    File.WriteAllText(filepath, installationId);
                    return installationId;
                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.LoadOrCreateInstallationId() defaulting", e);
            }

            return string.Empty;
        }

        /// <summary>
        /// Climbs the logical tree one parent at a time. Returns the first FrameworkElement of type
        /// T whose Name equals name exactly, or any of type T when name is empty. The search ends
        /// with null as soon as a parent is not a FrameworkElement, including past the top of the
        /// tree. Unlike GetTopLevelControl, the name comparison is case-sensitive.
        /// </summary>
        public static T FindLogicalParent<T>(DependencyObject obj, String name = "") where T : DependencyObject
        {

            if (obj == null)
                return null;


            DependencyObject parentObj = null;

            try
            {
                parentObj = LogicalTreeHelper.GetParent(obj);


                FrameworkElement fe = parentObj as FrameworkElement;
                bool bit = false;

                if (fe != null)
                {
                    if (fe is T)
                    {
                        if (String.IsNullOrEmpty(name) == false)
                        {
                            if (String.Equals(fe.Name, name))
                                bit = true;
                        }
                        else
                        {
                            bit = true;
                        }

                        if (bit)
                            return parentObj as T;
                    }

                    return FindLogicalParent<T>(parentObj, name);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.FindLogicalParent", e.AsString());
            }
            return null;
        }

        public static string GetCopyrightString()
        {
            return "TalvaFen Copyright 2006 by TalvaFen Inc";
        }

        #endregion

        /// <summary>
        /// Writes messages the same way SaveFoldersToCache writes folders, to the profile's
        /// Messages file, but does not create the profile folder, so that folder must already
        /// exist. Errors are logged only.
        /// </summary>
        public static void SaveMessagesToCache(string currentProfileName, ObservableCollection<SystemMessages> messages)
        {
            try
            {
                String filepath = Path.Combine(Utility.GetStorageDirectory(currentProfileName).Trim(), ("Messages"));

                using (MemoryStream memoryStreamOutput = new MemoryStream())
                {
                    Serializer.Serialize(memoryStreamOutput, messages);

                    // Write the output file here
                    var data = Functions.ZipStream(memoryStreamOutput.ToArray(), false);
                    File.WriteAllText(filepath, data);
                    memoryStreamOutput.Close();

                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.SaveMessagesToCache", e);
            }
        }

        //
        // Load Mail Messages
        //
        public static bool LoadMessagesFromCache(string currentProfileName, out ObservableCollection<SystemMessages> messagesList)
        {
            // Reads the Messages file and returns true only for a non-empty collection. An empty
            // result is assigned and returns false. Any exception sets messagesList to a new empty
            // collection, so the error path never hands back null.
            string filepath = Path.Combine(Utility.GetStorageDirectory(currentProfileName).Trim(), ("Messages"));

            try
            {
                using (MemoryStream memoryStreamOutput = new MemoryStream(Functions.UnzipStream(File.ReadAllText(filepath), false)))
                {
                    messagesList = Serializer.Deserialize<ObservableCollection<SystemMessages>>(memoryStreamOutput);
                    memoryStreamOutput.Close();

                    if (messagesList.IsNullOrEmpty())
                    {
                        LoggingHelper.LogMessage("Load Message From Cache : File not Found {0}", filepath);
                        return false;
                    }
                }

                return true;
            }
            catch
            {
                messagesList = new ObservableCollection<SystemMessages>();
                return false;
            }
        }

        //
        // Displaymode DWORD
        //
        public static void SetDisplayWidthRatio(int width)
        {
            // A positive width is stored as the Width percentage and PaneWidth is removed so the
            // ratio takes effect; 0 or less removes Width, so GetWidthRatio falls back to 33. A
            // width of 50 makes the pane 0.50 of the window.
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't set display width. Registry fetch result is NULL");
                return;
            }

            if (width > 0)
            {
                rootKey.DeleteValue("PaneWidth", false);
                rootKey.SetValue("Width", width, RegistryValueKind.DWord);
            }
            else
            {
                rootKey.DeleteValue("Width", false);
            }
            rootKey.Close();
            LoggingHelper.LogMessage("DisplayWidthRatio Set to {0}", width == 0 ? "Default" : width.ToString());
        }

        //
        // Displaymode DWORD
        //
        public static int GetWidthRatio()
        {
            // Returns the stored Width percentage, or 33 when the key or value is missing or
            // cannot be converted to an int.
            try
            {
                RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", false);

                if (rootKey == null)
                {
                    LoggingHelper.LogMessage("Can't get display width. Registry fetch result is NULL");
                    return 33;
                }

                var retVal = rootKey.GetValue("Width", 33, RegistryValueOptions.DoNotExpandEnvironmentNames);

                rootKey.Close();

                return Convert.ToInt32(retVal);
            }
            catch
            {
            }

            return 33;
        }

        //
        // Displaymode DWORD
        //
        public static void SetPublicFoldersRegistry(bool allowPublicFolders)
        {
            // Stores the flag as DWORD 1 or 0 in IsPublicFolders; GetPublicFoldersRegistry treats
            // any value above 0 as true.
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't set public folders. Registry fetch result is NULL");
                return;
            }

            rootKey.SetValue("IsPublicFolders", (allowPublicFolders == true) ? 1 : 0, RegistryValueKind.DWord);

            rootKey.Close();
        }

        //
        // Displaymode DWORD
        //
        public static Boolean GetPublicFoldersRegistry()
        {
            // False when the key or value is missing or unreadable, true for any stored number
            // above 0.
            Boolean allowPublicFolders = false;
            try
            {
                RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", false);

                if (rootKey == null)
                {
                    LoggingHelper.LogMessage("Can't get public folders. Registry fetch result is NULL");
                    return false;
                }

                var retVal = rootKey.GetValue("IsPublicFolders", 0, RegistryValueOptions.DoNotExpandEnvironmentNames);

                rootKey.Close();

                allowPublicFolders = Convert.ToInt32(retVal) > 0 ? true:false;

            }
            catch
            {
            }

            return allowPublicFolders;

        }

        /// <summary>
        /// Writes a value of any kind under the current-user key. A missing key is only logged; a
        /// value that does not fit valueType makes SetValue throw to the caller.
        /// </summary>
        public static void SetRegistryValue(String keyName, Microsoft.Win32.RegistryValueKind valueType, Object value)
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't set Display Mode. Registry fetch result is NULL");
                return;
            }

            rootKey.SetValue(keyName, value, valueType);

            rootKey.Close();
        }

        /// <summary>
        /// Deletes the value if present; throwOnMissingValue is false, so a missing value is
        /// ignored.
        /// </summary>
        public static void RemoveRegistryValue(String keyName)
        {
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software\\TalvaFen", true);

            if (rootKey == null)
            {
                LoggingHelper.LogMessage("Can't set Display Mode. Registry fetch result is NULL");
                return;
            }

            rootKey.DeleteValue(keyName, false);

            rootKey.Close();
        }

        public static AutoCompleteLoadStrategy GetAutoCompleteLoadStrategyType()
        {
            try
            {
                // GetRegistryValue already turns a missing or mistyped value into 0, so the result
                // is then the enum member whose value is 0.
                return (AutoCompleteLoadStrategy)GetRegistryValue<int>("AutoCompleteDownload");

            }
            catch 
            {
                return AutoCompleteLoadStrategy.OnDemand;
            }
        }

        /// <summary>
        /// Runs only when OnSendLog is set. It zips every .txt file under the log folder tree,
        /// keeping each file's subfolder path in the archive, and adds some install-folder files.
        /// It saves the archive beside the logs, puts it on the clipboard, calls OnSendLog with its
        /// path, and deletes the archive when the handler returns. The handler must finish with the
        /// file before returning; if it throws, the archive stays and the error is logged.
        /// </summary>
        public void SendLogs()
        {
            try
            {
                if (OnSendLog != null)
                {
					LoggingHelper.LogMessage("Sending Logs");
					var logFolder = Path.GetDirectoryName(LoggingHelper.Instance.LogFilePath);
                    var outputFileList = Directory.GetFiles(logFolder, "*.txt", SearchOption.AllDirectories);
                    String zipLogFilePath;

                    using (ZipFile zip = new ZipFile())
                    {
						foreach (String logFilePath in outputFileList)
						{
							try
							{
								String directoryInArchive = String.Empty;

								try
								{
									directoryInArchive = Path.GetDirectoryName(logFilePath);
									// Strips the log folder prefix, so a file in subfolder S lands
									// under S in the archive and a top-level file lands at the
									// archive root.
									directoryInArchive = directoryInArchive.Remove(0, logFolder.Length);
									LoggingHelper.LogMessage("Adding {0} to log archive", logFilePath);
								}
								catch (Exception e)
								{
									LoggingHelper.LogMessage("Exception while adding files to zip", e);
								}

								zip.AddFile(logFilePath, directoryInArchive);
							}
							catch (Exception)
							{
							}

							// Install-folder files go to the archive root; errors while adding
							// them are swallowed so the logs are still archived.
							try
							{
								var searchIndexFile = Path.Combine(GetInstallationDir(), "SearchIndex");

								if (File.Exists(searchIndexFile))
								{
									LoggingHelper.LogMessage("Adding {0} to log archive", searchIndexFile);
									zip.AddFile(searchIndexFile, string.Empty);
								}
								else
								{
									LoggingHelper.LogMessage("File missing {0}", searchIndexFile);
								}

								var outlookAddinName = Path.Combine(GetInstallationDir(), "TalvaFenAddin.dll");
								if (File.Exists(outlookAddinName))
								{
									LoggingHelper.LogMessage("Adding {0} to log archive", outlookAddinName);
									zip.AddFile(outlookAddinName, string.Empty);
								}
								else
								{
									LoggingHelper.LogMessage("File missing {0}", outlookAddinName);
								}

								var utilityName = Path.Combine(GetInstallationDir(), "TalvaFen.Utilities.dll");
								if (File.Exists(utilityName))
								{
									LoggingHelper.LogMessage("Adding {0} to log archive", utilityName);
									zip.AddFile(utilityName, string.Empty);
								}
								else
								{
									LoggingHelper.LogMessage("File missing {0}", utilityName);
								}
							}
							catch
							{
							}
                        }

                        // The name carries a local timestamp to the second, so two calls within
                        // the same second target the same archive path.
                        zipLogFilePath = Path.Combine(logFolder, String.Format(CultureInfo.InvariantCulture, "Logs_{0}.zip", DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.CurrentCulture)));

                        LoggingHelper.LogMessage("Sending files to {0}", zipLogFilePath);
                        zip.Save(zipLogFilePath);

                        try
                        {
                            StringCollection fileDropList = new StringCollection();
                            fileDropList.Add(zipLogFilePath);
                            // Clipboard access needs an STA thread and fails while another process
                            // holds the clipboard; the catch keeps either case from stopping the
                            // send.
                            Clipboard.SetFileDropList(fileDropList);
                            LoggingHelper.LogMessage("Copied log archive to clipboard");
                        }
                        catch
                        {
                        }
                    }

                    LoggingHelper.LogMessage("Invoking log sender");
                    OnSendLog(zipLogFilePath);
                    LoggingHelper.LogMessage("Logs sent");
                    File.Delete(zipLogFilePath);
                    LoggingHelper.LogMessage("Deleted log archive {0}", zipLogFilePath);
                }
                else
                {
                    LoggingHelper.LogMessage("No log sender registered");
                }
            }
            catch (Exception e)
            {
                LoggingHelper.LogMessage("Utility.SendLogs", e);
            }
        }
    }
}
