/*
 * Merges the contact keys of one mail record into a shared relations map, keyed by that mail's
 * owner key, and weights each key from a supplied table. LoadAssistant walks three key/value lists
 * taken from the mail. It keeps entries that pass a check against the owner key and collects each
 * new key once, with its weight. When enough keys are collected, they are either stored as a new
 * entry under the owner key or summed into the entry already there. Thresholds and flags come from
 * the shared table that ServerLayoutStoreService reads by offset.
 */
#pragma warning disable 1591

namespace TalvaFen.Teleporter {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.Data.Objects;
    
    
    internal sealed class AspectHelperStoreService {
        
        public AspectHelperStoreService() {
        }
        
        /// <summary>
        /// relations is changed in place, and the ref parameter is never reassigned here. weights
        /// is only read, through the private overload.
        /// </summary>
        public void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookMailRecord mail, ref System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> relations, System.Collections.Generic.Dictionary<string, int> weights) {
            // counts starts from a helper call and holds only the keys gathered from this one
            // mail.
            System.Collections.Generic.Dictionary<string, int> counts = TalvaFen.Teleporter.OptionsEventArgsStoreService.LoadAssistant();
            // ownerKey is computed once and compared with every entry key in all three passes.
            string ownerKey = TalvaFen.Teleporter.FileProviderStoreService.LoadAssistant(mail);
            // Each of the three lists is optional, and a null list is skipped. The accessor is
            // called a second time to get the list whose enumerator is walked.
            if ((TalvaFen.Teleporter.PartitionEventArgsStoreService.LoadAssistant(mail) != null)) {
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>.Enumerator entries = TalvaFen.Teleporter.StubStreamStoreService.LoadAssistant(TalvaFen.Teleporter.PartitionEventArgsStoreService.LoadAssistant(mail));
                try {
                    while (TalvaFen.Teleporter.WindowListStoreService.LoadAssistant(ref entries)) {
                        System.Collections.Generic.KeyValuePair<string, string> entry = TalvaFen.Teleporter.FormScopeStoreService.LoadAssistant(ref entries);
                        string entryKey = TalvaFen.Teleporter.PaneTableStoreService.LoadAssistant(ref entry);
                        // The third argument is a flag from the table at offset 2480. The other
                        // two passes use offsets 2484 and 2488, so each list is checked against
                        // the owner key with its own setting.
                        if ((TalvaFen.Teleporter.BitmapTreeStoreService.LoadAssistant(entryKey, ownerKey, (TalvaFen.Teleporter.ServerLayoutStoreService.LoadAssistant(2480) != 0)) != 0)) {
                            // A key already in counts keeps its first weight, so a key that
                            // appears in several lists, or twice in one list, is collected once.
                            if ((!TalvaFen.Teleporter.CommandSettingsStoreService.LoadAssistant(counts, entryKey))) {
                                // The weight is looked up by key in weights and is not taken from
                                // the entry's value.
                                int weight = this.LoadAssistant(weights, entryKey);
                                TalvaFen.Teleporter.DeviceOptionsStoreService.LoadAssistant(counts, entryKey, weight);
                            }
                        }
                    }
                }
                finally {
                    // The list enumerator is a struct obtained through a helper, so it is disposed
                    // explicitly in finally.
                    entries.Dispose();
                }
            }
            if ((TalvaFen.Teleporter.WindowEditorStoreService.LoadAssistant(mail) != null)) {
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>.Enumerator entries = TalvaFen.Teleporter.StubStreamStoreService.LoadAssistant(TalvaFen.Teleporter.WindowEditorStoreService.LoadAssistant(mail));
                try {
                    while (TalvaFen.Teleporter.WindowListStoreService.LoadAssistant(ref entries)) {
                        System.Collections.Generic.KeyValuePair<string, string> entry = TalvaFen.Teleporter.FormScopeStoreService.LoadAssistant(ref entries);
                        string entryKey = TalvaFen.Teleporter.PaneTableStoreService.LoadAssistant(ref entry);
                        if ((TalvaFen.Teleporter.BitmapTreeStoreService.LoadAssistant(entryKey, ownerKey, (TalvaFen.Teleporter.ServerLayoutStoreService.LoadAssistant(2484) != 0)) != 0)) {
                            if ((!TalvaFen.Teleporter.CommandSettingsStoreService.LoadAssistant(counts, entryKey))) {
                                int weight = this.LoadAssistant(weights, entryKey);
                                TalvaFen.Teleporter.DeviceOptionsStoreService.LoadAssistant(counts, entryKey, weight);
                            }
                        }
                    }
                }
                finally {
                    entries.Dispose();
                }
            }
            if ((TalvaFen.Teleporter.ProcessSettingsStoreService.LoadAssistant(mail) != null)) {
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>.Enumerator entries = TalvaFen.Teleporter.StubStreamStoreService.LoadAssistant(TalvaFen.Teleporter.ProcessSettingsStoreService.LoadAssistant(mail));
                try {
                    while (TalvaFen.Teleporter.WindowListStoreService.LoadAssistant(ref entries)) {
                        System.Collections.Generic.KeyValuePair<string, string> entry = TalvaFen.Teleporter.FormScopeStoreService.LoadAssistant(ref entries);
                        string entryKey = TalvaFen.Teleporter.PaneTableStoreService.LoadAssistant(ref entry);
                        if ((TalvaFen.Teleporter.BitmapTreeStoreService.LoadAssistant(entryKey, ownerKey, (TalvaFen.Teleporter.ServerLayoutStoreService.LoadAssistant(2488) != 0)) != 0)) {
                            if ((!TalvaFen.Teleporter.CommandSettingsStoreService.LoadAssistant(counts, entryKey))) {
                                int weight = this.LoadAssistant(weights, entryKey);
                                TalvaFen.Teleporter.DeviceOptionsStoreService.LoadAssistant(counts, entryKey, weight);
                            }
                        }
                    }
                }
                finally {
                    entries.Dispose();
                }
            }
            // existing receives the relations entry for this mail's owner key when the lookup
            // below finds one.
            System.Collections.Generic.Dictionary<string, int> existing = default(System.Collections.Generic.Dictionary<string, int>);
            // Only a mail whose collected key count exceeds the table value at offset 2492 changes
            // relations. Otherwise the method ends with relations untouched.
            if ((System.Linq.Enumerable.Count(counts) > TalvaFen.Teleporter.ServerLayoutStoreService.LoadAssistant(2492))) {
                // The owner key is fetched again from mail rather than reusing ownerKey, and both
                // calls take the same argument.
                if (TalvaFen.Teleporter.LineResolverStoreService.LoadAssistant(relations, TalvaFen.Teleporter.FileProviderStoreService.LoadAssistant(mail), out existing)) {
                    // replaceEntry starts from the table value at 2496. It is set from the value
                    // at 2500 whenever a collected key is new to existing.
                    bool replaceEntry = ((byte)(TalvaFen.Teleporter.ServerLayoutStoreService.LoadAssistant(2496))) != 0;
                    System.Collections.Generic.Dictionary<string, int>.Enumerator countEnumerator = TalvaFen.Teleporter.WindowHelperStoreService.LoadAssistant(counts);
                    try {
                        for (; TalvaFen.Teleporter.ControlProviderStoreService.LoadAssistant(ref countEnumerator); ) {
                            System.Collections.Generic.KeyValuePair<string, int> countPair = TalvaFen.Teleporter.ReferenceTreeStoreService.LoadAssistant(ref countEnumerator);
                            string contactKey = TalvaFen.Teleporter.ReferenceDictionaryStoreService.LoadAssistant(ref countPair);
                            int currentWeight;
                            // For each collected key, the weight comes from weights again, not
                            // from the value stored in counts.
                            if ((!TalvaFen.Teleporter.IconManagerStoreService.LoadAssistant(existing, contactKey, out currentWeight))) {
                                replaceEntry = ((byte)(TalvaFen.Teleporter.ServerLayoutStoreService.LoadAssistant(2500))) != 0;
                                int weight = this.LoadAssistant(weights, contactKey);
                                TalvaFen.Teleporter.DeviceOptionsStoreService.LoadAssistant(existing, contactKey, weight);
                            }
                            else {
                                // Worked example: existing holds "a" with 3 and weights gives "a"
                                // 2, so this branch removes "a" and stores it back with 5. A key
                                // missing from existing is instead stored with its weight alone.
                                int weight = this.LoadAssistant(weights, contactKey);
                                currentWeight = (currentWeight + weight);
                                // The key is removed before it is stored again, so the store call
                                // never meets a key that is already present.
                                bool removed = TalvaFen.Teleporter.CommandConverterStoreService.LoadAssistant(existing, contactKey);
                                TalvaFen.Teleporter.DeviceOptionsStoreService.LoadAssistant(existing, contactKey, currentWeight);
                            }
                        }
                    }
                    finally {
                        countEnumerator.Dispose();
                    }
                    // When replaceEntry is set, the owner key is removed from relations and added
                    // back with the same existing dictionary, and the method returns.
                    if (replaceEntry) {
                        bool removed = TalvaFen.Teleporter.ControlHelperStoreService.LoadAssistant(relations, TalvaFen.Teleporter.FileProviderStoreService.LoadAssistant(mail));
                        TalvaFen.Teleporter.AssemblyCollectionStoreService.LoadAssistant(relations, TalvaFen.Teleporter.FileProviderStoreService.LoadAssistant(mail), existing);
                        return;
                    }
                }
                else {
                    // With no entry yet, the counts object itself becomes the stored dictionary
                    // for the owner key, so later changes to that entry change this object.
                    TalvaFen.Teleporter.AssemblyCollectionStoreService.LoadAssistant(relations, TalvaFen.Teleporter.FileProviderStoreService.LoadAssistant(mail), counts);
                }
            }
        }
        
        /// <summary>
        /// Returns whatever the lookup writes to its out parameter, whether or not it reports the
        /// key as found.
        /// </summary>
        private int LoadAssistant(System.Collections.Generic.Dictionary<string, int> weights, string key) {
            int weight = TalvaFen.Teleporter.ServerLayoutStoreService.LoadAssistant(2504);
            bool found = TalvaFen.Teleporter.IconManagerStoreService.LoadAssistant(weights, key, out weight);
            return weight;
        }
    }
}

#pragma warning restore 1591
