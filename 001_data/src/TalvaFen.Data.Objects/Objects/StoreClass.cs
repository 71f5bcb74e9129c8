#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using TalvaFen.Data.Objects.Collections;
using ProtoBuf;
#endregion
namespace TalvaFen.Data.Objects.Objects
{
	/// <summary>
	///     <para>
	///     Represents a talvafen store. A inbox store is a set of folders &amp; messages
	///     some of which might sync others might not.
	///     For example, in a yahoo account their is a folder named: bulk which contains spam messages and is not synchronized with the account.
	///     You might want this folder connected for delete purposes, or to add the spanned address to ignore list etc.
	///     </para>
	/// </summary>
	[ProtoContract]
	public sealed class StoreClass : INotifyPropertyChanged, ICloneable
	{
		#region Static Members

		public static int Version;

		#endregion

		#region Fields
		
		private bool _isSelected;
		private string _storeName;
		private readonly PropertyChangedEventHandler _parentHandler;
		private int _thisVersion;
		private string _storeId;
		private int _storeKind;
		private string _outboxFolderId;
		private string _sentFolderId;
		private string _draftsFolderId;
		private AsyncObservableCollection<FolderClass> _folders;
		private PropertyChangedEventHandler _propertyChanged;
		private bool _dontPropogate;
		#endregion

		#region Constructor
		public StoreClass()
		{
			_storeName = string.Empty;
			// assign to our parent handler so we dont reference occurs
			_parentHandler = new PropertyChangedEventHandler(ParentHandler);
			_folders = new AsyncObservableCollection<FolderClass>();
			
			ProcessResolver.AddView(this, XmlFileFactory.AddView(2964));
			ControlDictionary.AddView(this, XmlFileFactory.AddView(2968) != 0);
			GroupProvider.AddView(this);
		}
		#endregion

		/// <summary>
		/// Gets or sets the Version.
		/// </summary>
		/// <value>The Version.</value>
		[ProtoMember(1)]
		public int ThisVersion
		{
			get { return _thisVersion; }
			private set { _thisVersion = value; }
		}

		/// <summary>
		/// Gets or sets the name.
		/// This can be for example: Yahoo or Gmail
		/// </summary>
		/// <value>The name.</value>
		[ProtoMember(2)]
		public string StoreName 
		{ 
			get { return _storeName;}
			set
			{
				if (!SelectionTree.AddView(_storeName, value))
				{
					_storeName = value;
					OnPropertyChanged(OutlineOptions.AddView(9991));
				}
			}
		}

		/// <summary>
		/// Gets or sets the store ID.
		/// </summary>
		/// <value>The store ID.</value>
		[ProtoMember(3)]
		public string StoreID
		{
			get { return _storeId; }
			set { _storeId = value; }
		}

		/// <summary>
		/// Gets or sets the kind.
		/// This is used internally by the system to determain the mail provider of the following account
		/// </summary>
		/// <value>The kind.</value>
		[ProtoMember(4)]
		public int StoreKind
		{
			get { return _storeKind; }
			set { _storeKind = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is selected.
		/// </summary>
		/// <value><c>true</c> if this instance is selected; otherwise, <c>false</c>.</value>
		[ProtoMember(5)]
		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				_isSelected = value;
				OnPropertyChanged(OutlineOptions.AddView(6285));
			}
		}

