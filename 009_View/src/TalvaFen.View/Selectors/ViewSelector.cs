using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using System;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Selectors
{
    /// <summary>
    /// AppViewSelector's pupose in life is to load the right Selector based on the PageViewType
    /// </summary>
    public partial class ViewSelector : DataTemplateSelector
    {
        /// <summary>
        /// The constructor
        /// </summary>
        public ViewSelector()
        {
            LoggingHelper.Log("ViewSelector Initialized");
        }

        #region Template Properties

        /// <summary>
        /// Gets the DefaultDataTemplate.
        /// </summary>
        /// <value>The DefaultDataTemplate template.</value>
        public DataTemplate DefaultDataTemplate { get; internal set; }


        /// <summary>
        /// Gets the AssociateWindowDataTemplate.
        /// </summary>
        /// <value>The AssociateWindowDataTemplate template.</value>
        public DataTemplate AssociateWindowDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the CompactWindowDataTemplate.
        /// </summary>
        /// <value>The CompactWindowDataTemplate template.</value>
        public DataTemplate CompactWindowDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the IndexerWindowDataTemplate.
        /// </summary>
        /// <value>The IndexerWindowDataTemplate template.</value>
        public DataTemplate IndexerWindowDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the MainWindowDataTemplate.
        /// </summary>
        /// <value>The MainWindowDataTemplate template.</value>
        public DataTemplate MainWindowDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the StartingPageWindowDataTemplate.
        /// </summary>
        /// <value>The StartingPageWindowDataTemplate template.</value>
        public DataTemplate StartingPageWindowDataTemplate { get; internal set; }


        /// <summary>
        /// Gets the SelectFoldersWindow.
        /// </summary>
        /// <value>The SelectFoldersWindow template.</value>
        public DataTemplate SelectFoldersWindow { get; internal set; }

        /// <summary>
        /// Gets the SpecifyEmailWindowDataTemplate.
        /// </summary>
        /// <value>The SpecifyEmailWindowDataTemplate template.</value>
        public DataTemplate SpecifyEmailWindowDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the MainAuthWindowDataTemplate.
        /// </summary>
        /// <value>The MainAuthWindowDataTemplate template.</value>
        public DataTemplate MainAuthWindowDataTemplate { get; internal set; }
        #endregion

        #region Selection
        /// <summary>
        /// Selects the template.
        /// </summary>
        /// <param name="item">The contents.</param>
        /// <param name="container">The contents.</param>
        /// <returns>System.Windows.DataTemplate.</returns>
        public override DataTemplate SelectTemplate(
            object item, DependencyObject container)
        {
            if (item != null)
            {
                try
                {
                    var type = GetTemplateType(item);

                    switch (type)
                    {
                        case TalvaFenViewType.Associations:
                            {
                                return AssociateWindowDataTemplate;
                            }

                        case TalvaFenViewType.CompactMode:
                            {
                                return CompactWindowDataTemplate;
                            }

                        case TalvaFenViewType.MainAuth:
                            {
                                return MainAuthWindowDataTemplate;
                            }
                        case TalvaFenViewType.MainWindow:
                            {
                                return MainWindowDataTemplate;
                            }
                        case TalvaFenViewType.SpecifyEmail:
                            {
                                return SpecifyEmailWindowDataTemplate;
                            }
                        case TalvaFenViewType.StartingPage:
                            {
                                return StartingPageWindowDataTemplate;
                            }
                        case TalvaFenViewType.IndexView:
                            {
                                TalvaFen.View.Selectors.ViewSelector.LoadType();
                                return IndexerWindowDataTemplate;
                            }
                        case TalvaFenViewType.SelectFolders:
                            {
                                TalvaFen.View.Selectors.ViewSelector.LoadType();
                                return SelectFoldersWindow;
                            }
                        default:
                            {
                                LoggingHelper.LogWarning("Invalid Argument Passed", type);
                                break;
                            }
                    }
                }
                catch (Exception exception)
                {
                    LoggingHelper.LogError("SelectTemplate()", exception);
                }
            }
            return DefaultDataTemplate;
        }
        #endregion
    }
}
