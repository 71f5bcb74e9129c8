using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.Data.Objects.Utils
{
    /// <summary>
    /// Reads a person record's details for the person card; empty where the record has none.
    /// </summary>
    public static class Utils
    {
        public static string GetEmail(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.email ?? string.Empty; }

        public static string GetName(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.fullName ?? string.Empty; }

        public static string GetPicturePath(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.picturePath ?? string.Empty; }

        public static string GetDesignation(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.jobTitle ?? string.Empty; }

        public static string GetCompany(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.company ?? string.Empty; }

        public static string GetCity(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.city ?? string.Empty; }

        public static string GetState(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.state ?? string.Empty; }

        public static string GetZip(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.zip ?? string.Empty; }

        public static string GetCountry(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.country ?? string.Empty; }

        public static string GetWebsite(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.website ?? string.Empty; }

        public static string GetPhone(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.workPhone ?? string.Empty; }

        public static string GetFax(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.fax ?? string.Empty; }

        public static string GetDescription(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.notes ?? string.Empty; }

        public static string GetAddress1(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.address ?? string.Empty; }

        public static string GetAddress2(PersonInfoRecord pr) { return pr == null ? string.Empty : pr.OtherAddress ?? string.Empty; }

        public static double GetRank(PersonInfoRecord pr) { return pr == null ? 0 : pr.rank; }
    }

    public static class DataUtils
    {
        public static UserPictureType GetUserPictureType(PersonInfoRecord pr) { return pr.pictureType; }
    }

    /// <summary>
    /// The person's picture, rank and mail domain, through the data service (InboxObjects.LiveData).
    /// </summary>
    public static class ImageUtils
    {
        /// <summary>
        /// The parts of the address around '@': the last is its domain.
        /// </summary>
        public static string[] GetDomain(string email)
        {
            return (email ?? string.Empty).Split('@');
        }

        public static double GetRank(string userId, string email)
        {
            var data = InboxObjects.Instance.LiveData;
            return data == null ? 0 : data.GetPersonRank(email);
        }

        public static ImageSource GetBitmapImage(string userId, string email, out UserPictureType pictureType)
        {
            pictureType = UserPictureType.None;
            var data = InboxObjects.Instance.LiveData;
            return data == null ? null : data.GetPersonImage(email, out pictureType);
        }
    }

    public static class DateUtils
    {
        public static DateTime ConvertUnixTimeToDateTime(long seconds)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
        }

        public static string GetShortDate(DateTime date, bool withTime)
        {
            return date.ToString(withTime ? "g" : "d", CultureInfo.CurrentCulture);
        }
    }

    public static class EnumUtils
    {
        /// <summary>
        /// The member's Description attribute, else its name.
        /// </summary>
        public static string GetDesc(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : field.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return description == null ? value.ToString() : description.Description;
        }
    }

    public static class StringUtils
    {
        public static bool ContainsAny(string text, string[] terms)
        {
            return !string.IsNullOrEmpty(text) && terms.Any(term => text.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }

    public static class SecurityUtils
    {
        public static string ComputeMD5Hash(string text) { return Functions.ComputeChecksum(text); }
    }

    /// <summary>
    /// The signed-in user's address.
    /// </summary>
    public static class Variables
    {
        public static string UserId = string.Empty;
    }

    /// <summary>
    /// Whether the ranks have been worked out (the rank shows only then).
    /// </summary>
    public static class ImageManager
    {
        public static bool AnalysisPerformed;
    }

    /// <summary>
    /// Visibility values as ints: shown, collapsed.
    /// </summary>
    public static class Const
    {
        public const int ShowAll = 0;
        public const int ShowNothing = 2;
    }

    /// <summary>
    /// The person card's property names that a record change is announced under, and its messages.
    /// </summary>
    public static class AppMessages
    {
        public const string Designation = "Designation";
        public const string Company = "Company";
        public const string Location = "Location";
        public const string Description = "Description";
        public const string TwitterStatus = "TwitterStatus";
        public const string App_Property_Text_Missing = "No property of the person card follows {0}";
    }
}
