using System;
using System.Text.RegularExpressions;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A name seen with an email address, and how many times it was seen.
    /// </summary>
    public sealed class PossibleContactName
    {
        public PossibleContactName(string possibleName, string email, int count, ContactNameType nameType)
        {
            PossibleName = possibleName;
            Email = email;
            Count = count;
            NameType = nameType;
        }

        public string PossibleName { get; private set; }

        public string Email { get; private set; }

        public int Count { get; private set; }

        public ContactNameType NameType { get; private set; }

        public void AddCount(int count)
        {
            Count += count;
        }

        /// <summary>
        /// The name without surrounding quotes and blanks, its inner blanks made single spaces.
        /// </summary>
        public static string Standardize(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }
            return Regex.Replace(name.Trim(' ', '\t', '"', '\''), @"\s+", " ");
        }
    }
}
