/*
 * Represents a job as a title and a company, and reads a JSON array of objects into a set of
 * distinct entries. Parse takes each element's FirstName property as the title and its Company
 * property as the company. An entry is kept only when the company is non-empty, so a title alone
 * is dropped. Equality and hashing use both fields, so the HashSet removes only exact duplicate
 * pairs. Unlike link and location parsing, there is no separate branch for bare-string elements.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace SocialView
{
    public class SocialOccupationsModel : ISocialModel, IEquatable<SocialOccupationsModel>
    {
        private string title;
        private string company;

        public SocialOccupationsModel() { }

        public string Title
        {
            get { return this.title; }
            private set { this.title = value; }
        }
        public string Company
        {
            get { return this.company; }
            private set { this.company = value; }
        }
        /// <summary>
        /// The backing field is read directly, which gives the same value as the Company property;
        /// Title plays no part in validity.
        /// </summary>
        public bool IsValid()
        {
            if (String.IsNullOrEmpty(this.company))
                return false;
            return true;
        }

        /// <summary>
        /// Returns an empty set, not null, for a null array or when no element has a company.
        /// </summary>
        public static HashSet<SocialOccupationsModel> Parse(JArray array)
        {
            var result = new HashSet<SocialOccupationsModel>();
            if (array != null)
            {
                foreach (var item1 in array)
                {
                    var item = item1;
                    // The title comes from the "FirstName" key, and a missing key leaves it null.
                    var title = item.Value<String>("FirstName");
                    var company = item.Value<String>("Company");
                    var samich = new SocialOccupationsModel();
                    samich.Title = title;
                    samich.Company = company;
                    var model = samich;
                    // For example, {"FirstName":"Engineer"} without Company is dropped, while
                    // {"Company":"X"} is kept with a null Title.
                    if (model.IsValid())
                        result.Add(model);
                }
            }

            return result;
        }

        #region IEquatable<SocialOccupationsModel> Members

        public bool Equals(SocialOccupationsModel other)
        {
            if (other == null)
                return false;
            // Static String.Equals treats two null titles as equal, so entries differing only by a
            // missing title versus another missing title match.
            if (String.Equals(other.Title, this.Title) && String.Equals(other.Company, this.Company))
                return true;
            return false;
        }

        public static bool operator ==(SocialOccupationsModel a, SocialOccupationsModel b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
                return true;

            // If one is null, but not both, return false.
            if ((object)a == null || (object)b == null)
                return false;
            return a.Equals(b);
        }
        public static bool operator !=(SocialOccupationsModel a, SocialOccupationsModel b)
        {
            // If both are null, or both are same instance, return false.
            if (System.Object.ReferenceEquals(a, b))
                return false;

            // If one is null, but not both, return true.
            if ((object)a == null || (object)b == null)
                return true;
            return !a.Equals(b);
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var item = obj as SocialOccupationsModel;
            if (item == null)
                return false;
            return this.Equals(item);
        }

        public override int GetHashCode()
        {
            // Null fields concatenate as empty, so equal pairs hash alike. Title "ab" with Company
            // "c" collides with Title "a" with Company "bc", and Equals still distinguishes them.
            return (this.Title + this.Company).GetHashCode();
        }
        #endregion
    }

}
