/*
 * Declares five attached properties that carry search-filter state on any DependencyObject: three
 * Visibility flags and two strings. Their names come from EmbeddedStrings. The Visibility metadata
 * defaults come from embedded constants, while the getters pass Visibility.Hidden as their
 * fallback argument. The Get/Set static pairs follow the naming that WPF expects for attached
 * properties.
 */
using System.Windows;
using System.Windows.Controls;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Data.Objects;
using TalvaFen.View.Properties;

namespace TalvaFen.View.Mechanisms
{
    public class SearchFilterAttachedProperty
    {
        #region Public Members
        public SearchFilterAttachedProperty()
        {
        }

        /// <summary>
        /// Static field initializers run in textual order, so this is the first registration. The
        /// default is an embedded Int32 cast to Visibility.
        /// </summary>
        public static DependencyProperty AttachmentFilterVisibilityProperty = DependencyProperty.RegisterAttached(EmbeddedStrings.Get(1170), typeof(Visibility), typeof(SearchFilterAttachedProperty), new PropertyMetadata((Visibility)EmbeddedConstants.GetInt32(172)));
        public static DependencyProperty ContactsFilterVisibilityProperty = DependencyProperty.RegisterAttached(EmbeddedStrings.Get(1223), typeof(Visibility), typeof(SearchFilterAttachedProperty), new PropertyMetadata((Visibility)EmbeddedConstants.GetInt32(176)));
        /// <summary>
        /// Registered without metadata, so the property default is null. SelectedUserEmailProperty
        /// follows the same pattern.
        /// </summary>
        public static DependencyProperty SearchFilterNameProperty = DependencyProperty.RegisterAttached(EmbeddedStrings.Get(1272), typeof(string), typeof(SearchFilterAttachedProperty));
        public static DependencyProperty SelectedUserEmailProperty = DependencyProperty.RegisterAttached(EmbeddedStrings.Get(1305), typeof(string), typeof(SearchFilterAttachedProperty));
        public static DependencyProperty ReferencedFilterVisibilityProperty = DependencyProperty.RegisterAttached(EmbeddedStrings.Get(1340), typeof(Visibility), typeof(SearchFilterAttachedProperty), new PropertyMetadata((Visibility)EmbeddedConstants.GetInt32(180)));
        /// <summary>
        /// Each accessor wraps an extension method, passing a fallback that matches the property
        /// type.
        /// </summary>
        public static Visibility GetContactsFilterVisibility(DependencyObject o) { return o.GetDependencyProperty(ContactsFilterVisibilityProperty, Visibility.Hidden); }
        public static void SetContactsFilterVisibility(DependencyObject o, Visibility value) { o.SetDependencyProperty(ContactsFilterVisibilityProperty, value); }
        public static Visibility GetAttachmentFilterVisibility(DependencyObject o) { return o.GetDependencyProperty(AttachmentFilterVisibilityProperty, Visibility.Hidden); }
        public static void SetAttachmentFilterVisibility(DependencyObject o, Visibility value) { o.SetDependencyProperty(AttachmentFilterVisibilityProperty, value); }
        public static string GetSearchFilterName(DependencyObject o) { return o.GetDependencyProperty(SearchFilterNameProperty, (string)null); }
        public static void SetSearchFilterName(DependencyObject o, string value) { o.SetDependencyProperty(SearchFilterNameProperty, value); }
        public static string GetSelectedUserEmail(DependencyObject o) { return o.GetDependencyProperty(SelectedUserEmailProperty, (string)null); }
        public static void SetSelectedUserEmail(DependencyObject o, string value) { o.SetDependencyProperty(SelectedUserEmailProperty, value); }
        public static Visibility GetReferencedFilterVisibility(DependencyObject o) { return o.GetDependencyProperty(ReferencedFilterVisibilityProperty, Visibility.Hidden); }
        public static void SetReferencedFilterVisibility(DependencyObject o, Visibility value) { o.SetDependencyProperty(ReferencedFilterVisibilityProperty, value); }
        #endregion
    }
}
