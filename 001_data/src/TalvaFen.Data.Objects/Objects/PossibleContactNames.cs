using System;
using System.Collections.Generic;
using System.Linq;
using Common.Logging;
using TalvaFen.Data.Objects.Exceptions;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// in memory store of possible names for addresses based on frequency
    /// only holds names in memory, but not persisted
    /// </summary>
    public sealed class PossibleContactNames : IDisposable
    {
        #region fields

        private static PossibleContactNames instance = null;
        private static readonly object classLock = new object();
        private object reasonDisposed = new object();

        /// <summary>
        /// Dictionary[email][Dictionary[name][PossibleContactName]]
        /// </summary>
        private Dictionary<string, Dictionary<string, PossibleContactName>> distributionListToNamesMap = new Dictionary<string, Dictionary<string, PossibleContactName>>();

        /// <summary>
        /// Dictionary[email][Dictionary[name][PossibleContactName]]
        /// </summary>
        private Dictionary<string, Dictionary<string, PossibleContactName>> emailToNamesMap = new Dictionary<string, Dictionary<string, PossibleContactName>>();

        private HashSet<PossibleContactName> localCache = new HashSet<PossibleContactName>();

        #endregion

        #region c'tors

        private PossibleContactNames()
        {

        }

        #endregion

        #region methods

        /// <summary>
        /// gets the Singleton instance
        /// </summary>
        public static PossibleContactNames Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (classLock)
                    {
                        if (instance == null)
                        {
                            instance = new PossibleContactNames();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Upserts possible name for the specified mail address
        /// </summary>
        /// <param name="name">Name we want to save for the mail address</param>
        /// <param name="email">Mail address name is specified for</param>
        /// <param name="count">How many times the specified name has been used with the mail address</param>
        /// <returns>True if name has been saved, false otherwise</returns>
        public bool Upsert(String name, string email, int count, ContactNameType type)
        {
            return UpsertForIndex(name, email, count, type, true);
        }

        /// <summary>
        /// Gets whether there is any new information that should be persisted
        /// </summary>
        public bool IsModified
        {
            get
            {
                try
                {
                    using (TimedLock @lock = TimedLock.Lock(reasonDisposed))
                    {
                        return localCache.Count > 0;
                    }
                }
                catch (LockTimeoutException)
                {
                    TalvaFen.Logging.LoggingHelper.Instance.Error(ErrorResource.lockTimeout);
                    return false;
                }
            }
        }

        /// <summary>
        /// Pops each item from the LocalCache
        /// </summary>
        public IEnumerable<PossibleContactName> GetChanges()
        {
            try
            {
                using (TimedLock @lock = TimedLock.Lock(reasonDisposed))
                {
                    var temp = localCache.ToList();
                    localCache.Clear();
                    return temp;
                }
            }
            catch (LockTimeoutException)
            {
                TalvaFen.Logging.LoggingHelper.Instance.Error(ErrorResource.lockTimeout);
                return null;
            }
        }

        /// <summary>
        /// Gets possible name for the specified email address
        /// </summary>
        /// <param name="email">Email address to look for the name for</param>
        /// <returns>
        /// Name that was used with the mail most often
        /// If the name is not found, an empty string is returned
        /// </returns>
        public string GetBestMatchingName(string email)
        {
            string returnValue = string.Empty;
            Dictionary<string, PossibleContactName> nameNamesMap;

            try
            {
                using (TimedLock @lock = TimedLock.Lock(reasonDisposed))
                {
                    if (emailToNamesMap.TryGetValue(email, out nameNamesMap))
                    {
                        var bestMatch = nameNamesMap.OrderByDescending(x => x.Value.Count).Select(x => x.Value).FirstOrDefault();
                        if (bestMatch != null)
                        {
                            returnValue = bestMatch.PossibleName;
                        }
                    }
                    else if (distributionListToNamesMap.TryGetValue(email, out nameNamesMap))
                    {
                        var bestMatch = nameNamesMap.OrderByDescending(x => x.Value.Count).Select(x => x.Value).FirstOrDefault();
                        if (bestMatch != null)
                        {
                            returnValue = bestMatch.PossibleName;
                        }
                    }
                }
            }
            catch (LockTimeoutException)
            {
                TalvaFen.Logging.LoggingHelper.Instance.Error(ErrorResource.lockTimeout);
                return null;
            }

            if (string.IsNullOrEmpty(returnValue))
            {
                returnValue = email;
            }

            return returnValue;
        }

        /// <summary>
        /// The search index itself can contain information about result ranking.
        /// That info should be loaded into PossibleContactNames
        /// to ensure that previously saved rank information will be used properly.
        /// </summary>
        /// <param name="name">Name that was used with the email address from mail</param>
        /// <param name="email">Email address to be analyzed</param>
        /// <param name="count">The number of times the name has been used in the email address</param>
        /// <param name="type">Specifies whether the email was in "To" or in "From" collection.</param>
        /// <returns>True, if name has been saved; false - otherwise</returns>
        public bool LoadNameFromIndex(String name, string email, int count, ContactNameType type)
        {
            return UpsertForIndex(name, email, count, type, false);
        }

        /// <summary>
        /// Upserts a Name into the Hashmap
        /// </summary>
        private bool UpsertForIndex(String name, string email, int count, ContactNameType type, bool persist)
        {
            name = PossibleContactName.Standardize(name);

            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            if (string.IsNullOrEmpty(email))
            {
                return false;
            }

            if (count <= 0)
            {
                return false;
            }

            if (type == ContactNameType.None)
            {
                return false;
            }

            var targetMapping = type == ContactNameType.DistributionList ? distributionListToNamesMap : emailToNamesMap;

            Dictionary<string, PossibleContactName> nameAndRecordMap = null;
            PossibleContactName record;

            try
            {
                using (TimedLock @lock = TimedLock.Lock(reasonDisposed))
                {
                    if (targetMapping.TryGetValue(email, out nameAndRecordMap))
                    {
                        if (nameAndRecordMap.TryGetValue(name, out record))
                        {
                            record.AddCount(count);
                            if (persist)
                            {
                                localCache.Add(record);
                            }
                        }
                        else
                        {
                            var newRecord = new PossibleContactName(name, email, count, type);
                            if (persist)
                            {
                                localCache.Add(newRecord);
                            }
                            nameAndRecordMap.Upsert(name, newRecord);
                        }
                    }
                    else
                    {
                        nameAndRecordMap = new Dictionary<string, PossibleContactName>();
                        var newRecord = new PossibleContactName(name, email, count, type);
                        if (persist)
                        {
                            localCache.Add(newRecord);
                        }
                        nameAndRecordMap.Upsert(name, newRecord);
                        targetMapping.Upsert(email, nameAndRecordMap);
                    }
                }
            }
            catch (LockTimeoutException)
            {
                TalvaFen.Logging.LoggingHelper.Instance.Error(ErrorResource.lockTimeout);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets count for both dictionaries
        /// </summary>
        public void GetCount(out int senderSpecifiedCount, out int receiverSpecifiedCount)
        {
            senderSpecifiedCount = 0;
            receiverSpecifiedCount = 0;
            if (emailToNamesMap != null)
            {
                senderSpecifiedCount = emailToNamesMap.Count;
            }
            if (distributionListToNamesMap != null)
            {
                receiverSpecifiedCount = distributionListToNamesMap.Count;
            }
        }

        /// <summary>
        /// Dispose of instance
        /// </summary>
        public void Dispose()
        {
            instance = null;
        }
        #endregion
    }
}
