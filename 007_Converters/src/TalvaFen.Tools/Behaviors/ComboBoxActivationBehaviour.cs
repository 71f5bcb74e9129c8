/*
 * Attached behaviour that runs an ICommand when a ComboBox's selection changes. Setting the
 * Command attached property on any Selector hooks its SelectionChanged event through the
 * property-changed callback. When the selection of a loaded ComboBox changes, the handler calls
 * HighLightBackground(true) on it, reads the command stored on that same control and executes it
 * with the control's SelectedValue.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalvaFen.Tools;

namespace TalvaFen.Tools.Behaviors
{
    public class ItemsControlSelectionChangedBehaviour
    {
        /// <summary>
        /// Registered with a change callback, so every new value assigned to Command, including
        /// null, rehooks the event.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(ItemsControlSelectionChangedBehaviour), new PropertyMetadata(new PropertyChangedCallback(PropertyChangedCallback)));
        public static void PropertyChangedCallback(DependencyObject depObj, DependencyPropertyChangedEventArgs args)
        {
            Selector selector = (depObj as Selector);
            if (null != selector)
            {
                // Removing before adding keeps one subscription per control, even when Command is
                // set several times; objects that are not Selectors are ignored.
                selector.SelectionChanged -= new SelectionChangedEventHandler(controlSelectionChanged);
                selector.SelectionChanged += new SelectionChangedEventHandler(controlSelectionChanged);
            }
        }
        public static ICommand GetCommand(UIElement element)
        {
            return (ICommand)element.GetValue(CommandProperty);
        }

        public static void SetCommand(UIElement element, ICommand command)
        {
            element.SetValue(CommandProperty, command);
        }

        private static void controlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Although any Selector is hooked, only ComboBox senders act; other selectors are
            // skipped silently.
            ComboBox picker = sender as ComboBox;
            if (null != picker)
            {
                // Changes raised before the control has loaded, such as the initial binding of its
                // selection, neither highlight nor run the command.
                if (true == picker.IsLoaded)
                {
                    picker.HighLightBackground(true);
                    ICommand command = picker.GetValue(CommandProperty) as ICommand;
                    if (null != command) command.Execute(picker.SelectedValue);
                }
            }
        }
    }
}
