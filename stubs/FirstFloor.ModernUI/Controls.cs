// Stand-in for FirstFloor.ModernUI's controls (namespace FirstFloor.ModernUI.Windows.Controls), which no registry serves.
// ModernDialog.ShowMessage (009) and RelayCommand (007's Tools view model, 009), found through this namespace,
// which is the only ModernUI one their callers import.
using System;
using System.Windows;
using FirstFloor.ModernUI.Presentation;

namespace FirstFloor.ModernUI.Windows.Controls
{
    public class ModernDialog : Window
    {
        public static MessageBoxResult ShowMessage(string text, string title, MessageBoxButton button)
        {
            return MessageBox.Show(text, title, button);
        }
    }

    public class RelayCommand : CommandBase
    {
        private readonly Action<object> execute;

        public RelayCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        protected override void OnExecute(object parameter)
        {
            this.execute(parameter);
        }
    }
}
