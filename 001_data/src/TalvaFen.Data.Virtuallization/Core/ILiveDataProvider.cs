using System.Collections.Generic;

namespace TalvaFen.Data.Virtuallization.Core
{
    /// <summary>
    /// Hands a VirtualCollection its items page by page.
    /// </summary>
    public interface ILiveDataProvider<T>
    {
        int PageSize(object state);

        int Count(object state);

        IList<T> Fetch(int position, int count, object state);
    }
}
