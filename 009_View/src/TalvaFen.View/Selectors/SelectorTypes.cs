using TalvaFen.Data.Objects;
using TalvaFen.View.Controller;

namespace TalvaFen.View.Selectors
{
    // The selectors' halves: each reads the view type that its content control shows (the view model's
    // ViewType, SubViewType or AuthSubViewType, bound as the content).
    public partial class ViewSelector
    {
        private static TalvaFenViewType GetTemplateType(object item)
        {
            return (TalvaFenViewType)item;
        }

        /// <summary>
        /// The indexing and folder views list Outlook's folders: have them read afresh.
        /// </summary>
        private static void LoadType()
        {
            LiveViewController.Instance.RefreshFolders();
        }
    }

    public partial class SubViewSelector
    {
        private static TalvaFenSubViewType GetTemplateType(object item)
        {
            return (TalvaFenSubViewType)item;
        }
    }

    public partial class AuthViewSelector
    {
        private static TalvaFenAuthSubViewType GetAuthDataTemplateType(object item)
        {
            return (TalvaFenAuthSubViewType)item;
        }
    }
}
