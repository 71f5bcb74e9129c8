using ControlzEx.Theming;
using ICSharpCode.AvalonEdit;
using TalvaFen.Tools.Models;
using TalvaFen.Tools.ValidatorViewModel;
using MahApps.Metro.Controls.Dialogs;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.Tools
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        private IDictionary<string, Models.FileUploadState> _uploadFileDictionary;
        private const string computersFile = "computers.txt";
        private const string dictionaryFile = "settings.json";
        private enum UploadType { Lync, ImplicitOffice, Outlook, Edge, PerfmonCounters, Generic };

    }
}
