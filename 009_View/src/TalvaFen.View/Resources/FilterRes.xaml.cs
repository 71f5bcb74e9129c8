using System.Windows;

namespace TalvaFen.View.Resources
{
    /// <summary>
    /// Interaction logic for FilterRes.xaml
    /// </summary>
    public partial class FilterRes : ResourceDictionary
    {
        #region Public Constructor

        /// <summary>
        /// Constructor of FilterRes.
        /// </summary>
        public FilterRes()
        {
        }

        #endregion // Public Constructor
    }
}
