namespace TalvaFen.Plugins.SocialView {
    using System;
    using System.IO;
    using System.Text;
    using System.Reflection;
    
    
    /// <summary>Reads strings from the embedded string table.</summary>
    internal sealed class ConnectionOptionsAddinManager {
        
        internal static readonly byte[] reasonDisposed;
        
        /// <summary>Loads the embedded string table.</summary>
        static ConnectionOptionsAddinManager() {
            if ((reasonDisposed == null)) {
                string s = ("TGl2ZUluYm94LlBsdWdpbnMuU29jaWFsVmlldyQ=");
                byte[] b = System.Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(b, 0, b.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                reasonDisposed = BitmapStreamAddinManager.AddView(((long)(97)), stream);
            }
        }
        
        /// <summary>Reads a length-prefixed string from the string table.</summary>
        /// <param name="a">The offset of the length prefix.</param>
        /// <returns>String.</returns>
        internal static string AddView(int a) {
            int strOffset;
            // Get count
            if (((reasonDisposed[a] & 128) == 0)) {
                strOffset = reasonDisposed[a];
                // size offset is 1 byte
                a = (a + 1);
            }
            else if (((reasonDisposed[a] & 64) == 0)) {
                strOffset = ((reasonDisposed[a] & -129) << 8);
                strOffset = (strOffset | reasonDisposed[(a + 1)]);
                // size offset is 2 bytes
                a = (a + 2);
            }
            else {
                strOffset = ((reasonDisposed[a] & -193) << 24);
                strOffset = (strOffset | (reasonDisposed[(a + 1)] << 16));
                strOffset = (strOffset | (reasonDisposed[(a + 2)] << 8));
                strOffset = (strOffset | reasonDisposed[(a + 3)]);
                // size offset is 4 bytes
                a = (a + 4);
            }
            if ((strOffset < 1)) {
                return string.Empty;
            }
            // Get String
            string s = System.Text.Encoding.Unicode.GetString(reasonDisposed, a, strOffset);
            return string.Intern(s);
        }
    }
}
