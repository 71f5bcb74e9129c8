/*
 * Drives a plug-in's social view: it asks the server for social profiles, profile pictures and an
 * authorization token, caches results per email on disk, and pushes names, occupations and
 * pictures into the shared SocialViewModel. Requests go out through TalvaFenPluginService with
 * HttpDataCallback as the reply handler, and that one method dispatches each reply by its
 * ApplicationOperations value to the processing methods. The single instance keeps the callback
 * and email from the last connect call, so ProcessToken can report back to whoever started the
 * connect. Profile results pass through ProcessSocialResult or ProcessSocialContent into
 * CheckForUpdate, which either displays them through DisplaySocialView or requests a picture that
 * DownloadPicture later stores.
 */
namespace SocialView
{
    #region Namespaces

    using TalvaFen.PluginCore;
    using static TalvaFen.PluginCore.LivePlugins;
    using TalvaFen.Plugins.SocialView;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using TalvaFen.Data.Objects;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.PluginCore.Transport;
    using TalvaFen.Utilities;

    #endregion

    /// <summary>
    /// Social Controller Class to manage all social updates
    /// </summary>
    public class SocialController : IDisposable
    {
        # region Variable Declarations

        /// <summary>
        /// Callback handed in by InitiateSocialConnect and invoked by ProcessToken once a valid
        /// token arrives; only the most recent caller is held, so a second connect before the reply
        /// replaces it.
        /// </summary>
        private CustomPluginOperationCallback callback;
        /// <summary>
        /// Email passed to the stored callback in ProcessToken; it is set together with callback,
        /// so the two always come from the same connect call.
        /// </summary>
        private string inputEmail;
        #endregion

        #region CTOR
        /// <summary>
        /// Prevents a default instance of the <see cref="SocialController" /> class from being created.
        /// </summary>
        private SocialController()
        {
        }
        #endregion

