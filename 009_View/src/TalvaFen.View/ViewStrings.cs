using System.Collections.Generic;
using System.Resources;

namespace TalvaFen.View
{
    // The View's strings, under the names each view model piece reads them by; only those read, in English.

    /// <summary>
    /// The strings the pieces look up by key (LocalizationService.GetString, T.T, LibraryStrings).
    /// </summary>
    internal sealed class ViewStrings
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "contacts_of", "Contacts of {0}" },
            { "entry_does_not_exist_anymore", "This entry does not exist anymore. Remove it from the suggestions?" },
            { "suggestion_does_not_exist", "Suggestion not found" },
            { "NotAvailable", "Not available." },
            { "NotFound", "Not found." },
            { "PleaseMakeSelection", "Please select an item first." },
            { "PleaseTypeCategoryName", "Please type the category's name" },
            { "PleaseUpgradeToUseThisFeature", "Please upgrade to use this feature." },
            { "Error", "An error occurred." },
            { "Done, restart program to take effect", "Done. Restart Outlook for the change to take effect." },
            { "VALID", "The licence is valid." },
            { "INVALID", "The licence is not valid." },
        };

        internal string GetString(string key)
        {
            string text;
            return strings.TryGetValue(key, out text) ? text : key;
        }

        internal string T(string key)
        {
            return GetString(key);
        }
    }

    internal static class LibraryStrings
    {
        internal static ViewStrings ResourceManager
        {
            get { return AppContext.Instance.LocalizationService; }
        }
    }

    internal static class LSR
    {
        internal const string ERROR_SENDING_LOGS = "TalvaFen error report. Please describe what you did when the error happened:";
        internal const string UPSELL_BROWSE_VIEW_MAIL_TYPE = "Showing only incoming, outgoing or referenced mails needs a licence.";
        internal const string LIVEDOCVIEWPARAMETERTEXT = "livedocs";
        internal const string OUTLOOKITEMVIEWINANYMAILREFPARAMETERTEXT = "anymailref";
        internal const string OUTLOOKITEMVIEWTHISSERVICEPARAMETERTEXT = "thisservice";
    }

    internal static class TalvaFenStrings
    {
        internal const string TELLAFRIENDMAILBODY = "{0}"; // the short name that the host's rank mail greets (its subject's and body's {0})
        internal const string MAILTOTEXT = "Hi, have a look at TalvaFen: it shows who you mail with most.";
        internal const string MODAL_TRACK_EMAIL_REMOVAL_SUCCESSFUL = "E-mail address {0} removed";
        internal const string MODAL_TRACK_EMAIL_REMOVAL_UNSUCCESSFUL = "E-mail address {0} not removed";
    }

    internal static class Strings
    {
        internal const string TalvaFenViewModel_FormatSearchListCount_Loading = "...";
        internal const string TalvaFenViewModel_ApplyFilter_MissingButton = "No filter for {0}";
        internal const string TalvaFenViewModel_ResetFilter_MissingButton = "No filter to reset for {0}";
        internal const string TalvaFenViewModel_ResultsNotAvailable = "The person's details are not available.";
    }

    internal static class TalvaFenResources
    {
        internal const string TalvaFen_RankBarValue = "Rank {0}";
        internal const string TalvaFen_ChosenOutlookContactsText = "{0} of {1} contacts chosen: {2} points";
    }

    internal static class LanguageResolution
    {
        internal const string Login_FailedWithServerError = "Sign-in failed: the server reported an error.";
        internal const string Messages_ChangeOutlookSyncMode = "Change Outlook's send/receive settings to work online.";
        internal const string Messages_NetworkHealthSupervisionAOPDisabled = "This account is disabled.";
        internal const string Messages_RegisterMailServerError = "The server could not register this account: ";
        internal const string Messages_RegisterSuccessMSGFromServer = "Registered: {0}";
        internal const string Messages_UpdateAvailable = "A newer version is available; please update first.";

        internal static string Messages_RevokedLicenseKey(string name)
        {
            return string.Format("The licence of {0} was revoked.", string.IsNullOrEmpty(name) ? "this product" : name);
        }

        internal static string Messages_ExpiredLicenseKey(string name)
        {
            return string.Format("The licence of {0} has expired.", string.IsNullOrEmpty(name) ? "this product" : name);
        }
    }

    internal static class ContentLibrary
    {
        internal static string Messages_SignupError(ViewStrings strings)
        {
            return "Sign-up failed; please try again.";
        }

        internal static string Messages_RegistrationSuccess(ViewStrings strings)
        {
            return "Registration done. Check your mail to confirm it.";
        }
    }

    /// <summary>
    /// The sign-in request's constants: the server path, the device pass code and the fingerprint format.
    /// </summary>
    /// <summary>The sign-in's pages on the product's web site (the sign-in screens' reset password and manual sign-in).</summary>
    internal static class TalvaFenGraphApi
    {
        internal static string ResetPasswordUrl
        {
            get { return TalvaFen.Utilities.Utility.Instance.TalvaFenServerUrl + "/reset"; }
        }

        internal static string AuthorizationManualUrl
        {
            get { return TalvaFen.Utilities.Utility.Instance.TalvaFenServerUrl + Signin_Constants.AuthServerUrl; }
        }
    }

    internal static class Signin_Constants
    {
        internal const string AuthServerUrl = "/signin";
        internal const string DefaultDevicePasscode = "talvafen-outlook";
        internal const string DeviceFingerPrint = "TalvaFen {0}.{1}.{2}.{3} ({4}) {5}";
    }

    namespace TalvaFenProperties
    {
        /// <summary>The sign-up request's constants and messages.</summary>
        internal static class Resources
        {
            internal const string TalvaFenTermsUri = "https://www.talvafen.com/terms";
            internal const string AuthSigninMessage = "Your account is ready: sign in.";
            internal const string PutProductRegistrationsPath = "/registrations";
            internal const string TransportParameterEmail = "email";
            internal const string TransportParameterFirstName = "name";
            internal const string TransportParameterCompany = "company";
            internal const string TransportParameterProduct = "product";
        }
    }
}
