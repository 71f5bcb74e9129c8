/*
 * Checks disk space for the files behind Outlook message stores, builds a list of people from the
 * Redemption nickname cache, and saves a contact into an Outlook contacts folder by updating a
 * matching item or creating a new one. LoadAssistant(RDOStore, out string) tests one store.
 * CheckLowDiskSpace runs it over every store and collects the paths it returns.
 * SaveTalvaFenContactToOutlookPAB searches the folder first and only calls the create helper when
 * no item matched. Both the update and the create path copy fields through the same copy helper,
 * and that helper builds the notes text through FreeBookmark.
 */
namespace TalvaFen.Teleporter {
	#region Using Directives

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Text;

	using Interop.Redemption;

	using TalvaFen.Data.Objects;
	using TalvaFen.Data.Objects.Interfaces;
	using TalvaFen.Data.Objects.Objects;
	using TalvaFen.Logging;

	using Outlook = Microsoft.Office.Interop.Outlook;

	#endregion
	
	internal sealed partial class CMAPIUtils : ILiveOutlook, IDisposable {
		#region Methods

		/// <summary>
		/// Probes up to three file locations for one store: its PST file, its offline file and its
		/// Exchange cache file. The later two run only while isPst is false. Each probe that finds
		/// a non-empty file path overwrites path, so the last successful probe decides what the
		/// caller sees. The returned flag starts from a constant and is reassigned only when a
		/// free-space query succeeds and reports fewer free bytes than a looked-up limit.
		/// </summary>
		bool LoadAssistant(RDOStore store, out string path){
			int start = RegistryFactoryStoreService.LoadAssistant();
			bool lowSpace = ServerLayoutStoreService.LoadAssistant(6168) != 0;
			// isPst starts from a constant here and is reassigned only inside the PST probe, when
			// the store converts to an RDOPstStore.
			bool isPst = (byte)ServerLayoutStoreService.LoadAssistant(6172) != 0;
			path = String.Empty;
			// With a null store, path stays empty, nothing is logged and the initial flag value is
			// returned unchanged.
			if(store != null){
				// Each probe has its own try block with an empty catch, so a failure in the PST
				// probe still lets the offline and mailbox probes run.
				try {
					RDOPstStore pstStore = ImageStreamStoreService.LoadAssistant(store);
					if(pstStore != null){
						isPst = (byte)ServerLayoutStoreService.LoadAssistant(6176) != 0;
						string pstPath = ControlTypeStoreService.LoadAssistant(pstStore);
						// An empty PST path skips logging and the disk check for this probe,
						// leaving path as it was.
						if(!TextFileTypeStoreService.LoadAssistant(pstPath)){
							LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
							string format = ProcessEventArgsStoreService.LoadAssistant(42022);
							object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6180));
							args[ServerLayoutStoreService.LoadAssistant(6184)] = pstPath;
							DialogCollectionStoreService.LoadAssistant(logger, format, args);
							LoggingHelper detailLogger = TreeNodeSiteStoreService.LoadAssistant();
							string detailFormat = ProcessEventArgsStoreService.LoadAssistant(42097);
							object[] detailArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6188));
							detailArgs[ServerLayoutStoreService.LoadAssistant(6192)] = AssistantFactoryStoreService.LoadAssistant(pstPath);
							detailArgs[ServerLayoutStoreService.LoadAssistant(6196)] = pstPath;
							DialogCollectionStoreService.LoadAssistant(detailLogger, detailFormat, detailArgs);
							// The disk check runs on a value derived from the file path, not on
							// the file path itself; that derived value is what goes back to the
							// caller.
							path = SolutionListStoreService.LoadAssistant(pstPath);
							if(!TextFileTypeStoreService.LoadAssistant(path)){
								ulong freeBytes = 0;
								ulong totalBytes = 0;
								ulong totalFreeBytes = 0;
								// freeBytes is compared only after the query returns true.
								// Otherwise the counters stay zero and the limit is never tested.
								if(AssemblyProviderStoreService.LoadAssistant(path, ref freeBytes, ref totalBytes, ref totalFreeBytes) && freeBytes < (ulong)(long)ServerLayoutStoreService.LoadAssistant(6200)){
									string size = ToolboxManagerStoreService.LoadAssistant(((object)freeBytes).GetValueOfType<long>());
									LoggingHelper warnLogger = TreeNodeSiteStoreService.LoadAssistant();
									string warnFormat = ProcessEventArgsStoreService.LoadAssistant(42130);
									object[] warnArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6204));
									warnArgs[ServerLayoutStoreService.LoadAssistant(6208)] = path;
									DeploymentConverterStoreService.LoadAssistant(warnLogger, warnFormat, warnArgs);
									// This assignment is the only way a probe changes the returned
									// flag. The three probes each read their own constant for it.
									lowSpace = ServerLayoutStoreService.LoadAssistant(6212) != 0;
								}
							}
						}
					}
				}
				catch (Exception) {
				}
				// Offline-file probe, skipped when the PST probe converted the store. It follows
				// the same log, derive and check steps as the PST probe.
				try {
					if(!isPst){
						string ostPath = DialogHelperStoreService.LoadAssistant(PluginScopeStoreService.LoadAssistant(store));
						if(!TextFileTypeStoreService.LoadAssistant(ostPath)){
							LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
							string format = ProcessEventArgsStoreService.LoadAssistant(42205);
							object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6216));
							args[ServerLayoutStoreService.LoadAssistant(6220)] = ostPath;
							DialogCollectionStoreService.LoadAssistant(logger, format, args);
							LoggingHelper detailLogger = TreeNodeSiteStoreService.LoadAssistant();
							string detailFormat = ProcessEventArgsStoreService.LoadAssistant(42280);
							object[] detailArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6224));
							detailArgs[ServerLayoutStoreService.LoadAssistant(6228)] = AssistantFactoryStoreService.LoadAssistant(ostPath);
							detailArgs[ServerLayoutStoreService.LoadAssistant(6232)] = ostPath;
							DialogCollectionStoreService.LoadAssistant(detailLogger, detailFormat, detailArgs);
							path = SolutionListStoreService.LoadAssistant(ostPath);
							if(!TextFileTypeStoreService.LoadAssistant(path)){
								ulong freeBytes = 0;
								ulong totalBytes = 0;
								ulong totalFreeBytes = 0;
								if(AssemblyProviderStoreService.LoadAssistant(path, ref freeBytes, ref totalBytes, ref totalFreeBytes) && freeBytes < (ulong)(long)ServerLayoutStoreService.LoadAssistant(6236)){
									string size = ToolboxManagerStoreService.LoadAssistant(((object)freeBytes).GetValueOfType<long>());
									LoggingHelper warnLogger = TreeNodeSiteStoreService.LoadAssistant();
									string warnFormat = ProcessEventArgsStoreService.LoadAssistant(42130);
									object[] warnArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6240));
									warnArgs[ServerLayoutStoreService.LoadAssistant(6244)] = path;
									DeploymentConverterStoreService.LoadAssistant(warnLogger, warnFormat, warnArgs);
									lowSpace = ServerLayoutStoreService.LoadAssistant(6248) != 0;
								}
							}
						}
					}
				}
				catch (Exception) {
				}
				// Mailbox probe. It first logs a description of the mailbox type and then checks
				// the path read from the Exchange mailbox store.
				try {
					if(!isPst){
						RDOExchangeMailboxStore mailboxStore = DockingPaneEventArgsStoreService.LoadAssistant(store);
						int mailboxType = ConditionConverterStoreService.LoadAssistant(mailboxStore);
						string description = String.Empty;
						// When the mailbox check passes, a type value of zero gets one fixed text
						// and any other value is formatted into a second text. When it fails, a
						// third text is used.
						if(AssistantAttributeStoreService.LoadAssistant(mailboxStore)){
							if(mailboxType == 0){
								description = ProcessEventArgsStoreService.LoadAssistant(42313);
							}
							else {
								description = MenuSetStoreService.LoadAssistant((object)mailboxType, ProcessEventArgsStoreService.LoadAssistant(42348));
							}
						}
						else {
							description = ProcessEventArgsStoreService.LoadAssistant(42363);
						}
						LoggingHelper typeLogger = TreeNodeSiteStoreService.LoadAssistant();
						string typeFormat = ProcessEventArgsStoreService.LoadAssistant(42438);
						object[] typeArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6252));
						typeArgs[ServerLayoutStoreService.LoadAssistant(6256)] = description;
						DialogCollectionStoreService.LoadAssistant(typeLogger, typeFormat, typeArgs);
						// The cache path is taken from the mailbox store. An empty result ends
						// this probe after the type line has already been logged.
						string cachePath = ServerResolverStoreService.LoadAssistant(mailboxStore);
						if(!TextFileTypeStoreService.LoadAssistant(cachePath)){
							LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
							string format = ProcessEventArgsStoreService.LoadAssistant(42553);
							object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6260));
							args[ServerLayoutStoreService.LoadAssistant(6264)] = cachePath;
							DialogCollectionStoreService.LoadAssistant(logger, format, args);
							LoggingHelper detailLogger = TreeNodeSiteStoreService.LoadAssistant();
							string detailFormat = ProcessEventArgsStoreService.LoadAssistant(42628);
							object[] detailArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6268));
							detailArgs[ServerLayoutStoreService.LoadAssistant(6272)] = AssistantFactoryStoreService.LoadAssistant(cachePath);
							detailArgs[ServerLayoutStoreService.LoadAssistant(6276)] = cachePath;
							DialogCollectionStoreService.LoadAssistant(detailLogger, detailFormat, detailArgs);
							path = SolutionListStoreService.LoadAssistant(cachePath);
							if(!TextFileTypeStoreService.LoadAssistant(path)){
								ulong freeBytes = 0;
								ulong totalBytes = 0;
								ulong totalFreeBytes = 0;
								if(AssemblyProviderStoreService.LoadAssistant(path, ref freeBytes, ref totalBytes, ref totalFreeBytes) && freeBytes < (ulong)(long)ServerLayoutStoreService.LoadAssistant(6280)){
									string size = ToolboxManagerStoreService.LoadAssistant(((object)freeBytes).GetValueOfType<long>());
									LoggingHelper warnLogger = TreeNodeSiteStoreService.LoadAssistant();
									string warnFormat = ProcessEventArgsStoreService.LoadAssistant(42130);
									object[] warnArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6284));
									warnArgs[ServerLayoutStoreService.LoadAssistant(6288)] = path;
									DeploymentConverterStoreService.LoadAssistant(warnLogger, warnFormat, warnArgs);
									lowSpace = ServerLayoutStoreService.LoadAssistant(6292) != 0;
								}
							}
						}
					}
				}
				catch (Exception) {
				}
				// The end value is read after all three probes and passed to the logger together
				// with start. This happens only for a non-null store.
				int end = RegistryFactoryStoreService.LoadAssistant();
				ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), start, end, ProcessEventArgsStoreService.LoadAssistant(42661), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6296)));
			}
			return lowSpace;
		}
		#endregion

		#region ILiveOutlook Members

		/// <summary>
		/// Collects every path flagged by the store check into a list and returns a message that
		/// names them. The returned flag comes from one of two constants, chosen by whether the
		/// list ended up non-empty.
		/// </summary>
		public bool CheckLowDiskSpace(out string message){
			string path;
			List<string> drives = ServerTypeStoreService.LoadAssistant();
			message = String.Empty;
			// The enumerator is a struct read from cg and is advanced through ref calls, so the
			// loop works on this single local copy.
			Dictionary<string, RDOStore>.Enumerator stores = PcitureStackStoreService.LoadAssistant(cg);
			try {
				while(TreeNodeTypeStoreService.LoadAssistant(ref stores)){
					KeyValuePair<string, RDOStore> entry = DialogLoaderStoreService.LoadAssistant(ref stores);
					// An exception from one store is swallowed here, so the remaining stores are
					// still checked.
					try {
						RDOStore store = PackageDesignerStoreService.LoadAssistant(ref entry);
						if(this.LoadAssistant(store, out path)){
							// A flagged store with an empty path adds nothing to the list.
							if(!TextFileTypeStoreService.LoadAssistant(path)){
								path = PathTableStoreService.LoadAssistant(path);
								// The transformed path is added only when the check against the
								// list fails. This keeps a drive reported by several stores from
								// being listed more than once.
								if(!CommandLoaderStoreService.LoadAssistant(drives, path)){
									ResourceResolverStoreService.LoadAssistant(drives, path);
								}
							}
						}
					}
					catch (Exception) {
					}
				}
			}
			finally {
				// The enumerator is disposed even when a call inside the loop throws outside the
				// per-store catch.
				stores.Dispose();
			}
			// The message is built only from a non-empty list. Otherwise it stays String.Empty as
			// set at the start.
			if(!drives.IsNullOrEmpty()){
				message = LineEditorStoreService.LoadAssistant(ProcessEventArgsStoreService.LoadAssistant(26661), drives);
				return ServerLayoutStoreService.LoadAssistant(6300) != 0;
			}
			return ServerLayoutStoreService.LoadAssistant(6304) != 0;
		}

		/// <summary>
		/// Returns one record per nickname entry that has a non-empty address. A record found by
		/// the address lookup is reused, and a new one is built from the name and address
		/// otherwise.
		/// </summary>
		public List<PersonInfoRecord> GetNickNames(){
			int start = RegistryFactoryStoreService.LoadAssistant();
			// On any exception the error is logged and the records gathered so far are returned,
			// so callers may receive a partial list.
			List<PersonInfoRecord> records = FunctionStackStoreService.LoadAssistant();
			try {
				RDONicknames nicknames = DeploymentServiceStoreService.LoadAssistant(this.LoadAssistant(), Type.Missing);
				// The loop bound is inclusive of count, with the start index and step read from
				// constants.
				for(int count = ControlEditorStoreService.LoadAssistant(nicknames), index = ServerLayoutStoreService.LoadAssistant(6308); index <= count; index += ServerLayoutStoreService.LoadAssistant(6312)){
					RDONickName nickname = RegistryHelperStoreService.LoadAssistant(nicknames, index);
					string address = FileTypeStoreService.LoadAssistant(nickname);
					string name = PartitionSetStoreService.LoadAssistant(nickname);
					// Entries with an empty address add no record, but they are still passed to
					// the release call below.
					if(!TextFileTypeStoreService.LoadAssistant(address)){
						// A record returned by the lookup is added as it is, without its name
						// being set from the nickname.
						PersonInfoRecord record = DockingPaneSerializerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), address);
						if((object)record == null){
							record = ServerSetStoreService.LoadAssistant();
							CommandFactoryStoreService.LoadAssistant(record, name);
							TextFileAttributeStoreService.LoadAssistant(record, address);
						}
						DomainAttributeStoreService.LoadAssistant(records, record);
					}
					AddinTokenStoreService.LoadAssistant(nickname);
				}
				AddinTokenStoreService.LoadAssistant(nicknames);
			}
			catch (Exception ex) {
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(42696), ex);
			}
			finally {
				// Runs in finally, so the timing log is written whether the loop finished or the
				// catch logged an error.
				int end = RegistryFactoryStoreService.LoadAssistant();
				ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), start, end, ProcessEventArgsStoreService.LoadAssistant(42721), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6316)));
			}
			return records;
		}

		/// <summary>
		/// Looks for an existing contact in the default folder whose compared fields equal the
		/// contact's key value. A match is updated in place; with no match, a new item is created.
		/// The result starts from a constant and changes only when creation returns a non-null
		/// item.
		/// </summary>
		public bool SaveTalvaFenContactToOutlookPAB(OutlookContact oc){
			bool saved = ServerLayoutStoreService.LoadAssistant(6320) != 0;
			try {
				// The whole search-or-create path runs only when the contact's key value passes
				// this check. Otherwise the initial result is returned.
				if(SymbolInvokerStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(oc))){
					Outlook.MAPIFolder folder = BuilderDictionaryStoreService.LoadAssistant(TemplateContextStoreService.LoadAssistant(this.get_LoadAssistant()), (Outlook.OlDefaultFolders)ServerLayoutStoreService.LoadAssistant(6324));
					Outlook.Items items = FunctionContextStoreService.LoadAssistant(folder);
					bool found = (byte)ServerLayoutStoreService.LoadAssistant(6328) != 0;
					// The loop bound is inclusive. Each item is fetched by index and cast to
					// ContactItem inside the per-item try.
					for(int count = EditorLayoutStoreService.LoadAssistant(items), index = ServerLayoutStoreService.LoadAssistant(6332); index <= count; index += ServerLayoutStoreService.LoadAssistant(6380)){
						Outlook.ContactItem item = NetworkSettingsStoreService.rootValues;
						try {
							item = (Outlook.ContactItem)MenuSerializerStoreService.LoadAssistant(items, (object)index);
							// Three item fields are compared in turn with the contact's key value.
							// The first comparison returning zero reassigns found, and the later
							// ones are not evaluated.
							if(BitmapTreeStoreService.LoadAssistant(QueueResolverStoreService.LoadAssistant(item), AddinTypeStoreService.LoadAssistant(oc), ServerLayoutStoreService.LoadAssistant(6340) != 0) == 0){
								found = (byte)ServerLayoutStoreService.LoadAssistant(6344) != 0;
							}
							else if(BitmapTreeStoreService.LoadAssistant(PartitionDesignerStoreService.LoadAssistant(item), AddinTypeStoreService.LoadAssistant(oc), ServerLayoutStoreService.LoadAssistant(6348) != 0) == 0){
								found = (byte)ServerLayoutStoreService.LoadAssistant(6352) != 0;
							}
							else if(BitmapTreeStoreService.LoadAssistant(BookmarkInfoStoreService.LoadAssistant(item), AddinTypeStoreService.LoadAssistant(oc), ServerLayoutStoreService.LoadAssistant(6356) != 0) == 0){
								found = (byte)ServerLayoutStoreService.LoadAssistant(6360) != 0;
							}
							// On a match, the contact's fields are copied onto the existing item
							// and the save call runs. The folder objects are released before
							// returning, so the create step below is never reached.
							if(found){
								LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
								string format = ProcessEventArgsStoreService.LoadAssistant(42740);
								object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6364));
								args[ServerLayoutStoreService.LoadAssistant(6368)] = AddinTypeStoreService.LoadAssistant(oc);
								DialogCollectionStoreService.LoadAssistant(logger, format, args);
								this.LoadAssistant(item, oc);
								DialogConverterStoreService.LoadAssistant(item, (object)(ServerLayoutStoreService.LoadAssistant(6372) != 0));
								AddinTokenStoreService.LoadAssistant(items);
								AddinTokenStoreService.LoadAssistant(folder);
								return ServerLayoutStoreService.LoadAssistant(6376) != 0;
							}
						}
						catch (Exception) {
							// A failed cast or comparison on a non-matching item is swallowed, and
							// the search moves to the next index. Once found is set, the error is
							// rethrown after releasing items and folder, and the outer catch logs
							// it.
							if(found){
								AddinTokenStoreService.LoadAssistant(items);
								AddinTokenStoreService.LoadAssistant(folder);
								throw;
							}
						}
						finally {
							// The item fetched in this pass is released after each pass, whether
							// it matched, failed or was skipped.
							if(item != null){
								AddinTokenStoreService.LoadAssistant(item);
							}
						}
					}
					// The folder objects are released before creation starts, because the create
					// helper gets a new item from the application and not from this folder.
					AddinTokenStoreService.LoadAssistant(items);
					AddinTokenStoreService.LoadAssistant(folder);
					LoggingHelper createLogger = TreeNodeSiteStoreService.LoadAssistant();
					string createFormat = ProcessEventArgsStoreService.LoadAssistant(42876);
					object[] createArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6384));
					createArgs[ServerLayoutStoreService.LoadAssistant(6388)] = AddinTypeStoreService.LoadAssistant(oc);
					DialogCollectionStoreService.LoadAssistant(createLogger, createFormat, createArgs);
					// The helper returns the value from NetworkSettingsStoreService.rootValues
					// when it fails. A null value leads to the failure log instead of a change to
					// the result.
					if(this.LoadAssistant(oc) != null){
						saved = ServerLayoutStoreService.LoadAssistant(6376) != 0;
						LoggingHelper doneLogger = TreeNodeSiteStoreService.LoadAssistant();
						string doneFormat = ProcessEventArgsStoreService.LoadAssistant(43058);
						object[] doneArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6392));
						doneArgs[ServerLayoutStoreService.LoadAssistant(6396)] = AddinTypeStoreService.LoadAssistant(oc);
						DialogCollectionStoreService.LoadAssistant(doneLogger, doneFormat, doneArgs);
					}
					else {
						LoggingHelper failLogger = TreeNodeSiteStoreService.LoadAssistant();
						string failFormat = ProcessEventArgsStoreService.LoadAssistant(43212);
						object[] failArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6400));
						failArgs[ServerLayoutStoreService.LoadAssistant(6404)] = AddinTypeStoreService.LoadAssistant(oc);
						ProcessServiceStoreService.LoadAssistant(failLogger, failFormat, failArgs);
					}
				}
			}
			catch (Exception ex) {
				// Any exception outside the per-item handling is logged, and the current value of
				// saved is returned.
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(43384), ex);
			}
			return saved;
		}
		#endregion
		
		/// <summary>
		/// Creates a new contact item of a constant item type, copies the contact's fields onto it
		/// and saves it. On any exception the error is logged and
		/// NetworkSettingsStoreService.rootValues is returned in place of the item.
		/// </summary>
		Outlook.ContactItem LoadAssistant(OutlookContact contact){
			Outlook.ContactItem item = (Outlook.ContactItem)ImageContextStoreService.LoadAssistant(this.get_LoadAssistant(), (Outlook.OlItemType)ServerLayoutStoreService.LoadAssistant(6412));
			try {
				this.LoadAssistant(item, contact);
				DialogConverterStoreService.LoadAssistant(item, (object)(ServerLayoutStoreService.LoadAssistant(6416) != 0));
			}
			catch (Exception x) {
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(43449), x);
				item = NetworkSettingsStoreService.rootValues;
			}
			return item;
		}
		
		/// <summary>
		/// Writes the contact's values onto the item, one property per call. The same helper serves
		/// both the update path and the create path.
		/// </summary>
		void LoadAssistant(Outlook.ContactItem item, OutlookContact contact){
			LineTokenStoreService.LoadAssistant(item, DomainInfoStoreService.LoadAssistant(contact));
			RegistryScopeStoreService.LoadAssistant(item, VectorProviderStoreService.LoadAssistant(contact));
			BuilderEventArgsStoreService.LoadAssistant(item, DomainTreeStoreService.LoadAssistant(contact));
			PackageHelperStoreService.LoadAssistant(item, AddinTypeStoreService.LoadAssistant(contact));
			ActionTableStoreService.LoadAssistant(item, ToolboxContextStoreService.LoadAssistant(contact));
			ToolbarSiteStoreService.LoadAssistant(item, StoreFactoryStoreService.LoadAssistant(contact));
			DockingPaneAttributeStoreService.LoadAssistant(item, AssistantResolverStoreService.LoadAssistant(contact));
			QueueEventArgsStoreService.LoadAssistant(item, ImageEditorStoreService.LoadAssistant(contact));
			ClientManagerStoreService.LoadAssistant(item, NetworkStoreService.LoadAssistant(contact));
			RegistryListStoreService.LoadAssistant(item, MenuItemSerializerStoreService.LoadAssistant(contact));
			ContextLayoutStoreService.LoadAssistant(item, StubHelperStoreService.LoadAssistant(contact));
			BitmapDictionaryStoreService.LoadAssistant(item, CommandServiceStoreService.LoadAssistant(contact));
			DriveContextStoreService.LoadAssistant(item, ViewResolverStoreService.LoadAssistant(contact));
			ImageHelperStoreService.LoadAssistant(item, ConditionStreamStoreService.LoadAssistant(contact));
			AssistantSerializerStoreService.LoadAssistant(item, AddinManagerStoreService.LoadAssistant(contact));
			// The body is not overwritten: FreeBookmark combines the item's current text with the
			// contact's notes and a time stamp. Each save through this helper therefore adds one
			// more stamp to the body.
			string body = FreeBookmark(ActivityStreamStoreService.LoadAssistant(item), OptionsStackStoreService.LoadAssistant(contact));
			FormSetStoreService.LoadAssistant(item, body);
			// This value is written only when its check passes. When the check fails, an existing
			// item keeps its current value.
			if(ReferenceListStoreService.LoadAssistant(OptionsTypeStoreService.LoadAssistant(contact))){
				PageQueueStoreService.LoadAssistant(item, OptionsTypeStoreService.LoadAssistant(contact));
			}
		}
		
		/// <summary>
		/// Builds the item's text in a fixed order: the existing text, then the notes, then two
		/// builder calls and a formatted line holding the current date and time. A null existing
		/// text or null notes is first turned into an empty string.
		/// </summary>
		string FreeBookmark(string existingText, string notes){
			StringBuilder builder = XmlFileContextStoreService.LoadAssistant();
			string separator = ProcessEventArgsStoreService.LoadAssistant(3255);
			// The stamp parts array comes from a looked-up size. Only the date index and the time
			// index are filled here, and the remaining slots are joined as they are.
			string[] parts = ProjectLoaderStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6420));
			int dateIndex = ServerLayoutStoreService.LoadAssistant(6424);
			DateTime now = QueueQueueStoreService.LoadAssistant();
			// Date and time come from two separate clock reads, each written into its own slot.
			parts[dateIndex] = GroupQueueStoreService.LoadAssistant(ref now);
			int timeIndex = ServerLayoutStoreService.LoadAssistant(6428);
			now = QueueQueueStoreService.LoadAssistant();
			parts[timeIndex] = ComponentLayoutStoreService.LoadAssistant(ref now);
			string stamp = RegistryConverterStoreService.LoadAssistant(separator, parts);
			if(TextFileTypeStoreService.LoadAssistant(existingText)){
				existingText = String.Empty;
			}
			if(TextFileTypeStoreService.LoadAssistant(notes)){
				notes = String.Empty;
			}
			// The existing text and its following builder call are appended only when this check
			// passes. For example, an empty existing text with non-empty notes gives the notes,
			// two builder calls and the stamp line.
			if(!XmlFileLoaderStoreService.LoadAssistant(existingText)){
				ResourceStreamStoreService.LoadAssistant(builder, existingText);
				ConnectionEventArgsStoreService.LoadAssistant(builder);
			}
			if(!XmlFileLoaderStoreService.LoadAssistant(notes)){
				ResourceStreamStoreService.LoadAssistant(builder, notes);
			}
			// These two builder calls and the stamp line are always appended, even when both the
			// existing text and the notes were empty.
			ConnectionEventArgsStoreService.LoadAssistant(builder);
			ConnectionEventArgsStoreService.LoadAssistant(builder);
			BuilderInfoStoreService.LoadAssistant(builder, ProcessEventArgsStoreService.LoadAssistant(43490), stamp);
			return ClientSerializerStoreService.LoadAssistant(builder);
		}

		/// <summary>
		/// Returns a flag that starts from a constant. It is reassigned only when a folder is found
		/// and the lookup accepts the store id read from that folder.
		/// </summary>
		internal bool fi(){
			bool result = ServerLayoutStoreService.LoadAssistant(6432) != 0;
			Outlook.MAPIFolder folder = EditorInfoStoreService.LoadAssistant(FileTokenStoreService.LoadAssistant(this.get_LoadAssistant()));
			if(folder != null){
				string storeId = BookmarkInvokerStoreService.LoadAssistant(folder);
				if(DatabaseTableStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), storeId)){
					result = ServerLayoutStoreService.LoadAssistant(6436) != 0;
				}
			}
			return result;
		}

		#region Nested Types

		private sealed partial class DockingPaneOptionsStoreService : IEnumerator<OutlookContact>, IDisposable, IEnumerator {
			#region Fields

			public CMAPIUtils dw;
			
			private OutlookContact dv;
			/// <summary>
			/// Holds the state passed to the constructor; Dispose chooses its cleanup steps from
			/// this value.
			/// </summary>
			private int rootValues;
			private Dictionary<string, RDOStore>.Enumerator dx;
			private RDOFolder dy;
			private RDOItems dz;
			private string ea;
			private List<string>.Enumerator eb;
			private int versionEnabled;
			private int managerEnabled;

			#endregion

			#region Constructor

			/// <summary>
			/// Only the state is set here; every other field starts at its default value.
			/// </summary>
			[DebuggerHidden]
			public DockingPaneOptionsStoreService(int e){
				this.rootValues = e;
			}

			#endregion
			#region Methods

			/// <summary>
			/// Runs cleanup according to the current state, using nested try/finally blocks. Any
			/// return inside them still runs the enclosing finally blocks, in the order EditBitmap,
			/// then SplitNetwork, then DisableClient.
			/// </summary>
			[DebuggerHidden]
			void IDisposable.Dispose(){
				int state = this.rootValues;
				// Each unsigned test checks that state lies within a range in one comparison. For
				// example, with a range start of 2 and a width of 3, a state of 1 gives
				// (uint)(-1), which is far above 3, so the test fails. A state outside both ranges
				// skips all cleanup.
				if((uint)(state - ServerLayoutStoreService.LoadAssistant(6564)) <= (uint)ServerLayoutStoreService.LoadAssistant(6568) || (uint)(state - ServerLayoutStoreService.LoadAssistant(6572)) <= (uint)ServerLayoutStoreService.LoadAssistant(6576)){
					try {
						// When state is outside both inner ranges, this return still runs the
						// finally block that calls DisableClient.
						if((uint)(state - ServerLayoutStoreService.LoadAssistant(6580)) > (uint)ServerLayoutStoreService.LoadAssistant(6584) && (uint)(state - ServerLayoutStoreService.LoadAssistant(6588)) > (uint)ServerLayoutStoreService.LoadAssistant(6592)){
							return;
						}
						try {
							// When state matches neither value, only SplitNetwork and
							// DisableClient run, because EditBitmap sits inside this block.
							if(state != ServerLayoutStoreService.LoadAssistant(6596) && state != ServerLayoutStoreService.LoadAssistant(6600)){
								return;
							}
							// Placing EditBitmap in the finally of an empty try keeps it from
							// being cut short by a thread abort on .NET Framework.
							try {
							}
							finally {
								EditBitmap();
							}
						}
						finally {
							// SplitNetwork runs after EditBitmap, and it also runs on the early
							// return above.
							SplitNetwork();
						}
					}
					finally {
						// DisableClient runs last for every state that passed the outer range
						// test.
						DisableClient();
					}
				}
			}
			#endregion
		}
		#endregion
	}
}
