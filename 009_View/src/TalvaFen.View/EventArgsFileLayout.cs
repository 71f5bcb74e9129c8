/*
 * Loads a byte table once, in the static constructor, from a manifest resource of the executing
 * assembly. The resource name comes from a Base64 literal, and the bytes are processed by
 * PcitureStackOptionsSite.AddView. Get returns the strings stored in the table by byte offset.
 */
using System.IO;
using System.Reflection;

#pragma warning disable 1591

namespace TalvaFen.View
{
    sealed class EmbeddedStrings
    {
        internal readonly static byte[] values;
        static EmbeddedStrings() {
            if (values == null) {
                string s = "TGl2ZUluYm94LlZpZXck";
                byte[] bytes = System.Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                values = PcitureStackOptionsSite.AddView(97L, stream);
            }
        }
        public EmbeddedStrings() {
            
        }
        /// <summary>
        /// Each entry is a length prefix followed by UTF-16 bytes. A clear top bit gives a 1-byte
        /// length (0 to 127). Bits 10 give a 14-bit length over 2 bytes, and bits 11 give a 30-bit
        /// length over 4 bytes. For example, prefix 0x81 0x04 gives (0x01&lt;&lt;8)|0x04 = 260
        /// bytes, which is 130 chars starting at ordinal+2.
        /// </summary>
        internal static string Get(int ordinal) {
            int length = 0;
            if ((EmbeddedStrings.values[ordinal] & 128) == 0) {
                length = EmbeddedStrings.values[ordinal];
                ordinal += 1;
            }
            else if ((EmbeddedStrings.values[ordinal] & 64) == 0) {
                length = (EmbeddedStrings.values[ordinal] & (~128)) << 8;
                length |= EmbeddedStrings.values[ordinal+1];
                ordinal += 2;
            }
            else {
                length = (EmbeddedStrings.values[ordinal] & (~(128 | 64))) << 24;
                length |= EmbeddedStrings.values[ordinal+1] << 16;
                length |= EmbeddedStrings.values[ordinal+2] <<  8;
                length |= EmbeddedStrings.values[ordinal+3];
                ordinal += 4;
            }
            // A zero length returns empty without reading past the prefix.
            if (length < 1) {
                return string.Empty;
            }
            System.String str = System.Text.Encoding.Unicode.GetString(EmbeddedStrings.values, ordinal, length);
            // Interning means repeated calls for the same offset return one shared instance.
            return string.Intern(str);
        }
    }
}

#pragma warning restore 1591
