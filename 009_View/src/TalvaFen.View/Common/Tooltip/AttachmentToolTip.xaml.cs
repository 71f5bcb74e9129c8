/*
 * Code-behind for a WPF ToolTip whose appearance is defined entirely in its markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.View.Common.Tooltip
{
    /// <summary>
    ///     Interaction logic for AttachmentToolTip.xaml
    /// </summary>
    public sealed partial class AttachmentToolTip : ToolTip
    {
        #region Constructor

        public AttachmentToolTip()
        {
            // Builds the markup-defined content; without this call the tooltip shows nothing.
            InitializeComponent();
        }

        #endregion
    }
}
