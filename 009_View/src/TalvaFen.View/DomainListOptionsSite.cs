namespace TalvaFen.View
{
    using System;

    internal sealed class DomainListOptionsSite
    {
        internal static readonly byte[] reasonDisposed;

        static DomainListOptionsSite()
        {
            if (reasonDisposed == null)
            {
                string resourceName = "TGl2ZUluYm94LlZpZXck";
                byte[] bytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                reasonDisposed = PcitureStackOptionsSite.AddView(97L, manifestResourceStream);
            }
        }
        internal static string AddView(int offset)
        {
            int count = 0;
            if ((reasonDisposed[offset] & 0x80) == 0)
            {
                count = reasonDisposed[offset];
                offset++;
            }
            else if ((reasonDisposed[offset] & 0x40) == 0)
            {
                count = ((reasonDisposed[offset] & -129) << 8);
                count |= reasonDisposed[offset + 1];
                offset += 2;
            }
            else
            {
                count = ((reasonDisposed[offset] & -193) << 24);
                count |= reasonDisposed[offset + 1] << 0x10;
                count |= reasonDisposed[offset + 2] << 8;
                count |= reasonDisposed[offset + 3];
                offset += 4;
            }
            if (count < 1)
            {
                return string.Empty;
            }
            string input = System.Text.Encoding.Unicode.GetString(reasonDisposed, offset, count);
            return string.Intern(input);
        }
    }
}
