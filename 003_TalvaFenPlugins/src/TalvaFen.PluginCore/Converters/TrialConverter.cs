/*
 * Neither direction is implemented: Convert and ConvertBack both throw NotSupportedException, so
 * any binding that uses this converter fails when it converts.
 */
using System;
using System.Windows.Data;

namespace TalvaFen.PluginCore.Converters
{
	internal class TrialConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
