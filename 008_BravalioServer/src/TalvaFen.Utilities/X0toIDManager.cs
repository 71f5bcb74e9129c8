using System;
using System.Text;

namespace TalvaFen.Utilities
{
    internal sealed class SolutionManagerStoreService
    {
        internal static readonly byte[] rootValues;

        static SolutionManagerStoreService()
        {
            if (rootValues == null)
            {
                string name = "TGl2ZUluYm94LlV0aWxpdGllcyQ=";
                byte[] bytes = Convert.FromBase64String(name);
                name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream st = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
                rootValues = ProjectEventArgsStoreService.LoadAssistant(97L, st);
            }
        }

        internal static string LoadAssistant(int type)
        {

            int length = 0;
            if ((SolutionManagerStoreService.rootValues[type] & 0x80) == 0)
            {
                length = SolutionManagerStoreService.rootValues[type];
                type++;
            }
            else if ((SolutionManagerStoreService.rootValues[type] & 0x40) == 0)
            {
                length = ((SolutionManagerStoreService.rootValues[type] & ~0x80) << 8);
                length = length | SolutionManagerStoreService.rootValues[type + 1];
                type = type + 2;
            }
            else
            {
                length = ((SolutionManagerStoreService.rootValues[type] & ~0xc0) << 24);
                length = length | (SolutionManagerStoreService.rootValues[type + 1] << 16);
                length = length | (SolutionManagerStoreService.rootValues[type + 2] << 8);
                length = length | SolutionManagerStoreService.rootValues[type + 3];
                type = type + 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }

            var hashCode = System.Text.Encoding.Unicode.GetString(rootValues, type, length);
            return string.Intern(hashCode);
        }
    }
}
