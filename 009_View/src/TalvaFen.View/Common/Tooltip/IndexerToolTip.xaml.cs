/*
 * Code-behind for a WPF ToolTip with no code of its own beyond standard markup loading.
 */
using System.Windows.Controls;
using TalvaFen.View.ViewModel;

namespace TalvaFen.View.Common.Tooltip
{
    /// <summary>
    ///     Interaction logic for IndexerToolTip.xaml
    /// </summary>
    public sealed partial class IndexerToolTip : ToolTip
    {
        #region Constructor

        public IndexerToolTip()
        {
           // Builds the child elements from markup.
           InitializeComponent();
        }

        #endregion
    }
}
