/*
 * Tries an object as BitmapSource, so a BitmapImage matches while a DrawingImage yields null.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Media.Imaging;

    internal sealed class SolutionInfoStoreService
    {
        internal static BitmapSource LoadAssistant(object value)
        {
            return value as System.Windows.Media.Imaging.BitmapSource;
        }
    }
}
