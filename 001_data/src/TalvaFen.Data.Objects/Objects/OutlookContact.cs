/*
 * OutlookContact holds an Outlook contact's fields as settable properties and converts between
 * them and PersonInfoRecord. The record constructor copies a subset of the record's values in, and
 * ConvertToPersonRecord builds a new record from the contact, turning blank text into empty
 * strings and falling back to a name built by GenerateName. ToString makes a one-line summary that
 * starts with email and type and then adds each non-empty detail behind a resource separator.
 */
namespace TalvaFen.Data.Objects.Objects
{
    public sealed class OutlookContact
    {
        public OutlookContact()
        {
        }

        /// <summary>
        /// Copies email (through the primary address), type, full name into DisplayName, and the
        /// work, place, name and phone fields. StateOrProvince, WebSite, Fax, Zip, Comments,
        /// OutlookPicture, EntryID and IsLNSource keep their defaults. A null record throws
        /// NullReferenceException on the first read.
        /// </summary>
        public OutlookContact(PersonInfoRecord pr)
        {
            Email = pr.GetPrimaryAddress();
            Type = pr.Type;
            DisplayName = pr.FullName;
            Department = pr.Department;
            City = pr.City;
            Country = pr.Country;
            CompanyName = pr.CompanyName;
            JobTitle = pr.JobTitle;
            FirstName = pr.FirstName;
            LastName = pr.LastName;
            MobileTelephoneNumber = pr.MobilePhone;
            BusinessTelephoneNumber = pr.BusinessPhone;
            StreetAddress = pr.StreetAddress;
        }

        public string Type
        {
            get;
            set;
        }
        public byte[] OutlookPicture
        {
            get;
            set;
        }
        public string BusinessTelephoneNumber
        {
            get;
            set;
        }
        public string City
        {
            get;
            set;
        }
        public string Comments
        {
            get;
            set;
        }
        public string CompanyName
        {
            get;
            set;
        }
        public string Department
        {
            get;
            set;
        }
        public string FirstName
        {
            get;
            set;
        }
        public string LastName
        {
            get;
            set;
        }
        public string JobTitle
        {
            get;
            set;
        }
        public string MobileTelephoneNumber
        {
            get;
            set;
        }
        public string StreetAddress
        {
            get;
            set;
        }
        public string StateOrProvince
        {
            get;
            set;
        }
        public string Country
        {
            get;
            set;
        }
        public string Email
        {
            get;
            set;
        }
        public string WebSite
        {
            get;
            set;
        }
        public string Fax
        {
            get;
            set;
        }
        public string Zip
        {
            get;
            set;
        }
        public bool IsLNSource
        {
            get;
            set;
        }

        /// <summary>
        /// Returns null when Type is null or empty, before any other value is copied. Email goes to
        /// SetPrimaryAddress as it is, without the blank-to-empty step the other fields get.
        /// FirstName, LastName, Fax, Zip and Comments are not copied, although the two name parts
        /// feed GenerateName.
        /// </summary>
        public PersonInfoRecord ConvertToPersonRecord()
        {
            var pr = new PersonInfoRecord();
            pr.Type = Type;
            if (string.IsNullOrEmpty(pr.Type))
            {
                return null;
            }
            var manualEntity = Email;
            pr.SetPrimaryAddress(manualEntity);
            pr.WebSite = WebSite.IsNullOrWhiteSpace() ? string.Empty : WebSite;
            pr.JobTitle = JobTitle.IsNullOrWhiteSpace() ? string.Empty : JobTitle;
            pr.StreetAddress = StreetAddress.IsNullOrWhiteSpace() ? string.Empty : StreetAddress;
            // DisplayName wins when it is not blank. Otherwise the generated name is used. When
            // both are blank, FullName keeps whatever value the new record starts with.
            if (!DisplayName.IsNullOrWhiteSpace())
            {
                pr.FullName = DisplayName;
            }
            else if (!GenerateName().IsNullOrWhiteSpace())
            {
                pr.FullName = GenerateName();
            }
            pr.State = StateOrProvince.IsNullOrWhiteSpace() ? string.Empty : StateOrProvince;
            pr.Department = Department.IsNullOrWhiteSpace() ? string.Empty : Department;
            pr.CompanyName = CompanyName.IsNullOrWhiteSpace() ? string.Empty : CompanyName;
            pr.BusinessPhone = BusinessTelephoneNumber.IsNullOrWhiteSpace() ? string.Empty : BusinessTelephoneNumber;
            pr.MobilePhone = MobileTelephoneNumber.IsNullOrWhiteSpace() ? string.Empty : MobileTelephoneNumber;
            pr.City = City.IsNullOrWhiteSpace() ? string.Empty : City;
            pr.Country = Country.IsNullOrWhiteSpace() ? string.Empty : Country;
            return pr;
        }

