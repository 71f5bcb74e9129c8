using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using TalvaFen.Cache;
using TalvaFen.Data.Encryption;
using TalvaFen.Data.Exceptions;
using TalvaFen.Data.Objects;
using TalvaFen.DataAccessLayer;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Transport;
using TalvaFen.Plugins.Mapi;
using TalvaFen.Resources.Languages;
using TalvaFen.Timers;
using TalvaFen.Utilities;
using Newtonsoft.Json;

namespace SocialView
{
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
                if (instance == null)
                {
                    lock (syncRoot)
                    {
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
            instance = null;
        }

        #region Constructor

        private SocialUtility()
        {
        }

        #endregion

        #region Methods

        public bool FetchMultiUserPicture(string email, Queue<KeyValuePair<SocialProvider, string>> q, Transport.Callback callback, out string imagePath)
        {
            imagePath = null;
            KeyValuePair<SocialProvider, string> kvp = q.Peek();
            SocialProvider provider = kvp.Key;
            string id = kvp.Value;
            UserPictureType userPictureType = ConvertToUserPictureType(provider);

            imagePath = DbStoreCore.Instance.GetSocialPicturePath(email, userPictureType.ToString());
            if (!String.IsNullOrWhiteSpace(imagePath))
            {
                return true;//done, no further actions needed
            }
            if (!String.IsNullOrWhiteSpace(email))
            {
                SocialProvider p = provider;
                Queue<KeyValuePair<SocialProvider, string>> n = q;

                Tuple<string, UserPictureType, SocialProvider, Queue<KeyValuePair<SocialProvider, string>>> info =
                    new Tuple<string, UserPictureType, SocialProvider, Queue<KeyValuePair<SocialProvider, string>>>(email, userPictureType, p, n);
                Transport.Instance.FetchAsync(ApplicationOperations.GetUserPicture.ToString(),
                                     email, Transport.Method.GET, email, id, info,
                                     callback, null);
            }
            return false;
        }
        public UserPictureType ConvertToUserPictureType(SocialProvider provider)
        {
            UserPictureType type = UserPictureType.Default;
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
        #endregion
    }
}
