/*
 * Represents one social link as a name plus a URL, and turns a JSON array into a set of distinct
 * links. Each array element may be an object with LinkName and Url properties, or a bare string
 * taken as the URL alone. Equals, both operators and GetHashCode all compare name and URL, so the
 * HashSet that Parse returns keeps one entry per name/URL pair. The setters are private, so values
 * can only be set from inside the class, as Parse's object initializers do.
 */
using System;
using System.Collections.Generic;
using TalvaFen.Data.Objects;
using Newtonsoft.Json.Linq;

namespace SocialView
{
    public class SocialLinkModel : ISocialModel, IEquatable<SocialLinkModel>
    {
        private string name;
        private string url;

        public SocialLinkModel() { }

        public string Name
        {
            get { return this.name; }
            private set { this.name = value; }
        }
        public string Url
        {
            get { return this.url; }
            private set { this.url = value; }
        }

        /// <summary>
        /// At least one of URL or name must be non-empty, so a link with only a name still counts
        /// as valid.
        /// </summary>
        public bool IsValid()
        {
            if (String.IsNullOrEmpty(this.Url) && String.IsNullOrEmpty(this.Name))
                return false;
            return true;
        }

        #region IEquatable<SocialLinkModel> Members

        public bool Equals(SocialLinkModel other)
        {
            if (other == null)
                return false;
            // Static String.Equals tolerates nulls, so two links that both lack a name compare
            // equal on that field.
            if (String.Equals(other.Name, this.Name) && String.Equals(other.Url, this.Url))
                return true;
            return false;
        }

        public static bool operator ==(SocialLinkModel a, SocialLinkModel b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
                return true;

            // If one is null, but not both, return false.
            if ((object)a == null || (object)b == null)
                return false;
            return a.Equals(b);
        }
        public static bool operator !=(SocialLinkModel a, SocialLinkModel b)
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
            var item = obj as SocialLinkModel;
            if (item == null)
                return false;
            return this.Equals(item);
        }

        public override int GetHashCode()
        {
            // Concatenation treats null as empty, so equal pairs always hash alike. Different
            // pairs can still collide: name "ab" with URL "c" and name "a" with URL "bc" both hash
            // "abc", and Equals tells them apart.
            return (this.Name + this.Url).GetHashCode();
        }
        #endregion

        internal static HashSet<SocialLinkModel> Parse(JArray array)
        {
            var result = new HashSet<SocialLinkModel>();
            if (array != null)
            {
                foreach (var item1 in array)
                {
                    var item = item1;
                    // Elements with child values are read as objects. A missing LinkName or Url
                    // yields null, and IsValid then judges the pair.
                    if (item.HasValues)
                    {
                        var name = item.Value<String>("LinkName");
                        var url = item.Value<String>("Url");

                        var model = new SocialLinkModel() { Name=name, Url=url};
                        if (model.IsValid())
                            result.Add(model);
                    }
                    else
                    {
                        // A bare scalar becomes a link whose URL is the string and whose name is
                        // null.
                        var been = item.Value<String>();
                        if (!been.IsNullOrEmpty())
                        {
                            var model = new SocialLinkModel() { Url = been };
                            if (model.IsValid())
                                result.Add(model);
                        }
                    }
                }
            }
            // The result is an empty set, not null, when the array is null or no element is valid.
            return result;
        }

        // the name the person model calls it by
        internal static HashSet<SocialLinkModel> AddView(JArray array) => Parse(array);
    }
}
