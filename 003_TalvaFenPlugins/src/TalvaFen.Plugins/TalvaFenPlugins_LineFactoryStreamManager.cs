/*
 * Loads a byte table once, in the static constructor, from an embedded resource whose name is
 * stored in base64, handing the stream to ProcessResolverStreamManager with the value 97L.
 * LoadAssistant then reads a length-prefixed UTF-16 string at a given byte offset.
 */
using System;

namespace TalvaFen.Plugins
{
    class LineFactoryStreamManager
    {
        internal static readonly byte[] rootValues;

        static LineFactoryStreamManager()
        {
            if (rootValues == null)
            {
                string resourceName = "TGl2ZUluYm94LlBsdWdpbnMk";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                // GetManifestResourceStream returns null when no resource has that name; the
                // stream goes to the helper unchanged.
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                rootValues = ProcessResolverStreamManager.LoadAssistant(97L, stream);
            }
        }

        /// <summary>
        /// The prefix gives a byte count, not a character count. High bit clear: one byte, lengths
        /// 0–127. Bits 10: two bytes, with bit 7 cleared. Bits 11: four bytes, with bits 7 and 6
        /// cleared. For example, 0x81 0x02 gives (0x01 &lt;&lt; 8) | 0x02 = 258 bytes, read from
        /// offset+2 as 129 characters. The result is interned, so equal strings share one instance.
        /// </summary>
        internal static string LoadAssistant(int offset)
        {
            int length = 0;
            if ((rootValues[offset] & 128) == 0)
            {
                length = rootValues[offset];
                offset++;
            }
            else
            if ((rootValues[offset] & 64) == 0)
            {
                length = (rootValues[offset] & -129) << 8;
                length |= rootValues[offset + 1];
                offset += 2;
            }
            else
            {
                length = (rootValues[offset] & -193) << 24;
                length |= rootValues[offset + 1] << 16;
                length |= rootValues[offset + 2] << 8;
                length |= rootValues[offset + 3];
                offset += 4;
            }

            if (length < 1)
            {
                return string.Empty;
            }
            string text = System.Text.Encoding.Unicode.GetString(rootValues, offset, length);
            return string.Intern(text);
        }
    }
}
