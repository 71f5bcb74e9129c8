// The base window of TalvaFen's popups (003 About, AcquireLicense, AuthBrowser; 009 SynchronizeContacts,
// ReIndexingUpdate); they use only Window's own members.
using System.Windows;

namespace TalvaFen.Resources.Mechanisms
{
    public class LiveWindow : Window { }
}
