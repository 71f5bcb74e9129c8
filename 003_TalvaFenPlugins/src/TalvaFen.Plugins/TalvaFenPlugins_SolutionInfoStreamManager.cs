/*
 * Loads a constants table once, from an embedded resource whose name is stored in base64, through
 * ProcessResolverStreamManager with the value 97L. Its readers return an int, long, float or
 * double at a byte offset, or copy a length-prefixed block into an array. The rest of this
 * document reads every numeric constant through LoadAssistant(int).
 */
using System;

namespace TalvaFen.Plugins
{
    class SolutionInfoStreamManager
    {
        internal static readonly byte[] rootValues;

        static SolutionInfoStreamManager()
        {
            if (rootValues == null)
            {
                string resourceName = "TGl2ZUluYm94LlBsdWdpbnMl";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                rootValues = ProcessResolverStreamManager.LoadAssistant(97L, stream);
            }
        }

        /// <summary>
        /// BitConverter reads four bytes at offset in machine byte order; offset plus 4 must stay
        /// within the table.
        /// </summary>
        internal static int LoadAssistant(int offset)
        {
            return BitConverter.ToInt32(rootValues, offset);
        }

        internal static long et(int offset)
        {
            return BitConverter.ToInt64(rootValues, offset);
        }

        internal static float eu(int offset)
        {
            return BitConverter.ToSingle(rootValues, offset);
        }

        internal static double ev(int offset)
        {
            return BitConverter.ToDouble(rootValues, offset);
        }

        /// <summary>
        /// Uses the same length prefix as LineFactoryStreamManager.LoadAssistant. It copies that
        /// many bytes into target starting at its first element, so target must be a primitive
        /// array with room for them. A length of zero returns before copying and leaves target
        /// untouched.
        /// </summary>
        internal static void LoadAssistant(Array target, int offset)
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
                return;
            }
            Buffer.BlockCopy(rootValues, offset, target, 0, length);
        }
    }
}
