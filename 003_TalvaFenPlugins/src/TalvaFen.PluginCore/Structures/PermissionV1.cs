/*
 * Reads a line-based license text of name and value pairs into the public fields of PermissionsV1
 * and decides whether the license can be used. Load splits the text into lines, SetPermission
 * sends each known name to its field, and SetFeatures turns the features value into entries in
 * featuresAllowed. CheckKey then rebuilds a key from the loaded fields and compares it with the
 * stored key. CanTry checks the install date and day limit against the current clock, and IsValid
 * pairs it with CheckKey for an instance that is already loaded.
 */
using TalvaFen.Data.Objects;
using System;
using System.Collections.Generic;

namespace TalvaFen.PluginCore.Structures
{
    public sealed class PermissionConstants
    {
        public static int TRIAL_PERIOD = 14;

		/// <summary>
		/// Key under which SetFeatures records whether the contacts list is allowed.
		/// </summary>
		public static string CONTACTS_LIST = "contacts_list";
		public static string SOCIAL_NETWORKS = "social_networks";
    }

    // For users with old licenses
    [Serializable]
    public sealed class PermissionsV1
    {
        public string install_date;

        public int days_to_run;

        public string name;

        public string email;

        public string productName;

        public string companyName;

        public string key;

        /// <summary>
        /// Filled only by SetFeatures, one entry per recognized feature character.
        /// </summary>
        public Dictionary<string, bool> featuresAllowed = new Dictionary<string, bool>();

        public Dictionary<string, string> extra = new Dictionary<string, string>();

        /// <summary>
        /// Raw features value, kept unchanged because CheckKey hashes it rather than the parsed
        /// table.
        /// </summary>
        public string originalFeaturesString;

        /// <summary>
        /// A value equal to "indefinite", ignoring case, lets CanTry accept a zero day count.
        /// </summary>
        public string mode;

        #region methods

        /// <summary>
        /// Both steps must pass, and CheckKey runs only if parsing succeeded, because &amp;&amp;
        /// short-circuits.
        /// </summary>
        public bool Load(string licenseContent)
        {
            return LoadPermissions(licenseContent) && CheckKey();
        }

        /// <summary>
        /// Assumes the fields are already populated, for example by an earlier Load, since it
        /// parses nothing itself.
        /// </summary>
        public bool IsValid()
        {
            return CanTry() && CheckKey();
        }

        public bool LoadPermissions(string licenseContent)
        {
            try
            {
                // Blank lines are dropped, and null content throws here, which is logged and
                // returns false.
                string[] lines = licenseContent.Split(
                    Functions.LineFeedToken,
                    StringSplitOptions.RemoveEmptyEntries);

                return ExtractPermissions(lines);
            }
            catch (Exception e)
            {
                CachingManager.LoggingHelper.AddException(
                    Properties.Resources.LOADING_LICENSE, e);
            }

            return false;
        }

