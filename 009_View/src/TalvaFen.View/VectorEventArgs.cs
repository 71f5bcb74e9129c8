/*
 * Looks up a contact by email address through OutlookDataService.GetContactByEmail and returns
 * that ContactItem unchanged.
 */
namespace TalvaFen.View
{
    internal sealed class VectorEventArgsFileLayout
    {
        internal static TalvaFen.Data.Objects.Objects.ContactItem LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f) => e.GetContactByEmail(f);
        protected internal static readonly VectorEventArgsFileLayout rootValues;
    }
}
