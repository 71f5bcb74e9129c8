namespace TalvaFen.View
{
    using System;

    internal sealed class AspectLoaderOptionsSite
    {
        internal static readonly byte[] reasonDisposed;
        internal readonly int aa;

        static AspectLoaderOptionsSite()
        {
            if (reasonDisposed == null)
            {
                string resourceName = "TGl2ZUluYm94LlZpZXcl";
                byte[] bytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                reasonDisposed = PcitureStackOptionsSite.AddView(97L, manifestResourceStream);
            }
        }
        internal static int AddView(int offset)
        {
            return BitConverter.ToInt32(reasonDisposed, offset);
        }
        internal static long og(int offset)
        {
            return BitConverter.ToInt64(reasonDisposed, offset);
        }
        internal static float oh(int offset)
        {
            return BitConverter.ToSingle(reasonDisposed, offset);
        }
        internal static double oi(int offset)
        {
            return BitConverter.ToDouble(reasonDisposed, offset);
        }
        internal static void AddView(Array destination, int offset)
        {
            int num = 0;
            if ((reasonDisposed[offset] & 0x80) == 0)
            {
                num = reasonDisposed[offset];
                offset++;
            }
            else if ((reasonDisposed[offset] & 0x40) == 0)
            {
                num = ((reasonDisposed[offset] & -129) << 8);
                num |= reasonDisposed[offset + 1];
                offset += 2;
            }
            else
            {
                num = ((reasonDisposed[offset] & -193) << 24);
                num |= reasonDisposed[offset + 1] << 0x10;
                num |= reasonDisposed[offset + 2] << 8;
                num |= reasonDisposed[offset + 3];
                offset += 4;
            }
            if (num >= 1)
            {
                Buffer.BlockCopy(reasonDisposed, offset, destination, 0, num);
            }
        }
    }
}
