/*
 * Supplies data read from embedded resource streams of the executing assembly. Each of the two
 * pool classes names its resource in its static constructor with a Base64-encoded UTF-8 string,
 * opens that stream, and keeps the byte array returned by SelectionResolverAddinManager.AddView as
 * a read-only pool. BuilderTreeAddinManager reads numbers at caller-given byte offsets or copies
 * length-prefixed byte runs into arrays. ComponentManagerAddinManager decodes length-prefixed
 * UTF-16 strings in the same prefix format. PackageContextAddinManager only bundles its
 * constructor arguments.
 */
using System;

using TalvaFen.PluginCore.Transport;

namespace TalvaFen.Plugins
{
    internal class BuilderTreeAddinManager {
        
        /// <summary>
        /// Set once by the static constructor, so the pool is in place before any static reader
        /// below runs.
        /// </summary>
        internal static readonly byte[] constantData;

        internal readonly int aw;
        
        static BuilderTreeAddinManager() {
            if ((constantData == null)) {
                string resourceString = "TGl2ZUluYm94LlBsdWdpbnMl";
                byte[] rawBytes = System.Convert.FromBase64String(resourceString);
                resourceString = System.Text.Encoding.UTF8.GetString(rawBytes, 0, rawBytes.Length);
                global::System.IO.Stream fileStream =
                    global::System.Reflection.Assembly.GetExecutingAssembly().
                    GetManifestResourceStream(resourceString);

                // If no resource has that name, GetManifestResourceStream returns null, and that
                // null is what gets passed on here.
                constantData = SelectionResolverAddinManager.AddView(97L, fileStream);
            }
        }
        
        public BuilderTreeAddinManager() {
        }

        
        /// <summary>
        /// BitConverter reads in the machine's byte order, and an offset too close to the end of
        /// the pool throws ArgumentOutOfRangeException.
        /// </summary>
        internal static int AddView(int offset) {
            return System.BitConverter.ToInt32(constantData, offset);
        }
        

        internal static long et(int offset) {
            return BitConverter.ToInt64(constantData, offset);
        }


        internal static float eu(int offset) {
            return System.BitConverter.ToSingle(constantData, offset);
        }


        internal static double ev(int offset) {
            return BitConverter.ToDouble(constantData, offset);
        }
        

        /// <summary>
        /// Decodes a big-endian length prefix of 1, 2 or 4 bytes at offset, then block-copies that
        /// many bytes after it into target starting at its byte 0. Target must be a primitive array
        /// large enough to hold them, or BlockCopy throws.
        /// </summary>
        internal static void AddView(global::System.Array target, int offset) {
            int length = 0;
            if (((constantData[offset] & 128) 
                        == 0)) {
                length = constantData[offset];
                offset = (offset + 1);
            }
            else {
                if (((constantData[offset] & 64) 
                            == 0)) {
                    // Two-byte form, with a first byte of 10xxxxxx. Masking with -129 clears only
                    // bit 7, so bytes 0x81 0x02 give (0x01 << 8) | 0x02 = 258, with the data
                    // starting at offset + 2.
                    length = ((constantData[offset] & -129) 
                                << 8);
                    length = (length | constantData[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    // Four-byte form, with a first byte of 11xxxxxx. Masking with -193 clears bits
                    // 7 and 6, so bytes C0 00 01 00 give a length of 256, with the data at offset
                    // + 4.
                    length = ((constantData[offset] & -193) 
                                << 24);
                    length = (length | (constantData[(offset + 1)] 
                                << 16));
                    length = (length | (constantData[(offset + 2)] 
                                << 8));
                    length = (length | constantData[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            // The masks keep every length non-negative, so this only catches a zero prefix, which
            // leaves target untouched.
            if ((length < 1)) {
                return;
            }
            global::System.Buffer.BlockCopy(((global::System.Array)(constantData)), offset, target, 0, length);
        }
    }
    /// <summary>
    /// The constructor copies its nine arguments into public mutable fields without checking any of
    /// them.
    /// </summary>
    internal class PackageContextAddinManager {
        public string reasonDisposed;
        public string logInstance;
        public int ax;
        public int ay;
        public string previousKeywords;
        public string[] az;
        public string[] ba;
        public object bb;
        public Transport.OAuthCallback bc;
        public PackageContextAddinManager(string text1, string text2, int number1, int number2, string text3,
                        string[] list1, string[] list2, object state, Transport.OAuthCallback callback) {
            reasonDisposed = text1; logInstance = text2; ax = number1; ay = number2; previousKeywords = text3; az = list1; ba = list2; bc = callback; bb = state;
        }
    }

    internal class ComponentManagerAddinManager {
        
        internal static readonly byte[] stringData;
        
        static ComponentManagerAddinManager() {
            if ((stringData == null)) {
                string resourceString = "TGl2ZUluYm94LlBsdWdpbnMk";
                byte[] rawBytes = System.Convert.FromBase64String(resourceString);
                resourceString = System.Text.Encoding.UTF8.GetString(rawBytes, 0, rawBytes.Length);
                global::System.IO.Stream fileStream =
                    global::System.Reflection.Assembly.GetExecutingAssembly().
                    GetManifestResourceStream(resourceString);

                stringData = SelectionResolverAddinManager.AddView(97L, fileStream);
            }
        }
        
        public ComponentManagerAddinManager() {
        }


        /// <summary>
        /// Decodes the prefix exactly as the array copier above does, but over stringData.
        /// </summary>
        internal static string AddView(int offset) {
            int length = 0;
            if (((stringData[offset] & 128) 
                        == 0)) {
                length = stringData[offset];
                offset = (offset + 1);
            }
            else {
                if (((stringData[offset] & 64) 
                            == 0)) {
                    length = ((stringData[offset] & -129) 
                                << 8);
                    length = (length | stringData[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    length = ((stringData[offset] & -193) 
                                << 24);
                    length = (length | (stringData[(offset + 1)] 
                                << 16));
                    length = (length | (stringData[(offset + 2)] 
                                << 8));
                    length = (length | stringData[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            if ((length < 1)) {
                return global::System.String.Empty;
            }
            // The length counts bytes of UTF-16LE text, so 258 bytes decode to 129 characters.
            // Interning makes equal results share one instance.
            string text = global::System.Text.Encoding.Unicode.GetString(stringData, offset, length);
            return global::System.String.Intern(text);
        }
    }
}
