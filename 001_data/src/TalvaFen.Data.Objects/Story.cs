/*
 * Loads a second static byte table from its own embedded resource, named by a base64 string
 * decoded to UTF-8, and turns table offsets into strings. Each string is stored as a length prefix
 * followed by UTF-16 bytes, and every decoded string is interned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.IO;
using System.Text;

namespace TalvaFen.Data.Objects {
    internal sealed class PaneInfo {

        internal static readonly byte[] rootValues;

        static PaneInfo() {
            if (PaneInfo.rootValues == null) {
                string s = "TGl2ZUluYm94LkRhdGEuT2JqZWN0cyQ=";

                byte[] bytes = Convert.FromBase64String(s);

                s = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);

                Stream s2 = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);

                // Built through the same PathSet.LoadAssistant call and constant as the integer
                // table.
                PaneInfo.rootValues = PathSet.LoadAssistant(97L, s2);
            }
        }

        /// <summary>
        /// Reads the same 1-, 2- or 4-byte length prefix as ConditionSerializer, then decodes that
        /// many bytes; the result is interned, so equal strings share one instance.
        /// </summary>
        internal static string LoadAssistant(int a) {
            int b = 0;
            if (((int)PaneInfo.rootValues[a] & 128) == 0) {
                b = (int)PaneInfo.rootValues[a];
                a += 1;
            } else if (((int)PaneInfo.rootValues[a] & 64) == 0) {
                b = ((int)PaneInfo.rootValues[a] & -129) << 8;
                b |= (int)PaneInfo.rootValues[a + 1];
                a += 2;
            } else {
                b = ((int)PaneInfo.rootValues[a] & -193) << 24;
                b |= (int)PaneInfo.rootValues[a + 1] << 16;
                b |= (int)PaneInfo.rootValues[a + 2] << 8;
                b |= (int)PaneInfo.rootValues[a + 3];
                a += 4;
            }
            // A zero length gives string.Empty without decoding.
            if (b < 1)
                return string.Empty;
            // The length counts bytes: a prefix of 0x0A gives 10 bytes, which Encoding.Unicode
            // turns into 5 characters.
            return string.Intern(Encoding.Unicode.GetString(PaneInfo.rootValues, a, b));
        }
    }
}
