/*
 * Loads one static byte table from an embedded manifest resource and reads typed values from it at
 * byte offsets. The resource name is stored base64-encoded and is decoded to UTF-8 before the
 * lookup, and PathSet.LoadAssistant turns the stream into the table. Callers elsewhere pass
 * offsets in steps of four and read Int32 values, and a length-prefixed reader copies raw blocks
 * into arrays.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.IO;
using System.Text;

namespace TalvaFen.Data.Objects {
    internal sealed class ConditionSerializer {

        /// <summary>
        /// Filled once by the static constructor and shared by every reader here; offsets must stay
        /// within its length.
        /// </summary>
        internal static readonly byte[] rootValues;
        internal readonly int t;

        static ConditionSerializer() {
            if (ConditionSerializer.rootValues == null) {
                string s = "TGl2ZUluYm94LkRhdGEuT2JqZWN0cyU=";

                byte[] bytes = Convert.FromBase64String(s);

                s = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);

                Stream s2 = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);

                // The stream and the constant 97 go to PathSet.LoadAssistant, whose result becomes
                // the table.
                ConditionSerializer.rootValues = PathSet.LoadAssistant(97L, s2);
            }
        }

        /// <summary>
        /// Reads four bytes at the offset in machine byte order, so offset 12 covers bytes 12 to
        /// 15.
        /// </summary>
        internal static int LoadAssistant(int a) {
            return BitConverter.ToInt32(ConditionSerializer.rootValues, a);
        }

        internal static long ix(int a) {
            return BitConverter.ToInt64(ConditionSerializer.rootValues, a);
        }

        internal static float iy(int a) {
            return BitConverter.ToSingle(ConditionSerializer.rootValues, a);
        }

        internal static double iz(int a) {
            return BitConverter.ToDouble(ConditionSerializer.rootValues, a);
        }

        /// <summary>
        /// Copies a length-prefixed block into a: the prefix gives a byte count, and the data that
        /// follows goes to the start of a.
        /// </summary>
        internal static void LoadAssistant(Array a, int b) {
            int num = 0;
            // High bit clear: a one-byte length from 0 to 127, for example 0x05 gives 5 bytes.
            if (((int)ConditionSerializer.rootValues[b] & 128) == 0) {
                num = (int)ConditionSerializer.rootValues[b];
                b += 1;
            } else if (((int)ConditionSerializer.rootValues[b] & 64) == 0) {
                num = ((int)ConditionSerializer.rootValues[b] & -129) << 8;
                num |= (int)ConditionSerializer.rootValues[b + 1];
                b += 2;
            } else {
                num = ((int)ConditionSerializer.rootValues[b] & -193) << 24;
                num |= (int)ConditionSerializer.rootValues[b + 1] << 16;
                num |= (int)ConditionSerializer.rootValues[b + 2] << 8;
                num |= (int)ConditionSerializer.rootValues[b + 3];
                b += 4;
            }
            // A zero length leaves a untouched.
            if (num < 1)
                return;
            // BlockCopy counts bytes, not elements, so a must be a primitive array with room for
            // num bytes.
            Buffer.BlockCopy(ConditionSerializer.rootValues, b, a, 0, num);
        }
    }
}
