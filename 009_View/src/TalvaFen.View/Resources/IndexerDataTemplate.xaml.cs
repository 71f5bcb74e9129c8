using System.Windows;

namespace TalvaFen.View.Resources
{
    /// <summary>
    /// Interaction logic for IndexerDataTemplate.xaml
    /// </summary>
    public partial class IndexerDataTemplate : ResourceDictionary
    {
        #region Public Constructor

        /// <summary>
        /// Constructor of IndexerDataTemplate.
        /// </summary>
        public IndexerDataTemplate()
        {
        }

        #endregion // Public Constructor
    }
}
