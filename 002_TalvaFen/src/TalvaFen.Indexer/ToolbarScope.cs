/*
 * Loads a client assembly at run time, resolves several of its types by name, and offers internal
 * wrappers that construct those types and read, write or invoke their members through reflection,
 * so callers hold the client objects as plain object references. One shared instance is created on
 * first access to Instance. Its constructor runs Initialize, which fills the type fields, and if
 * that throws no instance is stored. Each wrapper resolves its MethodInfo or PropertyInfo on first
 * use, keeps it in a field for later calls, then applies it to the target passed in. Wrappers that
 * read or write properties catch and log their failures and return defaults, while wrappers that
 * only invoke a method or constructor let invocation errors reach the caller.
 */
using System;
using System.Data;
using System.Reflection;
using TalvaFen.Logging;

namespace TalvaFen.Indexer
{
    /// <summary>
    /// This class is a singleton class that deals with the common indexer functions
    /// </summary>
    internal sealed class ToolbarScope : IDisposable
    {
        #region "Singleton handler"


        /// <summary>
        /// This variable holds the only SINGLETON instance
        /// </summary>
        private static ToolbarScope instance = null;

        /// <summary>
        /// Object used for making lock
        /// </summary>
        private static readonly object syncRoot = global::TalvaFen.Indexer.ConfigProvider.AddView();

        /// <summary>
        /// This is the static function that gets the instance of the singleton class
        /// </summary>
        internal static ToolbarScope Instance
        {
            // The outer null test skips the lock once an instance exists. The inner test, made
            // under the lock, stops a second thread that waited on syncRoot from building another
            // instance. Example: threads A and B both see null; A takes the lock and constructs; B
            // then enters, sees the stored instance and returns it.
            get
            {
                if (instance == null)
                {
                    // If the constructor throws, the assignment below never happens and the lock
                    // statement releases syncRoot as the exception leaves, so instance stays null
                    // and the next access retries Initialize.
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new ToolbarScope();
                        }
                    }
                }

