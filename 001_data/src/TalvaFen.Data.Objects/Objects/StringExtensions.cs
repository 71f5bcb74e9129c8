using System;

namespace TalvaFen.Data.Objects.Objects
{
    public static class StringExtensions
    {
        public static DateTime ParseTwitterTime(this string date)
        {
            return DateTime.ParseExact(date, OutlineOptions.AddView(10676), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
