/*
 * Collects one person's social data from a JSON object and answers questions about it. Load
 * records a fallback name and runs seven parse steps, most of which pull one JArray out of the
 * object by a looked-up key, turn it into a HashSet of models and hand that set to a helper along
 * with a value taken from this instance. The getters then read the stored data: name, location and
 * occupation come mainly from grouping entries and taking the first non-empty key, and name,
 * occupation and web page are cached in fields once found. GetWebPage relies on GetOccupation to
 * fill the occupation field, and the profile methods pick, sort or deduplicate profiles to build
 * record objects.
 */
namespace SocialView
{
    using TalvaFen.Data.Objects;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.Plugins;
    using TalvaFen.Plugins.SocialView;
    using TalvaFen.Utilities;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Class representing a person.
    /// </summary>
    public class SocialPersonModel : ISocialModel
    {
        #region Fields

        /// <summary>
        /// Person e-mail.
        /// </summary>
        private string email;

        /// <summary>
        /// Cached person occupation.
        /// </summary>
        private string occupation = string.Empty;

        /// <summary>
        /// Data for person company.
        /// </summary>
        private SocialCompanyModel companyDescription;

        /// <summary>
        /// Cached web page.
        /// </summary>
        private string webPage = string.Empty;

        /// <summary>
        /// Cached most relevant name.
        /// </summary>
        private string personName = string.Empty;

        /// <summary>
        /// Name used when no real name is known.
        /// </summary>
        private string defaultName = string.Empty;

        /// <summary>
        /// List of real names.
        /// </summary>
        private HashSet<SocialNameModel> socialNames = new HashSet<SocialNameModel>();

        /// <summary>
        /// List of occupations.
        /// </summary>
        private HashSet<SocialOccupationsModel> socialOccupancies = new HashSet<SocialOccupationsModel>();

        /// <summary>
        /// List of photos.
        /// </summary>
        private HashSet<SocialPhotoModel> socialPhotos = new HashSet<SocialPhotoModel>();

        /// <summary>
        /// List of profiles.
        /// </summary>
        private HashSet<SocialProfileModel> socialProfiles = new HashSet<SocialProfileModel>();

        /// <summary>
        /// List of locations.
        /// </summary>
        private HashSet<SocialLocationModel> socialLocations = new HashSet<SocialLocationModel>();

        /// <summary>
        /// List of links.
        /// </summary>
        private HashSet<SocialLinkModel> socialWebLinks = new HashSet<SocialLinkModel>();

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SocialPersonModel class.
        /// </summary>
        public SocialPersonModel()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets person e-mail address.
        /// </summary>
        public string Email
        {
            // The email field is written only through the setter below; Load itself does not
            // assign it but hands the address to ResourceInfoAddinManager.AddView.
            get
            {
                return this.email;
            }

            // Internal, so code outside the assembly can read the address but not change it.
            internal set
            {
                this.email = value;
            }
        }

        /// <summary>
        /// Gets list of real names.
        /// </summary>
        public HashSet<SocialNameModel> SocialNames
        {
            // Returns the live set, not a copy; once GetName has cached a non-empty name, later
            // changes to this set no longer affect it.
            get
            {
                return this.socialNames;
            }
        }

        /// <summary>
        /// Gets list of occupations.
        /// </summary>
        public HashSet<SocialOccupationsModel> SocialOccupations
        {
            get
            {
                return this.socialOccupancies;
            }
        }

        /// <summary>
        /// Gets list of photos.
        /// </summary>
        public HashSet<SocialPhotoModel> SocialPhotos
        {
            get
            {
                return this.socialPhotos;
            }
        }

        /// <summary>
        /// Gets list of profiles.
        /// </summary>
        public HashSet<SocialProfileModel> SocialProfiles
        {
            // Returns the current set object; RemoveDuplicateProfiles replaces the field with a
            // new set, so a reference obtained before that call keeps pointing at the old set.
            get
            {
                return this.socialProfiles;
            }
        }

        /// <summary>
        /// Gets list of locations.
        /// </summary>
        public HashSet<SocialLocationModel> SocialLocations
        {
            get
            {
                return this.socialLocations;
            }
        }

