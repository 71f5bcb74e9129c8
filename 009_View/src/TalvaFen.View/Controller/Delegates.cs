/*
 * Declares the delegate types the view code uses as callbacks: applying a filter, contact lookups
 * and address-book updates, opening mail and attachments, composing mail, meetings and
 * appointments, expanding, collapsing and resizing the view, starting indexing, refreshing
 * credentials, deleting live documents and sending ranking mail.
 */
using System.Collections.Generic;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.View.Controller
{
    public delegate void FilterCallbackDelegate(filter filter);

    public delegate void UpdateOutlookAddressBookHandler(ContactItem ci);
    public delegate List<OutlookContact> GetOutlookAddressBook();

    public delegate void OpenMailDelegate(string entryID, string storeID);
    public delegate void OnTellAFriendDelegate(string email);
    public delegate void OnCreateMailDelegate(string email);
    public delegate void OnCreateMeetingDelegate(string email);
    public delegate void OnCreateAppointmentDelegate(string email);
    /// <summary>
    /// pos and bOpenLocally pass through untouched, so their meaning comes from whichever method
    /// the delegate wraps.
    /// </summary>
    public delegate void OpenAttachmentDelegate(string entryID, string attachmentName, int pos, bool bOpenLocally);
    public delegate void CollapseViewDelegete();
    public delegate void ActionAfterAddingEmailDelegate();
    public delegate void OnExpandViewDelegete();
    public delegate void StartIndexingCallback();
    public delegate bool UpdateUserCredentialsHandler();
    public delegate void DeleteLiveDoc();
    public delegate void SendRankMailDelegate(string shortRecipientName, string rank, string shortSenderName, string emailToSend);
    public delegate PersonInfoRecord GetOutlookAddressRecord(string email);
    public delegate void ResizeTalvaFenDelegate();
}