        private bool ExtractPermissions(string[] lines)
        {
            try
            {
                foreach (string line in lines)
                {
                    // Lines without '=' are ignored silently.
                    if (line.IndexOf('=') != -1)
                    {
                        string[] pair = line.Split(Functions.EqualsToken);

                        // A line whose split gives more or fewer than two parts is skipped, so a
                        // value containing the separator is lost. When a name repeats, the later
                        // line overwrites the earlier value.
                        if (pair.Length == 2)
                        {
                            SetPermission(pair[0], pair[1]);
                        }
                    }
                }

                // Checking if key is present
                if (!string.IsNullOrEmpty(key))
                {
                    if (CanTry())
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        private void SetPermission(string name, string value)
        {
            switch (name)
            {
                case WebServicesConstants._NAME:
                    if (name.Equals(WebServicesConstants._NAME))
                    {
                        this.name = value;
                    }
                    break;
                case WebServicesConstants._KEY:
                    if (name.Equals(WebServicesConstants._KEY))
                    {
                        key = value;
                    }
                    break;
                case WebServicesConstants._COMPANY_NAME:
                    if (name.Equals(WebServicesConstants._COMPANY_NAME))
                    {
                        companyName = value;
                    }
                    break;
                case WebServicesConstants._PRODUCT_NAME:
                    if (name.Equals(WebServicesConstants._PRODUCT_NAME))
                    {
                        productName = value;
                    }
                    break;
                case WebServicesConstants._EMAIL:
                    if (name.Equals(WebServicesConstants._EMAIL))
                    {
                        email = value;
                    }
                    break;
                case WebServicesConstants._FEATURES:
                    if (name.Equals(WebServicesConstants._FEATURES))
                    {
                        originalFeaturesString = value;
                        // Adding features can throw if a contacts-list character appears more than
                        // once. That exception propagates up to ExtractPermissions.
                        SetFeatures(value);
                    }
                    break;
                case WebServicesConstants._DAYS_TO_RUN:
                    {
                        int days;

                        // A value that does not parse stores 0. Unless mode is indefinite, CanTry
                        // then rejects the license.
                        if (int.TryParse(value, out days))
                        {
                            days_to_run = days;
                        }
                        else
                        {
                            days_to_run = 0;
                        }
                    }
                    break;
                case WebServicesConstants._MODE:
                    if (name.Equals(WebServicesConstants._MODE))
                    {
                        mode = value;
                    }
                    break;
                case WebServicesConstants._INSTALL_DATE:
                    if (name.Equals(WebServicesConstants._INSTALL_DATE))
                    {
                        install_date = value;
                    }
                    break;
                // An unknown name is logged and its value is discarded.
                default:
                    CachingManager.LoggingHelper.AddMessage(
                        Properties.Resources.LOADING_LICENSE, 
                        "InvalidLicenseProperty", 
                        name, value);
                    break;
            }
        }

        private void SetFeatures(string value)
        {
            string features = value;

            // Each character is one feature flag: 'n' stores false and 'm' stores true for the
            // contacts list. Any other character is logged and skipped. Because Dictionary.Add
            // throws on a repeated key, a value such as "mn" throws ArgumentException.
            for (int counter = 0; counter < features.Length; counter++)
            {
                char feature = features[counter];

                //
                //Checks which feature is allowed to be used from
                //  the license file and marks
                //  it as allowed.
                switch (feature)
                {
                    case 'n':
                        featuresAllowed.Add(PermissionConstants.CONTACTS_LIST, false);
                        break;
                    case 'm':
                        featuresAllowed.Add(PermissionConstants.CONTACTS_LIST, true);
                        break;
                    default:
                        CachingManager.LoggingHelper.AddMessage(
                            Properties.Resources.LOADING_LICENSE,
                            "InvalidLicenseProperty",
                            PermissionConstants.CONTACTS_LIST, 
                            feature);
                        break;
                }
            }
        }

        public bool CheckKey()
        {
            CachingManager.LoggingHelper.AddMessage(
                Properties.Resources.LOADING_LICENSE,
                "Checking_Key_Agent_Info", 
                ToString());

            // The key is rebuilt from the same fields in a fixed order, and days_to_run is written
            // as its parsed number. A days value that failed to parse is therefore hashed as "0".
            string reCreatedKey = Utils.GenerateKey(
                Utils.ConcatMany(name, email, install_date, mode, days_to_run.ToString(), originalFeaturesString));

            CachingManager.LoggingHelper.AddMessage(
                Properties.Resources.LOADING_LICENSE,
                "Checking_Key_Setups");

            // An ordinal string comparison, so case and whitespace differences make the key fail.
            if (key == reCreatedKey)
            {
                return true;
            }

            return false;
        }

        public bool CanTry()
        {
            string inDate = install_date;

            if (string.IsNullOrEmpty(inDate))
            {
                return false;
            }

            // Outside indefinite mode, a zero or int.MaxValue day count is rejected before the
            // date is parsed.
            if (string.Compare(mode, "indefinite", StringComparison.InvariantCultureIgnoreCase) != 0)
            {
                if (days_to_run == 0 || days_to_run == int.MaxValue)
                {
                    return false;
                }
            }

            try
            {
                // DateTime.Parse uses the current culture, so the same text can parse differently
                // on other machines. A failure is logged and returns false.
                DateTime installDate = DateTime.Parse(inDate);

                // With zero or negative days, the expiry test is skipped and any parsable date
                // passes. For example, days_to_run 14 gives an expiry 14 days after the install
                // date, and the license fails once DateTime.Now is later than that.
                if (days_to_run > 0)
                {
                    installDate = installDate.AddDays(days_to_run);

                    DateTime now = DateTime.Now;

                    if (now.CompareTo(installDate) > 0)
                    {
                        // expired
                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                CachingManager.LoggingHelper.AddException(
                    Properties.Resources.LOADING_LICENSE, e);
            }
        
            return false;
        }

        public string GetLicenseeName()
        {
            // Writes the normalized value back, so the field is non-null after the first call.
            return name = name ?? string.Empty;
        }

        public string GetLicenseeEmail()
        {
            return email = email ?? string.Empty;
        }

        public string GetLicenseeCompanyName()
        {
            return companyName = companyName ?? string.Empty;
        }

        public string GetLicenseMode()
        {
            return mode = mode ?? string.Empty;
        }

        public int GetTrialDays()
        {
            // Unlike the string getters, this and the next getters return stored values without
            // normalizing them. GetInstallDate and GetKey can return null.
            return days_to_run;
        }

        public string GetInstallDate()
        {
            return install_date;
        }

        public string GetProductName()
        {
            return productName = productName ?? string.Empty;
        }

        public string GetProductID()
        {
            return CachingManager.ResourceManager.PRODUCT_ID;
        }

        public Dictionary<string, bool> GetFeatureTable()
        {
            // Returns the live dictionary, so a caller that modifies it changes this instance's
            // feature table.
            return featuresAllowed;
        }

        public string GetKey()
        {
            return key;
        }

        public string GetFeatureString()
        {
            return originalFeaturesString;
        }

        #endregion
    }
}
