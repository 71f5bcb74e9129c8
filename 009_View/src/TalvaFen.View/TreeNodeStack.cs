/*
 * Declares an internal interface of seventeen read-write properties, each typed by a delegate from
 * the Controller namespace, so an implementer exposes a settable slot for every callback:
 * expanding, collapsing and resizing the view, starting indexing, deleting live documents, opening
 * mail and attachments, composing mail, meetings and appointments, sending ranking mail,
 * refreshing credentials and reading or updating the address book.
 */
using TalvaFen.View.Controller;

namespace TalvaFen.View
{
    interface TreeNodeStackFileLayout
    {
        OnExpandViewDelegete ExpandViewCallback { get; set; }
        StartIndexingCallback StartIndexingCallback { get; set; }
        DeleteLiveDoc DeleteLiveDocumentCallback { get; set; }
        OpenAttachmentDelegate OnOpenAttachmentDelegate { get; set; }
        OpenMailDelegate OnOpenMailDelegate { get; set; }
        SendRankMailDelegate OnSendRankMailDelegate { get; set; }
        OnTellAFriendDelegate OnTellAFriendDelegate { get; set; }
        OnCreateMailDelegate OnCreateMailDelegate { get; set; }
        OnCreateMeetingDelegate OnCreateMeetingDelegate { get; set; }
        OnCreateAppointmentDelegate OnCreateAppointmentDelegate { get; set; }
        GetOutlookAddressRecord OnGetOutlookAddressRecordDelegate { get; set; }
        UpdateOutlookAddressBookHandler OnUpdateOutlookAddressBookDelegate { get; set; }
        GetOutlookAddressBook OnGetOutlookAddressBookDelegate { get; set; }
        UpdateUserCredentialsHandler OnUpdateUserForLiveDocuments { get; set; }
        CollapseViewDelegete OnCollapseView { get; set; }
        /// <summary>
        /// Shares the DeleteLiveDoc type with DeleteLiveDocumentCallback, so the two slots can hold
        /// the same handler or different ones.
        /// </summary>
        DeleteLiveDoc OnDeleteLiveDocDelegate { get; set; }
        ResizeTalvaFenDelegate ResizeTalvaFenDelegate { get; set; }
    }
}