                // Reached without locking once an instance is stored, so repeated calls cost one
                // null comparison.
                return instance;
            }
        }

        #endregion

        //This declares the private variables & assembly types 
        private System.Reflection.Assembly clientAssembly;
        /// <summary>
        /// The Type fields are set once by Initialize from the loaded assembly. The PropertyInfo
        /// and MethodInfo fields start as null and are assigned by the wrapper that first needs
        /// them. rootFolderProperty and rootPathProperty are each shared by two wrappers, so
        /// whichever runs first fills the field for the other.
        /// </summary>
        private System.Type logoffAuditType;
        private Type ownerType;
        private Type auditType;
        private Type indexerType;
        private Type configurationType;
        /// <summary>
        /// Serves both as the expected type of rootFolderProperty on configurationType and as the
        /// type on which the methods behind SetRootFolderValue and SetRootFolderIndex are looked
        /// up.
        /// </summary>
        private Type rootFolderType;
        private Type settingsType;
        /// <summary>
        /// Used as the expected property type when ownerIdProperty is resolved on ownerType;
        /// nothing in this class constructs it.
        /// </summary>
        private Type ownerIdType;
        private System.Reflection.PropertyInfo stateProperty;
        private System.Reflection.PropertyInfo rootFolderProperty;
        private System.Reflection.PropertyInfo commandTypeProperty;
        private System.Reflection.PropertyInfo rootPathProperty;
        private System.Reflection.PropertyInfo settingProperty;
        private System.Reflection.PropertyInfo ownerIdProperty;
        private System.Reflection.MethodInfo saveAuditMethod;
        private System.Reflection.MethodInfo runIndexerMethod;
        private System.Reflection.MethodInfo activateMethod;
        private System.Reflection.MethodInfo enableIndexerMethod;
        private System.Reflection.MethodInfo createFolderMethod;
        private System.Reflection.MethodInfo indexerResultMethod;
        private System.Reflection.MethodInfo setRootFolderValueMethod;
        private System.Reflection.MethodInfo setRootFolderIndexMethod;
        private System.Reflection.MethodInfo configurationMethod;
        private System.Reflection.MethodInfo configurationCountMethod;
        private System.Reflection.MethodInfo additionalConfigurationMethod;
        private System.Reflection.MethodInfo clearAuditMethod;
        /// <summary>
        /// Built once per instance from a helper. It is passed as the parameter-type list for
        /// lookups that give no explicit signature. Because C# array covariance lets a Type[] be
        /// used as an object[], it is also passed as the argument array for the matching invokes
        /// and for CreateLogoffAudit.
        /// </summary>
        private Type[] defaultTypes = global::TalvaFen.Indexer.EditorStreamAddinManager.AddView(global::TalvaFen.Indexer.PluginList.AddView(2560));

        /// <summary>
        /// Private, so Instance is the way to obtain an object. Initialize runs here, so the type
        /// fields are set before any wrapper can be called on the returned instance.
        /// </summary>
        private ToolbarScope()
        {
            Initialize();
        }

        /// <summary>
        /// This method initializes the various parameters that are required for 
        /// running the assembly using Reflection
        /// </summary>
        private void Initialize()
        {
            // The try covers the whole load so that any failure is logged. The bare throw in the
            // catch keeps the original stack trace, and the exception then leaves the constructor.
            try
            {
                // An int reading taken before the load is paired with the one taken after it, and
                // both are passed to a logging helper together with the logger and a message.
                int startTicks = global::TalvaFen.Indexer.ViewDesigner.AddView();

                string assemblyFolder = global::TalvaFen.Indexer.ToolbarType.AddView(); string assemblyFile;
                // A helper's result is compared with a fixed value to choose between two file
                // names. Both branches join the chosen name with assemblyFolder through the same
                // helper, so the branches differ only in the file name.
                if (TalvaFen.Indexer.PackageTable.AddView() == TalvaFen.Indexer.PluginList.AddView(2304))
                {
                    assemblyFile = TalvaFen.Indexer.ToolboxConverter.AddView(assemblyFolder, TalvaFen.Indexer.PcitureLoader.AddView(36721));
                }
                else
                {
                    assemblyFile = TalvaFen.Indexer.ToolboxConverter.AddView(assemblyFolder, TalvaFen.Indexer.PcitureLoader.AddView(36782));
                }

                // The full path is written into the message arguments and logged before the load,
                // so the log records which file was attempted even when the load below throws.
                TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(36843);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2308));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2312)] = assemblyFile;
                TalvaFen.Indexer.StoreInvoker.AddView(logger, message, messageArgs);

                string assemblyPath = assemblyFile;
                // The assembly has to be loaded before the type lookups that follow, because each
                // FormStream call resolves a named type inside clientAssembly.
                clientAssembly = TalvaFen.Indexer.IconDesigner.AddView(assemblyPath);
                // Eight types are resolved by name here, and every wrapper below depends on one of
                // them. A lookup that throws ends Initialize through the catch.
                auditType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(36916));
                logoffAuditType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(36989));
                ownerType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(37068));
                ownerIdType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(37137));
                indexerType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(37206));
                configurationType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(37277));
                rootFolderType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(37342));
                settingsType = TalvaFen.Indexer.FormStream.AddView(clientAssembly, TalvaFen.Indexer.PcitureLoader.AddView(37431));
                int endTicks = global::TalvaFen.Indexer.ViewDesigner.AddView();
                // Logs the readings from before and after the load, with a message and a
                // separately built argument array.
                TalvaFen.Indexer.StreamDictionary.AddView(TalvaFen.Indexer.EditorStack.AddView(), startTicks, endTicks, TalvaFen.Indexer.PcitureLoader.AddView(37500),
                                                           global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2316)));
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so an object whose Initialize threw
                // is never assigned to instance.
                TalvaFen.Indexer.ConfigLayout.AddView(TalvaFen.Indexer.EditorStack.AddView(), TalvaFen.Indexer.PcitureLoader.AddView(37523), ex);
                throw;
            }
        }

        /// <summary>
        /// Builds an object of indexerType with argument as the constructor input. Activate,
        /// RunIndexer, EnableIndexer, CreateFolder, GetIndexerResult and GetState look up their
        /// members on indexerType, so they expect a target of this kind.
        /// </summary>
        internal object CreateIndexer(string argument)
        {
            Type type = indexerType;
            object[] args = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2324));
            args[global::TalvaFen.Indexer.PluginList.AddView(2328)] = argument;
            return global::TalvaFen.Indexer.WindowOptions.AddView(type, args);
        }

        /// <summary>
        /// The cached MethodInfo is tested through a helper against a static value. When the test
        /// passes, the method is resolved on indexerType with defaultTypes as its signature and
        /// stored for later calls. Nothing here catches invocation errors, so they reach the
        /// caller.
        /// </summary>
        internal object Activate(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(activateMethod, global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                activateMethod = GetMethodInfo(indexerType,
                                            global::TalvaFen.Indexer.PcitureLoader.AddView(37568), defaultTypes);
            }
            // The argument value comes from the same static field that the property reads pass as
            // their index value, rather than from defaultTypes as in RunIndexer.
            return global::TalvaFen.Indexer.XmlFileLayout.AddView(activateMethod, target,
                                                                   global::TalvaFen.Indexer.ServerCollectionAddinManager.reasonDisposed);
        }

        /// <summary>
        /// Returns an int taken from the owner-id property of target. result first holds a helper
        /// default and keeps it when target fails the check below or when any step throws.
        /// </summary>
        internal int GetOwnerId(object target)
        {
            int result = global::TalvaFen.Indexer.PluginList.AddView(2332);
            try
            {
                // Only a target that passes this null comparison is read; otherwise the method
                // skips straight to returning the default.
                if (global::TalvaFen.Indexer.PackageLoaderAddinManager.AddView(target) != null)
                {
                    // Starts as string.Empty so that the conversion at the end still receives a
                    // value when the property check fails. In that case result becomes whatever
                    // the conversion yields for an empty string, and if that conversion throws,
                    // the catch keeps the default.
                    object value = string.Empty;

                    if (global::TalvaFen.Indexer.DeviceCollection.AddView(ownerIdProperty,
                                                                            global::TalvaFen.Indexer.DomainLoaderAddinManager
                                                                                .
                                                                                reasonDisposed))
                    {
                        // Resolved through GetPropertyInfo, which logs and returns its fallback
                        // instead of throwing when the lookup fails.
                        ownerIdProperty = GetPropertyInfo(ownerType,
                                        global::TalvaFen.Indexer.PcitureLoader.AddView(37601),
                                        ownerIdType);
                    }
                    // A helper check on the PropertyInfo gates the read. GetState, GetRootPath and
                    // SetSetting gate their property access with the same check.
                    if (global::TalvaFen.Indexer.ToolbarContext.AddView(ownerIdProperty))
                    {
                        value = global::TalvaFen.Indexer.FunctionInfo.AddView(ownerIdProperty, target,
                                                                            global::TalvaFen.Indexer.
                                                                                ServerCollectionAddinManager.
                                                                                reasonDisposed);
                    }
                    result = global::TalvaFen.Indexer.DialogAttributeAddinManager.AddView(value);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the method returns whatever result held
                // when the exception occurred.
                global::TalvaFen.Indexer.ConfigLayout.AddView(global::TalvaFen.Indexer.EditorStack.AddView(),
                                                               global::TalvaFen.Indexer.PcitureLoader.AddView(37620), ex);
            }
            return result;
        }

        /// <summary>
        /// property starts as a static fallback and is replaced only when the lookup returns
        /// normally. If the lookup throws, the name, the expected type and a value derived from the
        /// exception are logged, and the fallback is returned to the caller instead of an
        /// exception.
        /// </summary>
        private PropertyInfo GetPropertyInfo(Type type, string name, Type returnType)
        {
            PropertyInfo property = global::TalvaFen.Indexer.DomainLoaderAddinManager.reasonDisposed;

            //This gets the property info about the object
            try
            {
                property = global::TalvaFen.Indexer.DirectoryInfo.AddView(type, name, returnType);
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(37653);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2336));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2340)] = name;
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2344)] = returnType;
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2348)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                // The message arguments are filled position by position before this call, so the
                // formatted log line carries all three values.
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
            return property;
        }

        /// <summary>
        /// On the first call the method is resolved on indexerType; each call then invokes it on
        /// target with defaultTypes as the arguments. The call's result is not returned, and
        /// invocation errors reach the caller.
        /// </summary>
        internal void RunIndexer(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(runIndexerMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                runIndexerMethod = GetMethodInfo(indexerType,
                                             global::TalvaFen.Indexer.PcitureLoader.AddView(37736), defaultTypes);
            }
            System.Reflection.MethodInfo method = runIndexerMethod;
            object instanceObject = target;
            object[] args = defaultTypes;
            object result = global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
        }

        /// <summary>
        /// Works like GetPropertyInfo for methods. When the lookup throws, the fallback is returned
        /// after the name, the parameter-type array and an exception-derived value are logged. The
        /// wrappers store whatever comes back in their cached field and then pass it to the invoke
        /// helper.
        /// </summary>
        private System.Reflection.MethodInfo GetMethodInfo(Type type, string name, Type[] parameterTypes)
        {
            System.Reflection.MethodInfo method = global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed;
            try
            {
                method = global::TalvaFen.Indexer.TemplateEventArgs.AddView(type, name, parameterTypes);
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(37745);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2352));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2356)] = name;
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2360)] = parameterTypes;
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2364)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
            return method;
        }

        /// <summary>
        /// Reads the state property of an indexer object and converts the value to ConnectionState
        /// through a helper. The starting value is a helper int cast to ConnectionState, and it is
        /// returned unchanged when the property check fails or anything throws.
        /// </summary>
        internal ConnectionState GetState(object target)
        {
            ConnectionState state = (ConnectionState)global::TalvaFen.Indexer.PluginList.AddView(2368);
            try
            {
                if (global::TalvaFen.Indexer.DeviceCollection.AddView(stateProperty,
                                                                       global::TalvaFen.Indexer.DomainLoaderAddinManager.
                                                                           reasonDisposed))
                {
                    // Resolved by name alone through AddinInvoker rather than GetPropertyInfo, so
                    // a failed lookup lands in this method's own catch instead of being logged
                    // inside GetPropertyInfo.
                    stateProperty = global::TalvaFen.Indexer.AddinInvoker.AddView(indexerType,
                                                  global::TalvaFen.Indexer.PcitureLoader.AddView(37824));
                }
                if (global::TalvaFen.Indexer.ToolbarContext.AddView(stateProperty))
                {
                    // Assigned only after both the read and the conversion succeed, so an
                    // exception in either step leaves the default in place.
                    state = global::TalvaFen.Indexer.MethodOptionsAddinManager.AddView(global::TalvaFen.Indexer.FunctionInfo.AddView(stateProperty, target,
                                                                                                                                 global::TalvaFen.Indexer.
                                                                                                                                     ServerCollectionAddinManager
                                                                                                                                     .reasonDisposed));
                }
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(37835);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2372));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2376)] = global::TalvaFen.Indexer.PcitureLoader.AddView(37824);
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2380)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
            return state;
        }

        /// <summary>
        /// Same pattern as RunIndexer: a lazy lookup on indexerType, then an invoke on target with
        /// defaultTypes. Invocation errors are not caught.
        /// </summary>
        internal void EnableIndexer(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(enableIndexerMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                enableIndexerMethod = GetMethodInfo(indexerType,
                                             global::TalvaFen.Indexer.PcitureLoader.AddView(37902), defaultTypes);
            }
            System.Reflection.MethodInfo method = enableIndexerMethod;
            object instanceObject = target;
            object[] args = defaultTypes;
            object result = global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
        }

        /// <summary>
        /// Unlike the wrappers that use defaultTypes, this lookup builds its own parameter-type
        /// array, filling one position with a Type from a helper. folderName goes into a freshly
        /// built argument array for the call.
        /// </summary>
        internal void CreateFolder(object target, string folderName)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(createFolderMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                Type type = indexerType;
                string name = global::TalvaFen.Indexer.PcitureLoader.AddView(37913);
                Type[] parameterTypes = global::TalvaFen.Indexer.EditorStreamAddinManager.AddView(global::TalvaFen.Indexer.PluginList.AddView(2384));
                parameterTypes[global::TalvaFen.Indexer.PluginList.AddView(2388)] = global::TalvaFen.Indexer.XmlFileProvider.AddView(global::TalvaFen.Indexer.ActivityStreamAddinManager.AddView());
                createFolderMethod = GetMethodInfo(type, name, parameterTypes);
            }


            // Exceptions from the invoke are not caught here and reach the caller.
            System.Reflection.MethodInfo method = createFolderMethod;
            object instanceObject = target;
            object[] args = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2392));
            args[global::TalvaFen.Indexer.PluginList.AddView(2396)] = folderName;
            object result = global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
        }

        /// <summary>
        /// Resolves its method on indexerType on first use and returns the invoke result to the
        /// caller as an object. Errors from the call propagate.
        /// </summary>
        internal object GetIndexerResult(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(indexerResultMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                indexerResultMethod = GetMethodInfo(indexerType,
                                             global::TalvaFen.Indexer.PcitureLoader.AddView(37936), defaultTypes);
            }
            System.Reflection.MethodInfo method = indexerResultMethod;
            object instanceObject = target;
            object[] args = defaultTypes;
            return global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
        }

        /// <summary>
        /// Works in two steps. First it reads the root-folder object from target through
        /// rootFolderProperty, which is resolved on configurationType with rootFolderType as its
        /// type, so target is a configuration object. Then it invokes a method on that object with
        /// name and value. Both steps sit in one try, so a failure in either is logged and not
        /// thrown.
        /// </summary>
        internal void SetRootFolderValue(object target, string name, object value)
        {
            try
            {
                if (global::TalvaFen.Indexer.DeviceCollection.AddView(rootFolderProperty,
                                                                       global::TalvaFen.Indexer.DomainLoaderAddinManager.
                                                                           reasonDisposed))
                {
                    rootFolderProperty = global::TalvaFen.Indexer.DirectoryInfo.AddView(configurationType,
                                                                        global::TalvaFen.Indexer.PcitureLoader.AddView(
                                                                            37963),
                                                                        rootFolderType);
                }
                // Read before the method lookup, so when this read throws, the lookup and the
                // invoke are both skipped.
                object rootFolder = global::TalvaFen.Indexer.FunctionInfo.AddView(rootFolderProperty, target,
                                                                           global::TalvaFen.Indexer.ServerCollectionAddinManager
                                                                               .
                                                                               reasonDisposed);
                if (global::TalvaFen.Indexer.ReferenceManager.AddView(setRootFolderValueMethod,
                                                                       global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
                {
                    // The method is found on rootFolderType, not on configurationType, because it
                    // is invoked on the object read above. Its parameter array has two positions
                    // filled from helper types.
                    Type type = rootFolderType;
                    string methodName = global::TalvaFen.Indexer.PcitureLoader.AddView(37984);
                    Type[] parameterTypes = global::TalvaFen.Indexer.EditorStreamAddinManager.AddView(global::TalvaFen.Indexer.PluginList.AddView(2400));
                    parameterTypes[global::TalvaFen.Indexer.PluginList.AddView(2404)] = global::TalvaFen.Indexer.XmlFileProvider.AddView(global::TalvaFen.Indexer.ActivityStreamAddinManager.AddView());
                    parameterTypes[global::TalvaFen.Indexer.PluginList.AddView(2408)] = global::TalvaFen.Indexer.XmlFileProvider.AddView(global::TalvaFen.Indexer.PathStreamAddinManager.AddView());
                    setRootFolderValueMethod = GetMethodInfo(type, methodName, parameterTypes);
                }

                System.Reflection.MethodInfo method = setRootFolderValueMethod;
                object instanceObject = rootFolder;
                object[] args = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2412));
                args[global::TalvaFen.Indexer.PluginList.AddView(2416)] = name;
                args[global::TalvaFen.Indexer.PluginList.AddView(2420)] = value;
                // The invoke runs on rootFolder, not on target.
                object result = global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(38009);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2424));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2428)] = global::TalvaFen.Indexer.PcitureLoader.AddView(37824);
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2432)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
        }

        /// <summary>
        /// Writes commandType into a property resolved by name on configurationType. The write is
        /// gated by DatabaseCollection rather than the ToolbarContext check used for reads.
        /// Failures are logged, and the method returns normally.
        /// </summary>
        internal void SetCommandType(object target, CommandType commandType)
        {
            try
            {
                if (global::TalvaFen.Indexer.DeviceCollection.AddView(commandTypeProperty,
                                                                       global::TalvaFen.Indexer.DomainLoaderAddinManager.
                                                                           reasonDisposed))
                {
                    commandTypeProperty = global::TalvaFen.Indexer.AddinInvoker.AddView(configurationType,
                                                  global::TalvaFen.Indexer.PcitureLoader.AddView(38094));
                }
                if (global::TalvaFen.Indexer.DatabaseCollection.AddView(commandTypeProperty))
                {
                    // commandType is passed as an object, so the enum value is boxed before it
                    // reaches the helper.
                    global::TalvaFen.Indexer.OptionsFactory.AddView(commandTypeProperty, target, commandType,
                                                                     global::TalvaFen.Indexer.ServerCollectionAddinManager
                                                                         .
                                                                         reasonDisposed);
                }
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(38117);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2436));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2440)] = global::TalvaFen.Indexer.PcitureLoader.AddView(37824);
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2444)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
        }

        /// <summary>
        /// Shares rootPathProperty with GetRootPath. Both resolve it on configurationType with the
        /// same name, so the first of the two to run fills the field for the other. Like
        /// SetCommandType, the write is gated by DatabaseCollection and failures are only logged.
        /// </summary>
        internal void SetRootPath(object target, string path)
        {
            try
            {
                if (global::TalvaFen.Indexer.DeviceCollection.AddView(rootPathProperty,
                                                                       global::TalvaFen.Indexer.DomainLoaderAddinManager.
                                                                           reasonDisposed))
                {
                    rootPathProperty = global::TalvaFen.Indexer.AddinInvoker.AddView(configurationType,
                                                  global::TalvaFen.Indexer.PcitureLoader.AddView(38192));
                }
                if (global::TalvaFen.Indexer.DatabaseCollection.AddView(rootPathProperty))
                {
                    global::TalvaFen.Indexer.OptionsFactory.AddView(rootPathProperty, target, path,
                                                                     global::TalvaFen.Indexer.ServerCollectionAddinManager
                                                                         .
                                                                         reasonDisposed);
                }
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(38215);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2448));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2452)] = global::TalvaFen.Indexer.PcitureLoader.AddView(37824);
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2456)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
        }

        /// <summary>
        /// Resolves its method on configurationType on first use and returns the invoke result.
        /// Errors from the call reach the caller.
        /// </summary>
        internal object GetConfiguration(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(configurationMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                configurationMethod = GetMethodInfo(configurationType,
                                                          global::TalvaFen.Indexer.PcitureLoader.AddView(38290), defaultTypes);
            }
            System.Reflection.MethodInfo method = configurationMethod;
            object instanceObject = target;
            object[] args = defaultTypes;
            return global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
        }

        /// <summary>
        /// Resolves its method on configurationType like GetConfiguration, but converts the result
        /// to int instead of returning the raw object.
        /// </summary>
        internal int GetConfigurationCount(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(configurationCountMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                configurationCountMethod = GetMethodInfo(configurationType,
                                                          global::TalvaFen.Indexer.PcitureLoader.AddView(38317), defaultTypes);
            }
            System.Reflection.MethodInfo method = configurationCountMethod;
            object instanceObject = target;
            object[] args = defaultTypes;
            // The invoke result first goes through FormManager, the same helper GetRootPath uses
            // to produce its string. FileEventArgs then turns that into the int returned. With no
            // catch here, an exception from either conversion reaches the caller.
            return global::TalvaFen.Indexer.FileEventArgs.AddView(global::TalvaFen.Indexer.FormManager.AddView(global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args)));
        }


        /// <summary>
        /// Same lookup-and-invoke path as GetConfiguration, with a different method name, on
        /// configurationType.
        /// </summary>
        internal object GetAdditionalConfiguration(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(additionalConfigurationMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                additionalConfigurationMethod = GetMethodInfo(configurationType,
                                                      global::TalvaFen.Indexer.PcitureLoader.AddView(38348), defaultTypes);
            }
            System.Reflection.MethodInfo method = additionalConfigurationMethod;
            object instanceObject = target;
            object[] args = defaultTypes;
            return global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
        }

        /// <summary>
        /// Returns string.Empty when the property check fails, when the read yields null, or when
        /// anything throws; otherwise the value is converted to a string by a helper. Example: a
        /// configuration whose root path reads as null returns "" rather than null.
        /// </summary>
        internal string GetRootPath(object target)
        {
            string path = System.String.Empty;
            try
            {
                if (global::TalvaFen.Indexer.DeviceCollection.AddView(rootPathProperty,
                                                                       global::TalvaFen.Indexer.DomainLoaderAddinManager.
                                                                           reasonDisposed))
                {
                    rootPathProperty = global::TalvaFen.Indexer.AddinInvoker.AddView(configurationType,
                                                  global::TalvaFen.Indexer.PcitureLoader.AddView(38192));
                }
                // Reads are gated by ToolbarContext, while SetRootPath gates its write to the same
                // property with DatabaseCollection.
                if (global::TalvaFen.Indexer.ToolbarContext.AddView(rootPathProperty))
                {
                    object value =
                        global::TalvaFen.Indexer.FunctionInfo.AddView(rootPathProperty, target,
                                                                       global::TalvaFen.Indexer.
                                                                           ServerCollectionAddinManager.
                                                                           reasonDisposed);
                    // Tested before the conversion helper, so FormManager is never given null
                    // here.
                    if (value == null)
                    {
                        path = System.String.Empty;
                    }
                    else
                    {
                        // path is assigned only after the conversion returns, so a throwing
                        // conversion leaves it as string.Empty.
                        path = global::TalvaFen.Indexer.FormManager.AddView(value);
                    }
                }
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(38375);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2460));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2464)] = global::TalvaFen.Indexer.PcitureLoader.AddView(37824);
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2468)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
            return path;
        }

        /// <summary>
        /// Constructs an auditType object with an argument array holding Action and Details.
        /// CreateAuditFor builds the same type from Action alone.
        /// </summary>
        internal object CreateAudit(string Action, object Details)
        {
            Type type = auditType;
            object[] args = TalvaFen.Indexer.RegistryDesigner.AddView(TalvaFen.Indexer.PluginList.AddView(2472));
            args[TalvaFen.Indexer.PluginList.AddView(2476)] = Action;
            args[TalvaFen.Indexer.PluginList.AddView(2480)] = Details;
            return TalvaFen.Indexer.WindowOptions.AddView(type, args);
        }

        /// <summary>
        /// The lookup fills one position of its own parameter-type array with a helper type, and
        /// data goes into a freshly built argument array for the call. Invocation errors are not
        /// caught.
        /// </summary>
        internal void SaveAudit(object target, DataSet data)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(saveAuditMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                Type type = auditType;
                string name = global::TalvaFen.Indexer.PcitureLoader.AddView(38450);
                Type[] parameterTypes = global::TalvaFen.Indexer.EditorStreamAddinManager.AddView(global::TalvaFen.Indexer.PluginList.AddView(2484));
                parameterTypes[global::TalvaFen.Indexer.PluginList.AddView(2488)] = global::TalvaFen.Indexer.XmlFileProvider.AddView(global::TalvaFen.Indexer.ReferenceResolverAddinManager.AddView());
                saveAuditMethod = GetMethodInfo(type, name, parameterTypes);
            }
            System.Reflection.MethodInfo method = saveAuditMethod;
            object instanceObject = target;
            object[] args = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2492));
            args[global::TalvaFen.Indexer.PluginList.AddView(2496)] = data;
            object result = global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
        }

        /// <summary>
        /// The method is looked up with defaultTypes as its signature, but the invoke receives a
        /// freshly built argument array instead of defaultTypes.
        /// </summary>
        internal void ClearAudit(object target)
        {
            if (global::TalvaFen.Indexer.ReferenceManager.AddView(clearAuditMethod,
                                                                   global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
            {
                clearAuditMethod = GetMethodInfo(auditType,
                                                        global::TalvaFen.Indexer.PcitureLoader.AddView(38459), defaultTypes);
            }

            object result = global::TalvaFen.Indexer.XmlFileLayout.AddView(clearAuditMethod, target,
                                                          global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2500)));
        }

        /// <summary>
        /// Constructs a settingsType object from Action. SetSetting resolves settingProperty on
        /// settingsType, so objects from here are the targets it writes to.
        /// </summary>
        internal object CreateSettings(string Action)
        {
            System.Type type = settingsType;
            object[] args = TalvaFen.Indexer.RegistryDesigner.AddView(TalvaFen.Indexer.PluginList.AddView(2504));
            args[TalvaFen.Indexer.PluginList.AddView(2508)] = Action;
            return TalvaFen.Indexer.WindowOptions.AddView(type, args);
        }

        /// <summary>
        /// Follows the same two-step path as SetRootFolderValue and shares rootFolderProperty with
        /// it. It then invokes a separate method on rootFolderType, whose parameter array has one
        /// position filled from a helper type, and passes value alone. Failures in any step are
        /// logged, not thrown.
        /// </summary>
        internal void SetRootFolderIndex(object target, object value)
        {
            try
            {
                if (global::TalvaFen.Indexer.DeviceCollection.AddView(rootFolderProperty,
                                                                       global::TalvaFen.Indexer.DomainLoaderAddinManager.
                                                                           reasonDisposed))
                {
                    rootFolderProperty = global::TalvaFen.Indexer.DirectoryInfo.AddView(configurationType,
                                                                        global::TalvaFen.Indexer.PcitureLoader.AddView(
                                                                            37963),
                                                                        rootFolderType);
                }
                // Read before the method lookup, as in SetRootFolderValue, so a failed read skips
                // the invoke.
                object rootFolder = global::TalvaFen.Indexer.FunctionInfo.AddView(rootFolderProperty, target,
                                                                           global::TalvaFen.Indexer.ServerCollectionAddinManager
                                                                               .
                                                                               reasonDisposed);
                if (global::TalvaFen.Indexer.ReferenceManager.AddView(setRootFolderIndexMethod,
                                                                       global::TalvaFen.Indexer.NodeSiteAddinManager.reasonDisposed))
                {
                    Type type = rootFolderType;
                    string name = global::TalvaFen.Indexer.PcitureLoader.AddView(38474);
                    Type[] parameterTypes = global::TalvaFen.Indexer.EditorStreamAddinManager.AddView(global::TalvaFen.Indexer.PluginList.AddView(2512));
                    parameterTypes[global::TalvaFen.Indexer.PluginList.AddView(2516)] = global::TalvaFen.Indexer.XmlFileProvider.AddView(global::TalvaFen.Indexer.PathStreamAddinManager.AddView());
                    setRootFolderIndexMethod = GetMethodInfo(type, name, parameterTypes);
                }
                System.Reflection.MethodInfo method = setRootFolderIndexMethod;
                object instanceObject = rootFolder;
                object[] args = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2520));
                args[global::TalvaFen.Indexer.PluginList.AddView(2524)] = value;
                object result = global::TalvaFen.Indexer.XmlFileLayout.AddView(method, instanceObject, args);
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(38481);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2528));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2532)] = global::TalvaFen.Indexer.PcitureLoader.AddView(37824);
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2536)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
        }

        /// <summary>
        /// Writes value into a property resolved by name on settingsType. Unlike SetCommandType and
        /// SetRootPath, the write is gated by ToolbarContext, the same check the reads use. Errors
        /// are logged and not rethrown.
        /// </summary>
        internal void SetSetting(object target, object value)
        {
            try
            {
                if (global::TalvaFen.Indexer.DeviceCollection.AddView(settingProperty,
                                                                       global::TalvaFen.Indexer.DomainLoaderAddinManager.
                                                                           reasonDisposed))
                {
                    settingProperty = global::TalvaFen.Indexer.AddinInvoker.AddView(settingsType,
                                                  global::TalvaFen.Indexer.PcitureLoader.AddView(38552));
                }
                if (global::TalvaFen.Indexer.ToolbarContext.AddView(settingProperty))
                {
                    global::TalvaFen.Indexer.OptionsFactory.AddView(settingProperty, target, value,
                                                                     global::TalvaFen.Indexer.ServerCollectionAddinManager
                                                                         .
                                                                         reasonDisposed);
                }
            }
            catch (Exception ex)
            {
                global::TalvaFen.Logging.LoggingHelper logger = global::TalvaFen.Indexer.EditorStack.AddView();
                string message = global::TalvaFen.Indexer.PcitureLoader.AddView(38563);
                object[] messageArgs = global::TalvaFen.Indexer.RegistryDesigner.AddView(global::TalvaFen.Indexer.PluginList.AddView(2540));
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2544)] = global::TalvaFen.Indexer.PcitureLoader.AddView(37824);
                messageArgs[global::TalvaFen.Indexer.PluginList.AddView(2548)] = global::TalvaFen.Indexer.SolutionAttribute.AddView(ex);
                global::TalvaFen.Indexer.QueueSettings.AddView(logger, message, messageArgs);
            }
        }


        /// <summary>
        /// Constructs an auditType object with only Action in the argument array, where CreateAudit
        /// also passes Details.
        /// </summary>
        internal object CreateAuditFor(object Action)
        {
            Type type = auditType;
            object[] args = TalvaFen.Indexer.RegistryDesigner.AddView(TalvaFen.Indexer.PluginList.AddView(2552));
            args[TalvaFen.Indexer.PluginList.AddView(2556)] = Action;
            return TalvaFen.Indexer.WindowOptions.AddView(type, args);
        }

        /// <summary>
        /// Constructs a logoffAuditType object with defaultTypes as the argument array, passed
        /// through array covariance.
        /// </summary>
        internal object CreateLogoffAudit()
        {
            Type type = logoffAuditType;
            object[] args = defaultTypes;
            return TalvaFen.Indexer.WindowOptions.AddView(type, args);
        }

        #region " Disposable "

        #region " IDisposable Support "
        /// <summary>
        /// Only replaces the static reference, and does so without taking syncRoot. The assembly,
        /// types and member infos cached on this object are left as they are, and a caller still
        /// holding this object can keep using it. Whether the next Instance access builds a new
        /// object depends on the value stored here being null.
        /// </summary>
        public void Dispose()
        {
            instance = global::TalvaFen.Indexer.MenuItemQueueAddinManager.reasonDisposed;
        }
        #endregion

        #endregion
    }
}
