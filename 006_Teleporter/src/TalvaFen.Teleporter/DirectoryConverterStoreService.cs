/*
 * Splits semicolon-separated folder names and values into three lists of name/value pairs. The
 * size of each list is set by how many semicolon-separated parts each of three group strings
 * contains. LoadAssistant first checks that the number of names equals the sum of the group part
 * counts, and when it does not, it logs the inputs and returns false. It then deals out names and
 * values in order: the first group's count goes to the first list, the next count to the second,
 * and the rest to the third. Any exception is logged with its message and returns false. The
 * single shared instance is reached through get_LoadAssistant.
 */
#pragma warning disable 1591

namespace TalvaFen.Teleporter {
    using System;
    using System.Collections.Generic;
    using TalvaFen.Logging;
    using TalvaFen.Data.Objects;
    
    
    internal sealed class DirectoryConverterStoreService {
        private DirectoryConverterStoreService() {
        }

        /// <summary>
        /// Created once at type initialization, and the private constructor prevents other
        /// instances.
        /// </summary>
        private static DirectoryConverterStoreService rootValues = new DirectoryConverterStoreService();

        [System.Runtime.CompilerServices.SpecialName]
        public static DirectoryConverterStoreService get_LoadAssistant() {
            return DirectoryConverterStoreService.rootValues;
        }
        
