/*
 * Forwards a person-attachment search to OutlookDataService.SearchPersonAttachments with the
 * filter and two strings, passing the attachment collection by ref so any collection the service
 * assigns reaches the caller.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateDesignerFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, TalvaFen.Data.Objects.Objects.filter f, string g, string h, ref TalvaFen.Data.Virtuallization.Core.VirtualCollection<TalvaFen.Data.Objects.Objects.AttachmentItem> i) => e.SearchPersonAttachments(f, g, h, ref i);
        protected internal static readonly TemplateDesignerFileLayout rootValues;
    }
}
