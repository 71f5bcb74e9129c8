/*
 * Builds a list of virtual mail-record collections, one per entry of a folder dictionary, and
 * hands it to a callback. The dictionary is fetched while holding a lock taken on a shared object.
 * The entries are then walked and wrapped outside that lock. When reasonDisposed is nonzero, a log
 * entry is written. Finally a callback is read from eg and, if present, is invoked with the
 * finished list.
 */
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using System;
using System.Collections.Generic;
using TalvaFen.Teleporter.Virtualization;
using TalvaFen.Logging;
using Interop.Redemption;

namespace TalvaFen.Teleporter {
    internal sealed partial class RegistryContextSymbolLayout : ILiveOutlook, IDisposable {
        private sealed partial class ViewServiceSymbolLayout {
            internal void AddView() {
                bool entered = ActivityOptionsSymbolLayout.AddView(eh.reasonDisposed.ck);
                List<OutlookItemsVirtualCollection<OutlookMailRecord>> list = SymbolTreeSymbolLayout.AddView();
                int tickCount = CommandTableSymbolLayout.AddView();
                GenericCallback callback;
                object lockObject = eh.reasonDisposed.logInstance;
                bool lockTaken = IconSettingsSymbolLayout.AddView(6924) != 0;
                Dictionary<string, RDOSearchFolder> folders = null;
                try {
                    // The enter call sets lockTaken through the ref argument, so the finally block
                    // releases the lock only when it was actually acquired, even if fetching the
                    // folders throws.
                    SolutionDictionarySymbolLayout.AddView(lockObject, ref lockTaken);
                    folders = AddinEditorSymbolLayout.AddView(eh.reasonDisposed.cl);
                }
                finally {
                    if (lockTaken)
                        PluginTableSymbolLayout.AddView(lockObject);
                }
                // Iteration happens after the lock is released, so only the fetch itself runs
                // under the lock.
                Dictionary<string, RDOSearchFolder>.Enumerator enumerator = OptionsLayoutSymbolLayout.AddView(folders);
                try {
                    // The dictionary enumerator is a struct, so it is passed by ref: advancing and
                    // reading must act on this one copy, or the loop would never move past its
                    // start.
                    while (MethodInfoSymbolLayout.AddView(ref enumerator)) {
                        KeyValuePair<string, RDOSearchFolder> keyValuePair = DatabaseResolverSymbolLayout.AddView(ref enumerator);
                        OutlookItemsVirtualCollection<OutlookMailRecord> virtualCollection = EditorEventArgsSymbolLayout.AddView(SymbolCollectionSymbolLayout.AddView(AssistantAttributeSymbolLayout.AddView(ref keyValuePair)));
                        ReferenceStackSymbolLayout.AddView(list, virtualCollection);
                    }
                }
                finally {
                    // Disposing in finally releases the enumerator even when wrapping a folder
                    // throws partway.
                    enumerator.Dispose();
                }
                // Logging is skipped entirely when reasonDisposed is zero; otherwise that value is
                // passed as the level.
                if (reasonDisposed != 0) {
                    int endTickCount = CommandTableSymbolLayout.AddView();
                    LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                    int level = reasonDisposed;
                    int elapsed = endTickCount;
                    string message = OptionsSetSymbolLayout.AddView(46486);
                    object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6928));
                    // One slot of the argument array is filled with a value computed from the
                    // built list.
                    args[IconSettingsSymbolLayout.AddView(6932)] = DirectoryTableSymbolLayout.AddView(list);
                    MemoryLayoutSymbolLayout.AddView(logger, level, elapsed, message, args);
                }
                // These values are looked up by key on eg, which the code treats as an
                // anonymous-type object.
                string name = Functions.GetValueFromAnonymousType<string>(eg, OptionsSetSymbolLayout.AddView(46569));
                object state = Functions.GetValueFromAnonymousType<object>(eg, OptionsSetSymbolLayout.AddView(46574));
                callback = Functions.GetValueFromAnonymousType<GenericCallback>(eg, OptionsSetSymbolLayout.AddView(46589));
                // With no callback present, the list is built and then discarded.
                if (callback != null) {
                    ControlStreamSymbolLayout.AddView(callback, eh.ee, eh.ef, list);
                }
            }
        }
    }
}
