/*
 * Loads its table the same way EmbeddedStrings does, from a resource with a different name. It
 * reads numbers at byte offsets with BitConverter in the machine's byte order, and copies out
 * length-prefixed blocks. The offsets used by IntegrationsController step by 4, which matches
 * Int32 slots.
 */
#pragma warning disable 1591

namespace TalvaFen.View
{
    sealed class EmbeddedConstants
    {
        internal readonly static byte[] values;
        static EmbeddedConstants() {
            if (values == null) {
                string s = "TGl2ZUluYm94LlZpZXcl";
                byte[] bytes = System.Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                values = PcitureStackOptionsSite.AddView(97L, stream);
            }
        }
        public EmbeddedConstants() {
            
        }
        /// <summary>
        /// Reads four bytes at ordinal. BitConverter throws if fewer than four bytes remain in the
        /// table.
        /// </summary>
        internal static int GetInt32(int ordinal) {
            return System.BitConverter.ToInt32(EmbeddedConstants.values, ordinal);
        }
        internal static long GetInt64(int ordinal) {
            return System.BitConverter.ToInt64(EmbeddedConstants.values, ordinal);
        }
        internal static float GetSingle(int ordinal) {
            return System.BitConverter.ToSingle(EmbeddedConstants.values, ordinal);
        }
        internal static double GetDouble(int ordinal) {
            return System.BitConverter.ToDouble(EmbeddedConstants.values, ordinal);
        }
        /// <summary>
        /// Uses the same prefix scheme as EmbeddedStrings.Get. The length counts bytes, which are
        /// copied to destinationArray from index 0. A prefix of 0x10 copies 16 bytes, filling four
        /// Int32 elements. Buffer.BlockCopy needs a primitive array large enough to hold them.
        /// </summary>
        internal static void CopyTo(System.Array destinationArray, int ordinal) {
            int length = 0;
            if ((EmbeddedConstants.values[ordinal] & 128) == 0) {
                length = EmbeddedConstants.values[ordinal];
                ordinal += 1;
            }
            else if ((EmbeddedConstants.values[ordinal] & 64) == 0) {
                length  = (EmbeddedConstants.values[ordinal] & (~128)) << 8;
                length |= EmbeddedConstants.values[ordinal+1];
                ordinal += 2;
            }
            else {
                length  = (EmbeddedConstants.values[ordinal]   & (~(128 | 64))) << 24;
                length |= (EmbeddedConstants.values[ordinal+1] << 16);
                length |= (EmbeddedConstants.values[ordinal+2] << 8);
                length |= (EmbeddedConstants.values[ordinal+3]);
                ordinal += 4;
            }
            if (length < 1) {
                return;
            }
            System.Buffer.BlockCopy(EmbeddedConstants.values, ordinal, destinationArray, 0, length);
        }
    }
}

#pragma warning restore 1591
