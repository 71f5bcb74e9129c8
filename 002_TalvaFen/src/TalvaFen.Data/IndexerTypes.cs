using System;
using System.IO;
using TalvaFen.Logging;
using TalvaFen.Utilities;

namespace TalvaFen.Data
{
    /// <summary>
    /// Which of the indexer's three SQLite files a call means. The pieces name it IndexerDatabase, IndexType,
    /// SelectionStack and LazyCleanup (one alias line in each piece); the constant table compares by these values.
    /// </summary>
    public enum IndexerDatabase
    {
        All = 0,
        Main = 1,
        Common = 2,
        Social = Common,
        MailFrequency = 4,
        DatabaseAndTables = Main,
    }

    /// <summary>
    /// The social network a person's name and picture came from.
    /// </summary>
    public enum SocialTags
    {
        Facebook,
        LinkedIn,
        Live,
    }

    /// <summary>
    /// SQLite's result codes that the indexer tells apart.
    /// </summary>
    internal static class dbWarnings
    {
        internal const int SQLITE_OK = 0;
        internal const int SQLITE_CORRUPT = 11;
    }

    /// <summary>
    /// The key of the indexer's files. The served System.Data.SQLite has no cipher of its own (its encryption is the
    /// separately licensed SEE, which this build does not have), and opening a file with a password makes it ask for
    /// that licence; so the files are kept plain and the key is empty.
    /// </summary>
    internal static class DatabaseKey
    {
        internal static string GetSeed() => string.Empty;

        internal static string Derive(string seed) => seed;
    }

    /// <summary>
    /// What the rest of the program is told about the index files.
    /// </summary>
    internal static class Storage
    {
        /// <summary>
        /// A damaged main index was made anew: the mails are indexed again from the start.
        /// </summary>
        internal static void NotifyIndexRebuilt(string dataFolder)
        {
            LoggingHelper.LogWarning("Index rebuilt in {0}: indexing again", dataFolder);
            Utility.SetTalvaFenForReindex();
        }
    }

    /// <summary>
    /// Column names of the possible-names table.
    /// </summary>
    internal static class Constants
    {
        internal const string Name = "Name";
        internal const string SortName = "SortName";
        internal const string Hash = "Hash";
        internal const string Type = "Type";
    }

    /// <summary>
    /// Entry IDs that name no Outlook folder.
    /// </summary>
    internal static class SpecialFolders
    {
        internal const string Rooms = "Rooms";
    }

    internal static class PersonOperations
    {
        internal static string GenerateCachedImagePath(string folder, string imagePath, string type) => Path.Combine(folder, type + Path.GetExtension(imagePath));
    }

    /// <summary>
    /// Utility's storage folders under the names Data/LiveIndexer.cs and the proxies use: a profile's folder, and the
    /// common folder (no profile) that holds the social index.
    /// </summary>
    internal static class ClientContext
    {
        internal static readonly string CommonProfileName = null;

        internal static string GetDataFolderPath(string profileName) => Utility.GetStorageDirectory(profileName);

        internal static string AddView(string profileName) => Utility.GetStorageDirectory(profileName);
    }

    /// <summary>
    /// Utility's index file names under the name Data/LiveIndexer.cs uses.
    /// </summary>
    internal static class DataIntializationConstants
    {
        internal static Utility Default => Utility.Instance;
    }

    /// <summary>
    /// Utility's storage folder under the names the root piece uses.
    /// </summary>
    internal static class PathHelper
    {
        internal static string GetFolderPath(string profileName) => Utility.GetStorageDirectory(profileName);
    }

    internal static class AppSettings
    {
        internal static string DataFolder => ClientContext.CommonProfileName;
    }
}
