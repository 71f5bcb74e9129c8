// TalvaFen.Resources' controls, as the View's XAML (009 AuthSignin, AuthSignup, Statistics, MainWindow's search box), its
// view models and proxies, and 005's proxies name them; only the search box and its suggestions' provider have members
// beyond the WPF base class's.
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace TalvaFen.Resources.Components
{
    /// <summary>
    /// What an AutoCompleteTextBox suggests for the text typed.
    /// </summary>
    public interface ISuggestionProvider
    {
        IEnumerable GetSuggestions(string filter);
    }

    public enum IconPlacement { }

    public class LiveTextBox : TextBox { }

    /// <summary>
    /// A text box that lists under it what its Provider suggests for the text typed; choosing a suggestion (a click, or
    /// Enter in the list, which the Down key reaches) runs Command with it.
    /// </summary>
    public class AutoCompleteTextBox : TextBox
    {
        public static readonly DependencyProperty ProviderProperty =
            DependencyProperty.Register("Provider", typeof(ISuggestionProvider), typeof(AutoCompleteTextBox));

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(AutoCompleteTextBox));

        private readonly ListBox suggestions = new ListBox();
        private readonly Popup popup;

        public AutoCompleteTextBox()
        {
            popup = new Popup { Child = suggestions, PlacementTarget = this, StaysOpen = false };
            suggestions.PreviewMouseLeftButtonUp += (sender, e) =>
            {
                if (ItemsControl.ContainerFromElement(suggestions, e.OriginalSource as DependencyObject) != null)
                {
                    Choose();
                }
            };
            suggestions.KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Enter)
                {
                    Choose();
                }
            };
        }

        public ISuggestionProvider Provider
        {
            get { return (ISuggestionProvider)GetValue(ProviderProperty); }
            set { SetValue(ProviderProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>How a suggestion shows in the list.</summary>
        public DataTemplate ItemTemplate
        {
            get { return suggestions.ItemTemplate; }
            set { suggestions.ItemTemplate = value; }
        }

        /// <summary>The text the user typed is asked about (not the text the binding sets).</summary>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (!IsKeyboardFocusWithin || Provider == null)
            {
                return;
            }
            IEnumerable found = Provider.GetSuggestions(Text);
            suggestions.ItemsSource = found;
            popup.IsOpen = found != null && found.Cast<object>().Any();
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.Down && popup.IsOpen)
            {
                suggestions.SelectedIndex = 0;
                suggestions.Focus();
                e.Handled = true;
            }
        }

        private void Choose()
        {
            object chosen = suggestions.SelectedItem;
            popup.IsOpen = false;
            if (chosen != null && Command != null && Command.CanExecute(chosen))
            {
                Command.Execute(chosen);
            }
        }
    }

    public class LiveListBox : ListBox { }

    public class ResettableListBox : ListBox { }

    public class StringFormatProxy : DependencyObject { }

    public class BindingEvaluator { }
}
