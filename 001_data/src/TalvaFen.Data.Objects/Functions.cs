using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Ionic.Zip;
using Newtonsoft.Json.Linq;

namespace TalvaFen.Data.Objects
{
    /// <summary>
    /// Shared helpers: separators, text and time formatting, checksums, the zipped caches.
    /// Times are DateTime ticks, as the mail records hold them.
    /// </summary>
    public static class Functions
    {
        public static readonly char[] SpaceToken = { ' ' };
        public static readonly char[] SemicolonToken = { ';' };
        public static readonly char[] LineFeedToken = { '\r', '\n' };
        public static readonly char[] EqualsToken = { '=' };
        public static readonly char[] QuoteToken = { '"' };
        public static readonly char[] UnsafeCharacters = { '<', '>', '"', '\'', ' ' };
        public static readonly char[] UnwantedTokens = { ' ', '\t', '\r', '\n', '>' };

        private static readonly string[] OfficeExtensions = { ".doc", ".docx", ".docm", ".dot", ".dotx", ".rtf", ".xls", ".xlsx", ".xlsm", ".xlt", ".xltx", ".csv", ".ppt", ".pptx", ".pptm", ".pps", ".ppsx", ".pot", ".potx", ".vsd", ".vsdx", ".mpp", ".one", ".pub", ".msg" };

        public static string ConvertEnumerationToString<T>(IEnumerable<T> items, string separator)
        {
            return items == null ? string.Empty : string.Join(separator, items);
        }

        /// <summary>The items joined by the separator character (given by its code).</summary>
        public static string ConvertEnumerationToString<T>(IEnumerable<T> items, int separator)
        {
            return ConvertEnumerationToString(items, ((char)separator).ToString());
        }

        public static string Truncate(string text, int length)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            return text.Length > length ? text.Substring(0, length) : text;
        }

        public static string ReplaceNewLines(string text, string separator)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            return text.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", separator);
        }

        /// <summary>
        /// Marks each term of the keyword in the text as [term].
        /// </summary>
        public static string Highlight(string text, string keyword)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(keyword))
            {
                return text;
            }
            foreach (string term in keyword.Split(SpaceToken, StringSplitOptions.RemoveEmptyEntries).Distinct())
            {
                var sb = new StringBuilder();
                int start = 0, at;
                while ((at = text.IndexOf(term, start, StringComparison.OrdinalIgnoreCase)) >= 0)
                {
                    sb.Append(text, start, at - start).Append('[').Append(text, at, term.Length).Append(']');
                    start = at + term.Length;
                }
                text = sb.Append(text, start, text.Length - start).ToString();
            }
            return text;
        }

        public static bool IsOfficeFile(string fileName)
        {
            string extension = string.IsNullOrEmpty(fileName) ? string.Empty : Path.GetExtension(fileName);
            return OfficeExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The time of day for a mail of today, else its date.
        /// </summary>
        public static string FormatTime(long ticks)
        {
            DateTime time = new DateTime(ticks);
            return time.Date == DateTime.Today ? time.ToString("t", CultureInfo.CurrentCulture) : time.ToString("d", CultureInfo.CurrentCulture);
        }

        public static string FormatDateTime(long ticks, bool longFormat)
        {
            return new DateTime(ticks).ToString(longFormat ? "F" : "g", CultureInfo.CurrentCulture);
        }

        public static string GetTimeString(long ticks, bool twentyFourHours)
        {
            return new DateTime(ticks).ToString(twentyFourHours ? "HH:mm" : "h:mm tt", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Today, Yesterday, the day of the week within a week, else the date.
        /// </summary>
        public static string GetTimeDescription(long ticks)
        {
            DateTime time = new DateTime(ticks);
            int days = (DateTime.Today - time.Date).Days;
            if (days == 0)
            {
                return "Today";
            }
            if (days == 1)
            {
                return "Yesterday";
            }
            return days > 1 && days < 7 ? time.DayOfWeek.ToString() : time.ToString("d", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The MD5 hash of the text, in hex.
        /// </summary>
        public static string ComputeChecksum(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                return string.Concat(hash.Select(b => b.ToString("x2", CultureInfo.InvariantCulture)));
            }
        }

        public static JToken GetToken(JToken token, string path)
        {
            return token == null ? null : token.SelectToken(path);
        }

        /// <summary>
        /// Reads a property of an (anonymous) object by name; default when it has none.
        /// </summary>
        public static T GetValueFromAnonymousType<T>(object item, string name)
        {
            PropertyInfo property = item == null ? null : item.GetType().GetProperty(name);
            return property == null ? default(T) : (T)property.GetValue(item, null);
        }

        /// <summary>
        /// Zips the data as the one entry of a zip archive and returns it as base64 text.
        /// </summary>
        public static string ZipStream(byte[] data, bool fast)
        {
            using (var zip = new ZipFile())
            using (var output = new MemoryStream())
            {
                zip.CompressionLevel = fast ? Ionic.Zlib.CompressionLevel.BestSpeed : Ionic.Zlib.CompressionLevel.Default;
                zip.AddEntry("data", data ?? new byte[0]);
                zip.Save(output);
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static byte[] UnzipStream(string text, bool fast)
        {
            using (var input = new MemoryStream(Convert.FromBase64String(text)))
            using (ZipFile zip = ZipFile.Read(input))
            using (var output = new MemoryStream())
            {
                zip[0].Extract(output);
                return output.ToArray();
            }
        }

        public static string ZipText(string text, bool fast)
        {
            return ZipStream(Encoding.UTF8.GetBytes(text ?? string.Empty), fast);
        }

        public static string UnzipStreamAsText(string text, bool fast)
        {
            return Encoding.UTF8.GetString(UnzipStream(text, fast));
        }
    }

    /// <summary>
    /// The separators that the row view models join lines with.
    /// </summary>
    public static class StringSeparator
    {
        public const string NewLine = "\n";
        public const string Space = " ";
    }
}
