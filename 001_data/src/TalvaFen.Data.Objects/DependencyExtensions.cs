using System.Windows;

namespace TalvaFen.Data.Objects
{
    /// <summary>
    /// Typed reads and writes of dependency properties (the View's attached properties); apart from Extensions,
    /// which runs where WPF does not.
    /// </summary>
    public static class DependencyExtensions
    {
        public static T GetDependencyProperty<T>(this DependencyObject element, DependencyProperty property, T defaultValue)
        {
            object value = element.GetValue(property);
            return value is T ? (T)value : defaultValue;
        }

        public static void SetDependencyProperty<T>(this DependencyObject element, DependencyProperty property, T value)
        {
            element.SetValue(property, value);
        }
    }
}
