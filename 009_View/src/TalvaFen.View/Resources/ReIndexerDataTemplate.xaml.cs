using System.Windows;

namespace TalvaFen.View.Resources
{
    /// <summary>
    /// Interaction logic for ReIndexerDataTemplate.xaml
    /// </summary>
    public partial class ReIndexerDataTemplate : ResourceDictionary
    {
        #region Public Constructor

        /// <summary>
        /// Constructor of ReIndexerDataTemplate.
        /// </summary>
        public ReIndexerDataTemplate()
        {
        }

        #endregion // Public Constructor
    }
}
