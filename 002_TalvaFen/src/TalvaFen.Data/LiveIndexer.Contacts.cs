/*
 * Reads and writes folder and contact data for the partial LiveIndexer class through the _mainDB
 * connection, plus two private helpers that build SQL-style text fragments. LoadFolders and
 * LoadContacts share the same flow: run a query, fill a DataSet from the returned reader, then
 * turn each row of one table into an object. LoadFolders logs and skips rows it can't parse, and
 * rethrows any other failure. LoadContacts swallows failures, so its caller can get a partial
 * list. SaveContacts opens a transaction and, for each record, hands its values over against class
 * fields, then executes a command with a fallback command when the first affects no rows.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Indexer;

#endregion

namespace TalvaFen.Data
{
	public partial class LiveIndexer : IDisposable
	{
	    /// <summary>
	    /// Builds one text fragment from indexList, one formatted entry per index, with the
	    /// separator and the first format argument both chosen by isTo.
	    /// </summary>
	    private string AddView(List<int> indexList, bool isTo)
		{
			string str = String.Empty;
			foreach (int index in indexList)
			{
				// Before each entry, a separator chosen by isTo is appended only when the measure
				// of the text built so far exceeds the given bound.
				if (VectorSite.AddView(str) > PluginList.AddView(1680))
				{
					str = PartitionAttribute.AddView(str, isTo ? PcitureLoader.AddView(17572) : PcitureLoader.AddView(17561));
				}
				string str2 = str;
				CultureInfo invariantCulture = CultureInfo.InvariantCulture;
				string format = PcitureLoader.AddView(17581);
				// The argument array is filled at two positions: a value chosen by isTo, then the
				// index. InvariantCulture keeps the index text the same under any current culture.
				object[] args = new object[PluginList.AddView(1684)];
				args[PluginList.AddView(1688)] = isTo ? PcitureLoader.AddView(17643) : PcitureLoader.AddView(17638);
				args[PluginList.AddView(1692)] = index;
				str = PartitionAttribute.AddView(str2, String.Format(invariantCulture, format, args));
			}
			// With an empty list the loop appends nothing, so this check alone decides whether the
			// text gets wrapped.
			if (VectorSite.AddView(str) > PluginList.AddView(1696))
			{
				str = TextFileService.AddView(PcitureLoader.AddView(17648), str, PcitureLoader.AddView(17651));
			}
			return str;
		}

		/// <summary>
		/// Turns a delimited email string into one combined condition, with each address passed
		/// through QuoteSql before being formatted. Null or empty input returns String.Empty
		/// without any parsing.
		/// </summary>
		private string EnableSelection(string xmlEmails)
		{
			if (String.IsNullOrEmpty(xmlEmails))
			{
				return String.Empty;
			}
			string str2;
			string str = String.Empty;
			// The input is split into an array first. The loop bounds and step below come from
			// PluginList values, not from literals.
			string[] strArray = FormConverter.AddView(ComponentDesigner.AddView(), xmlEmails, PluginList.AddView(1700) != 0);
			for (int i = PluginList.AddView(1704); i < (int)OptionsProvider.AddView(strArray); i += PluginList.AddView(1716))
			{
				string email = strArray[i];
				// A separator goes in only once something has been appended, so there is none in
				// front of the first entry. For example, two addresses give: formatted first,
				// separator, formatted second.
				if (!String.IsNullOrEmpty(str))
				{
					str = PartitionAttribute.AddView(str, PcitureLoader.AddView(17572));
				}
				str2 = String.Format(CultureInfo.InvariantCulture, PcitureLoader.AddView(17654), new object[] { QuoteSql(email) });
				str = PartitionAttribute.AddView(str, str2);
			}
			if (!String.IsNullOrEmpty(str))
			{
				// The wrapping format is applied only when at least one entry was produced. An
				// input that yields no entries falls through and returns the empty string.
				return String.Format(CultureInfo.InvariantCulture, PcitureLoader.AddView(17707), new object[] { str });
			}
			return str;
		}

		/// <summary>
		/// Loads all folders from _mainDB, parsing parent id, id and type from each row. A row that
		/// fails any of these parses is logged with its raw text and left out of the result.
		/// </summary>
		public List<Folder> LoadFolders()
		{
			string strQuery = String.Format(CultureInfo.InvariantCulture, PcitureLoader.AddView(17718), new object[PluginList.AddView(1728)]);
			List<Folder> list = ActionOptions.AddView();
			try
			{
				using (DataSet ds = AspectInfo.AddView())
				{
					using (IDisposable reader = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(strQuery, _mainDB)))
					{
						ToolbarScope.AddView.AddView(reader, ds);
						// Only one table of the filled DataSet, picked by index, is read.
						foreach (DataRow row in QueueResolver.AddView(RegistryService.AddView(DriveInvoker.AddView(ds), PluginList.AddView(1732))))
						{
							int parentId;
							string str2 = FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(17761)));
							// The fields are checked in order: parent id, then id, then type. The
							// first one that fails logs its text and skips the row, so the later
							// fields of that row are never read.
							if (!Int32.TryParse(str2, out parentId))
							{
								QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(17782), new object[] { str2 });
								continue;
							}
							int id;
							string str3 = FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(17867)));
							if (!Int32.TryParse(str3, out id))
							{
								QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(17886), new object[] { str3 });
								continue;
							}
							FolderType type;
							string str4 = FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(17967)));
							// Enum.TryParse also accepts numeric text, so a number that matches no
							// named FolderType member still passes this check.
							if (!Enum.TryParse<FolderType>(str4, out type))
							{
								QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(17976), new object[] { str4 });
								continue;
							}
							string name = FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(13060)));
							// The constructor takes id first and parentId last, the reverse of the
							// order they are parsed in above.
							Folder item = new Folder(id, type, name, parentId);
							list.Add(item);
						}
						// This call is reached only when the loop finishes. If anything throws
						// earlier, the using blocks still dispose the reader and the DataSet.
						ToolbarScope.AddView.bi(reader);
					}
				}
				return list;
			}
			catch (Exception exception)
			{
				// The exception is logged and then rethrown, so callers of LoadFolders see the
				// failure. LoadContacts behaves differently.
				ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(18049), exception);
				throw exception;
			}
		}

		/// <summary>
		/// Builds one PersonInfoRecord per row of the query result, copying each column into the
		/// record through a separate setter call.
		/// </summary>
		public List<PersonInfoRecord> LoadContacts()
		{
			List<PersonInfoRecord> list = MenuLayout.AddView();
			try
			{
				string strQry = PcitureLoader.AddView(18088);
				using (DataSet ds = AspectInfo.AddView())
				{
					using (IDisposable reader = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(strQry, _mainDB)))
					{
						ToolbarScope.AddView.AddView(reader, ds);
						foreach (DataRow row in QueueResolver.AddView(RegistryService.AddView(DriveInvoker.AddView(ds), PluginList.AddView(1760))))
						{
							// Each record starts empty and is filled only from the current row, so
							// nothing carries over from one row to the next.
							PersonInfoRecord item = new PersonInfoRecord();
							ResourceStack.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(15351))));
							StreamTable.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(16703))));
							SolutionManager.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18171))));
							DiskEditor.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18194))));
							AspectEventArgs.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18217))));
							DeviceToken.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18232))));
							XmlFileSettings.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18243))));
							PaneQueue.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18250))));
							BuilderSite.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18267))));
							IconEventArgs.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18284))));
							ControlInvoker.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18293))));
							Toolbox.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18304))));
							PcitureEditor.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18319))));
							OutlineInfo.AddView(item, PluginDictionary.AddView(ComponentDesigner.AddView(), FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18326)))));
							UserPictureType service = (UserPictureType)PluginList.AddView(1764);
							// If the text doesn't parse, Enum.TryParse sets service to
							// default(UserPictureType), the enum's zero value, and that value is
							// still passed on. The same applies to connectionTime below.
							bool forcedFlag = Enum.TryParse<UserPictureType>(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18335))), out service);
							ComponentProvider.AddView(item, service);
							UserFlags connectionTime = (UserFlags)PluginList.AddView(1768);
							bool flag2 = Enum.TryParse<UserFlags>(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(16722))), out connectionTime);
							MemorySet.AddView(item, connectionTime);
							// FormEventArgs.AddView writes straight into the record's fields
							// through ref. Its returned flags don't affect which rows are kept.
							bool flag3 = FormEventArgs.AddView(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18360))), ref item.lastContactedDate);
							bool flag4 = FormEventArgs.AddView(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18387))), ref item.lastContactRecievedDate);
							bool flag5 = FormEventArgs.AddView(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18412))), ref item.firstContactedDate);
							bool flag6 = FormEventArgs.AddView(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18441))), ref item.firstContactRecievedDate);
							bool flag7 = FormEventArgs.AddView(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18468))), ref item.referencedMailCount);
							bool flag8 = FormEventArgs.AddView(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18497))), ref item.inMailCount);
							bool flag9 = FormEventArgs.AddView(FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18510))), ref item.outMailCount);
							TextFileToken.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18525))));
							ResourceProvider.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18542))));
							DialogResolver.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18559))));
							SelectionConverter.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18574))));
							SymbolInvoker.AddView(item, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(18583))));
							// This value is built from values read back out of item, so it has to
							// stay after the column copies above.
							StoreService.AddView(item, AddView(ConditionTable.AddView(item), LineDesigner.AddView(item)));
							ActivityManager.AddView(item);
							NetworkHelper.AddView(list, item);
						}
						ToolbarScope.AddView.bi(reader);
					}
				}
			}
			catch (Exception exception)
			{
				// The failure is logged but not rethrown, so the caller gets whatever records were
				// added before the error. That can be an empty list.
				ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(18608), exception);
			}
			return list;
		}

		/// <summary>
		/// Writes each contact inside a single transaction. A null or empty list returns at once,
		/// before any transaction is opened or any value is logged.
		/// </summary>
		private void SaveContacts(List<PersonInfoRecord> personList)
		{
			if (personList == null)
			{
				return;
			}
			if (DeploymentSet.AddView(personList) == 0)
			{
				return;
			}
			// The value taken here and the one taken after the transaction block are both passed,
			// with the list count, to the final log call.
			int sStart = ViewDesigner.AddView();
			using (DbTransaction trans = DiskDesigner.AddView(ToolbarScope.AddView.AddView(_mainDB)))
			{
				try
				{
					foreach (PersonInfoRecord record in personList)
					{
						// Three values from the record are logged before its values are handed
						// over.
						object[] logArgs = new object[PluginList.AddView(1772)];
						logArgs[PluginList.AddView(1776)] = ActivitySet.AddView(ConditionTable.AddView(record));
						logArgs[PluginList.AddView(1780)] = StreamManager.AddView(record);
						logArgs[PluginList.AddView(1784)] = FunctionQueue.AddView(record);
						EditorQueue.AddView(EditorStack.AddView(), PcitureLoader.AddView(18633), logArgs);
						// Each value from the record is paired with its own class field. All of
						// these pairings must be done before bg runs for this record.
						ToolbarScope.AddView.ExtractOptions(childColor, ConditionTable.AddView(record));
						ToolbarScope.AddView.ExtractOptions(managerCollection, StreamManager.AddView(record));
						ToolbarScope.AddView.ExtractOptions(nextColor, DriveLayout.AddView(record));
						ToolbarScope.AddView.ExtractOptions(containerID, PluginService.AddView(record));
						ToolbarScope.AddView.ExtractOptions(childData, PathOptions.AddView(record));
						ToolbarScope.AddView.ExtractOptions(rootCaption, BitmapContext.AddView(record));
						ToolbarScope.AddView.ExtractOptions(nodeToken, MenuItemResolver.AddView(record));
						ToolbarScope.AddView.ExtractOptions(dataHeader, ServerSettings.AddView(record));
						ToolbarScope.AddView.ExtractOptions(lockMap, DiskFactory.AddView(record));
						ToolbarScope.AddView.ExtractOptions(variableHandle, WindowProvider.AddView(record));
						ToolbarScope.AddView.ExtractOptions(parentOptions, ImageResolver.AddView(record));
						ToolbarScope.AddView.ExtractOptions(keywordsCollection, ToolbarDesigner.AddView(record));
						ToolbarScope.AddView.ExtractOptions(parentMessage, SolutionSerializer.AddView(record));
						ToolbarScope.AddView.ExtractOptions(childWrapper, TextFileSite.AddView(record));
						ToolbarScope.AddView.ExtractOptions(parentFont, GroupLayout.AddView(record));
						ToolbarScope.AddView.ExtractOptions(idCache, record.lastContactedDate);
						ToolbarScope.AddView.ExtractOptions(lineEnabled, record.lastContactRecievedDate);
						ToolbarScope.AddView.ExtractOptions(nodeInstance, record.firstContactedDate);
						ToolbarScope.AddView.ExtractOptions(rootValues, record.firstContactRecievedDate);
						ToolbarScope.AddView.ExtractOptions(filterInstance, record.referencedMailCount);
						ToolbarScope.AddView.ExtractOptions(namesID, record.inMailCount);
						ToolbarScope.AddView.ExtractOptions(generatorLength, record.outMailCount);
						ToolbarScope.AddView.ExtractOptions(syncObjectInitialized, NetworkOptions.AddView(record));
						ToolbarScope.AddView.ExtractOptions(syncObjectAvailable, FunctionService.AddView(record));
						ToolbarScope.AddView.ExtractOptions(reason, TreeNodeScope.AddView(record));
						ToolbarScope.AddView.ExtractOptions(parentSession, ConditionResolver.AddView(record));
						ToolbarScope.AddView.ExtractOptions(outputEnabled, AssemblyAttribute.AddView(record));
						ToolbarScope.AddView.ExtractOptions(captionSet, (int)LineDesigner.AddView(record));
						// If the first command reports zero affected rows, the second command is
						// tried. If that also reports zero, a message with the record's
						// identifying value is logged.
						int affected = ToolbarScope.AddView.bg(logInstance);
						if (affected == 0)
						{
							affected = ToolbarScope.AddView.bg(reasonDisposed);
							if (affected == 0)
							{
								QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(18728), new object[] { ActivitySet.AddView(ConditionTable.AddView(record)) });
							}
						}
						// The record is passed to ActivityManager only when one of the two
						// commands reported a nonzero count.
						if (affected != 0)
						{
							ActivityManager.AddView(record);
						}
					}
				}
				catch (Exception exception)
				{
					// The try wraps the whole loop, so an exception on one record stops the
					// remaining records. The call on trans below still runs after it is logged.
					ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(18801), exception);
				}
				ActivatorInfo.AddView(trans);
			}
			int sEnd = ViewDesigner.AddView();
			// The count logged is the size of the input list, not the number of rows actually
			// written.
			StreamDictionary.AddView(EditorStack.AddView(), sStart, sEnd, PcitureLoader.AddView(18836), new object[] { DeploymentSet.AddView(personList) });
		}
	}
}
