/*
 * Turns a bool into Visibility: true gives Visible, and false or null gives Hidden. Hidden keeps
 * the element's layout space, unlike Collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace TalvaFen.PluginCore.Converters
{
    internal class VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-null value that is not a boxed bool makes the cast throw.
            return value != null && (bool)value ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
