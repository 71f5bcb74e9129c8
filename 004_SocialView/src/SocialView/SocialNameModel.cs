/*
 * Builds a set of name records from a JSON array whose items are read by integer position, with
 * each position taken from a SocialDataCode member cast to int. Parse reads each item and applies
 * a fallback rule between the full name and the first, last and display names. It keeps only
 * records with a non-blank FullName and collects them into a HashSet. Equality and hashing cover
 * all four string properties, so the set drops items whose four values all match. The == and !=
 * operators call Equals(SocialNameModel), and Equals(object) goes through ==.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SocialView
{
    public class SocialNameModel : ISocialModel, IEquatable<SocialNameModel>
    {
        #region properties        
        public string FullName { get; private set; }
        
        public string FirstName { get; private set; }

        public string LastName { get; private set; }


        public string Headline { get; private set; }

        #endregion

        #region constructors
        /// <summary>
        /// default ctor
        /// </summary>
        public SocialNameModel()
        {
            
        }
        #endregion


        public static HashSet<SocialNameModel> Parse(JArray array)
        {
            HashSet<SocialNameModel> entities = new HashSet<SocialNameModel>();

            if (array != null)
            {
                foreach (JToken item in array)
                {
                    SocialNameModel entity = new SocialNameModel();

                    // Each value is read by casting an enum member to an int index into the item,
                    // so FullName comes from the LifeLineHeadLine position and Headline from the
                    // DirectMessageDisplayUrl position.
                    string fullName = item.Value<string>((int)SocialDataCode.LifeLineHeadLine);
                    string firstName = item.Value<string>((int)SocialDataCode.FirstNameInDocument);
                    string lastName = item.Value<string>((int)SocialDataCode.LastNameInDocument);
                    string displayName = item.Value<string>((int)SocialDataCode.SearchResultPersonName);
                    string headline = item.Value<string>((int)SocialDataCode.DirectMessageDisplayUrl);

                    // A non-blank fullName wins, and first and last names are then copied only
                    // when non-blank. Otherwise first, last and display name must all be
                    // non-blank, and the display name becomes FullName. For example, a blank full
                    // name with first "A", last "B" and a blank display name sets nothing here, so
                    // the entity fails IsValid and is dropped.
                    if (!string.IsNullOrWhiteSpace(fullName))
                    {
                        entity.FullName = fullName;

                        if (!string.IsNullOrWhiteSpace(firstName))
                        {
                            entity.FirstName = firstName;
                        }

                        if (!string.IsNullOrWhiteSpace(lastName))
                        {
                            entity.LastName = lastName;
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(firstName))
                    {
                        if (!string.IsNullOrWhiteSpace(lastName))
                        {
                            if (!string.IsNullOrWhiteSpace(displayName))
                            {
                                entity.FirstName = firstName;
                                entity.LastName = lastName;
                                entity.FullName = displayName;
                            }
                        }
                    }

                    // Headline is set in either branch, but on its own it cannot make an entity
                    // valid.
                    if (!string.IsNullOrWhiteSpace(headline))
                    {
                        entity.Headline = headline;
                    }

                    if (entity.IsValid())
                    {
                        // Add returns false when an earlier item had the same four values; the
                        // result is ignored, so such duplicates are skipped silently.
                        bool result = entities.Add(entity);
                    }

                }
            }
            return entities;
        }


        /// <summary>
        /// Only FullName is required; FirstName, LastName and Headline may stay null.
        /// </summary>
        public bool IsValid()
        {
            return (string.IsNullOrWhiteSpace(FullName) == false);
        }

        #region IEquatable<SocialNameModel> Members

        public bool Equals(SocialNameModel other)
        {
            if (other == null)
            {
                return false;
            }
            // String == compares values, and null equals null, so two entities that both lack a
            // LastName still match.
            if (this.FirstName == other.FirstName)
            {
                if (this.LastName == other.LastName)
                {
                    if (this.FullName == other.FullName)
                    {
                        return (this.Headline == other.Headline);
                    }
                }
            }

            return false;
        }

        public static bool operator !=(SocialNameModel a, SocialNameModel b)
        {
            // Casting to object avoids calling this operator again; two nulls compare equal, and
            // one null against a non-null compares unequal.
            if ((object)a == null || (object)b == null)
            {
                return ReferenceEquals(a, b) == false;
            }

            return a.Equals(b) == false;
        }

        public static bool operator ==(SocialNameModel a, SocialNameModel b)
        {
            if ((object)a == null || (object)b == null)
            {
                return ReferenceEquals(a, b);
            }

            return a.Equals(b);
        }
        #endregion

        #region Object overrides
        public override int GetHashCode()
        {
            // The anonymous type hashes the same four properties that Equals compares, so equal
            // entities get the same hash code in the HashSet.
            return (new { this.FirstName, this.LastName, this.FullName, this.Headline }).GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            SocialNameModel result = obj as SocialNameModel;
            if ((object)result == null)
            {
                return false;
            }
            // This == calls the overloaded operator, which in turn calls Equals(SocialNameModel).
            return (this == result);
        }
        #endregion
    }
}
