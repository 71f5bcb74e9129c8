/*
 * Code-behind for a WPF ToolTip; the markup it loads supplies all of its content.
 */
using System.Windows.Controls;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.View.Common.Tooltip
{
    /// <summary>
    ///     Interaction logic for ConversationToolTip.xaml
    /// </summary>
    public sealed partial class ConversationToolTip : ToolTip
    {
        #region Constructor

        public ConversationToolTip()
        {
            // Creates the visual tree declared in markup.
            InitializeComponent();
        }

        #endregion
    }
}
