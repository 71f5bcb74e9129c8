using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Views
{
    /// <summary>
    /// Asks the user for one line of text (a category's name): the prompt, the text box, OK and Cancel.
    /// </summary>
    public sealed class Input : Window
    {
        private readonly TextBox text;

        public Input(string prompt, string initialText, bool required)
        {
            Title = prompt;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            text = new TextBox { Text = initialText, MinWidth = 240, Margin = new Thickness(8) };
            var ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(8), MinWidth = 70 };
            ok.Click += (sender, e) =>
            {
                if (!required || !string.IsNullOrWhiteSpace(text.Text))
                {
                    DialogResult = true;
                }
            };
            var cancel = new Button { Content = "Cancel", IsCancel = true, Margin = new Thickness(8), MinWidth = 70 };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = prompt, Margin = new Thickness(8) });
            panel.Children.Add(text);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public string InputText
        {
            get { return text.Text; }
        }
    }
}
