/*
 * Passes a string and a ref list of mail records to OutlookDataService.GetMails, so the caller
 * gets whatever list the service leaves in that reference.
 */
namespace TalvaFen.View
{
    internal sealed class TemplateStreamFileLayout
    {
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f, ref System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookMailRecord> g) => e.GetMails(f, ref g);
        protected internal static readonly TemplateStreamFileLayout rootValues;
    }
}
