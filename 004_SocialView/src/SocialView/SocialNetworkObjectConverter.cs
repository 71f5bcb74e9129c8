/*
 * Turns a SocialProfileModel bound in the view into an object carrying a label, a network icon, a
 * Visibility and a string computed from the profile, or into a fallback object carrying only a
 * Visibility. The six icons are built once in the static constructor and shared by every converter
 * instance. Convert picks one of them by the profile's SocialProvider value. The conversion runs
 * one way only, since ConvertBack always throws.
 */
namespace SocialView {
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;
    
    [ValueConversion(typeof(SocialProfileModel), typeof(object))]
    public class SocialNetworkObjectConverter : IValueConverter {
        
        /// <summary>
        /// Shared icon set once by the static constructor; it stays null if that constructor throws
        /// at or before this field's assignment, because the assignments run in declaration order.
        /// </summary>
        private static ImageSource linkedInImageSource;
        
        private static ImageSource facebookImageSource;
        
        private static ImageSource twitterImageSource;
        
        private static ImageSource aboutMeImageSource;
        
        private static ImageSource gravatarImageSource;
        
        private static ImageSource gPlusImageSource;
        
        /// <summary>
        /// Each icon comes from the same helper chain, fed with a fresh BitmapFactoryAddinManager
        /// result and a different table entry. The empty catch keeps an exception from escaping the
        /// static constructor, which would make every later use of the class throw
        /// TypeInitializationException. Icons not yet assigned stay null, and Convert then passes
        /// null as the image.
        /// </summary>
        static SocialNetworkObjectConverter() {
            try {
                linkedInImageSource = TalvaFen.Plugins.SocialView.XmlFileAttributeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapFactoryAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4452));
                facebookImageSource = TalvaFen.Plugins.SocialView.XmlFileAttributeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapFactoryAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4628));
                twitterImageSource = TalvaFen.Plugins.SocialView.XmlFileAttributeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapFactoryAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4804));
                aboutMeImageSource = TalvaFen.Plugins.SocialView.XmlFileAttributeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapFactoryAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4978));
                gravatarImageSource = TalvaFen.Plugins.SocialView.XmlFileAttributeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapFactoryAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(5158));
                gPlusImageSource = TalvaFen.Plugins.SocialView.XmlFileAttributeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapFactoryAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(5338));
            }
            catch {
            }
        }
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The as cast gives null instead of throwing for any value that is not a
            // SocialProfileModel; the two checks below decide what happens with it.
            SocialProfileModel profile = (value as SocialProfileModel);
            // The provider is examined only when this check returns true and the next one returns
            // false. In every other case control drops to the fallback return at the end.
            if (TalvaFen.Plugins.SocialView.TreeNodeSetAddinManager.AddView(profile, null)) {
                if (!TalvaFen.Plugins.SocialView.TemplateListAddinManager.AddView(profile)) {
                    SocialProvider provider = TalvaFen.Plugins.SocialView.OptionsInvokerAddinManager.AddView(profile);
                    // The provider's integer value is shifted by the offset PathTypeAddinManager
                    // returns, so case 0 is the provider equal to that offset. Example: a provider
                    // whose value is offset + 4 picks the aboutMe icon. There is no case 3, so a
                    // difference of 3, or any difference below 0 or above 6, matches nothing and
                    // falls through to the fallback.
                    switch ((((int)(provider)) - TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(800))) {
                        case 0:
                            // Every case builds the same four-part object: a label from the string
                            // table, the matching static icon, a Visibility cast through byte (so
                            // only the low 8 bits of the helper's int are kept), and a string
                            // computed from the profile.
                            return new TalvaFen.Plugins.SocialView.ViewStreamAddinManager<string, ImageSource, Visibility, string>(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4354), linkedInImageSource, ((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(804))))), TalvaFen.Plugins.SocialView.TreeNodeSerializerAddinManager.AddView(profile));
                        case 1:
                            return new TalvaFen.Plugins.SocialView.ViewStreamAddinManager<string, ImageSource, Visibility, string>(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4371), facebookImageSource, ((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(808))))), TalvaFen.Plugins.SocialView.TreeNodeSerializerAddinManager.AddView(profile));
                        case 2:
                            return new TalvaFen.Plugins.SocialView.ViewStreamAddinManager<string, ImageSource, Visibility, string>(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4388), twitterImageSource, ((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(812))))), TalvaFen.Plugins.SocialView.TreeNodeSerializerAddinManager.AddView(profile));
                        case 4:
                            return new TalvaFen.Plugins.SocialView.ViewStreamAddinManager<string, ImageSource, Visibility, string>(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4403), aboutMeImageSource, ((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(816))))), TalvaFen.Plugins.SocialView.TreeNodeSerializerAddinManager.AddView(profile));
                        case 6:
                            return new TalvaFen.Plugins.SocialView.ViewStreamAddinManager<string, ImageSource, Visibility, string>(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4420), gravatarImageSource, ((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(820))))), TalvaFen.Plugins.SocialView.TreeNodeSerializerAddinManager.AddView(profile));
                        case 5:
                            return new TalvaFen.Plugins.SocialView.ViewStreamAddinManager<string, ImageSource, Visibility, string>(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4437), gPlusImageSource, ((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(824))))), TalvaFen.Plugins.SocialView.TreeNodeSerializerAddinManager.AddView(profile));
                    }
                }
            }
            // Fallback for a failed check, an unmatched provider or a non-profile value. The
            // binding still receives a new object, carrying only a Visibility.
            return new TalvaFen.Plugins.SocialView.ActivityCollectionAddinManager<Visibility>(((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(828))))));
        }
        
        /// <summary>
        /// Writing a value back to the source is not supported. The exception thrown is whatever
        /// PaneResolverAddinManager.AddView returns.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw TalvaFen.Plugins.SocialView.PaneResolverAddinManager.AddView();
        }
    }
}
