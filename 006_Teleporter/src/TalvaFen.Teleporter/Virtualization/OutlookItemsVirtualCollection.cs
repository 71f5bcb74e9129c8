/*
 * Typed virtual collection that passes its data provider, and an optional state object, straight
 * to VirtualCollection, with no behavior of its own.
 */
using TalvaFen.Data.Virtuallization.Core;

namespace TalvaFen.Teleporter.Virtualization
{
    public class OutlookItemsVirtualCollection<T> : VirtualCollection<T>
    {
        public OutlookItemsVirtualCollection(ILiveDataProvider<T> dataProvider)
            : base(dataProvider)
        { }

        public OutlookItemsVirtualCollection(ILiveDataProvider<T> dataProvider, object state)
            : base(dataProvider, state)
        { }
    }

}
