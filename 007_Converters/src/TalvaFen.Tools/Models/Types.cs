// Types that the Tools program's files name and that the first commit lacks: only what their lines need.
namespace TalvaFen.Tools.Models
{
    /// <summary>The state of an upload (the main window's upload dictionary holds one a file).</summary>
    public class FileUploadState
    {
    }
}

namespace TalvaFen.Tools.Models.PerfmonParser
{
    /// <summary>The summary of a perfmon file's processes, shown by the performance analysis flyout.</summary>
    public class PerfmonProcessSummary
    {
    }
}

namespace TalvaFen.Tools.Views
{
    /// <summary>The view of the Outlook test.</summary>
    public class OutlookTests : System.Windows.Controls.UserControl
    {
    }
}

namespace TalvaFen.Tools.Properties
{
    internal static class Resources
    {
        internal static string SelectMultiPerfmonFiles
        {
            get { return "Select one or more perfmon files (.blg, .csv) to analyse"; }
        }
    }

    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
    }
}