        /// <summary>
        /// The three out lists are assigned first, so callers receive them on every return path,
        /// but they are filled only on success.
        /// </summary>
        internal bool LoadAssistant(string names, string values, string firstGroup, string secondGroup, string thirdGroup, out System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> firstFolders, out System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> secondFolders, out System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> thirdFolders) {
            firstFolders = TalvaFen.Teleporter.IconSettingsStoreService.LoadAssistant();
            secondFolders = TalvaFen.Teleporter.IconSettingsStoreService.LoadAssistant();
            thirdFolders = TalvaFen.Teleporter.IconSettingsStoreService.LoadAssistant();
            // When the helper check on names is true, the method succeeds at once and the lists
            // stay as created.
            if (TalvaFen.Teleporter.XmlFileLoaderStoreService.LoadAssistant(names)) {
                return true;
            }
            string[] nameParts = TalvaFen.Teleporter.ViewHelperStoreService.rootValues;
            string[] valueParts = TalvaFen.Teleporter.ViewHelperStoreService.rootValues;
            string[] firstParts = TalvaFen.Teleporter.ViewHelperStoreService.rootValues;
            string[] secondParts = TalvaFen.Teleporter.ViewHelperStoreService.rootValues;
            string[] thirdParts = TalvaFen.Teleporter.ViewHelperStoreService.rootValues;
            int total = 0;
            try {
                if ((names != null)) {
                    if ((TalvaFen.Teleporter.EmulatorScopeStoreService.LoadAssistant(names) > 0)) {
                        // Only the leading character is dropped: "{A;B" becomes "A;B", and any
                        // trailing character is kept.
                        if (TalvaFen.Teleporter.OutlineManagerStoreService.LoadAssistant(names, "{")) {
                            names = TalvaFen.Teleporter.ProjectDictionaryStoreService.LoadAssistant(names, 1, (TalvaFen.Teleporter.EmulatorScopeStoreService.LoadAssistant(names) - 1));
                        }
                        // Names drop empty entries while values keep them, and the two are paired
                        // by index. Names must therefore contain no empty entries between
                        // semicolons, or every later pair shifts.
                        nameParts = TalvaFen.Teleporter.ActionScopeStoreService.LoadAssistant(names, TalvaFen.Data.Objects.Functions.SemicolonToken, System.StringSplitOptions.RemoveEmptyEntries);
                        valueParts = TalvaFen.Teleporter.ActionScopeStoreService.LoadAssistant(values, TalvaFen.Data.Objects.Functions.SemicolonToken, System.StringSplitOptions.None);
                    }
                }
                // A group that the helper check skips adds nothing to total and keeps its initial
                // array. StringSplitOptions.None counts empty parts, so "x;;y" counts 3 and "x;"
                // counts 2.
                if (!TalvaFen.Teleporter.TextFileTypeStoreService.LoadAssistant(firstGroup)) {
                    firstParts = TalvaFen.Teleporter.ActionScopeStoreService.LoadAssistant(firstGroup, TalvaFen.Data.Objects.Functions.SemicolonToken, System.StringSplitOptions.None);
                    total = (total + ((int)(TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(firstParts))));
                }
                if (!TalvaFen.Teleporter.TextFileTypeStoreService.LoadAssistant(secondGroup)) {
                    secondParts = TalvaFen.Teleporter.ActionScopeStoreService.LoadAssistant(secondGroup, TalvaFen.Data.Objects.Functions.SemicolonToken, System.StringSplitOptions.None);
                    total = (total + ((int)(TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(secondParts))));
                }
                if (!TalvaFen.Teleporter.TextFileTypeStoreService.LoadAssistant(thirdGroup)) {
                    thirdParts = TalvaFen.Teleporter.ActionScopeStoreService.LoadAssistant(thirdGroup, TalvaFen.Data.Objects.Functions.SemicolonToken, System.StringSplitOptions.None);
                    total = (total + ((int)(TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(thirdParts))));
                }
                // nameParts still holds its initial value here when names was null or had no
                // characters.
                if ((nameParts == null)) {
                    TalvaFen.Teleporter.PackageContextStoreService.LoadAssistant(TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant(), "Folder definition failed: folderNames are null!");
                    return false;
                }
                // Example: names "A;B;C" with groups "x;y", "z" and an empty third group give a
                // total of 3, which matches the three names. Writing "x;y;" instead of "x;y" would
                // give 4 and fail.
                if ((((int)(TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(nameParts))) 
                            != total)) {
                    // The failure is logged in several calls, each with its own message piece and
                    // argument array. The arrays carry the name count and total, then the names
                    // and each group string.
                    TalvaFen.Logging.LoggingHelper countLogger = TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant();
                    string countMessage = "Folder definition failed because sum of folder-namelengths(";
                    object[] countArgs = TalvaFen.Teleporter.BitmapServiceStoreService.LoadAssistant(11);
                    countArgs[0] = ((int)(TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(nameParts)));
                    countArgs[2] = total;
                    TalvaFen.Teleporter.DeploymentConverterStoreService.LoadAssistant(countLogger, countMessage, countArgs);
                    TalvaFen.Logging.LoggingHelper namesLogger = TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant();
                    string namesMessage = ") failing folders:";
                    object[] namesArgs = TalvaFen.Teleporter.BitmapServiceStoreService.LoadAssistant(10);
                    namesArgs[0] = names;
                    TalvaFen.Teleporter.DeploymentConverterStoreService.LoadAssistant(namesLogger, namesMessage, namesArgs);
                    TalvaFen.Logging.LoggingHelper firstLogger = TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant();
                    string firstMessage = " ";
                    object[] firstArgs = TalvaFen.Teleporter.BitmapServiceStoreService.LoadAssistant(4);
                    firstArgs[0] = firstGroup;
                    TalvaFen.Teleporter.DeploymentConverterStoreService.LoadAssistant(firstLogger, firstMessage, firstArgs);
                    TalvaFen.Logging.LoggingHelper secondLogger = TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant();
                    string secondMessage = " ";
                    object[] secondArgs = TalvaFen.Teleporter.BitmapServiceStoreService.LoadAssistant(4);
                    secondArgs[0] = secondGroup;
                    TalvaFen.Teleporter.DeploymentConverterStoreService.LoadAssistant(secondLogger, secondMessage, secondArgs);
                    TalvaFen.Logging.LoggingHelper thirdLogger = TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant();
                    string thirdMessage = ")  Please notice ever semicolon and so on.";
                    object[] thirdArgs = TalvaFen.Teleporter.BitmapServiceStoreService.LoadAssistant(2);
                    thirdArgs[0] = thirdGroup;
                    TalvaFen.Teleporter.DeploymentConverterStoreService.LoadAssistant(thirdLogger, thirdMessage, thirdArgs);
                    TalvaFen.Teleporter.DeploymentDictionaryStoreService.LoadAssistant(TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant(), "{0}(");
                    return false;
                }
                // folderIndex runs across all three groups, so the second list continues where the
                // first stopped. Only the number of parts in a group matters, not their text.
                int folderIndex = 0;
                int index;
                if ((firstParts != null)) {
                    index = 0;
                    while ((index < TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(firstParts))) {
                        string part = firstParts[index];
                        // With the example above and values "1;2;3", firstFolders gets (A, 1) and
                        // (B, 2), and secondFolders gets (C, 3). Too few values throws
                        // IndexOutOfRangeException, which the catch below turns into false.
                        TalvaFen.Teleporter.DirectoryFactoryStoreService.LoadAssistant(firstFolders, new System.Collections.Generic.KeyValuePair<string, string>(nameParts[folderIndex], valueParts[folderIndex]));
                        folderIndex = (folderIndex + 1);
                        index = (index + 1);
                    }
                }
                if ((secondParts != null)) {
                    index = 0;
                    while ((index < TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(secondParts))) {
                        string part = secondParts[index];
                        TalvaFen.Teleporter.DirectoryFactoryStoreService.LoadAssistant(secondFolders, new System.Collections.Generic.KeyValuePair<string, string>(nameParts[folderIndex], valueParts[folderIndex]));
                        folderIndex = (folderIndex + 1);
                        index = (index + 1);
                    }
                }
                if ((thirdParts != null)) {
                    index = 0;
                    while ((index < TalvaFen.Teleporter.TemplateScopeStoreService.LoadAssistant(thirdParts))) {
                        string part = thirdParts[index];
                        TalvaFen.Teleporter.DirectoryFactoryStoreService.LoadAssistant(thirdFolders, new System.Collections.Generic.KeyValuePair<string, string>(nameParts[folderIndex], valueParts[folderIndex]));
                        folderIndex = (folderIndex + 1);
                        index = (index + 1);
                    }
                }
                return true;
            }
            catch (System.Exception ex) {
                // Lists already partly filled stay as they are when an exception lands here.
                TalvaFen.Teleporter.PackageContextStoreService.LoadAssistant(TalvaFen.Teleporter.TreeNodeSiteStoreService.LoadAssistant(), "Folder definition failed: " + ex.Message);
                return false;
            }
        }
    }
}

#pragma warning restore 1591
