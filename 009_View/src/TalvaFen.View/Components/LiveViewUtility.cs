/*
 * Keeps one shared instance that maps each Outlook sync mode to a status image. The constructor
 * builds all three bitmaps first and only then adds them to the map. If any image fails to load,
 * the error is logged and swallowed, so the map can stay empty. Callers then fail later, at lookup
 * time, instead of at startup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using TalvaFen.Data.Objects;
using TalvaFen.Utilities;

namespace TalvaFen.View.Components
{
    public class LiveViewUtility
    {
        private readonly Dictionary<OutlookSync, BitmapImage> _modeMap = new Dictionary<OutlookSync, BitmapImage>();
        /// <summary>
        /// Created once when the type is first used, so the image loading in the private
        /// constructor runs a single time.
        /// </summary>
        private static readonly LiveViewUtility _instance = new LiveViewUtility();

        private LiveViewUtility()
        {
            try
            {
                var offlineBitmap = new BitmapImage(new Uri("/TalvaFen;component/Images/offline.jpg", UriKind.Relative));
                var onlineBitmap = new BitmapImage(new Uri("/TalvaFen;component/Images/online.jpg", UriKind.Relative));
                var syncingBitmap = new BitmapImage(new Uri("/TalvaFen;component/Images/syncing.png", UriKind.Relative));

                _modeMap.Add(OutlookSync.Online, onlineBitmap);
                _modeMap.Add(OutlookSync.Offline, offlineBitmap);
                _modeMap.Add(OutlookSync.Syncing, syncingBitmap);
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().DebugException("Could not load an icon", ex);
            }
        }

        public System.Windows.Media.ImageSource DefaultImageSource()
        {
            // Builds a new BitmapImage on every call rather than caching one, so each caller gets
            // its own object.
            return  new BitmapImage(new Uri("/TalvaFen;component/Resources/Empire.ico", UriKind.Relative));
        }

        public static LiveViewUtility Instance
        {
            get
            {
                return _instance;
            }
        }
    

        public BitmapImage GetOutlookSyncImage(OutlookSync mode)
        {
            // The dictionary indexer throws KeyNotFoundException for any mode not in the map,
            // including every mode after a failed load in the constructor.
            return _modeMap[mode];
        }


    }
}