        /// <summary>
        /// Starts from FirstName, with null read as empty. When LastName is not blank, it appends
        /// LastName, putting the resource 1052 separator in front only if the first part is
        /// non-empty. For example, FirstName "Ana" and LastName "Ruiz" give "Ana" + separator +
        /// "Ruiz", a null FirstName gives "Ruiz", and a blank LastName leaves only the first name.
        /// A whitespace FirstName counts as non-empty, so it still gets the separator.
        /// </summary>
        public string GenerateName()
        {
            var name = string.IsNullOrEmpty(FirstName) ? string.Empty : FirstName;
            if (string.IsNullOrEmpty(name))
            {
                name = string.Empty;
            }

            if (!LastName.IsNullOrWhiteSpace())
            {
                if (name.Length > 0)
                {
                    name = name + TalvaFenStringResources.Instance.Get(1052);
                }

                name = name + LastName;
            }

            return name;
        }

        public string DisplayName
        {
            get;
            set;
        }
        public string OutlookPicturePath
        {
            get;
            set;
        }

        /// <summary>The Outlook contact item's entry id.</summary>
        public string EntryID { get; set; }

        /// <summary>
        /// Read-only alias of DisplayName, so setting DisplayName changes both.
        /// </summary>
        public string FullName
        {
            get { return DisplayName; }
        }

        /// <summary>
        /// Starts with email and type through format 2203, then adds company, job title,
        /// department, business phone, mobile, city and country, in that order, skipping null or
        /// empty values. The separator goes in front of an added part only when the builder already
        /// holds more than two characters.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            var a = sb.AppendFormat(TalvaFenStringResources.Instance.Get(2203), Email, Type);
            if (!string.IsNullOrEmpty(CompanyName))
            {
                if (sb.Length > 2)
                {
                    var b = sb.Append(TalvaFenStringResources.Instance.Get(1052));
                }

                var c = sb.AppendFormat(TalvaFenStringResources.Instance.Get(7157), CompanyName);
            }

            if (!string.IsNullOrEmpty(JobTitle))
            {
                if (sb.Length > 2)
                {
                    var b = sb.Append(TalvaFenStringResources.Instance.Get(1052));
                }

                var d = sb.AppendFormat(TalvaFenStringResources.Instance.Get(7192), JobTitle);
            }

            if (!string.IsNullOrEmpty(Department))
            {
                if (sb.Length > 2)
                {
                    var b = sb.Append(TalvaFenStringResources.Instance.Get(1052));
                }

                var e = sb.AppendFormat(TalvaFenStringResources.Instance.Get(7229), Department);
            }

            if (!string.IsNullOrEmpty(BusinessTelephoneNumber))
            {
                if (sb.Length > 2)
                {
                    var b = sb.Append(TalvaFenStringResources.Instance.Get(1052));
                }

                var f = sb.AppendFormat(TalvaFenStringResources.Instance.Get(7270), BusinessTelephoneNumber);
            }

            if (!string.IsNullOrEmpty(MobileTelephoneNumber))
            {
                if (sb.Length > 2)
                {
                    var b = sb.Append(TalvaFenStringResources.Instance.Get(1052));
                }

                var g = sb.AppendFormat(TalvaFenStringResources.Instance.Get(7293), MobileTelephoneNumber);
            }

            if (!string.IsNullOrEmpty(City))
            {
                if (sb.Length > 2)
                {
                    var b = sb.Append(TalvaFenStringResources.Instance.Get(1052));
                }

                var h = sb.AppendFormat(TalvaFenStringResources.Instance.Get(7338), City);
            }

            if (!string.IsNullOrEmpty(Country))
            {
                if (sb.Length > 2)
                {
                    var b = sb.Append(TalvaFenStringResources.Instance.Get(1052));
                }

                var i = sb.AppendFormat(TalvaFenStringResources.Instance.Get(7367), Country);
            }

            return sb.ToString();
        }
    }
}
