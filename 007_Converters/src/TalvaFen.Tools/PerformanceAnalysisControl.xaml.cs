using IniParser;
using IniParser.Model;
using TalvaFen.Tools.Models.PerfmonParser;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using Microsoft.Win32;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows;
using Timer = System.Threading.Timer;
using TalvaFen.Tools.ValidatorViewModel;
using TalvaFen.Tools.Models;

namespace TalvaFen.Tools
{
    public partial class PerformanceAnalysisControl : MahApps.Metro.Controls.Flyout
    {
        public class PerfmonDataContext
        {
            public string ToolTip { get; set; }
            public string Target { get; set; }
            public string Source { get; set; }
            public PerfmonProcessSummary Summary { get; set; }
        }

        private int counter = 0;
        public PerformanceAnalysisControl()
        {
            this.DataContext = new PerfmonDataContext
            {
                ToolTip = Properties.Resources.SelectMultiPerfmonFiles,
            };
            this.Margin = new Thickness(0, 0, 0, 5);
            InitializeComponent();
        }
    }
}
