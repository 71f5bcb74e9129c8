/*
 * TalvaFenVersion describes a release read from a JSON object. The constructor is private, so
 * ProcessVersion is the only way to get an instance. It reads each field under a key taken from
 * the string resources, puts a resource default in place of a missing release date, and returns
 * the version only if IsValid accepts it. ToString turns the fields into a multi-line text.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Text;

namespace TalvaFen.Data.Objects.Objects
{
    public sealed class TalvaFenVersion
    {
        private TalvaFenVersion()
        {
        }

        public string Version
        {
            get;
            set;
        }
        public string Url
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public string ReleaseType
        {
            get;
            set;
        }
        public string ReleaseDate
        {
            get;
            set;
        }
        public string SupportEmail
        {
            get;
            private set;
        }

        /// <summary>
        /// Any failure, whether an exception while reading or a failed IsValid check, ends in a new
        /// Exception with no message. The try block swallows the first exception, so callers cannot
        /// tell a missing field from a read error.
        /// </summary>
        public static TalvaFenVersion ProcessVersion(JObject json)
        {
            try
            {
                var version = new TalvaFenVersion();
                version.Version = json.GetValue<string>(TalvaFenStringResources.Instance.Get(6834));
                version.Url = json.GetValue<string>(TalvaFenStringResources.Instance.Get(6845));
                version.Description = json.GetValue<string>(TalvaFenStringResources.Instance.Get(6860));
                // SupportEmail is read here, but IsValid does not check it, so a version that
                // passes validation may still have a null or blank support email.
                version.SupportEmail = json.GetValue<string>(TalvaFenStringResources.Instance.Get(6867));
                version.ReleaseType = json.GetValue<string>(TalvaFenStringResources.Instance.Get(6890));
                var releaseDate = json.GetValue<string>(TalvaFenStringResources.Instance.Get(6899));
                // A null or empty date gets the resource 6924 default. A whitespace date such as "
                // " passes this test, is stored as it is, and then fails IsValid.
                if (!string.IsNullOrEmpty(releaseDate))
                {
                    version.ReleaseDate = releaseDate;
                }
                else
                {
                    version.ReleaseDate = TalvaFenStringResources.Instance.Get(6924);
                }
                if (version.IsValid())
                {
                    return version;
                }
            }
            catch (Exception)
            {
            }

            throw new Exception();
        }

        /// <summary>
        /// Accepts the version only when Version, ReleaseType, Url, ReleaseDate and Description are
        /// all non-null and not whitespace. It checks them in that order and stops at the first
        /// failure.
        /// </summary>
        private bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(Version))
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(ReleaseType))
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(Url))
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(ReleaseDate))
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(Description))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the resource 6969 heading line, then Version, Url, Description, ReleaseType and
        /// SupportEmail, each through its own format string followed by a line break. ReleaseDate
        /// is not included in the output.
        /// </summary>
        public override string ToString()
        {
            var locTbl = new StringBuilder();
            locTbl.AppendLine(TalvaFenStringResources.Instance.Get(6969));
            locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(7040), Version);
            locTbl.AppendLine();
            locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(7065), Url);
            locTbl.AppendLine();
            locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(7084), Description);
            locTbl.AppendLine();
            locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(7103), ReleaseType);
            locTbl.AppendLine();
            locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(7120), SupportEmail);
            locTbl.AppendLine();
            return locTbl.ToString();
        }
    }
}
