using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using TalvaFen.Data.Objects;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Transport;
using TalvaFen.Utilities;
using Newtonsoft.Json;

namespace SocialView
{
    /// <summary>
    /// Process-wide singleton that holds no instance state; the picture helpers read and start
    /// lookups, and the static members work without the instance.
    /// </summary>
    public class SocialUtility : IDisposable
    {
        #region Declarations

        public static string PluginID;
        public static string UNSET;

        #endregion

        private static SocialUtility instance = null;
        private static object syncRoot = new object();
        public static SocialUtility Instance
        {
            get
            {
                // The first null check skips the lock once the instance exists, so later reads
                // take no lock.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock so that two threads that both saw null do
                        // not each construct an instance.
                        if (instance == null)
                        {
                            instance = new SocialUtility();
                        }
                    }
                }
                return instance;
            }
        }
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            // Only clears the shared reference, so the next Instance read builds a fresh object.
            instance = null;
        }

        #region Constructor

        private SocialUtility()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true with imagePath set when a stored picture exists for the email and the
        /// provider at the head of q. Otherwise it returns false, after starting an asynchronous
        /// fetch when the email is not blank.
        /// </summary>
        public bool FetchMultiUserPicture(string email, Queue<KeyValuePair<SocialProvider, string>> q, Transport.Callback callback, out string imagePath)
        {
            imagePath = null;
            // Peek leaves the queue unchanged and throws InvalidOperationException when q is
            // empty, so callers must pass at least one provider.
            KeyValuePair<SocialProvider, string> kvp = q.Peek();
            SocialProvider provider = kvp.Key;
            string id = kvp.Value;
            UserPictureType userPictureType = ConvertToUserPictureType(provider);

            // The picture type's enum name, such as "Google", is the lookup key.
            imagePath = TalvaFen.Utilities.Utility.Instance.GetUserPicture(email, userPictureType.ToString());
            if (!String.IsNullOrWhiteSpace(imagePath))
            {
                return true;//done, no further actions needed
            }
            if (!String.IsNullOrWhiteSpace(email))
            {
                SocialProvider p = provider;
                Queue<KeyValuePair<SocialProvider, string>> n = q;

                // The same queue object, not a copy, travels with the request together with the
                // email, picture type and provider, and is handed to FetchAsync with callback.
                Tuple<string, UserPictureType, SocialProvider, Queue<KeyValuePair<SocialProvider, string>>> info =
                    new Tuple<string, UserPictureType, SocialProvider, Queue<KeyValuePair<SocialProvider, string>>>(email, userPictureType, p, n);
                Transport.Instance.FetchAsync(ApplicationOperations.GetUserPicture.ToString(),
                                     email, Transport.Method.GET, email, id, info,
                                     callback, null);
            }
            // Also reached for a blank email, where no request is made; imagePath then keeps the
            // blank lookup result.
            return false;
        }
        public UserPictureType ConvertToUserPictureType(SocialProvider provider)
        {
            UserPictureType type = UserPictureType.Default;
            // For example, GOOGLE gives Google, while any provider without a case gives Default.
            switch (provider)
            {
                case SocialProvider.MICROSOFT_EXCHANGE:
                    type = UserPictureType.Exchange;
                    break;
                case SocialProvider.FACEBOOK:
                    type = UserPictureType.Facebook;
                    break;
                case SocialProvider.GOOGLE:
                    type = UserPictureType.Google;
                    break;
                default:
                    type = UserPictureType.Default;
                    break;
            }

            return type;
        }

        /// <summary>
        /// Opens the address in the browser (the view model's open-in-browser command).
        /// </summary>
        internal static void cg(string url)
        {
            // A null, empty or whitespace url does nothing.
            if (!String.IsNullOrWhiteSpace(url))
            {
                System.Diagnostics.Process.Start(url);
            }
        }

        /// <summary>
        /// The person's company, as the view model shows it.
        /// </summary>
        internal static SocialCompanyModel ShowIcon(SocialPersonModel person)
        {
            // A null person throws NullReferenceException here.
            return person.CompanyDescription;
        }
        #endregion
    }
}
