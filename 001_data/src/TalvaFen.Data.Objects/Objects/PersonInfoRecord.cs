using System.ComponentModel;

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
