using System.ComponentModel;
using System.Linq;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A person as the index and Outlook know them. Callers use two shapes: the lower-case fields (the
    /// index rows; the dates and counts are passed by ref) and the PascalCase properties (Outlook's names),
    /// which read and write the same fields. Dates are Unix times in seconds.
    /// </summary>
    public class PersonInfoRecord : INotifyPropertyChanged
    {
        public string email;
        public string personId;
        public string fullName;
        public string firstName;
        public string lastName;
        public string nickName;
        public string title;
        public string company;
        public string department;
        public string jobTitle;
        public string homePhone;
        public string workPhone;
        public string mobilePhone;
        public string address;
        public string city;
        public string state;
        public string zip;
        public string country;
        public string website;
        public string fax;
        public string birthday;
        public string notes;
        public string picturePath;
        public int source;
        public double rank;
        public ContactNameType relation;
        public UserPictureType pictureType;
        public UserFlags flags;
        public long lastContactedDate;
        public long lastContactRecievedDate;
        public long firstContactedDate;
        public long firstContactRecievedDate;
        public int referencedMailCount;
        public int inMailCount;
        public int outMailCount;

        private readonly int[] mailFrequency = new int[24];

        public event PropertyChangedEventHandler PropertyChanged;

        public string Type { get; set; }

        /// <summary>
        /// How many mails were exchanged in each hour of the day.
        /// </summary>
        public int[] MailFrequency { get { return mailFrequency; } }

        public string AllEmailAddresses { get; set; }

        public bool IsChanged { get; set; }

        public string FullName { get { return fullName; } set { Set(ref fullName, value, "FullName"); } }

        public string FirstName { get { return firstName; } set { Set(ref firstName, value, "FirstName"); } }

        public string LastName { get { return lastName; } set { Set(ref lastName, value, "LastName"); } }

        public string Nickname { get { return nickName; } set { Set(ref nickName, value, "Nickname"); } }

        public string JobTitle { get { return jobTitle; } set { Set(ref jobTitle, value, "JobTitle"); } }

        public string CompanyName { get { return company; } set { Set(ref company, value, "CompanyName"); } }

        public string Department { get { return department; } set { Set(ref department, value, "Department"); } }

        public string BusinessPhone { get { return workPhone; } set { Set(ref workPhone, value, "BusinessPhone"); } }

        public string MobilePhone { get { return mobilePhone; } set { Set(ref mobilePhone, value, "MobilePhone"); } }

        public string StreetAddress { get { return address; } set { Set(ref address, value, "StreetAddress"); } }

        public string City { get { return city; } set { Set(ref city, value, "City"); } }

        public string State { get { return state; } set { Set(ref state, value, "State"); } }

        public string Country { get { return country; } set { Set(ref country, value, "Country"); } }

        public string WebSite { get { return website; } set { Set(ref website, value, "WebSite"); } }

        public string Notes { get { return notes; } set { Set(ref notes, value, "Notes"); } }

        public string BusinessPage { get; set; }

        public string BusinessHome { get; set; }

        public string BusinessAddress { get; set; }

        public string BusinessCountry { get; set; }

        public string HomeAddress { get; set; }

        public string HomeCountry { get; set; }

        public string OtherAddress { get; set; }

        public string OtherCountry { get; set; }

        public string PersonalHomePage { get; set; }

        public string GetPrimaryAddress()
        {
            return email;
        }

        public void SetPrimaryAddress(string address)
        {
            Set(ref email, address, "Email");
        }

        // The View's names of the same values
        public string Email { get { return email; } set { Set(ref email, value, "Email"); } }

        public string emailAddress { get { return email; } }

        public string DisplayName { get { return fullName; } set { Set(ref fullName, value, "DisplayName"); } }

        public string displayName { get { return fullName; } }

        /// <summary>The profile picture the user chose, as its file bytes.</summary>
        public byte[] PictureData { get; set; }

        /// <summary>What is known of the person's work, place and phone.</summary>
        public ContactLookupResult contactEmployResult { get { return new ContactLookupResult(company, jobTitle); } }

        public ContactLookupResult contactColocResult { get { return new ContactLookupResult(city, country); } }

        public ContactLookupResult contactPhoneResult { get { return new ContactLookupResult(workPhone, mobilePhone); } }

        /// <summary>
        /// The person as a vCard 3.0, with the given base64 JPEG picture when there is one.
        /// </summary>
        public string ToVCard(string picture)
        {
            var card = new System.Text.StringBuilder();
            card.AppendLine("BEGIN:VCARD").AppendLine("VERSION:3.0");
            card.AppendLine("FN:" + (fullName ?? email));
            card.AppendLine("N:" + lastName + ";" + firstName + ";;;");
            if (!string.IsNullOrEmpty(company)) card.AppendLine("ORG:" + company);
            if (!string.IsNullOrEmpty(jobTitle)) card.AppendLine("TITLE:" + jobTitle);
            if (!string.IsNullOrEmpty(workPhone)) card.AppendLine("TEL;TYPE=WORK:" + workPhone);
            if (!string.IsNullOrEmpty(mobilePhone)) card.AppendLine("TEL;TYPE=CELL:" + mobilePhone);
            card.AppendLine("EMAIL;TYPE=INTERNET:" + email);
            if (!string.IsNullOrEmpty(website)) card.AppendLine("URL:" + website);
            if (!string.IsNullOrEmpty(picture)) card.AppendLine("PHOTO;ENCODING=b;TYPE=JPEG:" + picture);
            return card.AppendLine("END:VCARD").ToString();
        }

        /// <summary>Takes what the person's Outlook contact holds (its values that are not empty) over the person's own.</summary>
        public void UpdateFromContact(PersonInfoRecord contact)
        {
            fullName = Pick(contact.fullName, fullName); firstName = Pick(contact.firstName, firstName); lastName = Pick(contact.lastName, lastName);
            nickName = Pick(contact.nickName, nickName); jobTitle = Pick(contact.jobTitle, jobTitle); company = Pick(contact.company, company);
            department = Pick(contact.department, department); workPhone = Pick(contact.workPhone, workPhone); mobilePhone = Pick(contact.mobilePhone, mobilePhone);
            address = Pick(contact.address, address); city = Pick(contact.city, city); state = Pick(contact.state, state); country = Pick(contact.country, country);
            website = Pick(contact.website, website);
        }

        private static string Pick(string theirs, string mine) => string.IsNullOrEmpty(theirs) ? mine : theirs;

        private void Set(ref string field, string value, string propertyName)
        {
            field = value;
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// Two facts found about a person (company and title, city and country, or two phones).
    /// </summary>
    public sealed class ContactLookupResult
    {
        public ContactLookupResult(string first, string second)
        {
            company = first;
            title = second;
        }

        public string company { get; private set; }

        public string title { get; private set; }

        /// <summary>The facts that are set, joined by ", "; empty when none is.</summary>
        public string AggregateOrEmpty()
        {
            return string.Join(", ", new[] { company, title }.Where(x => !string.IsNullOrEmpty(x)));
        }
    }
}
