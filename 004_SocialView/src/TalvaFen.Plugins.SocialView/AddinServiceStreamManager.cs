/*
 * Loads a byte table once, in the static constructor, from an embedded manifest resource whose
 * name is stored as Base64 text. It passes that resource stream and the number 97 to
 * PluginTokenStreamManager.LoadAssistant and keeps the returned bytes in rootValues. The other
 * static members read values out of the table at a byte offset the caller gives: fixed-width 32-
 * and 64-bit integers, floating-point numbers, or a length-prefixed run of bytes copied into an
 * array. Callers such as the GUID reader in MethodLoaderStreamManager fetch their constants
 * through these readers, so the offsets they pass must lie inside the table.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;

namespace TalvaFen.Plugins.SocialView
{
    internal sealed class AddinServiceStreamManager {
        internal static readonly byte[] rootValues;

        internal readonly int v;

        static AddinServiceStreamManager() {
            // A static readonly field can only be assigned here, and it is still null when the
            // static constructor runs, so this branch runs once.
            if (AddinServiceStreamManager.rootValues == null) {
                string resourceName = "TGl2ZUluYm94LlBsdWdpbnMuU29jaWFsVmlldyU=";
                // The resource name is Base64-decoded and read as UTF-8 before the lookup;
                // GetManifestResourceStream returns null when no resource has that name.
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                AddinServiceStreamManager.rootValues = PluginTokenStreamManager.LoadAssistant((long)97, stream);
            }
        }

        internal static int LoadAssistant (int a)
        {
            // BitConverter reads in the machine's byte order and throws if fewer than four bytes
            // remain after offset a; the three readers below follow the same rule for 8, 4 and 8
            // bytes.
            return BitConverter.ToInt32 (rootValues, a);
        }

        internal static long ci (int a)
        {
            return BitConverter.ToInt64 (rootValues, a);
        }

        internal static float cj (int a)
        {
            return BitConverter.ToSingle (rootValues, a);
        }

        internal static double ck (int a)
        {
            return BitConverter.ToDouble (rootValues, a);
        }

        /// <summary>
        /// Reads a length prefix at offset, then copies that many bytes, starting just after the
        /// prefix, into destination from index 0. The prefix is one byte (0 to 127) when the top
        /// bit is clear, two bytes (14 bits) when the top bits are 10, and four bytes (30 bits)
        /// when they are 11.
        /// </summary>
        internal static void LoadAssistant(Array destination, int offset) {
            int length = 0;
            if ((AddinServiceStreamManager.rootValues[offset] & 128) == 0) {
                length = AddinServiceStreamManager.rootValues[offset];
                offset++;
            }
            else if ((AddinServiceStreamManager.rootValues[offset] & 64) == 0) {
                // Example: the bytes 0x81 0x2C give (0x01 << 8) | 0x2C = 300, and the copy then
                // starts at offset + 2.
                length = (AddinServiceStreamManager.rootValues[offset] & ~0x80) << 8;
                length |= AddinServiceStreamManager.rootValues[offset + 1];
                offset += 2;
            }
            else {
                length = (AddinServiceStreamManager.rootValues[offset] & ~0xC0) << 24;
                length |= AddinServiceStreamManager.rootValues[offset + 1] << 16;
                length |= AddinServiceStreamManager.rootValues[offset + 2] << 8;
                length |= AddinServiceStreamManager.rootValues[offset + 3];
                offset += 4;
            }
            // A zero length leaves destination untouched.
            if (length < 1) {
                return;
            }
            // Buffer.BlockCopy counts in bytes, so destination must be an array of a primitive
            // type with room for at least length bytes.
            Buffer.BlockCopy(AddinServiceStreamManager.rootValues, offset, destination, 0, length);
        }

        public AddinServiceStreamManager () {
        }
    }
}
