// Stand-in for Redemption: lets the Outlook stand-in reach the mailbox it shares with it.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("TalvaFen.Stubs.Outlook")]
