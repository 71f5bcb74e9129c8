/*
 * Loads a data provider assembly from a file under a base directory and works its connection,
 * command, parameter and data-adapter types through reflection alone, so callers need no
 * compile-time reference to that assembly. One shared instance is created lazily under a lock, and
 * its constructor resolves every type once. Each wrapper then finds the method or property it
 * needs on first use and keeps it in a field for later calls. Callers hold the provider objects as
 * plain object values and pass each connection, command, parameter or adapter back into the
 * matching wrapper. Property wrappers log failures and return a default, while method-invoking
 * wrappers let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using TalvaFen.Logging;

namespace TalvaFen.Indexer
{
    internal sealed partial class MenuItemSite : IDisposable
    {
        /// <summary>
        /// Shared instance handed out by get_LoadAssistant. It is assigned only inside the lock and
        /// is replaced again by Dispose.
        /// </summary>
        private static MenuItemSite instance;

        /// <summary>
        /// The assembly loaded from the path chosen in the loader. Every Type field below is
        /// resolved from it, and nothing else reads it afterwards.
        /// </summary>
        private Assembly providerAssembly;

        /// <summary>
        /// Provider types, all resolved once in the loader. They serve as owners for member
        /// lookups, as property types, and as targets for instance creation through GroupEventArgs.
        /// </summary>
        private Type engineType;

        private Type resultType;

        private Type dataAdapterType;

        private Type connectionType;

        private Type commandClassType;

        private Type parameterCollectionType;

        private Type parameterType;

        private Type countType;

        /// <summary>
        /// Built from a configured length. It serves as the parameter-type list when finding
        /// no-argument members, and it is also passed as the argument array for several invocations
        /// and for the constructor in bb.
        /// </summary>
        private Type[] emptyTypes = OutlineStreamManager.LoadAssistant(ConfigManager.LoadAssistant(2560));

        /// <summary>
        /// Cached reflection members, each starting empty and filled on the first call of the
        /// wrapper that needs it. Two wrappers share commandTextProperty, and two share
        /// parametersProperty, so whichever runs first does the lookup for both.
        /// </summary>
        private PropertyInfo stateProperty;

        private PropertyInfo parametersProperty;

        private PropertyInfo commandTypeProperty;

        private PropertyInfo commandTextProperty;

        private PropertyInfo valueProperty;

        private PropertyInfo countProperty;

        private MethodInfo fillMethod;

        private MethodInfo openMethod;

        private MethodInfo connectionCreateMethod;

        private MethodInfo closeMethod;

        private MethodInfo connectionStringMethod;

        private MethodInfo connectionFetchMethod;

        private MethodInfo addWithValueMethod;

        private MethodInfo addParameterMethod;

        private MethodInfo readerMethod;

        private MethodInfo scalarMethod;

        private MethodInfo nonQueryMethod;

        private MethodInfo adapterMethod;

        /// <summary>
        /// Lock object for the double-checked creation in get_LoadAssistant, built once when the
        /// class is initialised.
        /// </summary>
        private static readonly object syncRoot = ActionLoader.LoadAssistant();

        /// <summary>
        /// Private so that instances come only through get_LoadAssistant. All provider types are
        /// resolved here before any wrapper can run.
        /// </summary>
        private MenuItemSite()
        {
            LoadAssistant();
        }

        private void LoadAssistant()
        {
            // Any failure in the block is logged and rethrown. The constructor then fails and
            // instance stays unassigned, so the next call to get_LoadAssistant tries the whole
            // load again.
            try
            {
                // Reading taken before the load. It is passed with endCount to EmulatorDesigner
                // after all types resolve, so the log entry covers the span of the assembly load
                // and the type lookups.
                int num = MenuItemConverter.LoadAssistant();
                string basePath = DriveDictionary.LoadAssistant();
                // Picks one of two file names under basePath, depending on whether the
                // DockingPaneContext value equals the configured value. The log call below records
                // the chosen path before the load is attempted.
                string assemblyPath = DockingPaneContext.LoadAssistant() == ConfigManager.LoadAssistant(2304) ? DeviceInvoker.LoadAssistant(basePath, PcitureAttribute.LoadAssistant(36721)) : DeviceInvoker.LoadAssistant(basePath, PcitureAttribute.LoadAssistant(36782));
                LoggingHelper logger = OutlineEventArgs.LoadAssistant();
                string message = PcitureAttribute.LoadAssistant(36843);

                // Argument array for the log message, holding the assembly path at the configured
                // slot.
                object[] pathArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2308));

                pathArgs[ConfigManager.LoadAssistant(2312)] = assemblyPath;

                EditorList.LoadAssistant(logger, message, pathArgs);
                string path = assemblyPath;
                // Every type below is found by name in this assembly. If any lookup throws, the
                // catch below logs it and rethrows, and the fields after that point stay unset.
                providerAssembly = NetworkTable.LoadAssistant(path);
                dataAdapterType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(36916));
                engineType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(36989));
                resultType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(37068));
                countType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(37137));
                connectionType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(37206));
                commandClassType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(37277));
                parameterCollectionType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(37342));
                parameterType = ToolboxStream.LoadAssistant(providerAssembly, PcitureAttribute.LoadAssistant(37431));
                int endCount = MenuItemConverter.LoadAssistant();
                EmulatorDesigner.LoadAssistant(OutlineEventArgs.LoadAssistant(), num, endCount, PcitureAttribute.LoadAssistant(37500), SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2316)));
            }
            catch (Exception ex)
            {
                ProcessInvoker.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(37523), ex);
                throw;
            }
        }

        /// <summary>
        /// Hands out the shared instance, creating it on first use. The outer null check skips the
        /// lock once the instance exists. The inner check, made after the lock is taken, stops two
        /// threads that both passed the outer check from each building an instance.
        /// </summary>
        internal static MenuItemSite get_LoadAssistant()
        {
            if (instance == null)
            {
                object lockObject = syncRoot;
                // Starts the lock flag from a configured value. The helper sets the flag by
                // reference when it takes the lock, and the finally block releases the lock only
                // when the flag is set.
                bool lockTaken = ConfigManager.LoadAssistant(2320) != 0;
                try
                {
                    SlotBitset.LoadAssistant(lockObject, ref lockTaken);
                    if (instance == null)
                    {
                        instance = new MenuItemSite();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        ExportManager.LoadAssistant(lockObject);
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Creates a provider connection from connectionString and casts the new instance to
        /// DbConnection. A failed creation or cast reaches the caller, because there is no catch
        /// here.
        /// </summary>
        internal DbConnection AddView(string connectionString)
        {
            object[] ctorArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2324));

            ctorArgs[ConfigManager.LoadAssistant(2328)] = connectionString;

            return (DbConnection)GroupEventArgs.LoadAssistant(connectionType, ctorArgs);
        }

        /// <summary>
        /// Invokes a no-argument connection method, found on first use, and returns its raw result.
        /// There is no catch here, so invocation errors reach the caller.
        /// </summary>
        internal object AddView(object connection)
        {
            if (ConditionProvider.LoadAssistant(connectionCreateMethod, StreamInvokerStreamManager.rootValues))
            {
                connectionCreateMethod = LoadAssistant(connectionType, PcitureAttribute.LoadAssistant(37568), emptyTypes);
            }
            return TextFileStream.LoadAssistant(connectionCreateMethod, connection, WindowInfoStreamManager.rootValues);
        }

        /// <summary>
        /// Reads a count property through reflection and converts it to an int. The result keeps
        /// its configured default when the helper returns null for the connection. If the property
        /// cannot be resolved, the empty-string seed is what gets converted. Any exception is
        /// logged and the default is returned.
        /// </summary>
        internal int bc(object connection)
        {
            int result = ConfigManager.LoadAssistant(2332);
            try
            {
                if (BitmapCollectionStreamManager.LoadAssistant(connection) != null)
                {
                    object obj = string.Empty;
                    if (TreeNodeQueue.LoadAssistant(countProperty, AspectScopeStreamManager.rootValues))
                    {
                        countProperty = LoadAssistant(resultType, PcitureAttribute.LoadAssistant(37601), countType);
                    }
                    if (ClientInvoker.LoadAssistant(countProperty))
                    {
                        obj = FileSerializer.LoadAssistant(countProperty, connection, WindowInfoStreamManager.rootValues);
                    }
                    result = ToolboxDesignerStreamManager.LoadAssistant(obj);
                }
            }
            catch (Exception ex)
            {
                ProcessInvoker.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(37620), ex);
            }
            return result;
        }

        /// <summary>
        /// Finds a property by owner, name and type. On failure it logs the name, the type and the
        /// exception text, then returns the sentinel it started with, so callers must check the
        /// result before using it.
        /// </summary>
        private PropertyInfo LoadAssistant(Type ownerType, string propertyName, Type propertyType)
        {
            PropertyInfo property = AspectScopeStreamManager.rootValues;
            try
            {
                property = DatabaseDictionary.LoadAssistant(ownerType, propertyName, propertyType);
            }
            catch (Exception ex)
            {

                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2336));

                logArgs[ConfigManager.LoadAssistant(2340)] = propertyName;

                logArgs[ConfigManager.LoadAssistant(2344)] = propertyType;

                logArgs[ConfigManager.LoadAssistant(2348)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(37653), logArgs);
            }
            return property;
        }

        /// <summary>
        /// Invokes a no-argument connection method and discards its result. Exceptions from the
        /// invocation propagate.
        /// </summary>
        internal void bd(object conn)
        {
            if (ConditionProvider.LoadAssistant(openMethod, StreamInvokerStreamManager.rootValues))
            {
                openMethod = LoadAssistant(connectionType, PcitureAttribute.LoadAssistant(37736), emptyTypes);
            }
            object result = TextFileStream.LoadAssistant(openMethod, conn, emptyTypes);
        }

        /// <summary>
        /// Method lookup counterpart of the property finder above. It returns the sentinel and logs
        /// the name, the parameter types and the exception text when the lookup throws, so a failed
        /// lookup is retried on the next call.
        /// </summary>
        private MethodInfo LoadAssistant(Type ownerType, string methodName, Type[] parameterTypes)
        {
            MethodInfo result = StreamInvokerStreamManager.rootValues;
            try
            {
                result = FileStream.LoadAssistant(ownerType, methodName, parameterTypes);
            }
            catch (Exception ex)
            {
                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2352));

                logArgs[ConfigManager.LoadAssistant(2356)] = methodName;

                logArgs[ConfigManager.LoadAssistant(2360)] = parameterTypes;

                logArgs[ConfigManager.LoadAssistant(2364)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(37745), logArgs);
            }
            return result;
        }

        /// <summary>
        /// Reads a connection property and converts it to ConnectionState. It returns the
        /// configured default when the property cannot be resolved or when reading it throws, and
        /// the exception is logged rather than rethrown.
        /// </summary>
        internal ConnectionState be(object conn)
        {
            ConnectionState result = (ConnectionState)ConfigManager.LoadAssistant(2368);
            try
            {
                if (TreeNodeQueue.LoadAssistant(stateProperty, AspectScopeStreamManager.rootValues))
                {
                    stateProperty = AssemblyResolver.LoadAssistant(connectionType, PcitureAttribute.LoadAssistant(37824));
                }
                if (ClientInvoker.LoadAssistant(stateProperty))
                {
                    result = DockingPaneTypeStreamManager.LoadAssistant(FileSerializer.LoadAssistant(stateProperty, conn, WindowInfoStreamManager.rootValues));
                }
            }
            catch (Exception ex)
            {
                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2372));

                logArgs[ConfigManager.LoadAssistant(2376)] = PcitureAttribute.LoadAssistant(37824);

                logArgs[ConfigManager.LoadAssistant(2380)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(37835), logArgs);
            }
            return result;
        }

        /// <summary>
        /// Invokes another cached no-argument connection method with the result discarded. Errors
        /// propagate.
        /// </summary>
        internal void ShowIcon(object conn)
        {
            if (ConditionProvider.LoadAssistant(closeMethod, StreamInvokerStreamManager.rootValues))
            {
                closeMethod = LoadAssistant(connectionType, PcitureAttribute.LoadAssistant(37902), emptyTypes);
            }
            object result = TextFileStream.LoadAssistant(closeMethod, conn, emptyTypes);
        }

        /// <summary>
        /// Invokes a one-parameter connection method with value. The single parameter type comes
        /// from RegistryDesigner and is fixed at the first lookup.
        /// </summary>
        internal void AddView(object conn, string value)
        {
            if (ConditionProvider.LoadAssistant(connectionStringMethod, StreamInvokerStreamManager.rootValues))
            {
                Type[] parameterTypes = OutlineStreamManager.LoadAssistant(ConfigManager.LoadAssistant(2384));
                parameterTypes[ConfigManager.LoadAssistant(2388)] = RegistryDesigner.LoadAssistant(DialogResolverStreamManager.LoadAssistant());
                connectionStringMethod = LoadAssistant(connectionType, PcitureAttribute.LoadAssistant(37913), parameterTypes);
            }

            object[] invokeArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2392));

            invokeArgs[ConfigManager.LoadAssistant(2396)] = value;

            object result = TextFileStream.LoadAssistant(connectionStringMethod, conn, invokeArgs);
        }

        /// <summary>
        /// Invokes a cached no-argument connection method and returns its result unchanged.
        /// </summary>
        internal object bf(object conn)
        {
            if (ConditionProvider.LoadAssistant(connectionFetchMethod, StreamInvokerStreamManager.rootValues))
            {
                connectionFetchMethod = LoadAssistant(connectionType, PcitureAttribute.LoadAssistant(37936), emptyTypes);
            }
            return TextFileStream.LoadAssistant(connectionFetchMethod, conn, emptyTypes);
        }

        /// <summary>
        /// Reads the command's parameter collection, then calls a two-parameter method on that
        /// collection with name and value. Failures are only logged, so the caller cannot tell
        /// whether the parameter was added.
        /// </summary>
        internal void AddView(object command, string name, object value)
        {
            try
            {
                if (TreeNodeQueue.LoadAssistant(parametersProperty, AspectScopeStreamManager.rootValues))
                {
                    // Looked up directly rather than through the logging finder, so a failure here
                    // throws and is handled by the outer catch.
                    parametersProperty = DatabaseDictionary.LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(37963), parameterCollectionType);
                }
                object parameters = FileSerializer.LoadAssistant(parametersProperty, command, WindowInfoStreamManager.rootValues);
                if (ConditionProvider.LoadAssistant(addWithValueMethod, StreamInvokerStreamManager.rootValues))
                {
                    Type[] parameterTypes = OutlineStreamManager.LoadAssistant(ConfigManager.LoadAssistant(2400));
                    parameterTypes[ConfigManager.LoadAssistant(2404)] = RegistryDesigner.LoadAssistant(DialogResolverStreamManager.LoadAssistant());
                    parameterTypes[ConfigManager.LoadAssistant(2408)] = RegistryDesigner.LoadAssistant(DialogEventArgsStreamManager.LoadAssistant());
                    addWithValueMethod = LoadAssistant(parameterCollectionType, PcitureAttribute.LoadAssistant(37984), parameterTypes);
                }
                object[] invokeArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2412));
                invokeArgs[ConfigManager.LoadAssistant(2416)] = name;
                invokeArgs[ConfigManager.LoadAssistant(2420)] = value;
                object result = TextFileStream.LoadAssistant(addWithValueMethod, parameters, invokeArgs);
            }
            catch (Exception ex)
            {
                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2424));

                logArgs[ConfigManager.LoadAssistant(2428)] = PcitureAttribute.LoadAssistant(37824);

                logArgs[ConfigManager.LoadAssistant(2432)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(38009), logArgs);
            }
        }

        /// <summary>
        /// Sets a command property to commandKind through reflection. The property is found once,
        /// and the write is skipped when the XmlFileHelper check rejects the property. Errors are
        /// logged and swallowed.
        /// </summary>
        internal void AddView(object command, CommandType commandKind)
        {
            try
            {
                if (TreeNodeQueue.LoadAssistant(commandTypeProperty, AspectScopeStreamManager.rootValues))
                {
                    commandTypeProperty = AssemblyResolver.LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(38094));
                }
                if (XmlFileHelper.LoadAssistant(commandTypeProperty))
                {
                    ImageConverter.LoadAssistant(commandTypeProperty, command, commandKind, WindowInfoStreamManager.rootValues);
                }
            }
            catch (Exception ex)
            {
                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2436));

                logArgs[ConfigManager.LoadAssistant(2440)] = PcitureAttribute.LoadAssistant(37824);

                logArgs[ConfigManager.LoadAssistant(2444)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(38117), logArgs);
            }
        }

        /// <summary>
        /// Writes commandText to a command property in the same way. It shares commandTextProperty
        /// with bh, so either method may perform the lookup.
        /// </summary>
        internal void ShowIcon(object command, string commandText)
        {
            try
            {
                if (TreeNodeQueue.LoadAssistant(commandTextProperty, AspectScopeStreamManager.rootValues))
                {
                    commandTextProperty = AssemblyResolver.LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(38192));
                }
                if (XmlFileHelper.LoadAssistant(commandTextProperty))
                {
                    ImageConverter.LoadAssistant(commandTextProperty, command, commandText, WindowInfoStreamManager.rootValues);
                }
            }
            catch (Exception ex)
            {
                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2448));

                logArgs[ConfigManager.LoadAssistant(2452)] = PcitureAttribute.LoadAssistant(37824);

                logArgs[ConfigManager.LoadAssistant(2456)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(38215), logArgs);
            }
        }

        /// <summary>
        /// Invokes a no-argument command method and returns its raw result. Errors propagate.
        /// </summary>
        internal object DisableClient(object command)
        {
            if (ConditionProvider.LoadAssistant(readerMethod, StreamInvokerStreamManager.rootValues))
            {
                readerMethod = LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(38290), emptyTypes);
            }
            return TextFileStream.LoadAssistant(readerMethod, command, emptyTypes);
        }

        /// <summary>
        /// Invokes a no-argument command method, passes its result through StubScope, then converts
        /// that to int with ProcessLoader. Errors in the invocation or in either conversion are not
        /// caught.
        /// </summary>
        internal int bg(object command)
        {
            if (ConditionProvider.LoadAssistant(scalarMethod, StreamInvokerStreamManager.rootValues))
            {
                scalarMethod = LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(38317), emptyTypes);
            }
            return ProcessLoader.LoadAssistant(StubScope.LoadAssistant(TextFileStream.LoadAssistant(scalarMethod, command, emptyTypes)));
        }

        /// <summary>
        /// Invokes another no-argument command method and returns its result unconverted.
        /// </summary>
        internal object EnableSelection(object command)
        {
            if (ConditionProvider.LoadAssistant(nonQueryMethod, StreamInvokerStreamManager.rootValues))
            {
                nonQueryMethod = LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(38348), emptyTypes);
            }
            return TextFileStream.LoadAssistant(nonQueryMethod, command, emptyTypes);
        }

        /// <summary>
        /// Reads the command's text property back. It yields an empty string when the property is
        /// unresolved, when its value is null, or when reading throws, and the error is logged in
        /// that last case.
        /// </summary>
        internal string bh(object command)
        {
            string result = "";
            try
            {
                if (TreeNodeQueue.LoadAssistant(commandTextProperty, AspectScopeStreamManager.rootValues))
                {
                    commandTextProperty = AssemblyResolver.LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(38192));
                }
                if (ClientInvoker.LoadAssistant(commandTextProperty))
                {
                    object value = FileSerializer.LoadAssistant(commandTextProperty, command, WindowInfoStreamManager.rootValues);
                    result = ((value == null) ? "" : StubScope.LoadAssistant(value));
                }
            }
            catch (Exception ex)
            {
                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2460));

                logArgs[ConfigManager.LoadAssistant(2464)] = PcitureAttribute.LoadAssistant(37824);

                logArgs[ConfigManager.LoadAssistant(2468)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(38375), logArgs);
            }
            return result;
        }

        /// <summary>
        /// Creates an adapter instance from commandText and connection, in that argument order.
        /// </summary>
        internal object AddView(string commandText, object connection)
        {
            object[] ctorArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2472));

            ctorArgs[ConfigManager.LoadAssistant(2476)] = commandText;

            ctorArgs[ConfigManager.LoadAssistant(2480)] = connection;

            return GroupEventArgs.LoadAssistant(dataAdapterType, ctorArgs);
        }

        /// <summary>
        /// Invokes a one-parameter adapter method with dataSet. The parameter type comes from
        /// RegistryDesigner and is fixed when the method is first found.
        /// </summary>
        internal void AddView(object adapter, DataSet dataSet)
        {
            if (ConditionProvider.LoadAssistant(fillMethod, StreamInvokerStreamManager.rootValues))
            {
                Type[] parameterTypes = OutlineStreamManager.LoadAssistant(ConfigManager.LoadAssistant(2484));
                parameterTypes[ConfigManager.LoadAssistant(2488)] = RegistryDesigner.LoadAssistant(ReferenceLayoutStreamManager.LoadAssistant());
                fillMethod = LoadAssistant(dataAdapterType, PcitureAttribute.LoadAssistant(38450), parameterTypes);
            }

            object[] invokeArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2492));

            invokeArgs[ConfigManager.LoadAssistant(2496)] = dataSet;

            object result = TextFileStream.LoadAssistant(fillMethod, adapter, invokeArgs);
        }

        /// <summary>
        /// Invokes a no-argument adapter method, passing a freshly built argument array of
        /// configured length.
        /// </summary>
        internal void bi(object adapter)
        {
            if (ConditionProvider.LoadAssistant(adapterMethod, StreamInvokerStreamManager.rootValues))
            {
                adapterMethod = LoadAssistant(dataAdapterType, PcitureAttribute.LoadAssistant(38459), emptyTypes);
            }
            object result = TextFileStream.LoadAssistant(adapterMethod, adapter, SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2500)));
        }

        /// <summary>
        /// Creates a provider parameter instance with name as its single constructor argument.
        /// </summary>
        internal object DisableClient(string name)
        {
            object[] ctorArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2504));

            ctorArgs[ConfigManager.LoadAssistant(2508)] = name;

            return GroupEventArgs.LoadAssistant(parameterType, ctorArgs);
        }

        /// <summary>
        /// Adds an existing parameter object to the command's parameter collection through a
        /// one-parameter collection method. Unlike the name-and-value overload, the method is found
        /// with just one parameter type. Failures are logged, not thrown.
        /// </summary>
        internal void FreeBookmark(object command, object parameter)
        {
            try
            {
                if (TreeNodeQueue.LoadAssistant(parametersProperty, AspectScopeStreamManager.rootValues))
                {
                    parametersProperty = DatabaseDictionary.LoadAssistant(commandClassType, PcitureAttribute.LoadAssistant(37963), parameterCollectionType);
                }

                object parameters = FileSerializer.LoadAssistant(parametersProperty, command, WindowInfoStreamManager.rootValues);

                if (ConditionProvider.LoadAssistant(addParameterMethod, StreamInvokerStreamManager.rootValues))
                {
                    Type[] parameterTypes = OutlineStreamManager.LoadAssistant(ConfigManager.LoadAssistant(2512));
                    parameterTypes[ConfigManager.LoadAssistant(2516)] = RegistryDesigner.LoadAssistant(DialogEventArgsStreamManager.LoadAssistant());
                    addParameterMethod = LoadAssistant(parameterCollectionType, PcitureAttribute.LoadAssistant(38474), parameterTypes);
                }

                object[] invokeArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2520));
                invokeArgs[ConfigManager.LoadAssistant(2524)] = parameter;
                object result = TextFileStream.LoadAssistant(addParameterMethod, parameters, invokeArgs);

            }
            catch (Exception ex)
            {

                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2528));

                logArgs[ConfigManager.LoadAssistant(2532)] = PcitureAttribute.LoadAssistant(37824);

                logArgs[ConfigManager.LoadAssistant(2536)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(38481), logArgs);
            }
        }

        /// <summary>
        /// Writes value into the parameter's value property. The write is skipped when the property
        /// cannot be resolved, and exceptions are logged.
        /// </summary>
        internal void ExtractOptions(object parameter, object value)
        {
            try
            {
                if (TreeNodeQueue.LoadAssistant(valueProperty, AspectScopeStreamManager.rootValues))
                {
                    valueProperty = AssemblyResolver.LoadAssistant(parameterType, PcitureAttribute.LoadAssistant(38552));
                }
                if (ClientInvoker.LoadAssistant(valueProperty))
                {
                    ImageConverter.LoadAssistant(valueProperty, parameter, value, WindowInfoStreamManager.rootValues);
                }
            }
            catch (Exception ex)
            {

                object[] logArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2540));

                logArgs[ConfigManager.LoadAssistant(2544)] = PcitureAttribute.LoadAssistant(37824);

                logArgs[ConfigManager.LoadAssistant(2548)] = SymbolSite.LoadAssistant(ex);

                ViewProvider.LoadAssistant(OutlineEventArgs.LoadAssistant(), PcitureAttribute.LoadAssistant(38563), logArgs);
            }
        }

        /// <summary>
        /// Creates an adapter instance from a command alone, as opposed to the overload that takes
        /// text and a connection.
        /// </summary>
        internal object EditBitmap(object command)
        {
            object[] ctorArgs = SelectionResolver.LoadAssistant(ConfigManager.LoadAssistant(2552));

            ctorArgs[ConfigManager.LoadAssistant(2556)] = command;

            return GroupEventArgs.LoadAssistant(dataAdapterType, ctorArgs);
        }

        /// <summary>
        /// Creates an engine instance, passing emptyTypes as the constructor argument array.
        /// </summary>
        internal object bb()
        {
            return GroupEventArgs.LoadAssistant(engineType, emptyTypes);
        }

        /// <summary>
        /// Resets the shared instance field only. The loaded assembly and the cached reflection
        /// members are left as they are.
        /// </summary>
        public void Dispose()
        {
            instance = AssemblyScopeStreamManager.rootValues;
        }
    }
}
