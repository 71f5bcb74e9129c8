/*
 * Keeps a second byte table, loaded the same way as AddinServiceStreamManager's but from a
 * different embedded resource, and hands out strings stored in it. A caller asks for a string by
 * its byte offset: a length prefix gives the byte count, the bytes after it are decoded as UTF-16
 * little-endian, and the result is interned, so equal strings come back as one shared instance.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;

namespace TalvaFen.Plugins.SocialView
{
    internal sealed class MenuItemStackStreamManager {
        internal static readonly byte[] rootValues;

        static MenuItemStackStreamManager() {
            if (MenuItemStackStreamManager.rootValues == null) {
                string resourceName = "TGl2ZUluYm94LlBsdWdpbnMuU29jaWFsVmlldyQ=";
                byte[] nameBytes = Convert.FromBase64String (resourceName);
                resourceName = Encoding.UTF8.GetString (nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly ().GetManifestResourceStream (resourceName);
                MenuItemStackStreamManager.rootValues = PluginTokenStreamManager.LoadAssistant((long)97, stream);
            }
        }

        /// <summary>
        /// The prefix rules are the same as in AddinServiceStreamManager.LoadAssistant(Array, int):
        /// one, two or four bytes, chosen by the top two bits of the first byte.
        /// </summary>
        internal static string LoadAssistant (int offset) {
            int length = 0;
            if ((MenuItemStackStreamManager.rootValues[offset] & 128) == 0) {
                length = MenuItemStackStreamManager.rootValues[offset];
                offset++;
            }
            else if ((MenuItemStackStreamManager.rootValues[offset] & 64) == 0) {
                length = (MenuItemStackStreamManager.rootValues[offset] & ~0x80) << 8;
                length |= MenuItemStackStreamManager.rootValues[offset + 1];
                offset += 2;
            }
            else {
                // Example: the bytes 0xC0 0x00 0x01 0x00 give a length of 256, and the text starts
                // at offset + 4.
                length = (MenuItemStackStreamManager.rootValues[offset] & ~0xC0) << (8 * 3);
                length |= MenuItemStackStreamManager.rootValues[offset + 1] << 16;
                length |= MenuItemStackStreamManager.rootValues[offset + 2] << 8;
                length |= MenuItemStackStreamManager.rootValues[offset + 3];
                offset += 4;
            }
            // A zero length returns string.Empty without reading any text bytes.
            if (length < 1) {
                return string.Empty;
            }
            // The length counts bytes, not characters; Encoding.Unicode uses two bytes per
            // character, so a length of 10 yields five characters.
            string text = Encoding.Unicode.GetString (MenuItemStackStreamManager.rootValues, offset, length);
            return string.Intern (text);
        }
    }
}
