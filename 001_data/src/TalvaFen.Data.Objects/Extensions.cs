using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using TalvaFen.Data.Objects.Collections;

namespace TalvaFen.Data.Objects
{
    /// <summary>
    /// Extension methods shared by the parts.
    /// </summary>
    public static class Extensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> items)
        {
            return items == null || !items.Any();
        }

        /// <summary>
        /// The items as one text (a text stays as it is).
        /// </summary>
        public static string ConvertListToString<T>(this IEnumerable<T> items)
        {
            return items as string ?? string.Join(", ", items);
        }

        public static bool IsNullOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        public static bool TryParseInt(this string text, out int value)
        {
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        public static string GetChecksum(this string text)
        {
            return Functions.ComputeChecksum(text);
        }

        /// <summary>
        /// The value as T: itself when it is one, else converted; default for null or DBNull.
        /// </summary>
        public static T GetValueOfType<T>(this object value)
        {
            if (value == null || value is DBNull)
            {
                return default(T);
            }
            return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public static T GetValue<T>(this JObject item, string name)
        {
            JToken token = item == null ? null : item[name];
            return token == null ? default(T) : token.ToObject<T>();
        }

        public static void Upsert<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary[key] = value;
        }

        /// <summary>
        /// A list of clones of the items.
        /// </summary>
        public static List<T> DeepCopy<T>(this IEnumerable<T> items) where T : ICloneable
        {
            return items == null ? new List<T>() : items.Select(item => (T)item.Clone()).ToList();
        }

        /// <summary>
        /// "name &lt;address&gt;" of a name and address pair (either way round), or the one that is set.
        /// </summary>
        public static string ToReadableString(this KeyValuePair<string, string> pair)
        {
            bool keyIsAddress = pair.Key != null && pair.Key.Contains("@");
            string address = keyIsAddress ? pair.Key : pair.Value;
            string name = keyIsAddress ? pair.Value : pair.Key;
            if (string.IsNullOrEmpty(name) || name == address)
            {
                return address ?? string.Empty;
            }
            return string.IsNullOrEmpty(address) ? name : name + " <" + address + ">";
        }

        public static string ToReadableString(this IEnumerable<KeyValuePair<string, string>> pairs)
        {
            return pairs == null ? string.Empty : string.Join("; ", pairs.Select(pair => pair.ToReadableString()));
        }

        /// <summary>
        /// A time in ticks as date and time.
        /// </summary>
        public static string ToReadableString(this long ticks)
        {
            return new DateTime(ticks).ToString(CultureInfo.CurrentCulture);
        }

        public static string ToReceivedDateTime(this long ticks, bool longFormat)
        {
            return Functions.FormatDateTime(ticks, longFormat);
        }

        public static AsyncObservableCollection<T> ToCollection<T>(this IEnumerable<T> items)
        {
            return items == null ? new AsyncObservableCollection<T>() : new AsyncObservableCollection<T>(items);
        }

        public static bool Contains(this string text, string value, StringComparison comparison)
        {
            return text.IndexOf(value, comparison) >= 0;
        }

        public static string AsFormat(this string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }

        public static string AsString(this Exception ex)
        {
            return ex == null ? string.Empty : ex.ToString();
        }

        /// <summary>
        /// The text without the given characters.
        /// </summary>
        public static string Clean(this string text, char[] characters)
        {
            return new string(text.Where(c => !characters.Contains(c)).ToArray());
        }

        /// <summary>
        /// The text as a file name: each character that a file name can't hold becomes '_'.
        /// </summary>
        public static string GetSafeFileName(this string text)
        {
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();
            return new string(text.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// The share (0 to 1) of the text's words that the other text holds too, ignoring case.
        /// </summary>
        public static float Similarity(this string text, string other)
        {
            string[] words = text.ToLowerInvariant().Split(Functions.SpaceToken, StringSplitOptions.RemoveEmptyEntries);
            string[] others = other.ToLowerInvariant().Split(Functions.SpaceToken, StringSplitOptions.RemoveEmptyEntries);
            return words.Length == 0 ? 0 : (float)words.Count(others.Contains) / words.Length;
        }

        public static string CultureInfoToString(this CultureInfo culture)
        {
            return culture.Name;
        }

        public static CultureInfo StringToCultureInfo(this string name)
        {
            return CultureInfo.GetCultureInfo(name);
        }

        /// <summary>
        /// A Unix time (seconds) as "Today", "Yesterday" or the short date; empty for no time.
        /// </summary>
        public static string FriendlyDateString(this long unixSeconds)
        {
            if (unixSeconds <= 0)
            {
                return string.Empty;
            }
            DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixSeconds).ToLocalTime().Date;
            if (date == DateTime.Today)
            {
                return "Today";
            }
            return date == DateTime.Today.AddDays(-1) ? "Yesterday" : date.ToShortDateString();
        }

        public static long ConversationFolderItemCount(this IList<Objects.OutlookMailRecord> items)
        {
            return items.Count;
        }

        public static long AttachmentFolderItemCount(this IList<Objects.AttachmentItem> items)
        {
            return items.Count;
        }

        public static long LinksFolderItemCount(this IList<Objects.LinkItem> items)
        {
            return items.Count;
        }

        public static long ContactFolderItemCount(this ICollection<Objects.ContactItem> items)
        {
            return items.Count;
        }

        public static bool EqualsTest(this string text, string other)
        {
            return string.Equals(text, other, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsValid(this string text)
        {
            return !string.IsNullOrWhiteSpace(text);
        }

        public static TValue GetOrEmpty<TValue>(this IDictionary<string, TValue> dictionary, string key)
        {
            TValue value;
            return dictionary != null && key != null && dictionary.TryGetValue(key, out value) ? value : default(TValue);
        }

        /// <summary>
        /// Whether any of the addresses is among the given ones (ignoring case).
        /// </summary>
        public static bool ContainsAny(this IEnumerable<string> addresses, IEnumerable<string> others)
        {
            return addresses != null && others != null && addresses.Any(a => others.Contains(a, StringComparer.OrdinalIgnoreCase));
        }

        public static bool ContainsAny(this IEnumerable<KeyValuePair<string, string>> addresses, IEnumerable<string> others)
        {
            return addresses != null && addresses.Select(a => a.Key).ContainsAny(others);
        }

        public static bool ContainsKey(this IEnumerable<KeyValuePair<string, string>> addresses, string address)
        {
            return addresses != null && addresses.Any(a => string.Equals(a.Key, address, StringComparison.OrdinalIgnoreCase));
        }

        public static bool IsIn(this string text, IEnumerable<string> others)
        {
            return text != null && others != null && others.Contains(text, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Whether the file name matches any of the patterns: an extension (".pdf"), a name, or a name with '*'.
        /// </summary>
        public static bool MatchesAny(this string fileName, string[] patterns)
        {
            return fileName != null && patterns.Any(p =>
                p.StartsWith(".") ? fileName.EndsWith(p, StringComparison.OrdinalIgnoreCase)
                : System.Text.RegularExpressions.Regex.IsMatch(fileName, "^" + System.Text.RegularExpressions.Regex.Escape(p).Replace("\\*", ".*") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase));
        }

        public static bool MatchesAny(this IEnumerable<string> fileNames, string[] patterns)
        {
            return fileNames != null && fileNames.Any(f => f.MatchesAny(patterns));
        }

        /// <summary>
        /// When the assembly's file was built (written).
        /// </summary>
        public static DateTime CreateBuildAt(this System.Reflection.Assembly assembly)
        {
            return System.IO.File.GetLastWriteTime(assembly.Location);
        }
    }
}
