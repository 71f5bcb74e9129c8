/*
 * Code-behind for a progress dialog UserControl, along with three small helpers. One allocates an
 * object array of a given length. One returns a string array's length as nuint. One converts an
 * object to Selector with "as", so non-selectors yield null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TalvaFen.Tools
{
    public partial class CustomProgressDialog : UserControl
    {
        public CustomProgressDialog()
        {
            // Builds the content declared in the matching XAML; named elements are unset until
            // this call has run.
            InitializeComponent();
        }
    }

    internal sealed class ActivatorAttributeSymbolLayout
    {
        internal static object[] AddView(int length)
        {
            return new object[length];
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class ActivatorOptionsSymbolLayout
    {
        internal static nuint AddView(string[] value)
        {
            return (nuint)value.Length;
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class BuilderEditorSymbolLayout
    {
        internal static Selector AddView(object value)
        {
            return value as Selector;
        }
    }
}
