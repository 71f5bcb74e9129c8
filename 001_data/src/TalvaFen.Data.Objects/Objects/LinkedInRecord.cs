/*
 * Holds one LinkedIn member profile as a flat set of mostly string fields, serialized with
 * Newtonsoft.Json. Beyond plain storage, it derives a display date of birth from separate day,
 * month and year strings, builds a full name, and produces a checksum over a fixed subset of
 * profile fields. Lower-case view properties alias several of the same values.
 */
namespace TalvaFen.Data.Objects.Objects
{
    #region

    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using TalvaFen.Data.Objects.Helpers;

    #endregion

    public sealed class LinkedInRecord
    {
        /// <summary>
        /// JsonIgnore keeps the backing field out of JSON; the value is carried by the public
        /// UpdatedDate property instead.
        /// </summary>
        [JsonIgnore]
        private long _updatedDate;

        /// <summary>
        /// As with the updated date, the value reaches JSON only through the public ValidityDate
        /// property.
        /// </summary>
        [JsonIgnore]
        private long _validityDate;

        public LinkedInRecord()
        {
        }

        public bool IsFriend { get; set; }

        /// <summary>
        /// Returns empty unless day and month both parse and fall in 1–31 and 1–12; the day is not
        /// checked against the month, so day 31 with month 2 passes. The month is shown as the
        /// current culture's abbreviated name, so the output varies by locale.
        /// </summary>
        public string DateOfBirth
        {
            get
            {
                int dd;
                if (!(DayOfBirth).TryParseInt(out dd))
                {
                    return string.Empty;
                }

                int mm;
                if (!(MonthOfBirth).TryParseInt(out mm))
                {
                    return string.Empty;
                }

                if (dd < 1 || dd > 31)
                {
                    return string.Empty;
                }

                if (mm < 1 || mm > 12)
                {
                    return string.Empty;
                }

                int yy;
                if (!(YearOfBirth).TryParseInt(out yy))
                {
                    // 1600 marks a missing or unparsable year, and since only years above 1600 are
                    // shown, any parsed year of 1600 or earlier is dropped too. Day 5, month 3,
                    // year 1980 gives 5/Mar/1980 under an English culture; with no year it gives
                    // 5/Mar.
                    yy = 1600;
                }

                string dob = string.Format("{0}/{1}", dd, CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(mm));
                if (yy > 1600)
                {
                    dob = string.Format("{0}/{1}", dob, yy);
                }

                return dob;
            }
        }

        public string FullName
        {
            // Always includes the separating space, so a missing first or last name leaves a
            // leading or trailing space.
            get { return string.Format("{0} {1}", FirstName, LastName); }
        }

        public string PictureUrl { get; set; }

        public string CurrentPositionMonth { get; set; }

        public string CurrentPositionYear { get; set; }

        public string CurrentPositionEndMonth { get; set; }

        public string CurrentPositionEndYear { get; set; }

        public string MonthOfBirth { get; set; }

        public string DayOfBirth { get; set; }

        public string YearOfBirth { get; set; }

        public string Summary { get; set; }

        public string Email { get; set; }

        public string Uid { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public int Connections { get; set; }

        public int Recommendations { get; set; }

        public string Company { get; set; }

        public string Period { get; set; }

        public string Headline { get; set; }

        public string Location { get; set; }

        public string Country { get; set; }

        public string Industry { get; set; }

        public string CurrentTitle { get; set; }

        public string PastCompany { get; set; }

        public string PastTitle { get; set; }

        public string Specialties { get; set; }

        public string Education { get; set; }

        public string Interests { get; set; }

        public string Honors { get; set; }

        public string PicturePath { get; set; }

        public int Distance { get; set; }

        public string ProfileUrl { get; set; }

        public string DistanceImage { get; set; }

        public long UpdatedDate
        {
            get { return _updatedDate; }
            set { _updatedDate = value; }
        }

        public long ValidityDate
        {
            get { return _validityDate; }
            set { _validityDate = value; }
        }

        /// <summary>
        /// Concatenates Company, FirstName, LastName, Period, Headline and Location in that order
        /// with no separators, so other fields don't affect the result and reordering changes every
        /// checksum. Null fields contribute nothing.
        /// </summary>
        public string GenerateChecksum()
        {
            StringBuilder sb_Combo = new StringBuilder();

            StringBuilder sb1 = sb_Combo.Append(Company);
            StringBuilder sb2 = sb_Combo.Append(FirstName);
            StringBuilder sb3 = sb_Combo.Append(LastName);
            StringBuilder sb4 = sb_Combo.Append(Period);
            StringBuilder sb5 = sb_Combo.Append(Headline);
            StringBuilder sb6 = sb_Combo.Append(Location);

            return sb_Combo.ToString().GetChecksum();
        }

        // The View's names of the same values
        public string company { get { return Company; } set { Company = value; } }

        /// <summary>
        /// Maps to Headline, not CurrentTitle.
        /// </summary>
        public string designation { get { return Headline; } set { Headline = value; } }

        public string linkedInProfileUrl { get { return ProfileUrl; } set { ProfileUrl = value; } }

        public string websites { get; set; }

        /// <summary>The OAuth access token the record was read with.</summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Returns AccessToken as stored.
        /// </summary>
        public string AppendedAccessToken()
        {
            return AccessToken;
        }
    }
}
