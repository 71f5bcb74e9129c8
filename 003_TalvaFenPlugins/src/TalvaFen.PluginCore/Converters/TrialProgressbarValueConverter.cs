/*
 * Chooses the progress-bar value from two boxed doubles in a multi-binding. It returns the first
 * one, or the second when the first is exactly 0.0.
 */
using System;
using System.Windows.Data;

namespace TalvaFen.PluginCore.Converters
{
	public class TrialProgressbarValueConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			object result;
			try
			{
				double value = (double)values[0];
				double fallback = (double)values[1];
				result = ((value == 0.0) ? fallback : value);
			}
			catch
			{
				result = 1.0;
			}
			return result;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
