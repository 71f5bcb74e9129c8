namespace TalvaFen.View
{
    // The View's constants that the view model's pieces read.
    internal sealed partial class Constants
    {
        internal static string PRODUCT_ID
        {
            get { return TalvaFen.Utilities.Utility.Instance.PRODUCT_ID; }
        }

        internal static string ApplicationVersion
        {
            get { return typeof(Constants).Assembly.GetName().Version.ToString(); }
        }

        internal static string AboutCopyrightText
        {
            get { return TalvaFen.Utilities.Utility.GetCopyrightString(); }
        }

        internal const string ApplicationIdentifier = "TalvaFen";
        internal const string VersionPrefix = "Version ";
        internal const string DEFAULT_SEARCH_LIST_COUNT = "0";
        internal const string ExpirationPlaceHolder = "{0}";
        internal const string LicenseExpired = "Licence expired";
        internal const string LicenseTextCaption = "Licence";
        internal const string PositiveLabelText = "Yes";
        internal const string TrialLabel = "Trial";
        internal const string TrialLicenseLabel = "Trial licence";
        internal const string trialExpoProgressTextFormat = "Trial day {0} of {1}";
    }
}