        /// <summary>
        /// Gets list of links.
        /// </summary>
        public HashSet<SocialLinkModel> SocialWebLinks
        {
            get
            {
                return this.socialWebLinks;
            }
        }

        /// <summary>
        /// Gets person company information.
        /// </summary>
        public SocialCompanyModel CompanyDescription
        {
            // May stay null, since ParseCompany passes a company on only when the parsed model is
            // non-null and passes the ImageTableAddinManager check; IsValid and GetOccupation test
            // for null before using it.
            get
            {
                return this.companyDescription;
            }

            internal set
            {
                this.companyDescription = value;
            }
        }

        /// <summary>
        /// Gets whether the data could belong to more than one person (its profiles give different names).
        /// </summary>
        public bool CouldBeFaulty
        {
            get
            {
                // Compares full names ordinally and ignoring case, so "Ann Lee" and "ANN LEE"
                // count as one and give false, while "Ann Lee" and "Ann Smith" count as two and
                // give true; an empty set or a single name gives false.
                return this.socialNames.Select(x => x.FullName).Distinct(StringComparer.OrdinalIgnoreCase).Count() > 1;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Assigns e-mail address to person and reads its data from the JSON object.
        /// </summary>
        /// <param name="emailaddress">E-mail address of person</param>
        /// <param name="defaultName">Name used when no real name is found</param>
        /// <param name="res">JSON object</param>
        internal void Load(string emailaddress, string defaultName, JObject res)
        {
            // Runs before the null check on res, so the address is passed on even when there is no
            // JSON data to parse.
            ResourceInfoAddinManager.AddView(this, emailaddress);
            // Kept for GetMostRelevantName, which returns it when no non-empty name key is found;
            // with a null res every set stays empty and GetName returns this value.
            this.defaultName = defaultName;

            // A null object skips every parse step, leaving all sets empty and the company unset.
            if (res != null)
            {
                this.ParseNames(res);
                // ParseCompany reads the links array from res again with the same key instead of
                // using what this step produced, so this step and ParseCompany do not depend on
                // each other's order.
                this.ParseLinks(res);
                this.ParseLocations(res);
                this.ParseOccupations(res);
                this.ParseProfiles(res);
                this.ParsePhotos(res);
                this.ParseCompany(res);
            }
        }

        /// <summary>
        /// Parses person real names.
        /// </summary>
        /// <param name="res">JSON object</param>
        private void ParseNames(JObject res)
        {
            // The as cast yields null when the looked-up value is missing or is not a JArray, and
            // the method then does nothing; the other parse steps guard their arrays in the same
            // way.
            JArray contact = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(5637)) as JArray;
            if (contact != null)
            {
                // The array is first turned into a set of name models and only then passed,
                // together with the value FunctionTableAddinManager.AddView returns for this
                // instance, to PackageResolverAddinManager.AddView.
                HashSet<SocialNameModel> oldName =  ToolboxAttributeAddinManager.AddView(contact);

                var views = FunctionTableAddinManager.AddView(this);
                PackageResolverAddinManager.AddView(views, oldName);
            }
        }

        /// <summary>
        /// Parses person locations.
        /// </summary>
        /// <param name="res">JSON object</param>
        private void ParseLocations(JObject res)
        {
            JArray locations = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(5648)) as JArray;
            if (locations != null)
            {
                HashSet<SocialLocationModel> options = PartitionConverterAddinManager.AddView(locations);
                ProjectTypeAddinManager.AddView(DeploymentConverterAddinManager.AddView(this), options);
            }
        }

        /// <summary>
        /// Parses person occupations.
        /// </summary>
        /// <param name="res">JSON object</param>
        private void ParseOccupations(JObject res)
        {
            // Occupations are parsed into their own set here, but GetOccupation never reads it; it
            // derives its answer from web links and company links instead.
            JArray occupations = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(5667)) as JArray;
            if (occupations != null)
            {
                HashSet<SocialOccupationsModel> occ = WindowSettingsAddinManager.AddView(occupations);

                TextFileTableAddinManager.AddView(IconListAddinManager.AddView(this), occ);
            }
        }

