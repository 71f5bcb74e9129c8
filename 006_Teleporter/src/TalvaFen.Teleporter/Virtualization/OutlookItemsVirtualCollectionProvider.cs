/*
 * Serves pages of mail records from a Redemption search folder to a virtual collection. Count
 * reads the live item count on each call. Fetch maps a zero-based position to the one-based item
 * index, converts each mail, and keeps only results of type T. Dispose hands Items to a helper and
 * drops it, after which Count and Fetch fail with NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Interop.Redemption;
using TalvaFen.Logging;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Virtuallization.Core;

namespace TalvaFen.Teleporter.Virtualization
{
    public class OutlookItemsVirtualCollectionProvider<T> : IDisposable, ILiveDataProvider<T> where T : class
    {
        #region Members
        RDOSearchFolder searchFolder;

        RDOItems Items;

        #endregion

        #region Constructors

        public OutlookItemsVirtualCollectionProvider(RDOSearchFolder searchFolder)
        {
            this.searchFolder = searchFolder;
            // Items is read once here, so every count and fetch goes through this one collection.
            Items = searchFolder.Items;
        }

        #endregion

        #region ILiveDataProvider<T> Members
        readonly int pageSize = 20;

        public int PageSize(object state)
        {
            return pageSize;
        }

        public int Count(object state)
        {
            return Items.Count;
        }

        /// <summary>
        /// Example with 25 items: position 0 with count 20 reads items 1 to 20, and position 20
        /// reads 21 to 25 and stops at 26. A position at or past the count returns an empty list.
        /// </summary>
        public IList<T> Fetch(int position, int count, object state)
        {
            int startPoint = position + 1;
            int endPoint = startPoint + count; 
            int coll = Count(null);
            IList<T> rows = new List<T> { };
            if (startPoint <= coll)
            {
                for (int i = startPoint; i < endPoint; i = i + 1)
                {
                    if (i > coll)
                        break;

                    try
                    {
                        RDOMail row = Items[(object)i];
                        OutlookMailRecord OutlookRow = CMAPIUtils.LoadAssistant(row);

                        int id = AddinTokenStoreService.LoadAssistant(row); 


                        T item = OutlookRow as T; // closed generic type

                        // instance of generic type.
                        if (item != null)
                            rows.Add(item);
                    }
                    catch (Exception exception)
                    {
                        // A mail that fails to load or convert is logged and skipped, so a page
                        // can hold fewer rows than requested. Results not of type T are also left
                        // out.
                        LoggingHelper.Instance.Error("Fetch failed", exception);
                        continue;
                    }
                }
            }

            // Logs the requested count, the start index and the number of rows returned.
            ConnectionLoaderStoreService.LoadAssistant("FetchFinally", count, startPoint, rows.Count);
            return rows;
        }

        public void Dispose()
        {
            int id = AddinTokenStoreService.LoadAssistant(Items);
            Items = null;
        }
        #endregion
    }

}
