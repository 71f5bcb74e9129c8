/*
 * Code-behind for a WPF ToolTip that adds no logic beyond loading its markup.
 */
using System.Windows.Controls;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.View.Common.Tooltip
{
    /// <summary>
    ///     Interaction logic for ContactToolTip.xaml
    /// </summary>
    public sealed partial class ContactToolTip : ToolTip
    {
        #region Constructor

        public ContactToolTip()
        {
            // Loads the markup into this instance.
            InitializeComponent();
        }

        #endregion
    }
}
