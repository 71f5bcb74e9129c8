/*
 * Loads a byte table once from a resource embedded in the executing assembly and hands out typed
 * values read at byte offsets into it. The static constructor turns a Base64 string into the
 * resource name, opens that manifest resource stream and passes it with the constant 97 to
 * ProjectEventArgsStoreService.LoadAssistant. The result becomes rootValues. Every reader below
 * works on that one shared array through BitConverter or Buffer.BlockCopy, so callers across the
 * library depend on their offsets lying inside it.
 */
using System;
using System.IO;
using System.Reflection;

namespace TalvaFen.Utilities
{
    internal sealed class ActivityConverterStoreService
    {
        /// <summary>
        /// Filled once by the static constructor and read directly by every reader below. An offset
        /// past the end makes BitConverter throw instead of returning a value.
        /// </summary>
        internal static readonly byte[] rootValues;

        static ActivityConverterStoreService()
        {
            if (ActivityConverterStoreService.rootValues == null)
            {
                string resourceName = "TGl2ZUluYm94LlV0aWxpdGllcyU=";
                // The resource name is kept as Base64 and turned back into UTF-8 text before the
                // lookup, so the lookup uses the decoded text.
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                // GetManifestResourceStream returns null when no resource has that name, and the
                // stream goes to the loader unchecked.
                Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ActivityConverterStoreService.rootValues = ProjectEventArgsStoreService.LoadAssistant(97L, stream);
            }
        }

        public ActivityConverterStoreService()
        {
        }

        internal static int LoadAssistant(
            int offset)
        {
            // Reads the four bytes starting at offset in the host's byte order, so offset 280
            // covers bytes 280 to 283.
            return BitConverter.ToInt32(ActivityConverterStoreService.rootValues, offset);
        }

        internal static long bc(int offset)
        {
            return BitConverter.ToInt64(ActivityConverterStoreService.rootValues, offset);
        }

        internal static float bd(int offset)
        {
            return BitConverter.ToSingle(ActivityConverterStoreService.rootValues, offset);
        }

        internal static double be(int offset)
        {
            return BitConverter.ToDouble(ActivityConverterStoreService.rootValues, offset);
        }

        /// <summary>
        /// Copies a length-prefixed block into target. A prefix byte with the top bit clear is
        /// itself the length (0 to 127). The pattern 10 starts a 14-bit length over two bytes. The
        /// pattern 11 starts a 30-bit length over four bytes. For example, the bytes 0x81 0x02 give
        /// (0x01 &lt;&lt; 8) | 0x02 = 258, and the data begins at offset + 2.
        /// </summary>
        internal static void LoadAssistant(
            Array target, int offset)
        {
            int length = 0;
            if ((ActivityConverterStoreService.rootValues[offset] & 0x80) == 0)
            {
                length = ActivityConverterStoreService.rootValues[offset];
                offset++;
            }
            else if ((ActivityConverterStoreService.rootValues[offset] & 0x40) == 0)
            {
                length = (ActivityConverterStoreService.rootValues[offset] & ~0x80) << 8;
                length |= ActivityConverterStoreService.rootValues[offset + 1];
                offset += 2;
            }
            else
            {
                length = (ActivityConverterStoreService.rootValues[offset] & ~0xC0) << 24;
                length |= ActivityConverterStoreService.rootValues[offset + 1] << 16;
                length |= ActivityConverterStoreService.rootValues[offset + 2] << 8;
                length |= ActivityConverterStoreService.rootValues[offset + 3];
                offset += 4;
            }

            // A zero length leaves target untouched.
            if (length < 1)
            {
                return;
            }

            // BlockCopy counts bytes, not elements, so target must be a primitive array at least
            // length bytes long.
            Buffer.BlockCopy(ActivityConverterStoreService.rootValues, offset, target, 0, length);
        }
    }
}
