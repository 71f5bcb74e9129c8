/*
 * Formats a current/total pair of boxed longs from a multi-binding as a whole percent. For
 * example, 37 of 200 gives 3700/200 = 18, shown as "18%".
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace TalvaFen.PluginCore.Converters
{
	public class PercentageConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			long total = 100L;
			long percentage = 0L;
            if (values != null) 
            {
			    if (values.Count<object>() > 1) {
				    long current = (long)values[0];

				    total = (long)values[1];
				    percentage = total == 0L ? 0L : current * 100L / total;
			    }
            }

			// The result is an empty string when the percentage is zero. That happens with a zero
			// total, with fewer than two values, or when integer division truncates, as with 1 of
			// 200.
			if (percentage == 0L)
			{
				return string.Empty;
			}
			return percentage.ToString() + "%";
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
