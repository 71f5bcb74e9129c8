// TalvaFen.Resources' strings (TalvaFen.Resources.Resources, as its callers name it): the resx class
// that SocialView (004) reads through Instance and the indexing rows (009 IndexedItem) read statically;
// only the strings that callers read, in English.
using System.Globalization;

namespace TalvaFen.Resources
{
    public sealed class Resources
    {
        public static Resources Instance { get; } = new Resources();

        public CultureInfo Culture { get; set; }

        public string MAILBOX_PERSON_PANE_NODATA_RESULT_PERSON_BYNAME => "No details were found for {0}.";

        public string ERROR_SOCIALVIEW_SEARCH_NOTFOUND_PERSON => "SocialView: search found no person ({0}).";

        public static string IndexerExportManager_of_ => "{0} of {1}";

        public static string IndexerExportManager_Aborting => "Aborting...";

        public static string IndexerExportManager_Warning__Moving_and_parsing_items_between_folders_while_indexing =>
            "Warning: Moving and parsing items between folders while indexing";
    }
}
