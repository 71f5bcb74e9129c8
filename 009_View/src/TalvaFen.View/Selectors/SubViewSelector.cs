/*
 * Picks the WPF data template for a top-level sub-view from a view type derived from the bound
 * item. Several types share a template. The splash template is the fallback on every other path: a
 * null item, a type with no case, or any exception during the lookup, which is logged and
 * swallowed instead of rethrown. The templates have internal setters, so an unset one is returned
 * as null.
 */
using System;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using System.Windows.Controls;
using System.Windows;

namespace TalvaFen.View.Selectors
{
    /// <summary>
    /// SubViewSelector's pupose in life is to load the right Selector based on the ChildViewType
    /// </summary>
    public partial class SubViewSelector : DataTemplateSelector
    {
        /// <summary>
        /// The constructor
        /// </summary>
        public SubViewSelector()
        {
            LoggingHelper.Log("SubViewSelector Initialized");
        }

        #region Template Properties

        /// <summary>
        /// Gets the SplashViewDataTemplate.
        /// </summary>
        /// <value>The SplashViewDataTemplate template.</value>
        public DataTemplate SplashViewDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the SearchViewDataTemplate.
        /// </summary>
        /// <value>The SearchViewDataTemplate template.</value>
        public DataTemplate SearchViewDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the ContactsViewDataTemplate.
        /// </summary>
        /// <value>The ContactsViewDataTemplate template.</value>
        public DataTemplate ContactsViewDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the FullConversationsViewDataTemplate.
        /// </summary>
        /// <value>The FullConversationsViewDataTemplate template.</value>
        public DataTemplate FullConversationsViewDataTemplate { get; internal set; }


        /// <summary>
        /// Gets the FullAttachmentsViewDataTemplate.
        /// </summary>
        /// <value>The FullAttachmentsViewDataTemplate template.</value>
        public DataTemplate FullAttachmentsViewDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the FullLinksViewDataTemplate.
        /// </summary>
        /// <value>The FullLinksViewDataTemplate template.</value>
        public DataTemplate FullLinksViewDataTemplate { get; internal set; }


        /// <summary>
        /// Gets the AssociateViewDataTemplate.
        /// </summary>
        /// <value>The AssociateViewDataTemplate template.</value>
        public DataTemplate AssociateViewDataTemplate { get; internal set; }


        /// <summary>
        /// Gets the MainViewDataTemplate.
        /// </summary>
        /// <value>The MainViewDataTemplate template.</value>
        public DataTemplate MainViewDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the SettingsViewDataTemplate.
        /// </summary>
        /// <value>The SettingsViewDataTemplate template.</value>
        public DataTemplate SettingsViewDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the ExternalPluginDataTemplate.
        /// </summary>
        /// <value>The ExternalPluginDataTemplate template.</value>
        public DataTemplate ExternalPluginDataTemplate { get; internal set; }

        #endregion

        #region Selection
        /// <summary>
        /// Selects the template.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns>System.Windows.DataTemplate.</returns>
        public override DataTemplate SelectTemplate(
            object item, DependencyObject container)
        {
            // A null item skips the mapping and gets the splash template at the end.
            if (item != null)
            {
                try
                {
                    // If getting the type throws, the catch below logs the exception and control
                    // falls through to the splash template.
                    var type = GetTemplateType(item);

                    switch (type)
                    {
                        case TalvaFenSubViewType.Splash:
                            {
                                return SplashViewDataTemplate;
                            }


                        // Search, Common and ContactDetails all render with the search template.
                        case TalvaFenSubViewType.Search:
                        case TalvaFenSubViewType.Common:
                        case TalvaFenSubViewType.ContactDetails:
                            {
                                return SearchViewDataTemplate;
                            }

                        case TalvaFenSubViewType.FullConversations:
                            {
                                return FullConversationsViewDataTemplate;
                            }

                        case TalvaFenSubViewType.FullAttachments:
                            {
                                return FullAttachmentsViewDataTemplate;
                            }

                        case TalvaFenSubViewType.FullLinks:
                            {
                                return FullLinksViewDataTemplate;
                            }

                        // Advanced-search association and integrations share the associate
                        // template.
                        case TalvaFenSubViewType.AdvancedSearchAssociate:
                        case TalvaFenSubViewType.Integrations:
                            {
                                return AssociateViewDataTemplate;
                            }

                        case TalvaFenSubViewType.Main:
                            {
                                return MainViewDataTemplate;
                            }
                        case TalvaFenSubViewType.Settings:
                            {
                                return SettingsViewDataTemplate;
                            }
                        // The plural and singular contact types share the contacts template.
                        case TalvaFenSubViewType.Contacts:
                        case TalvaFenSubViewType.Contact:
                            {
                                return ContactsViewDataTemplate;
                            }

                        case TalvaFenSubViewType.ExternalPlugin:
                            {
                                return ExternalPluginDataTemplate;
                            }
                        // An unmatched value logs a warning that includes the type and then breaks
                        // out of the switch, so control reaches the splash fallback.
                        default:
                            {
                                LoggingHelper.LogWarning("Invalid ChildViewType Specified", type);
                                break;
                            }
                    }
                }
                catch (Exception exception)
                {
                    // The exception is only logged, and selection continues to the splash fallback
                    // instead of failing, unlike AuthViewSelector, which rethrows.
                    LoggingHelper.LogError("SelectTemplate()", exception);
                }
            }
            // Reached for a null item, an unmatched type or a caught exception; a matched type
            // returns from inside the switch.
            return SplashViewDataTemplate;
        }
        #endregion
    }
}
