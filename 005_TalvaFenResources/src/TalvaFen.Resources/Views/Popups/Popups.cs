// TalvaFen.Resources' popup windows: the two that 005's proxies name, and MessagePopup, which LivePlugins (003)
// opens with a text and MessageBoxButton; ShowDialog returns true for OK / Yes.
using System.Windows;
using System.Windows.Controls;
using TalvaFen.Resources.Mechanisms;
using TalvaFen.Resources.Views.Popups.Message;

namespace TalvaFen.Resources.Views.Popups
{
    public class SystemMessagesWindow : LiveWindow { }

    public class RecommendTalvaFenWindow : LiveWindow { }

    public class MessagePopup : StandardWindow
    {
        public MessagePopup(string message, MessageBoxButton buttons)
        {
            this.SizeToContent = SizeToContent.WidthAndHeight;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            var row = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            string names = buttons == MessageBoxButton.OK ? "OK" : buttons == MessageBoxButton.OKCancel ? "OK Cancel"
                : buttons == MessageBoxButton.YesNo ? "Yes No" : "Yes No Cancel";
            foreach (string name in names.Split(' '))
            {
                var button = new WindowButton { Content = name, MinWidth = 70, Margin = new Thickness(4) };
                bool result = name == "OK" || name == "Yes";
                button.Click += (sender, e) => this.DialogResult = result;
                row.Children.Add(button);
            }
            var text = new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, MaxWidth = 400 };
            this.Content = new StackPanel { Margin = new Thickness(12), Children = { text, row } };
        }
    }
}
