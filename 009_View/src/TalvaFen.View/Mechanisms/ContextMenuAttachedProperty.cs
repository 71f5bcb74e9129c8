/*
 * Defines an attached DataContext property that, whenever its value changes on a FrameworkElement,
 * copies that value onto the element's ContextMenu. A WPF ContextMenu sits outside the element's
 * visual tree, so it does not inherit the element's DataContext on its own.
 */
using System.Windows;
using TalvaFen.Data.Objects;

namespace TalvaFen.View.Mechanisms
{
    public static class ContextMenuAttachedProperty
    {
        public static readonly DependencyProperty DataContextProperty = DependencyProperty.RegisterAttached(
            "DataContext", typeof(object), typeof(ContextMenuAttachedProperty), 
            new PropertyMetadata(
               default(object), 
                new PropertyChangedCallback(
                              (dependObj, eventArg) =>
                              {
                                  var obj = dependObj as FrameworkElement;
                                  if (obj == null)
                                      return;
                                  // The copy happens only when the value changes, so a ContextMenu
                                  // assigned after the value was set keeps its old DataContext
                                  // until the value changes again.
                                  if (obj.ContextMenu != null)
                                  {
                                      obj.ContextMenu.DataContext = obj.GetValue(DataContextProperty);
                                  }
                              })));

        public static object GetDataContext(FrameworkElement obj)
        {
            return obj.GetDependencyProperty<object>(DataContextProperty, null);
        }
        public static void SetDataContext(FrameworkElement obj, object value)
        {
            obj.SetDependencyProperty(DataContextProperty, value);
        }
    }
}
