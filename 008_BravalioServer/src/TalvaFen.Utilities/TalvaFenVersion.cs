/*
 * Exposes the product version string and release number, both read from shared tables when the
 * type initializes.
 */
namespace TalvaFen.Utilities
{
    public class TalvaFenVersion
    {
        public static readonly string TALVAFEN_VERSION = SolutionManagerStoreService.LoadAssistant(257);

        public static readonly int TALVAFEN_VERSION_RELEASE = ActivityConverterStoreService.LoadAssistant(276);
    }
}
