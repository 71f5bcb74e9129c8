/*
 * Declares shared plugin-core contracts: enums naming application operations, plugin association
 * states, license commands and progress-bar states; the ILivePlugin interface that a plugin
 * implements to serve the host's lifecycle, ribbon callbacks, UI pieces and association requests;
 * and two callback delegates. Enums whose first member is set to 1 number the following members
 * upward from there.
 */
using System.ComponentModel;
using System.Windows;
using System.Reflection.Emit;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using TalvaFen.PluginCore;
using FirstFloor.ModernUI.Presentation;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Data.Objects;
using TalvaFen.PluginCore.LiveStore.LiveStore;

namespace TalvaFen.PluginCore
{
    public enum ApplicationOperations
    {
        /// <summary>
        /// Setting the first member to 1 makes DownloadPackage 2, RequestTrial 3 and so on up to
        /// UpdateWebViewSocial 26. A default-initialized field of this enum holds 0, which matches
        /// no named member.
        /// </summary>
        RetrieveAppList = 1,
        DownloadPackage,
        RequestTrial,
        SpacesRetrieveSocialData,
        SpacesRetrieveSocialDataByName,
        SpacesRetrieveAccumulatedSocialData,
        DownloadImage,
        CheckLicense,
        ReportSignout,
        InvitePeople,
        Register,
        Signin,
        AuthorizePlugin,
        DeAuthorizePlugin,
        InstallPlugin,
        Social,
        SocialContent,
        InitSocial,
        InitSocialView,
        SocialSignOut,
        SocialPicture,
        GetUserPicture,
        Contacts,
        FenreRelAPI,
        ProductRegistration,
        UpdateWebViewSocial
    }
}
namespace TalvaFen.PluginCore
{
    public enum PluginOperations
    {
        /// <summary>
        /// ASSOCIATED is 1 and DISASSOCIATED is 2, so a default value of 0 is neither.
        /// </summary>
        ASSOCIATED = 1,
        DISASSOCIATED
    }
}

namespace TalvaFen.PluginCore.LiveStore.LiveStore
{
    public enum LicenseCommand
    {
        /// <summary>
        /// None is 1, not 0, so default(LicenseCommand) is 0 and does not equal None; InvitePeople
        /// ends up as 6.
        /// </summary>
        None = 1,
        Register,
        Retrieve,
        Purchase,
        UpgradeLicense,
        InvitePeople
    }
}
namespace TalvaFen.PluginCore.Structures
{
    /// <summary>
    /// The members that return object leave the concrete UI or image type to the implementation, so
    /// callers must cast the result.
    /// </summary>
    public interface ILivePlugin
    {
        bool Init(string manifestFileName, int outlookVersion, TalvaFen.Data.Objects.Interfaces.ILiveOutlook liveOutlook);

        bool Destroy();

        bool ContextChanged(string email, string name);

        bool SetPictureCallback(TalvaFen.Data.Objects.LivePictureCallback cbk);

        bool SetPersonInfoCallback(TalvaFen.Data.Objects.LivePersonInfoCallback cbk);

        bool IconClicked();

        string GetOutlookRibbonDefination();

        object GetTabOrientedUserControl();

        object GetFullScreenComponent();

        object GetToolbarImage();

        object GetTabIconImage();

        object GetToolbarImageContextMenu();

        string GetRibbonXML(string RibbonID);

        object OnGetRibbonImage(object ribbonCtrl);

        void OnGetRibbonUI(object ribbonUI);

        void OnGetAction(object ribbonCtrl);

        bool OnGetVisible(object ribbonCtrl);

        string OnGetContent(object ribbonCtrl);

        string OnGetScreenTip(object ribbonCtrl);

        string OnGetDescription(object ribbonCtrl);

        string OnGetTitle(object ribbonCtrl);

        string GetPluginDescription();

        string GetPluginTitle();

        object GetPluginAssociationLogo();

        bool IsAssociated();

        bool AssociatePlugin(string pluginId, LivePlugins.CustomPluginOperationCallback callback);

        bool DisassociatePlugin(string pluginId, LivePlugins.CustomPluginOperationCallback callback);

        object GetInspectorComponent(string id);

        void RemoveInspectorComponent(object uiElement);

        LivePlugins.MailSendHandler GetMailSendHandler();

        void ReloadConfiguration();

        void OnNewInspector(object inspector);
    }
}
namespace TalvaFen.PluginCore.Structures
{
    public enum LiveProgressBarStatus
    {
        /// <summary>
        /// With no explicit values Running is 0, so a default-initialized status reads as Running.
        /// </summary>
        Running,
        Stopped,
        Completed
    }
}
namespace TalvaFen.PluginCore
{
    /// <summary>
    /// Both delegates return bool; the second receives the License being processed.
    /// </summary>
    public delegate bool LicenseAppliedCallback();
    public delegate bool LoadInstalledPluginCallback(TalvaFen.PluginCore.Structures.License license);
}