        #region SocialController Instance
        /// <summary>
        /// Lock object guarding creation of the shared instance.
        /// </summary>
        private readonly static object myLock = new object();
        /// <summary>
        /// Shared instance; null until Instance is first read, and null again after Dispose.
        /// </summary>
        private static SocialController reasonDisposed = null;
        /// <summary>
        /// Lazily creates the one shared controller with double-checked locking. The outer null
        /// test skips the lock once the instance exists. The inner test stops a thread that was
        /// waiting on the lock from building a second instance after the first thread finished.
        /// </summary>
        public static SocialController Instance
        {
            get
            {
                if (reasonDisposed == null)  //if multi threads are waiting.
                {
                    lock (
                        myLock) // Make this thread entry to lock so it will prevent multi threads entry to craete multi instance of SocialController
                    {
                        // Without this second check, two threads that both saw null at the outer
                        // test would each construct a controller in turn.
                        if (reasonDisposed == null) //recheck the instance need to craete or not. 
                        {
                            reasonDisposed = new SocialController();
                        }
                    }
                }
                return reasonDisposed;
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Only drops the static reference, so the next read of Instance builds a fresh controller.
        /// The stored callback and email stay on the old object, and nothing else is released.
        /// </summary>
        public void Dispose()
        {
            reasonDisposed = null;
        }
        #endregion

        #region The names the plug-in and the view model call
        /// <summary>
        /// Entry names used by callers. The two-argument AddView starts the account connect, ch
        /// signs out, and the three-argument AddView starts a profile search; the two AddView
        /// overloads are told apart only by their parameter lists.
        /// </summary>
        internal bool AddView(string a, CustomPluginOperationCallback b) => InitiateSocialConnect(a, b);

        internal bool ch(string emailAddress) => UpdateBioSocialView(emailAddress);

        internal void AddView(string email, string name, bool force) => InitiateSocialSearch(email, name, force);
        #endregion
        /// <summary>
        /// Displays the social view.
        /// </summary>
        /// <param name="o">The o.</param>
        public bool DisplaySocialView(JObject o, bool isCached)
        {
            // Turns one social result object into saved provider records, a person-info callback
            // and a profile icon. It returns true whenever the result carries a non-blank email,
            // even if no social person could be built from it. It returns false when the email is
            // blank or when anything outside the inner try throws, and that exception is logged as
            // a warning.
            try
            {
                string email = o.Value<string>(Constants.EMAIL);
                string customerId = o.Value<string>(Constants.CUSTOMERID);
                if (!email.IsNullOrBlank())
                {
                    // Each network section is read as a JObject; a token of another JSON type
                    // becomes null through the as cast rather than throwing.
                    JObject twitter = Functions.GetToken(o, Constants.TOKENTWITTER) as JObject;
                    JObject facebook = Functions.GetToken(o, Constants.TOKENFACEBOOK) as JObject;
                    JObject linkedIn = Functions.GetToken(o, Constants.TOKENLINKEDIN) as JObject;

                    SocialViewModel socialViewModel = Utility.GetPluginInstance<PluginContext>().SocialViewModel;

                    SocialPersonModel social = TalvaFenApplicationServices.GetSocialPerson(socialViewModel, email, customerId,
                        twitter, facebook, linkedIn);

                    // A null person skips all saving and icon work but still falls through to
                    // return true.
                    if (social != null)
                    {
                        // Failures while saving records or calling the person-info callback are
                        // swallowed here, so the picture step below still runs.
                        try
                        {
                            {
                                // Each provider record is saved only when the person has one, and
                                // all three providers are saved with the same false argument.
                                TwitterRecord t = social.GetTwitterRecord();
                                if (t != null)
                                {
                                    Utility.Log.LogInfo("Saving or updating Twitter record for email {0}, twitter name {1}", email,
                                        t.Name);
                                    TalvaFenApplicationServices.SaveUpdateSocialView(Utility.DataProvider, email, t, false);
                                }
                            }

                            {
                                FacebookRecord f = social.GetFacebookRecord();
                                if (f != null)
                                {
                                    Utility.Log.LogInfo("Saving or updating Facebook record for email {0}, facebook name {1}",
                                        email, f.Name);
                                    TalvaFenApplicationServices.SaveUpdateSocialView(Utility.DataProvider, email, f, false);
                                }
                            }

                            {
                                LinkedInRecord l = social.GetLinkedInRecord();
                                if (l != null)
                                {
                                    Utility.Log.LogInfo("Saving or updating LinkedIn record for email {0}, linkedIn name {1}", email,
                                        l.FullName);
                                    TalvaFenApplicationServices.SaveUpdateSocialView(Utility.DataProvider, email, l, false);
                                }
                            }

                            {
                                //save to react viewer (this version's person-info callback: name, designation, company, url)
                                if (socialViewModel.PersonInfoCallback != null)
                                {
                                    // Only the first occupation feeds the separate company and
                                    // title fields, and the combined string from GetOccupation is
                                    // passed alongside them. With no occupations, both fields stay
                                    // empty strings.
                                    SocialOccupationsModel socialOccupation = social.SocialOccupations.FirstOrDefault();
                                    string bio = social.GetName();

                                    string occType = string.Empty;
                                    string occSite = string.Empty;
                                    string allOcc = social.GetOccupation();

                                    if (socialOccupation != null)
                                    {
                                        occType = socialOccupation.Company;
                                        occSite = socialOccupation.Title;
                                    }

                                    // Arguments go in this order: view name, email, the person's
                                    // name, the occupation title, the company, then the combined
                                    // occupations. The returned flag is not used.
                                    bool result = socialViewModel.PersonInfoCallback(Constants.SOCIALVIEW, email,
                                        bio, occSite, occType, allOcc);
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Copies the photos into a new list, so sorting does not change the order
                        // of the person's own collection.
                        List<SocialPhotoModel> allPictues = social.SocialPhotos.ToList();
                        // Orders photos by provider enum value, highest first. Comparing providers
                        // 1 and 3 returns 1, which places the 1 after the 3. Equal providers
                        // return 0, and List.Sort is not stable, so their relative order is not
                        // fixed.
                        allPictues.Sort((a, b) =>
                        {
                            int ra = (int)a.Provider;
                            int rb = (int)b.Provider;
                            if (ra == rb)
                                return 0;
                            if (ra <= rb)
                                return 1;
                            return -1;
                        });
                        if (allPictues.Count > 0)
                        {
                            //save images to local disk
                            Queue<KeyValuePair<SocialProvider, string>> pictures = new Queue<KeyValuePair<SocialProvider, string>>();
                            // The queue keeps the sorted order, so SaveSocialPictures receives the
                            // highest-valued provider's URL first.
                            foreach (var photo in allPictues)
                            {
                                pictures.Enqueue(new KeyValuePair<SocialProvider, string>(photo.Provider, photo.Url));
                            }

                            string profileImage;

                            // When saving reports success, the out path becomes the view's icon;
                            // on failure the icon is left as it was. HttpDataCallback is passed in
                            // as the handler for replies.
                            if (TalvaFenApplicationServices.SaveSocialPictures(Utility.PluginApplicationServices, email, pictures,
                                HttpDataCallback, out profileImage))
                            {
                                Utility.GetPluginInstance<PluginContext>().SocialViewModel.ShowIcon(profileImage);
                            }
                        }
                        else
                        {
                            // With no photos at all, the icon is reset by passing an empty string.
                            Utility.GetPluginInstance<PluginContext>().SocialViewModel.ShowIcon(string.Empty);
                        }
                    }
                    return true;
                }
            }
            catch (Exception warning)
            {
                // Exceptions from parsing or from the model are logged and turn into a false
                // return.
                Utility.Log.LogWarn(Constants.EXCEPMESGJSON, warning);
            }
            return false;
        }

        /// <summary>
        /// Initiates the social search.
        /// </summary>
        /// <param name="email">The email.</param>
        public void InitiateSocialSearch(string email, string name, bool force = false)
        {
            string emailHash;
            string strOptions;
            string jsonResult = null;
            // Looks up one person's social profile. An invalid email shows a message. An
            // unauthorized view switches to the Social view type and stops. A cached entry is
            // replayed through HttpDataCallback unless force is set. Otherwise a Social request is
            // posted to the server. Any exception is logged and replaced by a communication error
            // message.
            try
            {
                if (!Utility.IsValidEmail(email))
                {
                    // The email itself is formatted into the message, so the user sees what was
                    // rejected.
                    Show(string.Format(Messages.EMAIL_EMPTY, email));
                    return;
                }
                // Hides the image and shows the retrieving message before the authorization and
                // cache checks run.
                Utility.GetPluginInstance<PluginContext>().SocialViewModel.TalvaFenImageVisibility(false);
                Show(Messages.RETRIEVING_SOCIAL_DETAILS);

                // Without authorization no request is sent, and the view type is switched to
                // Social instead of showing a message.
                if (!Utility.GetPluginInstance<PluginContext>().SocialViewModel.IsAuthorized)
                {
                    Utility.GetPluginInstance<PluginContext>().SocialViewModel.ViewType = SocialViewType.Social;
                    return;
                }

                // The cache file lives in the per-user options folder under a hashed form of the
                // email. CacheSocialResult writes to the same path, so results stored there are
                // found here.
                emailHash = Utility.GetHashName(email);
                strOptions = Utility.GetHashFolderPath(Utility.GetUserName(), Constants.OPTIONSTR);

                //in case folder does not exist.
                if (!Directory.Exists(strOptions))
                {
                    // Creates the folder when it is missing; the returned DirectoryInfo is not
                    // used.
                    DirectoryInfo di = Utility.TryCreateFolder(strOptions);
                }

                string t1 = Utility.GetHashFolderPath(strOptions, emailHash);
                // When force is set, the cache check is skipped entirely and the request always
                // goes to the server.
                if (!force)
                {
                    // AlreadyCached fills jsonResult by reference when it reports a cached entry.
                    bool isCached = Utility.AlreadyCached(t1, ref jsonResult, true);
                    if (isCached)
                    {
                        // The cached JSON is wrapped as an InitSocial transport packet and passed
                        // straight to HttpDataCallback with the true flag. It therefore takes the
                        // cache branch there and ends in ShowStatus rather than in
                        // DisplaySocialView.
                        TransportData args = Utility.FormDataTransportArgs(
                            Utility.ServerAddress, email, ApplicationOperations.InitSocial.ToString(), email, jsonResult,
                            email, HttpDataCallback);

                        HttpDataCallback(true, args);
                        return;
                    }
                }

                // The request is sent only when the registry count setting is above zero; zero or
                // less shows a communication error instead.
                if (Utility.GetRegistryValue<int>(Settings.APIUSERCOUNT) > 0)
                {
                    List<Transport.QueryParameter> postParameters = new List<Transport.QueryParameter>();
                    postParameters.Add(new Transport.QueryParameter(Constants.EMAIL, email, Transport.MultiPartPostElementType.Text));
                    postParameters.Add(new Transport.QueryParameter(Constants.CUSTOMERID, name, Transport.MultiPartPostElementType.Text));
                    // The feature value is rebuilt from the view model on each request.
                    postParameters.Add(new Transport.QueryParameter(Settings.APIFEATURE, Utility.BuildCollaborationView(Utility.GetPluginInstance<PluginContext>().SocialViewModel), Transport.MultiPartPostElementType.Text));

                    string fullUrl = Utility.GetServerURL(Utility.GetTalvaFenSettings().TalvaFenServerUrl, Settings.APISOCIALVIEW);
                    // The reply comes back through HttpDataCallback, whose switch sends the Social
                    // operation to ProcessSocialResult.
                    TalvaFenPluginService.TransportTalvaFenServer(Utility.ServerAddress, ApplicationOperations.Social.ToString(), Transport.Method.POST, email, postParameters, fullUrl, email, HttpDataCallback, null, null);
                }
                else
                {
                    Show(Messages.COMMUNICATION_ERROR);
                }
            }
            catch (Exception exc)
            {
                Utility.Log.LogWarn(Constants.EXCEPMESGJSON, exc);
                Show(Messages.COMMUNICATION_ERROR2);
            }
        }

        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void Show(string msg)
        {
            // Setting the view type to Message together with the text is what makes every status
            // and error message in this class visible; any later ViewType change replaces it.
            Utility.GetPluginInstance<PluginContext>().SocialViewModel.ViewType = SocialViewType.Message;
            Utility.GetPluginInstance<PluginContext>().SocialViewModel.NoDetailsText = msg;
        }

        /// <summary>
        /// Https the data call back.
        /// </summary>
        /// <param name="a">The a.</param>
        /// <param name="b">The b.</param>
        private void HttpDataCallback(bool a, TransportData b)
        {
            // Single reply handler for every request in this class. The bool selects the path:
            // true for packets replayed from cache or sent by the web service, false for server
            // replies, which are dispatched by operation name. Each packet is first checked for a
            // token, so a token in any reply updates the view model and token file before
            // dispatch.
            ApplicationOperations ao;
            string transferrableDataPacket = Utility.GetTransferrableDataPacket(b);
            // Runs before the operation is parsed, so even a reply with an unknown operation can
            // still store its token.
            SaveToken(transferrableDataPacket);

            // An operation string that does not parse as ApplicationOperations shows an error and
            // is logged, and nothing else happens.
            if (!Enum.TryParse(Utility.GetApplicationOperations(b), out ao))
            {
                Show(Messages.COMMUNICATION_ERROR);//In case, invalid app operation sent from server.
                Utility.Log.LogWarn(Constants.APPOPERMESG, Utility.GetApplicationOperations(b));
                return;
            }

            //request from cache and data sent from webservice.
            if (a)
            {
                // Contacts packets carry a queue of provider and URL pairs under the ACTION value.
                // A non-empty queue is handed back to SaveSocialPictures with the response email,
                // and a successful save shows the resulting image as the icon.
                if (ao == ApplicationOperations.Contacts)
                {
                    var phraseLoading =
                        Functions.GetValueFromAnonymousType<Queue<KeyValuePair<SocialProvider, string>>>(
                            Utility.GetPackage(b), Constants.ACTION);
                    if (phraseLoading != null)
                    {
                        if (phraseLoading.Count > 0)
                        {

                            string transferOrigin;
                            if (TalvaFenApplicationServices.SaveSocialPictures(Utility.PluginApplicationServices,
                                Utility.GetResponse(b), phraseLoading,
                                HttpDataCallback, out transferOrigin))
                            {
                                Utility.GetPluginInstance<PluginContext>().SocialViewModel.ShowIcon(transferOrigin);
                            }
                        }
                    }
                    return;
                }

                // Only these two operations produce a status message on this path, and any other
                // shows a communication error. Both cases are then logged and the method returns,
                // so nothing on this path reaches the switch below.
                if (ao == ApplicationOperations.InitSocial ||
                         ao == ApplicationOperations.UpdateWebViewSocial)
                {
                    ShowStatus(transferrableDataPacket);
                }

                else
                {
                    Show(Messages.COMMUNICATION_ERROR);
                }
                Utility.Log.LogWarn(Constants.APPOPERSHOW, Utility.GetApplicationOperations(b), Utility.GetTransportOrigin(b), "[hidden]");
                return;
            }

            //data sent from server.
            Utility.Log.LogInfo(Constants.APPOPERSERVER, Utility.GetApplicationOperations(b));
            // Operations not listed here are logged above and otherwise ignored.
            switch (ao)
            {
                case ApplicationOperations.Social:
                    ProcessSocialResult(b);
                    return;
                case ApplicationOperations.SocialContent:
                    ProcessSocialContent(b);
                    return;
                case ApplicationOperations.SocialPicture:
                    DownloadPicture(b);
                    return;
                case ApplicationOperations.InitSocialView:
                    ProcessToken(transferrableDataPacket);
                    return;
                case ApplicationOperations.SocialSignOut:
                    LogSignOut(transferrableDataPacket);
                    return;
            }
        }

        /// <summary>
        /// Saves the downloaded profile picture and shows it.
        /// </summary>
        /// <param name="a">The a.</param>
        private void DownloadPicture(TransportData a)
        {
            // Stores a downloaded picture and shows it. The package names the picture type, and
            // the raw bytes are written through SaveSocialPicture. The icon is then set from the
            // URL that the settings give for that email and type, not from the saved path. An
            // empty byte array does nothing.
            object package = Utility.GetPackage(a);
            if (Utility.GetRawData(a).Count() > 0)
            {
                UserPictureType pictureType = Functions.GetValueFromAnonymousType<UserPictureType>(package, Constants.PICTURETYPE);
                using (MemoryStream stream = new MemoryStream(Utility.GetRawData(a)))
                {
                    string picturePath = TalvaFenApplicationServices.SaveSocialPicture(Utility.DataProvider, Utility.GetResponse(a), pictureType, stream, false);
                    string pictureUrl = Utility.GetTalvaFenSettings().GetUserPicture(Utility.GetResponse(a), pictureType.ToString());
                    Utility.GetPluginInstance<PluginContext>().SocialViewModel.ShowIcon(pictureUrl);
                    // A failing picture callback is logged with the view name and email and does
                    // not undo the icon already shown.
                    try
                    {
                        if (Utility.GetPluginInstance<PluginContext>().SocialViewModel.PictureCallback != null)
                        {
                            bool loaded = Utility.GetPluginInstance<PluginContext>().SocialViewModel.PictureCallback(Constants.SOCIALVIEW, Utility.GetResponse(a), pictureType.ToString(), pictureUrl);
                        }
                    }
                    catch (Exception exc)
                    {
                        Utility.Log.LogWarn(string.Format(Constants.PICTUREERROR, Constants.SOCIALVIEW, Utility.GetResponse(a)), exc);
                    }
                }
            }
        }

        /// <summary>
        /// Processes the social content sent for several email addresses.
        /// </summary>
        /// <param name="a">The a.</param>
        private void ProcessSocialContent(TransportData a)
        {
            // Handles a reply that covers several emails. The packet must parse to a valid object
            // with a COMMAND entry, and its RESULT array is then handed to ProcessEmails together
            // with the cache flag. Any failure, including a RESULT element that is not an object,
            // is only logged.
            try
            {
                JObject cachedJsonResult = Utility.GetCachedJsonResult(Utility.GetTransferrableDataPacket(a));
                if (Utility.IsValidJsonObject(cachedJsonResult))
                {
                    if (cachedJsonResult[Constants.COMMAND] != null)
                    {
                        // A RESULT that is not a JSON array becomes null through the as cast, and
                        // ProcessEmails then skips it.
                        JArray emails = Functions.GetToken(cachedJsonResult, Constants.RESULT) as JArray;
                        ProcessEmails(emails, Utility.IsFromCache(a));
                    }
                }
            }
            catch (Exception exc)
            {
                Utility.Log.LogWarn(Constants.EXCEPMESGCONTENT, exc);
            }
        }

        /// <summary>
        /// Processes the social result for a single email address.
        /// </summary>
        /// <param name="a">The a.</param>
        private void ProcessSocialResult(TransportData a)
        {
            string x = String.Empty;
            // Handles a single-email reply. A REFRESH command only shows the status. An UPDATE
            // whose RESULT is anything but the content marker counts as new data, and it is cached
            // for a valid email when the reply did not come from cache. Every reply with a COMMAND
            // then goes to CheckForUpdate. Exceptions are logged and shown as an error.
            try
            {
                bool update = false;
                x = Utility.GetTransferrableDataPacket(a);
                JObject cachedJsonResult = Utility.GetCachedJsonResult(x);
                if (Utility.IsValidJsonObject(cachedJsonResult))
                {
                    if (cachedJsonResult[Constants.COMMAND] != null)
                    {
                        // The package carries the requested email as a string; any other package
                        // type gives null through the as cast.
                        string email = Utility.GetPackage(a) as string;
                        string command = cachedJsonResult.GetValue<string>(Constants.COMMAND);
                        string result = cachedJsonResult.GetValue<string>(Constants.RESULT);

                        if (command == Constants.COMMANDREFRESH)
                        {
                            ShowStatus(x);
                            return;
                        }

                        // Example: command UPDATE with result CONTENT leaves update false, so the
                        // reply is not cached and CheckForUpdate judges it by its timestamp.
                        // Command UPDATE with any other result sets update true.
                        if (command == Constants.COMMANDUPDATE)
                        {
                            if (result != Constants.COMMANDCONTENT)
                            {
                                update = true;
                            }
                        }

                        // The single & evaluates both operands; caching happens only for a server
                        // reply that also has update set.
                        if (!Utility.IsFromCache(a) & update)
                        {
                            if (Utility.IsValidEmail(email))
                            {
                                CacheSocialResult(email, cachedJsonResult);
                            }
                        }
                        // Runs for cached and fresh replies alike, and also for commands other
                        // than UPDATE, which CheckForUpdate then ignores.
                        CheckForUpdate(email, cachedJsonResult, Utility.IsFromCache(a));
                    }
                }
            }
            catch (Exception exc)
            {
                Utility.Log.LogInfo(Constants.EXTRACTJSON, "[hidden]");
                Utility.Log.LogWarn(Constants.EXCEPMESGSOCIAL, exc);
                Show(Messages.COMMUNICATION_ERROR3);
            }
        }

        /// <summary>
        /// Caches the social result of an email address on local disk.
        /// </summary>
        private void CacheSocialResult(string email, JObject result)
        {
            // A null result is ignored. A missing COMMAND is added as UPDATE on the caller's own
            // object, so both later readers of that object and the cache see it as an update.
            if (result != null)
            {
                if (result[Constants.COMMAND] == null)
                {
                    result.Add(Constants.COMMAND, Constants.COMMANDUPDATE);
                }
                string emailHash = Utility.GetHashName(email);
                string strOptions = Utility.GetHashFolderPath(Utility.GetUserName(), Constants.OPTIONSTR);

                //in case folder does not exist.
                if (!Directory.Exists(strOptions))
                {
                    DirectoryInfo di = Utility.TryCreateFolder(strOptions);
                }
                // Writes to the same hashed per-email path that InitiateSocialSearch reads, with a
                // TimeSpan of 0 days, 0 hours, 30 minutes and 0 seconds.
                Utility.SaveCache(Utility.GetHashFolderPath(strOptions, emailHash), result, new TimeSpan(0, 0, 30, 0));
            }
        }

        /// <summary>
        /// Cached content is dropped entirely, so only fresh server content is cached and checked.
        /// Each array element is cast to JObject, and elements with a blank email are skipped.
        /// CacheSocialResult runs first, so an element lacking COMMAND reaches CheckForUpdate with
        /// COMMAND set to UPDATE. The isCached value passed on is always false here.
        /// </summary>
        private void ProcessEmails(JArray emails, bool isCached)
        {
            if (isCached)
            {
                return;
            }
            if (emails != null)
            {
                foreach (JObject item in emails)
                {
                    string email = item.GetValue<string>(Constants.EMAIL);
                    if (!email.IsNullOrBlank())
                    {
                        CacheSocialResult(email, item);
                        CheckForUpdate(email, item, isCached);
                    }
                }
            }
        }

        /// <summary>
        /// Requests a new picture when the content is outdated, otherwise displays it.
        /// </summary>
        private void CheckForUpdate(string email, JObject result, bool isCached)
        {
            // Chooses between showing a result and fetching a newer picture, and only UPDATE
            // results act. A timestamp counts only when LASTUPDATE exists, the RESULT is the
            // content marker and the value converts to DateTime. In that case a time earlier than
            // now requests the profile picture with force set, and a later time does nothing.
            // Without a usable timestamp, the result is displayed directly.
            if (result != null)
            {
                bool hasTimeStamp = false;
                // This default is never compared, because hasTimeStamp stays false unless parsing
                // succeeds.
                DateTime lastUpdate = DateTime.Now;
                string command = result.GetValue<string>(Constants.COMMAND);
                string content = result.GetValue<string>(Constants.RESULT);
                string resultEmail = result.GetValue<string>(Constants.EMAIL);
                string customerId = result.GetValue<string>(Constants.CUSTOMERID);
                if (result[Constants.LASTUPDATE] != null)
                {
                    if (command == Constants.COMMANDUPDATE)
                    {
                        if (content == Constants.COMMANDCONTENT)
                        {
                            // A LASTUPDATE that does not convert to DateTime leaves hasTimeStamp
                            // false, so the result is displayed instead of triggering a picture
                            // request.
                            try
                            {
                                lastUpdate = result.GetValue<DateTime>(Constants.LASTUPDATE);
                                hasTimeStamp = true;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                if (command == Constants.COMMANDUPDATE)
                {
                    if (hasTimeStamp)
                    {
                        // Example: a LASTUPDATE one hour in the past requests the picture for the
                        // email and customer id read from the result itself. A LASTUPDATE in the
                        // future falls through without displaying anything.
                        if (DateTime.Now > lastUpdate)
                        {
                            RequestProfilePicture(resultEmail, customerId, true);
                            return;
                        }
                    }
                    else
                    {
                        // The display result is not used.
                        bool displayed = DisplaySocialView(result, isCached);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the social details.
        /// </summary>
        public void GetSocialDetails(JArray emails)
        {
            // Asks the server about several people at once. The whole email array is sent as JSON
            // under FOLLOWERJSON with the collaboration feature, as a SocialContent operation
            // whose reply reaches ProcessSocialContent through HttpDataCallback. A blank feature
            // value only logs and sends nothing.
            if (Utility.BuildCollaborationView(Utility.GetPluginInstance<PluginContext>().SocialViewModel).IsNullOrBlank())
            {
                Utility.Log.LogInfo(Messages.UNABLE_TO_REFRESH);
                return;
            }
            // emails must not be null; calling ToString on a null array throws here, and this
            // method catches nothing.
            var json = emails.ToString();
            List<Transport.QueryParameter> postParameters = new List<Transport.QueryParameter>();
            postParameters.Add(new Transport.QueryParameter(Constants.FOLLOWERJSON, json, Transport.MultiPartPostElementType.Text));
            postParameters.Add(new Transport.QueryParameter(Settings.APIFEATURE, Utility.BuildCollaborationView(Utility.GetPluginInstance<PluginContext>().SocialViewModel), Transport.MultiPartPostElementType.Text));

            string fullUrl = Utility.GetServerURL(Utility.GetTalvaFenSettings().TalvaFenServerUrl, Settings.APISOCIALVIEW);
            TalvaFenPluginService.TransportTalvaFenServer(Utility.ServerAddress, ApplicationOperations.SocialContent.ToString(), Transport.Method.POST, null, postParameters, fullUrl, null, HttpDataCallback, null, null);
        }

        internal bool InitiateSocialConnect(string a, CustomPluginOperationCallback b)
        {
            // Starts authorizing the current account. The caller's callback and email are stored
            // before the request goes out, because ProcessToken reads them when the InitSocialView
            // reply arrives. With no current account email, the user gets a popup instead. The
            // return is false only when something throws, so a missing account still returns true.
            try
            {
                callback = b;
                inputEmail = a;
                string userName = Utility.GetUserEmail(Utility.GetCurrentAccount());
                if (!userName.IsNullOrBlank())
                {
                    // The view shows the account name before the server replies.
                    Utility.GetPluginInstance<PluginContext>().SocialViewModel.SetAccount(Utility.GetAccountName());

                    string fullUrl = Utility.GetServerURL(Utility.GetTalvaFenSettings().TalvaFenServerUrl, Settings.APISOCIALINIT);

                    List<Transport.QueryParameter> postParameters = new List<Transport.QueryParameter>();
                    postParameters.Add(new Transport.QueryParameter(Constants.EMAIL, userName, Transport.MultiPartPostElementType.Text));
                    // The view model's settings are sent together with the account email.
                    postParameters.Add(new Transport.QueryParameter(Constants.SETTINGS, Utility.GetPluginInstance<PluginContext>().SocialViewModel.GetSettings(), Transport.MultiPartPostElementType.Text));

                    TalvaFenPluginService.TransportTalvaFenServer(Utility.ServerAddress, ApplicationOperations.InitSocialView.ToString(), Transport.Method.POST, userName, postParameters, fullUrl, userName, HttpDataCallback, null, null);
                    // The message is shown as soon as the request is handed over, not after the
                    // reply arrives.
                    Show(Messages.FORCE_UPDATE_AFTER_SVC_CALL);
                }
                else
                {
                    NotApproved();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Tells the user that no account can be authorized (apart, so that the connect loads where WPF does not run).
        /// </summary>
        private void NotApproved()
        {
                    // The popup has only an OK button, and its result is not used.
                    MessageBoxResult r = Utility.PopupMessage(Utility.GetPluginInstance<BackgroundEvents>(), Messages.UPDATE_NOT_APPROVED,
                                                              MessageBoxButton.OK);
        }

        /// <summary>
        /// Gets the token.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <returns></returns>
        public static JObject GetToken(JObject o)
        {
            // Builds a new object holding only the TOKEN value of o. It returns null when the
            // token is blank or reading it throws, so callers get either a one-key object or null.
            try
            {
                string t = o.GetValue<string>(Constants.TOKEN);
                if (!t.IsNullOrBlank())
                {
                    JObject result = new JObject();
                    result.Add(Constants.TOKEN, t);

                    return result;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        internal bool UpdateBioSocialView(string emailAddress)
        {
            // Signs the account out locally first: the token file is deleted, the account and
            // token are cleared, and the view switches to Settings. Only then, if a current
            // account email exists, is the server told through a SocialSignOut request, whose
            // reply LogSignOut records. The return is true unless one of these steps throws.
            try
            {
                string tokenFile = Utility.GetHashFolderPath(Utility.GetUserFolder(null), Constants.TOKENFILE);
                if (File.Exists(tokenFile))
                {
                    File.Delete(tokenFile);
                }
                Utility.GetPluginInstance<PluginContext>().SocialViewModel.SetAccount(string.Empty);
                Utility.GetPluginInstance<PluginContext>().SocialViewModel.AuthToken = string.Empty;
                Utility.GetPluginInstance<PluginContext>().SocialViewModel.ViewType = SocialViewType.Settings;

                string userName = Utility.GetUserEmail(Utility.GetCurrentAccount());
                if (!userName.IsNullOrBlank())
                {
                    string fullUrl = Utility.GetServerURL(Utility.GetTalvaFenSettings().TalvaFenServerUrl, Settings.APISOCIALSIGNOUT);
                    List<Transport.QueryParameter> postParameters = new List<Transport.QueryParameter>();
                    postParameters.Add(new Transport.QueryParameter(Constants.EMAIL, userName, Transport.MultiPartPostElementType.Text));

                    TalvaFenPluginService.TransportTalvaFenServer(Utility.ServerAddress, ApplicationOperations.SocialSignOut.ToString(), Transport.Method.POST, userName, postParameters, fullUrl, userName, HttpDataCallback, null, null);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the status message of a server respond.
        /// </summary>
        /// <param name="a">The a.</param>
        private void ShowStatus(string a)
        {
            // Falls back to the new-download message when the packet has no usable text or cannot
            // be parsed, so a message is shown in every case.
            string message = Messages.NEW_DOWNLOAD;
            try
            {
                var cachedJsonResult = Utility.GetCachedJsonResult(a);
                if (cachedJsonResult != null)
                {
                    if (Utility.IsValidJsonObject(cachedJsonResult))
                    {
                        string command = cachedJsonResult.GetValue<string>(Constants.COMMAND);
                        string status = cachedJsonResult.GetValue<string>(Constants.STATUS);
                        string text = cachedJsonResult.GetValue<string>(Constants.MESSAGE);

                        // An expired or revoked status removes the stored token from both the view
                        // model and the disk.
                        if (status == Constants.STATUSEXPIRED || status == Constants.STATUSREVOKED)
                        {
                            ClearToken();
                        }

                        if (!text.IsNullOrBlank())
                        {
                            message = text;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            Show(message);
        }

        /// <summary>
        /// Saves the token found in the respond packet.
        /// </summary>
        /// <param name="a">The a.</param>
        private void SaveToken(string a)
        {
            // Empty packets are skipped. Any packet whose JSON has a non-blank TOKEN becomes the
            // current token, and the whole packet object, not just the token, is written to the
            // token file. Parse failures are ignored.
            if (a.IsNullOrBlank())
                return;
            try
            {
                var cachedJsonResult = Utility.GetCachedJsonResult(a);
                if (cachedJsonResult != null)
                {
                    if (Utility.IsValidJsonObject(cachedJsonResult))
                    {
                        string token = cachedJsonResult.GetValue<string>(Constants.TOKEN);
                        if (!token.IsNullOrBlank())
                        {
                            Utility.GetPluginInstance<PluginContext>().SocialViewModel.AuthToken = token;
                            Utility.SaveCache(Utility.GetHashFolderPath(Utility.GetUserFolder(null), Constants.TOKENFILE), cachedJsonResult, default(TimeSpan));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void ClearToken()
        {
            Utility.GetPluginInstance<PluginContext>().SocialViewModel.AuthToken = string.Empty;
            // The in-memory token is cleared first, so it is gone even if the file delete throws.
            File.Delete(Utility.GetHashFolderPath(Utility.GetUserFolder(null), Constants.TOKENFILE));
        }

        internal void RequestProfilePicture(string email, string customerId, bool force)
        {
            // Posts a SocialPicture request for one email; HttpDataCallback routes the reply to
            // DownloadPicture.
            Utility.Log.LogInfo(Constants.PICTUREREQUEST, email, force);
            List<Transport.QueryParameter> postParameters = new List<Transport.QueryParameter>();
            postParameters.Add(new Transport.QueryParameter(Constants.CUSTOMERID, email, Transport.MultiPartPostElementType.Text));
            postParameters.Add(new Transport.QueryParameter(Settings.APIFEATURE, Utility.BuildCollaborationView(Utility.GetPluginInstance<PluginContext>().SocialViewModel), Transport.MultiPartPostElementType.Text));

            string fullUrl = Utility.GetServerURL(Utility.GetTalvaFenSettings().TalvaFenServerUrl, Settings.APISOCIALPICTURE);
            TalvaFenPluginService.TransportTalvaFenServer(Utility.ServerAddress, ApplicationOperations.SocialPicture.ToString(), Transport.Method.POST, email, postParameters, fullUrl, email, HttpDataCallback, null, null);
        }

        private void ProcessToken(string a)
        {
            // Completes the connect started by InitiateSocialConnect. Any CODE entry in the
            // reply's SERVERRESULT object is renamed to TOKEN, and GetSocialToken must then yield
            // a non-blank TOKEN for the reply to count. A valid token is stored in the view model
            // and written to the token file with the rest of the result. The stored callback is
            // then told the email is associated, and the requested person's profile picture is
            // fetched. An invalid token is only logged.
            bool valid = false;
            JObject result = Functions.GetToken(Utility.GetCachedJsonResult(a), Constants.SERVERRESULT) as JObject;
            string token = string.Empty;
            if (result != null)
            {
                string code = result.GetValue<string>(Constants.CODE);
                if (!code.IsNullOrBlank())
                {
                    // Example: an object whose CODE holds some value ends up with TOKEN holding
                    // that value instead. The rename happens on the same object that is later
                    // saved to the token file.
                    bool removed = result.Remove(Constants.CODE);
                    result[Constants.TOKEN] = code;
                }
                JObject tokenResult = Utility.GetSocialToken(result);
                if (tokenResult != null)
                {
                    if (Utility.IsValidJsonObject(tokenResult))
                    {
                        token = tokenResult.GetValue<string>(Constants.TOKEN);
                        if (!token.IsNullOrBlank())
                        {
                            valid = true;
                        }
                    }
                }
            }
            Utility.Log.LogInfo(Constants.TOKENRECEIVED, valid);
            if (valid)
            {
                Utility.GetPluginInstance<PluginContext>().SocialViewModel.AuthToken = token;
                Utility.SaveCache(Utility.GetHashFolderPath(Utility.GetUserFolder(null), Constants.TOKENFILE), result, default(TimeSpan));
                try
                {
                    // Exceptions from the callback are swallowed, so the picture request below
                    // still happens.
                    if (callback != null)
                    {
                        bool handled = callback(true, inputEmail, PluginOperations.ASSOCIATED);
                    }
                    else
                    {
                        Utility.Log.LogWarn(Constants.NOCALLBACK);
                    }
                }
                catch
                {
                }
                // Passes the requested person's name in the customer-id position, with force set
                // to false.
                RequestProfilePicture(Utility.GetPluginInstance<PluginContext>().SocialViewModel.RequestedPersonEmail, Utility.GetPluginInstance<PluginContext>().SocialViewModel.RequestedPersonName, false);
            }
        }

        private void LogSignOut(string a)
        {
            // Only logs the sign-out reply, because the local sign-out was already done in
            // UpdateBioSocialView.
            JObject result = Utility.GetCachedJsonResult(a);
            if (result != null)
            {
                if (Utility.IsValidJsonObject(result))
                {
                    Utility.Log.LogInfo(Constants.SIGNOUTRESULT, result.ToString());
                }
            }
        }
    }
}
