/*
 * Holds a location as city, state, country and a display string, and reads a JSON array into a set
 * of distinct locations. Parse accepts either an object with City, State, Country and Display
 * properties, or a bare string that becomes the display text with the other parts left null. A
 * location is kept only if Display is non-empty, so an object with a city and country but no
 * Display is dropped. Equality and hashing cover all four fields, so the returned HashSet
 * collapses only exact duplicates.
 */
using System;
using System.Collections.Generic;
using TalvaFen.Data.Objects;
using Newtonsoft.Json.Linq;

namespace SocialView
{
    public class SocialLocationModel : ISocialModel, IEquatable<SocialLocationModel>
    {
        private string city;
        private string state;
        private string country;
        private string display;
        
        public SocialLocationModel() { }

        public string City
        {
            get { return this.city; }
            private set { this.city = value; }
        }
        public string State
        {
            get { return this.state; }
            private set { this.state = value; }
        }
        public string Country
        {
            get { return this.country; }
            private set { this.country = value; }
        }
        public string Display
        {
            get { return this.display; }
            private set { this.display = value; }
        }
        /// <summary>
        /// Only Display decides validity; city, state and country are optional and may be null.
        /// </summary>
        public bool IsValid()
        {
            if (String.IsNullOrEmpty(this.Display))
                return false;
            return true;
        }
 
        /// <summary>
        /// Returns an empty set, never null, when the array is null or nothing in it is valid.
        /// </summary>
        public static HashSet<SocialLocationModel> Parse(JArray array)
        {
            var result = new HashSet<SocialLocationModel>();
            if (array != null)
            {
                foreach (var item1 in array)
                {
                    var item = item1;
                    // Object elements are read field by field. For example,
                    // {"City":"X","Display":""} has an empty Display and is discarded even though
                    // City is set.
                    if (item.HasValues)
                    {
                        var city = item.Value<String>("City");
                        var state = item.Value<String>("State");
                        var country = item.Value<String>("Country");
                        var display = item.Value<String>("Display");

                        var model = new SocialLocationModel();
                        // The private setters are reachable here because Parse is a member of the
                        // class.
                        model.Display = display;
                        model.City = city;
                        model.State = state;
                        model.Country = country;
                        if (model.IsValid())
                            result.Add(model);
                    }
                    else {
                        // Scalar elements supply only the display text, so City, State and Country
                        // remain null for these entries.
                        var been = item.Value<String>();
                        if (!been.IsNullOrEmpty())
                        {
                            var model = new SocialLocationModel() {Display=been};
                                if (model.IsValid())
                                result.Add(model);
                        }
                    }
                }
            }
            return result;
        }

        #region IEquatable<SocialLocationModel> Members

        public bool Equals(SocialLocationModel other)
        {
            if (other == null)
                return false;
            // All four fields are compared with null-tolerant String.Equals. A bare "Paris" entry
            // and an object with Display "Paris" and City "Paris" are therefore different
            // locations and both stay in the set.
            if (String.Equals(other.Display, this.Display) && String.Equals(other.City, this.City) && String.Equals(other.State, this.State) && String.Equals(other.Country, this.Country))
                return true;
            return false;
        }

        public static bool operator ==(SocialLocationModel a, SocialLocationModel b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
                return true;

            // If one is null, but not both, return false.
            if ((object)a == null || (object)b == null)
                return false;
            return a.Equals(b);
        }
        public static bool operator !=(SocialLocationModel a, SocialLocationModel b)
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
            var item = obj as SocialLocationModel;
            if (item == null)
                return false;
            return this.Equals(item);
        }
        public override int GetHashCode()
        {
            // Null parts concatenate as empty, keeping the hash consistent with Equals. Shifted
            // values such as Display "ab" with City "c" and Display "a" with City "bc" share a
            // hash, and Equals separates them.
            return (this.Display + this.City + this.State + this.Country).GetHashCode();
        }
        #endregion
    }
}
