/*
 * Holds one person's profile data from Facebook as plain settable properties. Besides the profile
 * fields, it keeps an access token in plain and encrypted form and dates for when the data was
 * last loaded and how long it stays valid. It can also compute a checksum over a few of its
 * fields.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace TalvaFen.Data.Objects.Objects
{
    public sealed class FacebookRecord
    {
        #region Fields

        private string email,
            uid,
            name,
            aboutMe,
            relationshipStatus,
            affiliations,
            activities,
            interests,
            sex,
            fbEmail,
            picturePath;

        [JsonIgnore]
        private long updatedDate;
        [JsonIgnore]
        private long validityDate;
        private string url;

        #endregion

        #region Constructors
        
        /// <summary>
        /// Leaves every field null or zero; callers or a deserializer fill them in.
        /// </summary>
        public FacebookRecord()
        {
        }

        #endregion

        #region Properties

        public String Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        public String Uid
        {
            get { return this.uid; }
            set { this.uid = value; }
        }

        public String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public String AboutMe
        {
            get { return this.aboutMe; }
            set { this.aboutMe = value; }
        }

        public String RelationshipStatus
        {
            get { return this.relationshipStatus; }
            set { this.relationshipStatus = value; }
        }

        public String Affiliations
        {
            get { return this.affiliations; }
            set { this.affiliations = value; }
        }

        public String Activities
        {
            get { return this.activities; }
            set { this.activities = value; }
        }

        public String Interests
        {
            get { return this.interests; }
            set { this.interests = value; }
        }

        public String Sex
        {
            get { return this.sex; }
            set { this.sex = value; }
        }

        public String FBEmail
        {
            get { return this.fbEmail; }
            set { this.fbEmail = value; }
        }

        public String PicturePath
        {
            get { return this.picturePath; }
            set { this.picturePath = value; }
        }

        /// <summary>
        /// Last time user has loaded himself
        /// </summary>
        public Int64 UpdatedDate
        {
            get { return this.updatedDate; }
            set { this.updatedDate = value; }
        }


        /// <summary>
        /// Don't reload user info from Facebook until this time
        /// </summary>
        public Int64 ValidityDate
        {
            get { return this.validityDate; }
            set { this.validityDate = value; }
        }

        public string UniqueId { get; set; }

        public string PictureHistoryId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Status { get; set; }

        public string Location { get; set; }

        public string Birthday { get; set; }

        /// <summary>
        /// Link to user's profile page
        /// </summary>
        public string Url
        {
            get { return this.url; }
            set { this.url = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Concatenates email, uid, about-me text, relationship status and affiliations with no
        /// separator and hands the string to Functions.ComputeChecksum. Null fields add nothing,
        /// and no other field affects the result, so changing only the name or picture keeps the
        /// checksum. Example: email "a@b", uid "12" and the rest null give "a@b12", the same input
        /// as email "a@b1" with uid "2".
        /// </summary>
        public string GenerateChecksum()
        {
            StringBuilder sb = new StringBuilder();
            sb = sb.
                 Append(this.email).
                 Append(this.uid).
                 Append(this.aboutMe).
                 Append(this.relationshipStatus).
                 Append(this.affiliations);
            return Functions.ComputeChecksum(sb.ToString());
        }

        #endregion

        /// <summary>The access token, plain or as kept encrypted.</summary>
        public string FbAccessToken { get; set; }

        /// <summary>
        /// Nothing in this class converts between this value and FbAccessToken; each is set and
        /// read on its own.
        /// </summary>
        public string EncryptedFbAccessToken { get; set; }
    }
}
