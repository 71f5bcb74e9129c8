/*
 * Builds a company summary from two JSON arrays, one of plain-string descriptions and one of
 * links. Parse starts with an empty model and adds each non-empty scalar description. It then adds
 * each valid link that SocialLinkModel.Parse produces. The model is returned only if at least one
 * description or link survived, otherwise Parse returns null.
 */
using System;
using System.Collections.ObjectModel;
using TalvaFen.Data.Objects;
using Newtonsoft.Json.Linq;

namespace SocialView
{
    public class SocialCompanyModel : ISocialModel
    {
        /// <summary>
        /// These collections are created with the object and never reassigned here, so Description
        /// and Links never return null and callers share the same instances that AddDescription and
        /// AddLink fill.
        /// </summary>
        private ObservableCollection<string> description = new ObservableCollection<string>();
        private ObservableCollection<SocialLinkModel> links = new ObservableCollection<SocialLinkModel>();

        public SocialCompanyModel()
        {
        }

        public ObservableCollection<string> Description
        {
            get
            {
                return this.description;
            }
        }

        public ObservableCollection<SocialLinkModel> Links
        {
            get
            {
                return this.links;
            }
        }

        /// <summary>
        /// False only when both collections are empty, so one description or one link is enough;
        /// Parse relies on this to choose between the model and null.
        /// </summary>
        public bool IsValid()
        {
            if (this.Description.IsNullOrEmpty() && this.Links.IsNullOrEmpty())
                return false;
            return true;
        }

        /// <summary>
        /// Blank descriptions are filtered out here, but repeated descriptions are kept.
        /// </summary>
        private void AddDescription(string val)
        {
            if (!val.IsNullOrEmpty())
            {
                this.Description.Add(val);
            }
        }
        /// <summary>
        /// A link must have a name or a URL to pass; duplicates were already collapsed by the
        /// HashSet that SocialLinkModel.Parse returns.
        /// </summary>
        private void AddLink(SocialLinkModel val)
        {
            if (val.IsValid())
            {
                this.Links.Add(val);
            }
        }

        internal static SocialCompanyModel Parse(JArray descriptions, JArray links)
        {
            var result = new SocialCompanyModel();
            // A null descriptions array is simply skipped, and links are still parsed.
            if (descriptions != null)
            {
                foreach (var item1 in descriptions)
                {
                    var item = item1;
                    // Only tokens without child values are read as descriptions, so nested objects
                    // or arrays in this array are ignored.
                    if (!item.HasValues)
                    {
                        var been = item.Value<String>();
                        result.AddDescription(been);
                    }
                }
            }
            // No null check is needed here because SocialLinkModel.Parse returns an empty set for
            // a null array.
            foreach (var elem in SocialLinkModel.Parse(links))
            {
                result.AddLink(elem);
            }
            // For example, descriptions ["", null] and an empty links array add nothing, so the
            // result is null.
            if (result.IsValid())
                return result;
            return null;
        }

        // the name the person model calls it by
        internal static SocialCompanyModel AddView(JArray descriptions, JArray links) => Parse(descriptions, links);
    }
}
