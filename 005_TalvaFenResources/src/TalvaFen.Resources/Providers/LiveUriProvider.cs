// The image provider that SocialView's view model (004) reads the person's picture from: ShowIcon loads the picture
// at a path or URI; AddView gives the picture shown when there is none (the art is lost: a blank placeholder).
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace TalvaFen.Resources.Providers
{
    public sealed class LiveUriProvider
    {
        public static LiveUriProvider Instance { get; } = new LiveUriProvider();

        public ImageSource ShowIcon(string path)
        {
            var image = new BitmapImage();
            image.BeginInit();
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.UriSource = new Uri(path, UriKind.RelativeOrAbsolute);
            image.EndInit();
            return image;
        }

        public ImageSource AddView()
        {
            return BitmapSource.Create(1, 1, 96, 96, PixelFormats.Bgra32, null, new byte[4], 4);
        }
    }
}
