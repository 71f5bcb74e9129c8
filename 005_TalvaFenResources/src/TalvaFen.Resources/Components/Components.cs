// TalvaFen.Resources' controls, as the View's XAML (009 AuthSignin, AuthSignup, Statistics), its view models and
// proxies, and 005's proxies name them; no caller uses a member beyond the WPF base class's.
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.Resources.Components
{
    public interface ISuggestionProvider { }

    public enum IconPlacement { }

    public class LiveTextBox : TextBox { }

    public class AutoCompleteTextBox : TextBox { }

    public class LiveListBox : ListBox { }

    public class ResettableListBox : ListBox { }

    public class StringFormatProxy : DependencyObject { }

    public class BindingEvaluator { }
}
