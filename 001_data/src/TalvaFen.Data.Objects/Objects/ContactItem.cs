/*
 * ContactItem presents one contact as read-only values for views. It draws them from a
 * PersonInfoRecord and from optional LinkedIn, Facebook and Twitter records, and returns an empty
 * string or zero when a record is absent. Several merged values (Designation, Company, Location,
 * Country) prefer the person record and fall back to the social records. The constructor
 * subscribes to the person record's PropertyChanged, and OnRecordPropertyChanged maps the incoming
 * names to AppMessages names before raising this object's own PropertyChanged through ShowIcon.
 * Further members build an MD5 checksum, convert the contact to an OutlookContact, and match it
 * against search terms.
 */
namespace TalvaFen.Data.Objects.Objects
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Media;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.Data.Objects.Utils;
    using TalvaFen.Logging;
    using ProtoBuf;
    using Common.Logging;

    using Newtonsoft.Json;

    /// <summary>
    /// Under [DataContract], only members marked [DataMember] are part of the contract. Most social
    /// values and display helpers are left out; TwitterId and RankValue are the exceptions.
    /// </summary>
    [DataContract]
    public sealed class ContactItem : INotifyPropertyChanged
    {
        /// <summary>
        /// The primary data source. It is assigned only in the constructor and may be null, which
        /// is why every getter that reads it checks for null first.
        /// </summary>
        private PersonInfoRecord personInfoRecord;
        /// <summary>
        /// Each social record stays null until the matching Apply method sets it. Getters that read
        /// it return string.Empty while it is null.
        /// </summary>
        private LinkedInRecord linkedInRecord;
        private FacebookRecord facebookRecord;
        private TwitterRecord twitterRecord;
        /// <summary>
        /// Computed once in the constructor from the email at that moment. Later changes to the
        /// record's email do not change Domain.
        /// </summary>
        private string domain;

        /// <summary>
        /// Backing delegate for the PropertyChanged event. The event accessors update it with
        /// compare-and-swap, and ShowIcon reads it to raise notifications.
        /// </summary>
        private PropertyChangedEventHandler myEventHandler;

        /// <summary>
        /// The record's PropertyChanged is wired to PropertyChangedHandler only when pr is
        /// non-null. The domain lookup runs in either case, so Utils.GetEmail and
        /// ImageUtils.GetDomain receive whatever pr is, including null.
        /// </summary>
        public ContactItem(PersonInfoRecord pr)
        {
            personInfoRecord = pr;
            if (pr != null)
            {
                pr.PropertyChanged += new PropertyChangedEventHandler(PropertyChangedHandler);
            }
            // Takes the last element of the sequence GetDomain returns. Enumerable.Last throws if
            // that sequence is empty.
            domain = ImageUtils.GetDomain(Utils.GetEmail(pr)).Last();
        }

        /// <summary>
        /// The answer comes from DataUtils based on the record; with no record it is None.
        /// </summary>
        public UserPictureType UserPictureType
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return DataUtils.GetUserPictureType(personInfoRecord);
                }
                return UserPictureType.None;
            }
        }

        public string PicturePath
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetPicturePath(personInfoRecord);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Visible only when Variables.UserId equals this contact's Email, which marks the
        /// signed-in user's own entry; otherwise Collapsed.
        /// </summary>
        public Visibility IsThisContactMe
        {
            get
            {
                if (Variables.UserId.Equals(this.Email))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        
        [DataMember]
        [DefaultValue("")]
        public string Name
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetName(personInfoRecord);
                }
                return string.Empty;
            }
        }
        
        [DataMember]
        [DefaultValue("")]
        public string Email
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetEmail(personInfoRecord);
                }
                return string.Empty;
            }
        }

        public string Domain
        {
            get
            {
                return this.domain;
            }
        }

        /// <summary>
        /// The record's raw lastContactedDate, treated elsewhere as Unix time; 0 when there is no
        /// record.
        /// </summary>
        public long LastContactedTimeStamp
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return personInfoRecord.lastContactedDate;
                }
                return 0;
            }
        }

        /// <summary>
        /// Converts the Unix timestamp to a DateTime and formats it as a short date. With no record
        /// the timestamp is 0, so the text is whatever DateUtils produces for the Unix epoch.
        /// </summary>
        public String LastContactedOn
        {
            get
            {
                return DateUtils.GetShortDate(DateUtils.ConvertUnixTimeToDateTime(this.LastContactedTimeStamp), false);
            }
        }

        /// <summary>
        /// TwitterId is the only Twitter value marked [DataMember]; the other Twitter getters are
        /// not serialized.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string TwitterId
        {
            get
            {
                if (twitterRecord != null)
                {
                    return twitterRecord.Id;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The Twitter getters below each read one field of twitterRecord straight through,
        /// returning string.Empty until ApplyTwitter has set a record.
        /// </summary>
        public string TwitterName
        {
            get
            {
                if (twitterRecord != null)
                {
                    return twitterRecord.Name;
                }

                return string.Empty;
            }
        }

        public string TwitterScreenName
        {
            get
            {
                if (twitterRecord != null)
                {
                    return twitterRecord.ScreenName;
                }
                return string.Empty;
            }
        }
        public string TwitterLocation
        {
            get
            {
                if (twitterRecord != null)
                {
                    return twitterRecord.Location;
                }
                return string.Empty;
            }
        }
        public string TwitterDescription
        {
            get
            {
                if (twitterRecord != null)
                {
                    return twitterRecord.Description;
                }
                return string.Empty;
            }
        }
        public string TwitterImagePath
        {
            get
            {
                if (twitterRecord != null)
                {
                    return twitterRecord.ImagePath;
                }
                return string.Empty;
            }
        }
        public string TwitterProfileUrl
        {
            get
            {
                if (twitterRecord != null)
                {
                    return twitterRecord.ProfileUrl;
                }
                return string.Empty;
            }
        }
        
        /// <summary>
        /// The Facebook getters read facebookRecord in the same null-guarded way.
        /// </summary>
        public string FacebookName
        {
            get
            {
                if (facebookRecord != null)
                {
                    return facebookRecord.Name;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Reads facebookRecord.Name, the same field as FacebookName, so both return identical
        /// text. This value feeds the checksum and term search.
        /// </summary>
        public string FacebookScreenName
        {
            get
            {
                if (facebookRecord != null)
                {
                    return facebookRecord.Name;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Exposes the record's AboutMe text.
        /// </summary>
        public string FacebookDescription
        {
            get
            {
                if (facebookRecord != null)
                {
                    return facebookRecord.AboutMe;
                }
                return string.Empty;
            }
        }
        public string FacebookImagePath
        {
            get
            {
                if (facebookRecord != null)
                {
                    return facebookRecord.PicturePath;
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// The LinkedIn getters read linkedInRecord in the same null-guarded way.
        /// LinkedInDesignation maps to the record's Headline.
        /// </summary>
        public string LinkedInID
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.Uid;
                }
                return string.Empty;
            }
        }
        public string LinkedInFirstName
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.FirstName;
                }
                return string.Empty;
            }
        }
        public string LinkedInLastName
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.LastName;
                }
                return string.Empty;
            }
        }
        public string LinkedInImagePath
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.PicturePath;
                }

                return string.Empty;
            }
        }
        public string LinkedInProfileUrl
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.ProfileUrl;
                }
                return string.Empty;
            }
        }
        public string LinkedInDesignation
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.Headline;
                }
                return string.Empty;
            }
        }
        public string LinkedInCompany
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.Company;
                }
                return string.Empty;
            }
        }
        public string LinkedInLocation
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.Location;
                }
                return string.Empty;
            }
        }
        public string LinkedInCountry
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.Country;
                }
                return string.Empty;
            }
        }
        public string LinkedInIndustry
        {
            get
            {
                if (linkedInRecord != null)
                {
                    return linkedInRecord.Industry;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the person record's designation if it is non-empty, otherwise the LinkedIn
        /// headline. The LinkedIn fallback is reached only when personInfoRecord exists; with no
        /// record the result is empty even if a LinkedIn record is present.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string Designation
        {
            get
            {
                if (personInfoRecord != null)
                {
                    if (!String.IsNullOrEmpty(Utils.GetDesignation(personInfoRecord)))
                    {
                        return Utils.GetDesignation(personInfoRecord);
                    }

                    if (!String.IsNullOrEmpty(this.LinkedInDesignation))
                    {
                        return this.LinkedInDesignation;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Same precedence as Designation: the person record's company first, then LinkedInCompany,
        /// and only when personInfoRecord is non-null.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string Company
        {
            get
            {
                if (personInfoRecord != null)
                {
                    if (!String.IsNullOrEmpty(Utils.GetCompany(personInfoRecord)))
                    {
                        return Utils.GetCompany(personInfoRecord);
                    }

                    if (!String.IsNullOrEmpty(this.LinkedInCompany))
                    {
                        return LinkedInCompany;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a location from the person record, then falls back to LinkedIn and finally
        /// Twitter. As with the other merged values, the fallbacks apply only when personInfoRecord
        /// is non-null.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string Location
        {
            get
            {
                if (personInfoRecord != null)
                {
                    // Trims city, state and zip, treats null as empty, drops empty parts and joins
                    // the rest with ", ". For example, city " Springfield ", state "XY" and a null
                    // zip give "Springfield, XY".
                    string loc = String.Join(", ", new[] {
                              (Utils.GetCity(personInfoRecord) ?? string.Empty).Trim(),
                              (Utils.GetState(personInfoRecord) ?? string.Empty).Trim(),
                              (Utils.GetZip(personInfoRecord) ?? string.Empty).Trim() }.Where(s => s.Length > 0));

                    if (!String.IsNullOrEmpty(loc))
                    {
                        return loc;
                    }

                    if (!String.IsNullOrEmpty(this.LinkedInLocation))
                    {
                        return this.LinkedInLocation;
                    }

                    if (!String.IsNullOrEmpty(this.TwitterLocation))
                    {
                        return this.TwitterLocation;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Person record country first, then LinkedInCountry.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string Country
        {
            get
            {
                if (personInfoRecord != null)
                {
                    if (!String.IsNullOrEmpty(Utils.GetCountry(personInfoRecord)))
                    {
                        return Utils.GetCountry(personInfoRecord);
                    }

                    if (!String.IsNullOrEmpty(LinkedInCountry))
                    {
                        return LinkedInCountry;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the untrimmed city from the record, unlike Location, which trims it.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string City
        {
            get
            {
                if (personInfoRecord != null)
                {
                    if (!String.IsNullOrEmpty(Utils.GetCity(personInfoRecord)))
                    {
                        return Utils.GetCity(personInfoRecord);
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Unlike City, there is no emptiness check here, so whatever Utils.GetState returns is
        /// passed through as is.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string State
        {
            get
            {
                if (personInfoRecord != null)
                {
                   return Utils.GetState(personInfoRecord);
                }

                return string.Empty;
            }
        }

        [DataMember]
        [DefaultValue("")]
        public string Zip
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetZip(personInfoRecord);
                }
                return string.Empty;
            }
        }
        [DataMember]
        [DefaultValue("")]
        public string Website
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetWebsite(personInfoRecord);
                }
                return string.Empty;
            }
        }

        [DataMember]
        [DefaultValue("")]
        public string Phone
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetPhone(personInfoRecord);
                }
                return string.Empty;
            }
        }

        [DataMember]
        [DefaultValue("")]
        public string Fax
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetFax(personInfoRecord);
                }
                return string.Empty;
            }
        }

        [DataMember]
        [DefaultValue("")]
        public string Description
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetDescription(personInfoRecord);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns the record's relation value into text through EnumUtils.GetDesc.
        /// </summary>
        public string Relationship
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return EnumUtils.GetDesc(personInfoRecord.relation);
                }
                return string.Empty;
            }
        }

        [DataMember]
        [DefaultValue("")]
        public string Address1
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetAddress1(personInfoRecord);
                }
                return string.Empty;
            }
        }
        [DataMember]
        [DefaultValue("")]
        public string Address2
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetAddress2(personInfoRecord);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Comes from ImageUtils keyed by the current user id and this contact's email, not from
        /// personInfoRecord. The value therefore depends on Variables.UserId.
        /// </summary>
        [DataMember]
        [DefaultValue(0d)]
        public double RankValue
        {
            get
            {
                return ImageUtils.GetRank(Variables.UserId, Email);
            }
        }
        /// <summary>
        /// The rank stored in the person record, as opposed to RankValue's lookup through
        /// ImageUtils; 0 when there is no record.
        /// </summary>
        public double RawRank
        {
            get
            {
                if (personInfoRecord != null)
                {
                    return Utils.GetRank(personInfoRecord);
                }
                return 0;
            }
        }
        /// <summary>
        /// Shown only when RankValue is above 1, as a star glyph followed by the rank to one
        /// decimal. For example, 3.456 gives the star and "3.5", 1.04 gives the star and "1.0", and
        /// exactly 1.0 gives an empty string.
        /// </summary>
        public string Rank
        {
            get
            {
                double rank = this.RankValue;
                if (rank > 1)
                {
                    return String.Format("\u2605 " + "{0:0.0}", rank);
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Casts the Const values to Visibility. Which one is used depends only on whether
        /// ImageManager has finished its analysis, not on this contact.
        /// </summary>
        public Visibility RankDisplayVisibility
        {
            get
            {
                if (!ImageManager.AnalysisPerformed)
                {
                    return (Visibility)Const.ShowNothing;
                }
                return (Visibility)Const.ShowAll;
            }
        }

        /// <summary>
        /// The picture-type out value is required by GetBitmapImage but discarded here;
        /// UserPictureType exposes it separately.
        /// </summary>
        public ImageSource UserImageSource
        {
            get
            {
                UserPictureType userPictureType;
                return ImageUtils.GetBitmapImage(Variables.UserId, Email, out userPictureType);
            }
        }

        /// <summary>
        /// Copies picture path, name, job title, company, state, country, website and work phone
        /// from pr into the existing record. All other fields keep their old values. It does
        /// nothing when this item has no record, and pr must be non-null because its fields are
        /// read directly.
        /// </summary>
        public void UpdateUserProfile(PersonInfoRecord pr)
        {
            if (personInfoRecord != null)
            {
                personInfoRecord.picturePath = Utils.GetPicturePath(pr);
                personInfoRecord.fullName = Utils.GetName(pr);
                personInfoRecord.jobTitle = pr.jobTitle;
                personInfoRecord.company = pr.company;
                personInfoRecord.state = pr.state;
                personInfoRecord.country = pr.country;
                personInfoRecord.website = pr.website;
                personInfoRecord.workPhone = pr.workPhone;
            }
        }

        /// <summary>
        /// Logs only when a record is supplied, but always assigns, so passing null clears the
        /// LinkedIn data. Assigning does not raise PropertyChanged.
        /// </summary>
        public void ApplyLinkedin(LinkedInRecord lr)
        {
            if (lr != null)
            {
                LoggingHelper log = LoggerFactory.GetLogger();
                log.Debug("Linkedin record applied: {0}, {1}", new object[] { this.Domain, lr.Uid });
            }
            this.linkedInRecord = lr;
        }

        /// <summary>
        /// Same pattern as ApplyLinkedin: a null argument clears facebookRecord and no notification
        /// is raised.
        /// </summary>
        public void ApplyFacebook(FacebookRecord fr)
        {
            if (fr != null)
            {
                LoggingHelper log = LoggerFactory.GetLogger();
                log.Debug("Facebook record applied: {0}, {1}", new object[] { this.Domain, fr.Name });
            }

            facebookRecord = fr;
        }

        /// <summary>
        /// Same pattern for Twitter. Once the record changes, Location can fall back to the new
        /// TwitterLocation.
        /// </summary>
        public void ApplyTwitter(TwitterRecord tw)
        {
            if (tw != null)
            {
                LoggingHelper log = LoggerFactory.GetLogger();
                log.Debug("Twitter record applied: {0}, {1}", new object[] { this.Domain, tw.ScreenName });
            }

            twitterRecord = tw;
        }

        /// <summary>
        /// Both accessors change myEventHandler without a lock, using a compare-and-swap loop.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add 
            {
                // Snapshot of the current delegate list. A new combined list is built from it and
                // published only if the field still holds the snapshot.
                PropertyChangedEventHandler handler = myEventHandler;
                PropertyChangedEventHandler original;

                do
                {
                original = handler;
                PropertyChangedEventHandler modified = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                // CompareExchange returns the value the field held. If another thread changed the
                // field in the meantime, that value differs from original, so the loop retries
                // with the newer list.
                handler = Interlocked.CompareExchange(ref myEventHandler, modified, original);
                }
                while(handler != original);
            }
            remove 
            {
                PropertyChangedEventHandler handler = myEventHandler;
                PropertyChangedEventHandler original;

                do
                {
                original = handler;
                // Delegate.Remove returns the list unchanged when value is not in it, and null
                // when the last handler is removed. ShowIcon relies on that null check.
                PropertyChangedEventHandler modified = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                handler = Interlocked.CompareExchange(ref myEventHandler, modified, original);
                }
                while (handler != original);
            }
        }

        /// <summary>
        /// Concatenates twenty values in a fixed order with no separators and returns their MD5
        /// hash through SecurityUtils. Reordering, adding or removing any item changes the checksum
        /// for every contact.
        /// </summary>
        public string GenerateChecksum()
        {
            StringBuilder checkItems = new StringBuilder();

            StringBuilder addE = checkItems.Append(this.Email);
            StringBuilder designation = checkItems.Append(this.Designation);
            StringBuilder company = checkItems.Append(this.Company);
            StringBuilder zip = checkItems.Append(this.Zip);
            StringBuilder website = checkItems.Append(this.Website);
            StringBuilder phone = checkItems.Append(this.Phone);
            StringBuilder fax = checkItems.Append(this.Fax);
            StringBuilder addr1 = checkItems.Append(this.Address1);
            StringBuilder addr2 = checkItems.Append(this.Address2);
            StringBuilder city = checkItems.Append(this.City);
            StringBuilder state = checkItems.Append(this.State);
            StringBuilder country = checkItems.Append(this.Country);
            // RankValue is appended in its text form, formatted with the current culture, and
            // depends on Variables.UserId. The checksum of the same contact can therefore differ
            // between users.
            StringBuilder rank = checkItems.Append(this.RankValue);
            StringBuilder LinkedInFirstName = checkItems.Append(this.LinkedInFirstName);
            StringBuilder LinkedInLastName = checkItems.Append(this.LinkedInLastName);
            StringBuilder TwitterScreenName = checkItems.Append(this.TwitterScreenName);
            StringBuilder FacebookScreenName = checkItems.Append(this.FacebookScreenName);
            StringBuilder lastContactedOn = checkItems.Append(this.LastContactedOn);
            StringBuilder lastContactTimestamp = checkItems.Append(this.LastContactedTimeStamp);
            StringBuilder name = checkItems.Append(this.Name);

            return SecurityUtils.ComputeMD5Hash(checkItems.ToString());
        }

        /// <summary>
        /// Returns null when Email is empty. Otherwise it maps the merged values, so JobTitle and
        /// CompanyName may come from LinkedIn when the person record lacks them.
        /// </summary>
        public OutlookContact ConvertToOutlookContact()
        {
            if (!String.IsNullOrEmpty(this.Email))
            {
                OutlookContact outlookContact = new OutlookContact();

                outlookContact.DisplayName = this.Name;
                outlookContact.Email = this.Email;
                outlookContact.JobTitle = this.Designation;
                outlookContact.CompanyName = this.Company;
                outlookContact.Zip = this.Zip;
                outlookContact.WebSite = this.Website;
                outlookContact.BusinessTelephoneNumber = this.Phone;
                outlookContact.Fax = this.Fax;
                outlookContact.StreetAddress = this.Address1;
                // Address2 is added to StreetAddress on a new line only when present. For example,
                // "Line A" and "Line B" become "Line A" + Environment.NewLine + "Line B".
                if (!String.IsNullOrEmpty(this.Address2)) outlookContact.StreetAddress += Environment.NewLine + this.Address2;
                outlookContact.City = this.City;
                outlookContact.StateOrProvince = this.State;
                outlookContact.Country = this.Country;
                outlookContact.Comments = this.Description;
                return outlookContact;
            }
            return null;
        }

        /// <summary>
        /// Returns false for a null contact or a null or empty term. Otherwise the term is split on
        /// Functions.SpaceToken with empty pieces dropped, and the contact matches if any of the
        /// eight listed values contains any piece, as judged by StringUtils.ContainsAny.
        /// </summary>
        public static bool ContainsTerm(ContactItem c, String term)
        {
            bool nameMatches = false;

            if (!String.IsNullOrEmpty(term) && c != null)
            {
                string[] terms = term.Split(Functions.SpaceToken, StringSplitOptions.RemoveEmptyEntries);

                // Company, Location and Description are not searched. Domain is the value cached
                // at construction.
                if (StringUtils.ContainsAny(c.Designation, terms) ||
                StringUtils.ContainsAny(c.Domain, terms) ||
                StringUtils.ContainsAny(c.LinkedInFirstName, terms) ||
                StringUtils.ContainsAny(c.FacebookScreenName, terms) ||
                StringUtils.ContainsAny(c.TwitterScreenName, terms) ||
                StringUtils.ContainsAny(c.Name, terms) ||
                StringUtils.ContainsAny(c.LinkedInLastName, terms) ||
                StringUtils.ContainsAny(c.Email, terms))
                {
                    nameMatches = true;
                }
            }

            return nameMatches;
        }

        /// <summary>
        /// Subscribed only to the person record's PropertyChanged. Events with null arguments are
        /// ignored; otherwise the property name is forwarded.
        /// </summary>
        private void PropertyChangedHandler(Object sender, PropertyChangedEventArgs e)
        {
            if (e != null)
            {
                this.OnRecordPropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// Translates a record property name into one or two AppMessages names and raises this
        /// object's PropertyChanged with those. A name can map to more than one message, for
        /// example LinkedInID raises both Designation and Location.
        /// </summary>
        private void OnRecordPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "Designation":
                    {
                        ShowIcon(AppMessages.Designation);
                        break;
                    }

                case "Company":
                    {
                        ShowIcon(AppMessages.Company);
                        break;
                    }

                case "LinkedInCompany":
                    {
                        ShowIcon(AppMessages.Company);
                        break;
                    }

                case "LinkedInDesignation":
                    {
                        ShowIcon(AppMessages.Designation);
                        break;
                    }

                case "LinkedInLocation":
                    {
                        ShowIcon(AppMessages.Location);
                        break;
                    }

                case "LinkedInFirstName":
                    {
                        ShowIcon(AppMessages.Designation);
                        ShowIcon(AppMessages.Location);
                        break;
                    }

                case "LinkedInLastName":
                    {
                        ShowIcon(AppMessages.Designation);
                        break;
                    }

                case "LinkedInProfileUrl":
                    {
                        ShowIcon(AppMessages.Location);
                        break;
                    }

                case "LinkedInID":
                    {
                        ShowIcon(AppMessages.Designation);
                        ShowIcon(AppMessages.Location);
                        break;
                    }

                case "FacebookScreenName":
                    {
                        ShowIcon(AppMessages.Designation);
                        ShowIcon(AppMessages.Location);
                        break;
                    }

                case "TwitterScreenName":
                    {
                        ShowIcon(AppMessages.Designation);
                        ShowIcon(AppMessages.Location);
                        break;
                    }

                case "TwitterLocation":
                    {
                        ShowIcon(AppMessages.Location);
                        break;
                    }

                case "TwitterId":
                    {
                        ShowIcon(AppMessages.Location);
                        ShowIcon(AppMessages.TwitterStatus);
                        break;
                    }

                case "FacebookName":
                    {
                        ShowIcon(AppMessages.Designation);
                        break;
                    }

                case "FacebookDescription":
                    {
                        ShowIcon(AppMessages.Description);
                        break;
                    }

                case "TwitterProfileUrl":
                    {
                        ShowIcon(AppMessages.TwitterStatus);
                        break;
                    }

                // Unknown names, and a null name (which a C# string switch sends here), are only
                // logged at debug level. No notification is raised for them.
                default:
                    {
                        LoggingHelper log = LoggerFactory.GetLogger();
                        log.Debug(AppMessages.App_Property_Text_Missing, propertyName);
                        break;
                    }
            }
        }

        /// <summary>
        /// The argument becomes PropertyChangedEventArgs.PropertyName, so listeners receive the
        /// AppMessages text as the property name.
        /// </summary>
        private void ShowIcon(String propertyName)
        {
            // The delegate is copied to a local before the null check, so a concurrent removal
            // between the check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler myName = myEventHandler;
            if (myName != null)
            {
                myName(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A contact counts as valid only when it has a non-empty email. ConvertToOutlookContact
        /// uses the same test.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return !String.IsNullOrEmpty(Email);
            }
        }

        // The View's names of the same values
        public string AccountName { get { return Email; } }

        public string DisplayName { get { return Name; } }

        public string EmailAddress { get { return Email; } }

        public string EmailAddressOrExchangeDN { get { return Email; } }

        public string EmailDisplayName { get { return Name; } }

        public string PersonDisplayName { get { return Name; } }

        /// <summary>
        /// Only merges fields into the existing record through UpdateUserProfile. It neither
        /// replaces the record nor subscribes to person, and it does nothing when this item was
        /// built without a record.
        /// </summary>
        public void ApplyPerson(PersonInfoRecord person)
        {
            UpdateUserProfile(person);
        }

        /// <summary>
        /// Instance form of ContainsTerm, with this item as the contact.
        /// </summary>
        public bool Matches(string term)
        {
            return ContainsTerm(this, term);
        }
    }
}
