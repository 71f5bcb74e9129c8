/*
 * Picks the WPF data template for an authorization sub-view from a type derived from the bound
 * item. A null item goes to the base selector, and a recognized type maps to one of seven template
 * properties. Any other case ends in an ArgumentException; exceptions raised during the lookup are
 * logged first and then wrapped. The templates have internal setters, so an unset one is returned
 * as null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;

namespace TalvaFen.View.Selectors
{/// <summary>
 /// AuthViewSelector's pupose in life is to load the right Selector based on the ChildViewType
 /// </summary>
    public partial class AuthViewSelector : DataTemplateSelector
    {
        /// <summary>
        /// The constructor
        /// </summary>
        public AuthViewSelector()
        {
            LoggingHelper.Log("AuthViewSelector Initialized");
        }


        #region Template Properties

        /// <summary>
        /// Gets the SigninAuthDataTemplate.
        /// </summary>
        /// <value>The SigninAuthDataTemplate template.</value>
        public DataTemplate AuthSigninDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the SignupAuthDataTemplate.
        /// </summary>
        /// <value>The SignupAuthDataTemplate template.</value>
        public DataTemplate AuthSignupDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the StartAuthDataTemplate.
        /// </summary>
        /// <value>The StartAuthDataTemplate template.</value>
        public DataTemplate AuthStartDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the ProgressAuthDataTemplate.
        /// </summary>
        /// <value>The ProgressAuthDataTemplate template.</value>
        public DataTemplate AuthProgressDataTemplate { get; internal set; }


        /// <summary>
        /// Gets the ErrorAuthDataTemplate.
        /// </summary>
        /// <value>The ErrorAuthDataTemplate template.</value>
        public DataTemplate AuthErrorDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the CompletedAuthDataTemplate.
        /// </summary>
        /// <value>The CompletedAuthDataTemplate template.</value>
        public DataTemplate AuthCompletedDataTemplate { get; internal set; }

        /// <summary>
        /// Gets the RevokedExpiredAuthDataTemplate.
        /// </summary>
        /// <value>The RevokedExpiredAuthDataTemplate template.</value>
        public DataTemplate AuthRevokedExpiredDataTemplate { get; internal set; }

        #endregion

        #region Selection
        /// <summary>
        /// Selects the template.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns>System.Windows.DataTemplate.</returns>
        /// <exception cref="System.ArgumentException">ChildViewType()</exception>
        public override DataTemplate SelectTemplate(
            object item, DependencyObject container)
        {
            // Only non-null items are mapped; a null item skips this block and reaches the base
            // selector below.
            if (item != null)
            {
                try
                {
                    // Any exception thrown while getting the type or choosing the case is caught
                    // below, logged and rethrown wrapped.
                    var type = GetAuthDataTemplateType(item);

                    switch (type)
                    {
                        // These two types share the revoked/expired template.
                        case TalvaFenAuthSubViewType.AssociatedAcctsExist:
                        case TalvaFenAuthSubViewType.CustomView:
                            {
                                return AuthRevokedExpiredDataTemplate;
                            }

                        case TalvaFenAuthSubViewType.InProgress:
                            {
                                return AuthProgressDataTemplate;
                            }

                        case TalvaFenAuthSubViewType.Error:
                            {
                                return AuthErrorDataTemplate;
                            }

                        // An explicit start and the None value both show the start template, so
                        // None lands on the start screen.
                        case TalvaFenAuthSubViewType.StartingAuthorization:
                        case TalvaFenAuthSubViewType.None:
                            {
                                return AuthStartDataTemplate;
                            }

                        case TalvaFenAuthSubViewType.Authorized:
                            {
                                return AuthCompletedDataTemplate;
                            }
                        case TalvaFenAuthSubViewType.AuthSignin:
                            {
                                return AuthSigninDataTemplate;
                            }
                        case TalvaFenAuthSubViewType.AuthSignup:
                            {
                                return AuthSignupDataTemplate;
                            }
                        // These three types also reuse the start template, since this selector has
                        // no separate template for them.
                        case TalvaFenAuthSubViewType.Search:
                        case TalvaFenAuthSubViewType.Publish:
                        case TalvaFenAuthSubViewType.Tips:
                            {
                                return AuthStartDataTemplate;
                            }
                    }
                }
                catch (Exception exception)
                {
                    LoggingHelper.LogError("AuthViewSelector()", exception);
                    // The caught exception becomes the inner exception, so its details survive the
                    // wrap.
                    throw new ArgumentException("AuthViewSelector()", exception);
                }
            }

            // Reached for a null item or for a non-null item whose type matched no case; only the
            // null item is handed to the base selector.
            if (item == null)
            {
                return base.SelectTemplate(item, container);
            }

            // A non-null item whose type has no case above ends here, outside the try, so this
            // exception is not logged before it propagates.
            throw new ArgumentException("AuthViewSelector()");
        }
        #endregion
    }
}
