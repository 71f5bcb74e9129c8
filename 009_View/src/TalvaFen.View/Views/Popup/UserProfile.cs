using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.View.Views.Popup
{
    /// <summary>
    /// Edits a person's profile: the name, the address and a picture chosen from a file; OK and Cancel.
    /// </summary>
    public sealed class UserProfile : Window
    {
        private readonly TextBox name;
        private readonly TextBox email;

        public UserProfile(string email, string name)
        {
            Title = name;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            UserResult = new PersonInfoRecord { Email = email, DisplayName = name };
            this.name = new TextBox { Text = name, MinWidth = 240, Margin = new Thickness(8) };
            this.email = new TextBox { Text = email, MinWidth = 240, Margin = new Thickness(8) };
            var picture = new Button { Content = "Picture...", Margin = new Thickness(8), MinWidth = 70 };
            picture.Click += (sender, e) =>
            {
                var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp" };
                if (dialog.ShowDialog(this) == true)
                {
                    UserResult.PictureData = File.ReadAllBytes(dialog.FileName);
                }
            };
            var ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(8), MinWidth = 70 };
            ok.Click += (sender, e) =>
            {
                UserResult.DisplayName = this.name.Text;
                UserResult.Email = this.email.Text;
                DialogResult = true;
            };
            var cancel = new Button { Content = "Cancel", IsCancel = true, Margin = new Thickness(8), MinWidth = 70 };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(picture);
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel();
            panel.Children.Add(this.name);
            panel.Children.Add(this.email);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public PersonInfoRecord UserResult { get; private set; }
    }
}