		/// <summary>
		/// Gets a flat list of all the folders, including subfolders, in the store
		/// </summary>
		[ProtoMember(6)]
		public AsyncObservableCollection<FolderClass> Folders
		{
			get
			{
				return _folders;
			}
			set
			{
				if (value != null)
				{
					if (!ContextType.AddView(_folders, value))
					{
						_folders = value;
						OnPropertyChanged(OutlineOptions.AddView(6327));
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the outbox folder id.
		/// </summary>
		/// <value>The outbox folder id.</value>
		[ProtoMember(7)]
		public string OutboxFolderId
		{
			get { return _outboxFolderId; }
			set
			{
				_outboxFolderId = value;
				OnPropertyChanged(OutlineOptions.AddView(10010));
			}
		}

		/// <summary>
		/// Gets or sets the sent folder id.
		/// </summary>
		/// <value>The sent folder id.</value>
		[ProtoMember(8)]
		public string SentFolderId
		{
			get { return _sentFolderId; }
			set
			{
				_sentFolderId = value;
				OnPropertyChanged(OutlineOptions.AddView(10039));
			}
		}

		/// <summary>
		/// Gets or sets the draft folder id.
		/// </summary>
		/// <value>The draft folder id.</value>
		[ProtoMember(9)]
		public string DraftsFolderId
		{
			get { return _draftsFolderId; }
			set
			{
				_draftsFolderId = value;
				OnPropertyChanged(OutlineOptions.AddView(10064));
			}
		}

		/// <summary>
		/// Current account is vaild and can sync all its data
		/// </summary>
		/// <returns></returns>
		public bool IsValid()
		{
			bool output = XmlFileFactory.AddView(2952) != 0;

			// make sure we dont get a broken store that was
			// written from a bad connection
			if (ImageConverter.AddView(this) == XmlFileFactory.AddView(2956))
			{
				if (!FunctionConverter.AddView(OutlineSet.AddView(this)))
				{
					output = XmlFileFactory.AddView(2960) != 0;
				}
			}

			return output;
		}
		/// <summary>
		/// Flattens all the folders in this store into the specified list
		/// </summary>
		/// <param name="flattenedList">The flattened list.</param>
		public void Flatten(ref List<FolderClass> flattenedList)
		{
			AsyncObservableCollection<FolderClass> folders = BuilderSettings.AddView(this);
			if (folders != null)
			{
				foreach (var folder in folders)
				{
					NodeTable.AddView(folder, ref flattenedList);
				}
			}
		}
		public IEnumerable<FolderClass> Flatten()
		{
			var folders = PathStack.AddView();

			Flatten(ref folders);

			return folders;
		}

		/// <summary>
		/// De serializing/serializing desynchronizes the events. call this method to resync
		/// it subscribement
		/// </summary>
		public void Subscribe()
		{
			DeploymentEditor.AddView(this, _parentHandler);
			ComponentTree.AddView(this, _parentHandler);

			if (BuilderSettings.AddView(this) != null)
			{
				foreach (var folder in BuilderSettings.AddView(this))
					AddinOptions.AddView(folder);
			}
		}


		// handle our childrens change events and notify our parent.
		private static void ParentHandler(object sender, PropertyChangedEventArgs e)
		{
			StoreClass store = NodeSerializer.AddView(sender);
			if (store != null)
			{
				if (store.DontPropogate)
					return;

				// selection update. no need to notify the super parent		
				string propertyName = AddinInfo.AddView(e);
				if (ConnectionLoader.AddView(propertyName, OutlineOptions.AddView(6285)))
				{
					if (BuilderSettings.ShowIcon(store) != null)
						foreach (var folder in BuilderSettings.ShowIcon(store))
							folder.SetIsSelected(TextFileSerializer.AddView(store));
				}
			}
		}
		public static IEnumerable<FolderClass> GetFoldersFromStore(StoreClass sc)
		{
			IEnumerable<FolderClass> output = Enumerable.Empty<FolderClass>();

			if (sc != null)
			{
				output = SolutionEditor.AddView(sc);
			}

			return output;
		}
		public static List<FolderClass> GetFoldersFromStoreList(IEnumerable<StoreClass> storeList)
		{
			List<FolderClass> folders = PathStack.AddView();
			foreach (var item in storeList)
			{
				try
				{
					IEnumerable<FolderClass> inboxFolders = VectorDictionary.AddView(item);
					if (inboxFolders != null)
						foreach (var folder in inboxFolders)
						{
							if (!DeploymentHelper.AddView(DriveCollection.AddView(folder)))
								StoreConverter.AddView(folders, folder);
						}
				}
				catch
				{
					// in case this is not a composite store
				}
			}

			return folders;
		}

		public object Clone()
		{
			StoreClass sc = PackageCollection.AddView();
			ControlDictionary.ShowIcon(sc, TextFileSerializer.ShowIcon(this));
			LineSet.AddView(sc, OutlineSet.AddView(this));
			PluginType.AddView(sc, PathDesigner.AddView(this));
			EmulatorProvider.AddView(sc, PartitionSet.AddView(this));

			// set a deep copy
			OutlineCollection.AddView(sc, PaneSite.AddView(BuilderSettings.AddView(this).DeepCopy()));

			return sc;
		}
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler valueHandler = IconContext.AddView(ServerEditor.AddView(newHandler, value));
					handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, valueHandler, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove
			{
				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					PropertyChangedEventHandler valueHandler = IconContext.AddView(BitmapTree.AddView(newHandler, value));
					handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, valueHandler, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}
		private void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = _propertyChanged;
			if (handler != null)
				StreamSet.AddView(handler, this, WindowManager.AddView(propertyName));
		}

		public static string Dump(IEnumerable<StoreClass> storeList)
		{
			StringBuilder flattenedStores = new StringBuilder();
			flattenedStores.AppendLine(OutlineOptions.AddView(10093));

			if (storeList != null)
			{
				foreach (var item in storeList)
				{
					flattenedStores.
						AppendFormat(OutlineOptions.AddView(10243), PartitionSet.ShowIcon(item), 
						PathDesigner.ShowIcon(item), OutlineSet.ShowIcon(item));

					flattenedStores.AppendLine();

					flattenedStores.
						AppendFormat(OutlineOptions.AddView(10302), DomainFactory.AddView(item),
						ConfigList.AddView(item), TemplateCollection.AddView(item));

					flattenedStores.AppendLine();

					flattenedStores.AppendLine();
				}
			}

			flattenedStores.AppendLine(OutlineOptions.AddView(10375));
			
			return flattenedStores.ToString();			
		}

		public bool DontPropogate
		{
			get { return _dontPropogate; }
			set { _dontPropogate = value; }
		}
	}
}
