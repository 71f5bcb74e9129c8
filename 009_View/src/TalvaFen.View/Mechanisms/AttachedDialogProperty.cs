/*
 * Attaches a Window to a FrameworkElement through one attached dependency property, whose
 * registered name is read from EmbeddedStrings.
 */
using System.Windows;
using TalvaFen.Data.Objects;

namespace TalvaFen.View.Mechanisms
{
    public static class AttachedDialogProperty
    {
        public static readonly DependencyProperty DialogAttachedProperty = DependencyProperty.RegisterAttached(EmbeddedStrings.Get(1141), typeof(Window), typeof(AttachedDialogProperty));

        public static Window GetAttachedDialog(FrameworkElement fe)
        {
            // null is passed as the fallback for an element that has no dialog set.
            return fe.GetDependencyProperty<Window>(DialogAttachedProperty, null);
        }

        public static void SetAttachedDialog(FrameworkElement fe, Window value)
        {
            fe.SetDependencyProperty(DialogAttachedProperty, value);
        }
    }
}
