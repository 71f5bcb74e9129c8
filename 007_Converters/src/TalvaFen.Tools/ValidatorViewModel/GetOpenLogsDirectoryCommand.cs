using System;
using System.Diagnostics;
using System.Windows.Input;
using System.Windows.Threading;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;

namespace TalvaFen.Tools.ValidatorViewModel
{
    public class GetOpenLogsDirectoryCommand : ICommand
    {
        public bool CanExecute(object parameter) { return true; }
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
        public void Execute(object parameter)
        {
            try
            {
                string logsDir = Common.GetLogsDirectory();
                Process p = Process.Start(RegistryTableSymbolLayout.AddView(55034), PaneAttributeSymbolLayout.AddView(logsDir, RegistryTableSymbolLayout.AddView(39547)));
            }
            catch (Exception ex)
            {
                PackageCollectionSymbolLayout.AddView(ControlDesignerSymbolLayout.AddView(), "Exception Occurred", ex);
            }
        }
    }
}
