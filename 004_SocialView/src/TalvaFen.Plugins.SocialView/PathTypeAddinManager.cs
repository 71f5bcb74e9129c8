namespace TalvaFen.Plugins.SocialView {
    using System;
    using System.IO;
    using System.Text;
    using System.Reflection;
    
    
    /// <summary>Reads constant values from the embedded data table.</summary>
    internal sealed class PathTypeAddinManager {
        
        internal static readonly byte[] reasonDisposed;
        
        /// <summary>Loads the embedded data table.</summary>
        static PathTypeAddinManager() {
            if ((reasonDisposed == null)) {
                string s = ("TGl2ZUluYm94LlBsdWdpbnMuU29jaWFsVmlldyU=");
                byte[] b = System.Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(b, 0, b.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                reasonDisposed = BitmapStreamAddinManager.AddView(((long)(97)), stream);
            }
        }
        
        internal readonly int reserved;
        
        /// <summary>Reads an integer.</summary>
        /// <param name="a">The offset.</param>
        /// <returns>System.int32.</returns>
        internal static int AddView(int a) {
            return BitConverter.ToInt32(reasonDisposed, a);
        }
        
        /// <summary>Reads a long integer.</summary>
        /// <param name="a">The offset.</param>
        /// <returns>System.Int64.</returns>
        internal static long ci(int a) {
            return BitConverter.ToInt64(reasonDisposed, a);
        }
        
        /// <summary>Reads a single float.</summary>
        /// <param name="a">The offset.</param>
        /// <returns>Single.</returns>
        internal static float cj(int a) {
            return BitConverter.ToSingle(reasonDisposed, a);
        }
        
        /// <summary>Reads a double float.</summary>
        /// <param name="a">The offset.</param>
        /// <returns>Double.</returns>
        internal static double ck(int a) {
            return BitConverter.ToDouble(reasonDisposed, a);
        }
        
        /// <summary>Copies a length-prefixed block of the data table into the destination array.</summary>
        /// <param name="a">The destination array.</param>
        /// <param name="b">The offset of the length prefix.</param>
        internal static void AddView(Array a, int b) {
            int num = 0;
            if (((reasonDisposed[b] & 128) == 0)) {
                num = (int)(reasonDisposed[b]);
                b = (b + 1);
            }
            else if (((reasonDisposed[b] & 64) == 0)) {
                num = ((reasonDisposed[b] & -129) << 8);
                num = (num | reasonDisposed[(b + 1)]);
                b = (b + 2);
            }
            else {
                num = ((reasonDisposed[b] & -193) << 24);
                num = (num | (reasonDisposed[(b + 1)] << 16));
                num = (num | (reasonDisposed[(b + 2)] << 8));
                num = (num | reasonDisposed[(b + 3)]);
                b = (b + 4);
            }
            if ((num < 1)) {
                return;
            }
            System.Buffer.BlockCopy(((Array)(reasonDisposed)), b, a, 0, num);
        }
    }
}
