/*
 * Keeps one shared instance that links plugin licenses into the host and unlinks them, and handles
 * the plugin-operation callbacks that follow. Associate and DeAssociate drop null licenses and
 * pass the rest to Integrate or Deintegrate. Each of these builds arguments from the license,
 * passes them to a helper along with OnPluginOperation as a callback, and catches anything thrown.
 * OnPluginOperation either logs, shows a message box or removes the matching license from the list
 * given to EventLoader. EventLoader therefore has to run before any callback can reach
 * RemoveIntegrationPoint, or the lookup runs on a null list and throws. Texts and flags are read
 * from EmbeddedStrings and EmbeddedConstants by byte offset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using TalvaFen.Logging;
using TalvaFen.PluginCore;
using TalvaFen.View.Properties;
using TalvaFen.PluginCore.Structures;

namespace TalvaFen.View.Controller
{
    public class IntegrationsController
    {
        #region Private Fields
        /// <summary>
        /// Searched by RemoveIntegrationPoint. It is set only by EventLoader, which stores the
        /// caller's list reference, so later edits the caller makes to that list are seen here.
        /// </summary>
        List<License> _integrationPoints;
        #endregion

        #region Ctor
        /// <summary>
        /// The private constructor plus the static readonly field make _instance the only instance,
        /// built when the type is first initialized.
        /// </summary>
        IntegrationsController() { }
        readonly static IntegrationsController _instance = new IntegrationsController();
        #endregion

        #region Properties
        public static IntegrationsController Instance { get { return _instance; } }
        #endregion

        #region Methods
        /// <summary>
        /// A null license is ignored without error. Deintegrate mirrors this path.
        /// </summary>
        public void Associate(License license)
        {
            if (license != null)
            {
                Integrate(license);
            }
        }

        public void DeAssociate(License license)
        {
            if (license != null)
            {
                Deintegrate(license);
            }
        }

        /// <summary>
        /// Three arguments are derived from pointSettings and one is not. OnPluginOperation is
        /// handed over as a callback, and the bool result m is not used.
        /// </summary>
        void Integrate(License pointSettings)
        {
            try
            {
                bool m = ComponentSettingsFileLayout.LoadAssistant
                (
                    OutlineSettingsFileLayout.LoadAssistant(),
                    BookmarkTreeFileLayout.LoadAssistant(pointSettings),
                    ActivatorFileLayout.LoadAssistant(pointSettings),
                    MenuOptionsFileLayout.LoadAssistant(pointSettings),
                    OnPluginOperation
                );
            }
            catch (Exception ex)
            {
                // Failures are not rethrown: the logger, message 1393 and the exception go to a
                // helper, and the caller returns normally.
                SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), EmbeddedStrings.Get(1393), ex);
            }
        }

        /// <summary>
        /// Same argument order as Integrate, but sent to a different helper and reported with
        /// message 1436 on failure.
        /// </summary>
        void Deintegrate(License pointSettings)
        {
            try
            {
                bool m = ActionAttributeFileLayout.LoadAssistant
                (
                    OutlineSettingsFileLayout.LoadAssistant(),
                    BookmarkTreeFileLayout.LoadAssistant(pointSettings),
                    ActivatorFileLayout.LoadAssistant(pointSettings),
                    MenuOptionsFileLayout.LoadAssistant(pointSettings),
                    OnPluginOperation
                );
            }
            catch (Exception ex)
            {
                SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), EmbeddedStrings.Get(1436), ex);
            }
        }

        /// <summary>
        /// The checks run in a fixed order: the dllLocation test comes first, then
        /// skipNotification, and only then the removal attempt. Every return value is an embedded
        /// constant compared with zero.
        /// </summary>
        bool OnPluginOperation(bool skipNotification, string dllLocation, PluginOperations operation)
        {
            if (CommandSiteFileLayout.LoadAssistant(dllLocation))
            {
                LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
                string format = EmbeddedStrings.Get(1485);
                object[] args = StoreTypeFileLayout.LoadAssistant(EmbeddedConstants.GetInt32(184));
                // The operation name is placed at an index that is itself read from the constant
                // table.
                args[EmbeddedConstants.GetInt32(188)] = operation.ToString();
                FileLoaderFileLayout.LoadAssistant(logger, format, args);
                return EmbeddedConstants.GetInt32(192) != 0;
            }

            if (skipNotification)
            {
                CultureInfo culture = TextFileTypeFileLayout.LoadAssistant();
                string format = EmbeddedStrings.Get(1580);
                object[] args = StoreTypeFileLayout.LoadAssistant(EmbeddedConstants.GetInt32(196));
                // If the operation's integer value equals the constant at 204, string 1650 is
                // used; otherwise string 1625 is used.
                args[EmbeddedConstants.GetInt32(200)] = (int)operation == EmbeddedConstants.GetInt32(204) ? EmbeddedStrings.Get(1650) : EmbeddedStrings.Get(1625);
                string m = ProjectOptionsFileLayout.LoadAssistant(culture, format, args);
                // The button set is cast from an embedded constant. The user's answer does not
                // affect what is returned.
                MessageBoxResult result = DomainDesignerFileLayout.LoadAssistant(ServerProviderFileLayout.LoadAssistant(), m, (MessageBoxButton)EmbeddedConstants.GetInt32(208));
                return EmbeddedConstants.GetInt32(212) != 0;
            }

            // Takes the constant at 224 when the operation matches 216, otherwise the one at 220,
            // and turns nonzero into true.
            bool isRestartRequired = ((int)operation == EmbeddedConstants.GetInt32(216) ? EmbeddedConstants.GetInt32(224) : EmbeddedConstants.GetInt32(220)) != 0;
            // A successful removal is logged through one helper with the operation text and
            // dllLocation. A failed lookup is logged through another.
            if (RemoveIntegrationPoint(dllLocation, isRestartRequired))
            {
                LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
                string format = EmbeddedStrings.Get(1669);
                object[] args = StoreTypeFileLayout.LoadAssistant(EmbeddedConstants.GetInt32(228));
                args[EmbeddedConstants.GetInt32(232)] = (int)operation == EmbeddedConstants.GetInt32(236) ? EmbeddedStrings.Get(1725) : EmbeddedStrings.Get(1698);
                args[EmbeddedConstants.GetInt32(240)] = dllLocation;
                DeviceConverterFileLayout.LoadAssistant(logger, format, args);
                return EmbeddedConstants.GetInt32(244) != 0;
            }
            else
            {
                LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
                string format = EmbeddedStrings.Get(1746);
                object[] args = StoreTypeFileLayout.LoadAssistant(EmbeddedConstants.GetInt32(248));
                args[EmbeddedConstants.GetInt32(252)] = operation.ToString();
                args[EmbeddedConstants.GetInt32(256)] = dllLocation;
                FileLoaderFileLayout.LoadAssistant(logger, format, args);
                return EmbeddedConstants.GetInt32(260) != 0;
            }
        }

        /// <summary>
        /// Only the first license whose derived value matches dllLocation is released. Duplicate
        /// matches stay in the list.
        /// </summary>
        bool RemoveIntegrationPoint(string dllLocation, bool isRestartRequired)
        {
            License syndikit = _integrationPoints.FirstOrDefault(license => DriveListFileLayout.LoadAssistant(MenuOptionsFileLayout.LoadAssistant(license), dllLocation));
            if (syndikit != null)
            {
                this.ReleaseIntegrationPoint(syndikit, isRestartRequired);
                return EmbeddedConstants.GetInt32(264) != 0;
            }
            else
            {
                return EmbeddedConstants.GetInt32(268) != 0;
            }
        }

        void ReleaseIntegrationPoint(License syndikit, bool isRestartRequired)
        {
            // The license is released through a helper. isRestartRequired is not passed on.
            FormOptionsFileLayout.LoadAssistant(syndikit);
        }

        /// <summary>
        /// Replaces the list reference. Call this before any plugin callback arrives.
        /// </summary>
        internal void EventLoader(List<License> integrationPoints)
        {
            _integrationPoints = integrationPoints;
        }
        #endregion
    }
}