        /// <summary>
        /// Parses profiles.
        /// </summary>
        /// <param name="res">JSON object</param>
        private void ParseProfiles(JObject res)
        {
            // The profile array is looked up with the same key that ParsePhotos later uses for
            // profile photos, so one array feeds both steps.
            JArray profiles = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(1465)) as JArray;
            if (profiles != null)
            {
                HashSet<SocialProfileModel> prof = MethodConverterAddinManager.AddView(profiles);

                ActivatorContextAddinManager.AddView(IconProviderAddinManager.AddView(this), prof);
            }
        }

        /// <summary>
        /// Parses photos.
        /// </summary>
        /// <param name="res">JSON object</param>
        private void ParsePhotos(JObject res)
        {
            // First adds the person's own photos; the block below then collects photos nested
            // inside profile entries.
            JArray photos = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(5690)) as JArray;
            if (photos != null)
            {
                HashSet<SocialPhotoModel> photo = SocialPhotoModel.AddView(photos);
                MethodEventArgsAddinManager.AddView(MemoryAttributeAddinManager.ShowIcon(this), photo);
            }

            // ImageHelperAddinManager.AddView is called with the profile key here and again below;
            // the second result is cast to IEnumerable<JToken>, and an exception from that cast is
            // not caught in this method.
            if (ImageHelperAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(1465)) != null)
            {
                // A non-null token is kept only when the field read in the filter is non-null,
                // while null tokens are kept or dropped by the PathTypeAddinManager result; each
                // kept token becomes a LineStackAddinManager pair of a BuilderLayoutAddinManager
                // string and that same field. The query is lazy and runs during the foreach below.
                var profilePhoto = ((IEnumerable<JToken>)ImageHelperAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(1465))).Where(x => x != null ? ReferenceConverterAddinManager.AddView(x, ConnectionOptionsAddinManager.AddView(6899)) != null : PathTypeAddinManager.AddView(1196) != 0).Select(x => new LineStackAddinManager<string, JToken>(BuilderLayoutAddinManager.AddView(ReferenceConverterAddinManager.AddView(x, ConnectionOptionsAddinManager.AddView(5801))), ReferenceConverterAddinManager.AddView(x, ConnectionOptionsAddinManager.AddView(6899))));

                foreach (var item in profilePhoto)
                {
                    // Reads both parts of the pair back by looked-up key; profilePhotos is null
                    // when that part is not a JArray, and it is still passed to
                    // SocialPhotoModel.AddView together with the profile URL.
                    JArray profilePhotos = Functions.GetValueFromAnonymousType<JToken>(item, ConnectionOptionsAddinManager.AddView(5703)) as JArray;
                    string profileUrl = Functions.GetValueFromAnonymousType<string>(item, ConnectionOptionsAddinManager.AddView(5714));
                    HashSet<SocialPhotoModel> photo = SocialPhotoModel.AddView(profilePhotos, profileUrl);
                    // Uses the same target expression as the direct photos above, so photos from
                    // both sources go through one call path.
                    MethodEventArgsAddinManager.AddView(MemoryAttributeAddinManager.ShowIcon(this), photo);
                }
            }
        }

        /// <summary>
        /// Checks if person is valid (at least one of the fields has been populated with data).
        /// </summary>
        /// <returns>True if person is valid, false otherwise.</returns>
        public bool IsValid()
        {
            // Only names, profiles, photos and a company that passes the ImageTableAddinManager
            // check choose the first branch; locations, links and occupations alone do not. The
            // returned bool comes from PathTypeAddinManager.AddView with a different argument in
            // each branch.
            return (this.SocialNames.IsNullOrEmpty() == false
                || this.SocialProfiles.IsNullOrEmpty() == false
                || this.SocialPhotos.IsNullOrEmpty() == false
                || (this.CompanyDescription != null && ImageTableAddinManager.AddView(this.CompanyDescription) == true)) ? PathTypeAddinManager.AddView(956) != 0 : PathTypeAddinManager.AddView(960) != 0;
        }

        /// <summary>
        /// Parses links.
        /// </summary>
        /// <param name="res">JSON object</param>
        private void ParseLinks(JObject res)
        {
            // Looked up with the same key that ParseCompany uses for its second array.
            JArray links = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(5731)) as JArray;
            if (links != null)
            {
                HashSet<SocialLinkModel> socialLinkModel = SocialLinkModel.AddView(links);

                StubQueueAddinManager.AddView(ConnectionInvokerAddinManager.AddView(this), socialLinkModel);
            }
        }

        /// <summary>
        /// Reads company details.
        /// </summary>
        /// <param name="res">JSON object</param>
        private void ParseCompany(JObject res)
        {
            // Both arrays are read before the null check; links may be null and is passed on as it
            // is, and only a missing or non-array company detail stops the step.
            JArray compDetails = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(5742)) as JArray;
            JArray links = FunctionConverterAddinManager.AddView(res, ConnectionOptionsAddinManager.AddView(5731)) as JArray;
            if (compDetails != null)
            {
                SocialCompanyModel swcm = SocialCompanyModel.AddView(compDetails, links);

                // Applies the same ImageTableAddinManager check as IsValid, so a company that
                // fails it never reaches BitmapSetAddinManager.AddView.
                if (swcm != null && ImageTableAddinManager.AddView(swcm) == true)
                {
                    BitmapSetAddinManager.AddView(this, swcm);
                }
            }
        }

        /// <summary>
        /// Gets most relevant name.
        /// </summary>
        /// <returns>First occurrence of most frequent name.</returns>
        private string GetMostRelevantName()
        {
            // Starts empty so that the fallback below applies when the set is empty or every key
            // is empty.
            string pempName = string.Empty;
            if (this.SocialNames.IsNullOrEmpty() == false)
            {
                // Groups the names by what PluginSerializerAddinManager.ShowIcon gives each one,
                // pairs the value BookmarkFactoryAddinManager.AddView reads from each group with
                // the group's member count, and orders the pairs descending by
                // BitmapDictionaryAddinManager.AddView before taking an enumerator over them.
                var enumerator = ViewLoaderAddinManager.AddView(this.socialNames.GroupBy(x => PluginSerializerAddinManager.ShowIcon(x)).Select(group => new NodeDictionaryAddinManager<string, int>(BookmarkFactoryAddinManager.AddView(group), group.Count())).OrderByDescending(x => BitmapDictionaryAddinManager.AddView(x)));
                    try
                    {
                        // Walks the ordered pairs and stops at the first non-empty key: if they
                        // come out as ("", 3) then ("Ann Lee", 2), the empty key is skipped and
                        // "Ann Lee" is chosen even though fewer entries carry it.
                        while (TemplateOptionsAddinManager.AddView(enumerator))
                        {
                            var entity = DockingPaneDictionaryAddinManager.AddView(enumerator);
                            string key = Functions.GetValueFromAnonymousType<string>(entity, ConnectionOptionsAddinManager.AddView(5765));
                            int value = Functions.GetValueFromAnonymousType<int>(entity, ConnectionOptionsAddinManager.AddView(5774));
                        if (string.IsNullOrEmpty(key) == false)
                        {
                            pempName = key;
                            break;
                        }
                    }
                    }
                    finally
                    {
                    // The finally block hands the enumerator to LineSettingsAddinManager.AddView
                    // whether the loop breaks early, runs out or throws.
                    if (enumerator != null)
                    {
                        LineSettingsAddinManager.AddView(enumerator);
                        }
                    }
                }

            // if no real name was found, fall back to the given name
            if (string.IsNullOrEmpty(pempName))
            {
                pempName = this.defaultName;
            }

            return pempName;
        }

        /// <summary>
        /// Gets most relevant person location.
        /// </summary>
        /// <returns>First occurrence of most frequent location.</returns>
        internal string GetLocation()
        {
            // Unlike the name, the location is neither cached nor given a fallback, so an empty
            // set or all-empty keys yield an empty string.
            string city = string.Empty;
            if (this.SocialLocations.IsNullOrEmpty() == false)
            {
                // Same grouping, ordering and first-non-empty walk as GetMostRelevantName, but
                // keyed through BitmapQueueAddinManager.ShowIcon and
                // StoreSiteAddinManager.AddView.
                var enumerator = ViewLoaderAddinManager.AddView(this.socialLocations.GroupBy(x => BitmapQueueAddinManager.ShowIcon(x)).Select(group => new NodeDictionaryAddinManager<string, int>(StoreSiteAddinManager.AddView(group), group.Count())).OrderByDescending(x => BitmapDictionaryAddinManager.AddView(x)));
                try
                {
                    while (TemplateOptionsAddinManager.AddView(enumerator))
                    {
                        var entity = DockingPaneDictionaryAddinManager.AddView(enumerator);
                        string key = Functions.GetValueFromAnonymousType<string>(entity, ConnectionOptionsAddinManager.AddView(5765));
                        int value = Functions.GetValueFromAnonymousType<int>(entity, ConnectionOptionsAddinManager.AddView(5774));
                        if (string.IsNullOrEmpty(key) == false)
                        {
                            city = key;
                            break;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        LineSettingsAddinManager.AddView(enumerator);
                    }
                }
            }

            return city;
        }

        /// <summary>
        /// Gets person occupation.
        /// </summary>
        /// <returns>Person occupation.</returns>
        internal string GetOccupation()
        {
            // if occupation is already set, return that one
            if (string.IsNullOrEmpty(occupation) == false)
            {
                // Only a non-empty cached value is returned early; a previous null or empty result
                // is recomputed on each call.
                return occupation;
            }

            if (this.SocialWebLinks.IsNullOrEmpty() == false)
            {
                // prefer the most frequent link first
                var enumerator = ViewLoaderAddinManager.AddView(this.socialWebLinks.GroupBy(x => ReferenceScopeAddinManager.ShowIcon(x)).Select(group => new OutlineConverterAddinManager<string, int>(ActionDesignerAddinManager.AddView(group), group.Count())).OrderByDescending(x => ComponentTokenAddinManager.AddView(x)));
                try
                {
                    while (TemplateOptionsAddinManager.AddView(enumerator))
                    {
                        var entity = DockingPaneDictionaryAddinManager.AddView(enumerator);
                        string key = Functions.GetValueFromAnonymousType<string>(entity, ConnectionOptionsAddinManager.AddView(5785));
                        int value = Functions.GetValueFromAnonymousType<int>(entity, ConnectionOptionsAddinManager.AddView(5774));
                        if (string.IsNullOrEmpty(key) == false)
                        {
                            // Caches the first non-empty link key in occupation, which GetWebPage
                            // then turns into a web page.
                            occupation = key;
                            return key;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        LineSettingsAddinManager.AddView(enumerator);
                    }
                }
                                   
            }

                // Reached only when there are no links or every link key is empty; the company's
                // own links are tried next.
                if (this.CompanyDescription != null)
                {
                    if (OutlineStackAddinManager.ShowIcon(this.CompanyDescription).IsNullOrEmpty() == false)
                    {
                        // Prefers the first company link that passes the VectorQueueAddinManager
                        // test on its DirectoryQueueAddinManager value; if none does, the loop
                        // below falls back to the first link with a non-empty address.
                        string pempWebAddress = OutlineStackAddinManager.ShowIcon(this.CompanyDescription).Where(x => VectorQueueAddinManager.AddView(DirectoryQueueAddinManager.AddView(x), ConnectionOptionsAddinManager.AddView(6912))).Select(x => ReferenceScopeAddinManager.ShowIcon(x)).FirstOrDefault();
                        if (string.IsNullOrEmpty(pempWebAddress))
                        {
                            foreach (var link in OutlineStackAddinManager.ShowIcon(this.CompanyDescription))
                            {                                                    
                                pempWebAddress = ReferenceScopeAddinManager.ShowIcon(link);
                                if (string.IsNullOrEmpty(pempWebAddress) == false)
                                    break;
                            }
                        }

                        // Stores the result even when it is null or empty, but since the check at
                        // the top ignores empty values, such a result does not stop later
                        // recomputation.
                        occupation = pempWebAddress;
                        return pempWebAddress;
                    }
                }
            // Null rather than an empty string when no web link gives a key and the company is
            // null or has no links, so callers must test for null.
            return null;
        }

        /// <summary>
        /// Gets company web page from persons occupation, if any.
        /// </summary>
        /// <returns>Web page of the person.</returns>
        internal string GetWebPage()
        {
            if (string.IsNullOrEmpty(webPage) == false)
            {
                return webPage;
            }

            // GetOccupation is called for its effect of filling the occupation field; its return
            // value is not used.
            if (string.IsNullOrEmpty(occupation))
            {
                string ocupKeyword = GetOccupation();
            }

            if (string.IsNullOrEmpty(occupation) == false)
            {
                // Any exception from building the Uri or reading the page from it is swallowed and
                // webPage stays empty, so a failing occupation is tried again on every call.
                try
                {
                    Uri occupationUri = PageEventArgsAddinManager.AddView(occupation);
                    webPage = AssistantOptionsAddinManager.AddView(occupationUri);
                }
                catch { }
            }
            
            // Returns an empty string rather than null when no page could be derived, unlike
            // GetOccupation.
            return webPage;
        }

        /// <summary>
        /// Gets most relevant person name.
        /// </summary>
        /// <returns>First occurrence of most frequent name.</returns>
        internal string GetName()
        {
            // An empty result is not cached, so a person with no usable names and an empty default
            // name reruns the grouping on each call; a non-empty name is kept even if the name set
            // changes later.
            if (string.IsNullOrEmpty(personName))
            {
                personName = GetMostRelevantName();
            }

            return personName;
        }

        /// <summary>
        /// Returns the same value that ParseOccupations hands its parsed set to.
        /// </summary>
        internal IEnumerable<SocialOccupationsModel> GetOccupations()
        {
            return IconListAddinManager.AddView(this);
        }

        #region SocialProfiles

        /// <summary>
        /// Returns a sorted copy of the profiles; the stored set itself is not reordered.
        /// </summary>
        internal IEnumerable<SocialProfileModel> GetSortedProfiles()
        {
            List<SocialProfileModel> profiles;
            // IconProviderAddinManager.AddView(this) is evaluated twice, once for the emptiness
            // test and once for the copy.
            if (IconProviderAddinManager.AddView(this).IsNullOrEmpty() == false)
            {
                profiles = IconProviderAddinManager.AddView(this).ToList();
                // Profiles are compared by the int value of OptionsInvokerAddinManager.AddView;
                // equal, lower and higher values each map to a result from
                // PathTypeAddinManager.AddView, so the sort direction depends on those results.
                ComponentSettingsAddinManager.AddView(profiles, delegate(SocialProfileModel x, SocialProfileModel y)
                {
                    int xInt = (int)OptionsInvokerAddinManager.AddView(x);
                    int yInt = (int)OptionsInvokerAddinManager.AddView(y);
                    if (xInt == yInt)
                        return PathTypeAddinManager.AddView(1200);
                    else if (xInt < yInt)
                        return PathTypeAddinManager.AddView(1204);
                    else
                        return PathTypeAddinManager.AddView(1208);
                });
            }
            else
            {
                // With no profiles the method returns the list from NodeTokenAddinManager.AddView
                // instead of a copy.
                profiles = NodeTokenAddinManager.AddView();
            }

            return profiles;
        }

        internal void RemoveDuplicateProfiles()
        {
            // Replaces the field with a new set built from the distinct profiles under the
            // comparer MenuSerializerAddinManager.AddView supplies; references taken earlier
            // through SocialProfiles still point to the old set.
            this.socialProfiles = NetworkSetAddinManager.AddView(IconProviderAddinManager.AddView(this).Distinct(MenuSerializerAddinManager.AddView()));
        }

        /// <summary>
        /// Builds a TwitterRecord from the matching profile, or returns null when there are no
        /// profiles, no match, or the match fails either check.
        /// </summary>
        internal TwitterRecord GetTwitterRecord()
        {
            // Reads the field directly, while GetFacebookRecord and GetLinkedInRecord go through
            // IconProviderAddinManager.AddView(this).
            if (socialProfiles.IsNullOrEmpty() == false)
            {
                // FirstOrDefault yields null when nothing matches; HashSet enumeration order is
                // not defined, so with several matching profiles which one is picked is not fixed.
                SocialProfileModel profile = socialProfiles.Where(x => (int)OptionsInvokerAddinManager.AddView(x) == PathTypeAddinManager.AddView(1212)).FirstOrDefault();

                // The && short-circuits, so TreeNodeSerializerAddinManager.AddView is reached only
                // when the TreeNodeSetAddinManager test on the profile and null passes.
                if (TreeNodeSetAddinManager.AddView(profile, null)
                    && string.IsNullOrEmpty(TreeNodeSerializerAddinManager.AddView(profile)) == false)
                {
                    // The record receives three profile values: the TreeNodeSerializerAddinManager
                    // value tested above, the ImageSetAddinManager value and the
                    // DeploymentSettingsAddinManager value.
                    TwitterRecord twitter = PcitureTableAddinManager.AddView();

                    FunctionLoaderAddinManager.AddView(twitter, TreeNodeSerializerAddinManager.AddView(profile));
                    MenuFactoryAddinManager.AddView(twitter, ImageSetAddinManager.AddView(profile));
                    DialogSettingsAddinManager.AddView(twitter, DeploymentSettingsAddinManager.AddView(profile));

                    return twitter;
                }
            }

            return null;
        }

        internal FacebookRecord GetFacebookRecord()
        {
            if (IconProviderAddinManager.AddView(this).IsNullOrEmpty() == false)
            {
                // Matches a different PathTypeAddinManager value from the Twitter and LinkedIn
                // lookups; the checks below are nested instead of joined with && but run in the
                // same order.
                SocialProfileModel profile = IconProviderAddinManager.AddView(this).Where(x => (int)OptionsInvokerAddinManager.AddView(x) == PathTypeAddinManager.AddView(1216)).FirstOrDefault();

                if (TreeNodeSetAddinManager.AddView(profile, null))
                {
                    if (string.IsNullOrEmpty(TreeNodeSerializerAddinManager.AddView(profile)) == false)
                    {
                        // Only two profile values are copied into this record, with no
                        // ImageSetAddinManager value.
                        FacebookRecord facebook = TemplateStreamAddinManager.AddView();

                        ReferenceInvokerAddinManager.AddView(facebook, DeploymentSettingsAddinManager.AddView(profile));
                        LineScopeAddinManager.AddView(facebook, TreeNodeSerializerAddinManager.AddView(profile));

                        return facebook;
                    }
                }
            }

            return null;
        }

        internal LinkedInRecord GetLinkedInRecord()
        {
            if (IconProviderAddinManager.AddView(this).IsNullOrEmpty() == false)
            {
                SocialProfileModel profile = IconProviderAddinManager.AddView(this).Where(x => (int)OptionsInvokerAddinManager.AddView(x) == PathTypeAddinManager.AddView(1220)).FirstOrDefault();

                if (TreeNodeSetAddinManager.AddView(profile, null))
                {
                    if (string.IsNullOrEmpty(TreeNodeSerializerAddinManager.AddView(profile)) == false)
                    {
                        // Unlike the other two records, this one is created with new rather than
                        // from a helper call.
                        LinkedInRecord linkedin = new LinkedInRecord();

                        ResourceSiteAddinManager.AddView(linkedin, DeploymentSettingsAddinManager.AddView(profile));

                        // After the DeploymentSettingsAddinManager value is passed in, the
                        // DockingPaneCollectionAddinManager test on the record decides whether
                        // ResourceSiteAddinManager.AddView is called a second time with the
                        // profile's ImageSetAddinManager value.
                        if (DockingPaneCollectionAddinManager.AddView(DatabaseAttributeAddinManager.AddView(linkedin)))
                        {
                            ResourceSiteAddinManager.AddView(linkedin, ImageSetAddinManager.AddView(profile));
                        }

                        // The TreeNodeSerializerAddinManager value checked above is set last, on
                        // either path of the test before it.
                        OptionsListAddinManager.AddView(linkedin, TreeNodeSerializerAddinManager.AddView(profile));

                        return linkedin;
                    }
                }
            }

            return null;
        }

        #endregion SocialProfiles

        #endregion Methods
    }
}
