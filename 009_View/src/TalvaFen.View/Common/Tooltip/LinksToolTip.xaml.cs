/*
 * Code-behind for a sealed WPF ToolTip; its partial counterpart, produced from markup, holds the
 * element definitions.
 */
using System.Windows.Controls;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.View.ViewModel;
using TalvaFen.View.Views;

namespace TalvaFen.View.Common.Tooltip
{
    /// <summary>
    ///     Interaction logic for LinksToolTip.xaml
    /// </summary>
    public sealed partial class LinksToolTip: ToolTip
    {
        #region Constructor

        public LinksToolTip()
        {
            // Instantiates the markup-declared elements as this tooltip's content.
            InitializeComponent();
        }

        #endregion
    }
}
