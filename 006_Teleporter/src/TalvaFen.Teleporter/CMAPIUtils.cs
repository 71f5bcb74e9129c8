/*
 * Wraps a Redemption RDO session bound to a running Outlook application, and uses it to look up
 * address-book contacts by email and to turn an address entry into an OutlookContact. One instance
 * is created lazily through Instance under a lock. Setting OutlookApplication records the default
 * profile stamp and opens the session through Session, which caches one RDOSession per profile
 * stamp in profiles. GetOutlookContact runs the private email search, which walks the address
 * lists and their entries collecting matching contact items, then converts one of them and
 * releases the rest. OutlookApplication must be set before Session is first read for the default
 * profile, because that branch takes its MAPI object from the application.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Interop.Redemption;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using System.Linq;

namespace TalvaFen.Teleporter {
  /// <summary>
  /// Provides basics services to build the application profile
  /// </summary>
  internal sealed partial class CMAPIUtils : TalvaFen.Data.Objects.Interfaces.ILiveOutlook, IDisposable {
    /// <summary>
    /// MAPI object of the default profile session
    /// </summary>
    private object defaultMapiObject;

    /// <summary>
    /// Stamp for the default profile
    /// </summary>
    private uint defaultProfileStamp;

    /// <summary>
    /// Outlook explorer objects
    /// </summary>
    private Microsoft.Office.Interop.Outlook.Explorer explorer;

    /// <summary>
    /// Dictionary of profiles we have all ready loaded
    /// </summary>
    private Dictionary<uint,RDOSession> profiles =
      new Dictionary<uint,RDOSession>();

    /// <summary>
    /// Current profile name we have open
    /// </summary>
    private String currentProfileName = String.Empty;

    /// <summary>
    /// Application instance we are attached to
    /// </summary>
    private Microsoft.Office.Interop.Outlook.Application application;

    private Dictionary<string, RDOItems> cf = 
              new Dictionary<string, RDOItems>();

    private Dictionary<string, RDOStore> cg =
              new Dictionary<string, RDOStore>();

    private RDOStores ch;

    private int ci;

    private Thread cj;

    private ManualResetEvent ck;

    private Dictionary<string,RDOSearchFolder> cl = new Dictionary<string,RDOSearchFolder>();

    private object versionEnabled = new object();

    private object[] cm = new object[] {
      (MAPITags)ServerLayoutStoreService.LoadAssistant(6448),
      (MAPITags)ServerLayoutStoreService.LoadAssistant(6456)};
    private object[] cn = new object[] {
      (MAPITags)ServerLayoutStoreService.LoadAssistant(6468),
      (MAPITags)ServerLayoutStoreService.LoadAssistant(6476)};
    /// <summary>
    /// Assigned only inside the Instance getter, under instanceLock.
    /// </summary>
    private static CMAPIUtils instance;
    private char[] firstCharacterSet = new char[] {
      (char)ServerLayoutStoreService.LoadAssistant(6488),
      (char)ServerLayoutStoreService.LoadAssistant(6496)};
    private char[] secondCharacterSet = new char[] {
      (char)ServerLayoutStoreService.LoadAssistant(6508)};
    private char[] thirdCharacterSet = new char[] {
      (char)ServerLayoutStoreService.LoadAssistant(6520)};
    private static ulong sequenceNumber;

    /// <summary>
    /// Do not allow outside callers to use new, enforce singleton behaviour 
    /// </summary>
    private CMAPIUtils() { }

    /// <summary>
    /// Static and readonly, so every caller of Instance locks the same object.
    /// </summary>
    static readonly object instanceLock = ActivityQueueStoreService.LoadAssistant();

    /// <summary>
    /// Gets the session for the current profile, loading and caching it
    /// when it has not been loaded yet
    /// </summary>
    private RDOSession Session {
      get 
      {
        // Stays null if creating the session throws: the exception is logged as a warning and null
        // is returned to the caller.
        RDOSession rdo = null;

        int context = PartitionScopeStoreService.LoadAssistant(DockingPaneSetStoreService.LoadAssistant());

        // Same helper the OutlookApplication setter uses to record defaultProfileStamp, so a read
        // right after that setter matches it and takes the default-profile branch; the stamp is
        // also the cache key.
        uint stamp = ServerDesignerStoreService.LoadAssistant();

        try
        {
          // The lock covers the whole lookup-or-create step, so two threads asking for one stamp
          // cannot both create a session; a second Add with the same key would throw.
          lock (profiles)
          if (profiles.ContainsKey(stamp))
          {
            rdo = profiles[stamp];
          }
          else
          {
            // A new session is created only on a cache miss; the branches below decide where its
            // MAPIOBJECT comes from.
            rdo = FunctionSerializerStoreService.LoadAssistant();

            // The default profile gets the MAPI object of the attached Outlook application. That
            // object is kept in defaultMapiObject so sessions for other stamps can share it.
            if (defaultProfileStamp == stamp)
            {
              ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29937));

              // Reads OutlookApplication, so the application field must already be set when this
              // runs.
              rdo.MAPIOBJECT = PcitureInfoStoreService.LoadAssistant(TemplateContextStoreService.LoadAssistant(this.OutlookApplication));

              defaultMapiObject = rdo.MAPIOBJECT;

              DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29982), new object[] { stamp });
            }
            else if (defaultMapiObject != null)
            {
              ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(30061));

              // A non-default stamp reuses the default profile's MAPI object, which exists only
              // after the default profile's session was created first.
              rdo.MAPIOBJECT = defaultMapiObject;

              ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(30132));
            }
            else
            {
              // Neither source is available: this is logged and the session is cached without a
              // MAPIOBJECT.
              DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(30213));
            }

            // Every new session is cached, including one that got no MAPI object, so later reads
            // for that stamp return it unchanged and do not retry the assignment.
            profiles.Add(stamp, rdo);

            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(30369), new object[] { stamp, DiskTypeStoreService.LoadAssistant(rdo) });
          }
        }
        catch (Exception ex)
        {
          TreeNodeSiteStoreService.LoadAssistant().Warn(ProcessEventArgsStoreService.LoadAssistant(30424), ex);
        }
        finally
        {
          // Runs on hit, miss and failure alike, logging the stamp with either a description of
          // the session or a fallback text when rdo is null.
          TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(30447),
            new object[] {
              stamp,
              rdo != null
                ? DiskTypeStoreService.LoadAssistant(rdo).ToString()
                : ProcessEventArgsStoreService.LoadAssistant(30476)
            });
        }

        return rdo;
      }
    }

    /// <summary>
    /// Parameterless overload that just reads Session, so each call may create and cache a session;
    /// the OutlookApplication setter reads the profile name through it.
    /// </summary>
    private RDOSession LoadAssistant() => Session;

    internal Microsoft.Office.Interop.Outlook.Application get_LoadAssistant() => application;

    public string CurrentProfileName {
      get {
        // Before the setter has stored a profile name, each read logs and returns an empty string
        // rather than null.
        if (String.IsNullOrEmpty(currentProfileName))
        {
          DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(30501));

          return string.Empty;
        }

        return currentProfileName;
      }
    }

    /// <summary>
    /// Gets or sets the application instance, setting null releases it
    /// </summary>
    public Microsoft.Office.Interop.Outlook.Application OutlookApplication {
      get {
        return application;
      }
      set {
        if (value != null)
        {
          // Order matters: the application must be stored before Session is read, because the
          // default-profile branch of Session reads OutlookApplication.
          this.application = value;
          // Recorded before the session read on the next line, so that read sees a matching stamp
          // and binds the application's MAPI object.
          defaultProfileStamp = ServerDesignerStoreService.LoadAssistant();
          // The profile name is dereferenced directly from the session returned by Session.
          currentProfileName = this.LoadAssistant().ProfileName;
        }
        else
        {
          TreeNodeSiteStoreService.LoadAssistant().Debug(ProcessEventArgsStoreService.LoadAssistant(30590));

          // Clearing releases the application through a helper and nulls the field; the cached
          // sessions and defaultMapiObject are not touched here.
          if (this.application != null)
          {
            AddinTokenStoreService.LoadAssistant(this.application);
            this.application = null;
          }

          TreeNodeSiteStoreService.LoadAssistant().Debug(ProcessEventArgsStoreService.LoadAssistant(30637));
        }
      }
    }

    /// <summary>
    /// Report exchange connection mode to the logs
    /// </summary>
    private void LogExchangeConnectionMode() {
      // Default text, kept when the mode matches none of the cases below.
      string modeText = ProcessEventArgsStoreService.LoadAssistant(30704);

      // Reading Session here may itself create and cache a session for the current stamp.
      rdoExchangeConnectionMode mode = BitmapLoaderStoreService.LoadAssistant(this.Session);

      switch (mode) {
        case rdoExchangeConnectionMode.olCachedConnectedDrizzle: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30747);
          break;
        }

        case rdoExchangeConnectionMode.olCachedConnectedFull: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30762);
          break;
        }

        case rdoExchangeConnectionMode.olCachedConnectedHeaders: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30771);
          break;
        }
        
        case rdoExchangeConnectionMode.olCachedDisconnected: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30786);
          break;
        }

        case rdoExchangeConnectionMode.olCachedOffline: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30825);
          break;
        }

        case rdoExchangeConnectionMode.olDisconnected: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30854);
          break;
        }

        case rdoExchangeConnectionMode.olNoExchange: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30879);
          break;
        }

        case rdoExchangeConnectionMode.olOffline: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30902);
          break;
        }

        case rdoExchangeConnectionMode.olOnline: {
          modeText = ProcessEventArgsStoreService.LoadAssistant(30917);
          break;
        }
      }

      // Logs the text chosen for the mode.
      DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(30930), new object[] { modeText });
    }

    /// <summary>
    /// Gets the singleton instance of the service
    /// </summary>
    public static CMAPIUtils Instance {
      get {
        // First check without the lock, so reads after creation take no lock.
        if (instance == null)
        {
          object lockObject = instanceLock;
          bool lockTaken = false;

          try
          {
            // lockTaken is passed by reference so that the finally block releases the lock only
            // when it was actually taken.
            ConfigTypeStoreService.LoadAssistant(lockObject, ref lockTaken);

            // Second check inside the lock, so two threads that both passed the first check still
            // create only one instance.
            if (instance == null)
            {
              instance = new CMAPIUtils();
            }
          }
          finally
          {
            if (lockTaken)
            {
              NodeStreamStoreService.LoadAssistant(lockObject);
            }
          }
        }

        return instance;
      }
    }

    /// <summary>
    /// Finds contact by SMTP address
    /// </summary>
    private List<RDOContactItem> LoadAssistant(string email) {
      // Stays null when nothing matches, so callers test for null rather than for an empty list.
      List<RDOContactItem> contacts = null;

      try
      {
        RDOAddressBook addressBook = VectorTokenStoreService.LoadAssistant(this.Session);
         
        RDOAddressLists addressLists = ProcessTableStoreService.LoadAssistant(addressBook,
          ServerLayoutStoreService.LoadAssistant(4324) != 0);

        if (addressLists != null)
        {
          // Steps by index through the address lists up to and including the count; the start and
          // step values come from helper calls.
          for (int listIndex = ServerLayoutStoreService.LoadAssistant(4328), listCount = StoreTableStoreService.LoadAssistant(addressLists); listIndex <= listCount; listIndex += ServerLayoutStoreService.LoadAssistant(4352))
          {
            // Each list has its own try, so a failure in one list is silently skipped and the
            // remaining lists are still searched.
            try
            {
              RDOAddressList addressList = QueueManagerStoreService.LoadAssistant(addressLists, listIndex);

              DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), 
                ProcessEventArgsStoreService.LoadAssistant(30967), new object[] { NodeEditorStoreService.LoadAssistant(addressList) });

              RDOAddressEntries entries = SymbolInfoStoreService.LoadAssistant(addressList);

              if (entries != null)
              {
                for (int entryIndex = ServerLayoutStoreService.LoadAssistant(4340), entryCount = FormTableStoreService.LoadAssistant(entries); entryIndex <= entryCount; entryIndex += ServerLayoutStoreService.LoadAssistant(4348))
                {
                  // Both the entry and its contact item are fetched before any check, which is why
                  // every skip path below releases both of them.
                  RDOAddressEntry entry = BuilderTypeStoreService.LoadAssistant(entries, entryIndex);

                  RDOContactItem contactItem = MethodQueueStoreService.LoadAssistant(entry);

                  // Only entries for which this helper returns null are compared by address; any
                  // other entry has both its objects released.
                  if (PageSiteStoreService.LoadAssistant(entry) == null)
                  {
                    string smtpAddress = TemplateSerializerStoreService.LoadAssistant(entry);

                    // An entry without an SMTP address cannot match and is skipped.
                    if (String.IsNullOrEmpty(smtpAddress))
                    {
                      AddinTokenStoreService.LoadAssistant(contactItem);
                      AddinTokenStoreService.LoadAssistant(entry);
                      continue;
                    }
                    else if (BitmapTreeStoreService.LoadAssistant(email, smtpAddress, ServerLayoutStoreService.LoadAssistant(4344) != 0) != 0)
                    {
                      AddinTokenStoreService.LoadAssistant(contactItem);
                      AddinTokenStoreService.LoadAssistant(entry);
                      continue;
                    }

                    if (contacts == null)
                    {
                      contacts = new List<RDOContactItem>();
                    }

                    // The matched contact item is kept and not released, because it is handed to
                    // the caller, who then owns it; only the entry is released.
                    contacts.Add(contactItem);
                    AddinTokenStoreService.LoadAssistant(entry);
                    continue;
                  }

                  AddinTokenStoreService.LoadAssistant(contactItem);
                  AddinTokenStoreService.LoadAssistant(entry);
                }

                // Release goes inner to outer: entries, then the list, then the lists, then the
                // address book.
                AddinTokenStoreService.LoadAssistant(entries);
              }

              AddinTokenStoreService.LoadAssistant(addressList);
            }
            catch(Exception) { }
          }

          AddinTokenStoreService.LoadAssistant(addressLists);
        }

        AddinTokenStoreService.LoadAssistant(addressBook);
      }
      catch (Exception ex)
      {
        // An outer failure is logged, and any contacts collected before it are still returned.
        TreeNodeSiteStoreService.LoadAssistant().Warn(ProcessEventArgsStoreService.LoadAssistant(31012), ex);
      }

      return contacts;
    }

    /// <summary>
    /// Gets an outlook contact instance for the given email
    /// </summary>
    public OutlookContact GetOutlookContact(string email) {
      List<RDOContactItem> contacts = LoadAssistant(email);

      if (contacts == null)
      {
        return null;
      }

      // The count of found items is compared with a threshold from a helper; when it is not
      // exceeded, null is returned.
      if (ToolbarTokenStoreService.LoadAssistant(contacts) > ServerLayoutStoreService.LoadAssistant(4356))
      {
        // The selected item is converted before the loop below releases the collected items, since
        // a released item can no longer be read.
        OutlookContact contact = LoadAssistant(ControlAttributeStoreService.LoadAssistant(contacts, ServerLayoutStoreService.LoadAssistant(4360)));

        // Every collected item is released here, including the one just converted, so the returned
        // contact carries only copied values.
        foreach (RDOContactItem contactItem in contacts)
        {
          AddinTokenStoreService.LoadAssistant(contactItem);
        }

        ProcessTypeStoreService.LoadAssistant(contacts);
        return contact;
      }

      return null;
    }

    /// <summary>
    /// Creates an outlook contact from the given RDO objects
    /// </summary>
    private OutlookContact CreateOutlookContact(RDOAddressEntry e) {
      // Start value for the LogPerformance call in the finally block, which logs it together with
      // a second reading taken at the end.
      int start = RegistryFactoryStoreService.LoadAssistant();

      OutlookContact contact = EditorStreamStoreService.LoadAssistant();

      OutlookContact target = contact;

      // Lazily builds a runtime-binder call site once, keeps it in a static field, and reuses it
      // on later calls; the value read from the entry is then converted through the call site's
      // Target delegate.
      if (CMAPIUtils.EditorSettingsStoreService.rootValues == null)
      {
        CMAPIUtils.EditorSettingsStoreService.rootValues = OptionsEditorStoreService.LoadAssistant(ActivatorEditorStoreService.LoadAssistant(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None,EditorTreeStoreService.LoadAssistant(VectorTypeStoreService.LoadAssistant()),EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant())));
      }

      TextFileStoreService.LoadAssistant(target, PathManagerStoreService.LoadAssistant(CMAPIUtils.EditorSettingsStoreService.rootValues.Target, CMAPIUtils.EditorSettingsStoreService.rootValues, StubLayoutStoreService.LoadAssistant(e, (MAPITags)ServerLayoutStoreService.LoadAssistant(4368))));

      // Copies values from the address entry onto the contact, one getter and setter helper pair
      // per value.
      IconOptionsStoreService.LoadAssistant(contact, AssistantSetStoreService.LoadAssistant(e));

      VectorListStoreService.LoadAssistant(contact, TemplateEventArgsStoreService.LoadAssistant(e));

      ResourceLayoutStoreService.LoadAssistant(contact, DatabaseTypeStoreService.LoadAssistant(e));

      ControlSetStoreService.LoadAssistant(contact, PageHelperStoreService.LoadAssistant(e));

      TemplateStackStoreService.LoadAssistant(contact, BuilderSiteStoreService.LoadAssistant(e));

      RegistryTokenStoreService.LoadAssistant(contact, VectorStackStoreService.LoadAssistant(e));

      ToolboxServiceStoreService.LoadAssistant(contact, ComponentManagerStoreService.LoadAssistant(e));

      DriveInfoStoreService.LoadAssistant(contact, StubSettingsStoreService.LoadAssistant(e));

      BookmarkTableStoreService.LoadAssistant(contact, LineAttributeStoreService.LoadAssistant(e));

      SolutionLoaderStoreService.LoadAssistant(contact, SymbolTokenStoreService.LoadAssistant(e));

      ConfigContextStoreService.LoadAssistant(contact, ClientTreeStoreService.LoadAssistant(e));

      FormTreeStoreService.LoadAssistant(contact, ControlOptionsStoreService.LoadAssistant(e));

      ToolbarConverterStoreService.LoadAssistant(contact, TemplateSerializerStoreService.LoadAssistant(e));

      // These two values are set to empty strings explicitly instead of being read from the entry.
      VectorStreamStoreService.LoadAssistant(contact, string.Empty);

      DockingPaneSiteStoreService.LoadAssistant(contact, string.Empty);

      OutlineDictionaryStoreService.LoadAssistant(contact, ServerScopeStoreService.LoadAssistant(e));

      string name = SymbolTokenStoreService.LoadAssistant(e);

      // When the value checked through NetworkStoreService is empty, IconOptionsStoreService is
      // called again with the name read from the entry.
      if (String.IsNullOrEmpty(NetworkStoreService.LoadAssistant(contact)))
      {
        IconOptionsStoreService.LoadAssistant(contact, name);
      }

      // Start of a fallback chain: each step runs only while the test on the value read through
      // AddinTypeStoreService still reports true, and a later step never overwrites a value that
      // an earlier step supplied.
      if (TextFileTypeStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(contact)))
      {
        ToolbarConverterStoreService.LoadAssistant(contact, ImageProviderStoreService.LoadAssistant(e));
      }

      if (TextFileTypeStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(contact)))
      {
        // Failures while reading this property are swallowed, so the contact is still built from
        // the values already copied.
        try
        {
          string address = ProjectSettingsStoreService.LoadAssistant(StubLayoutStoreService.LoadAssistant(e, ProcessEventArgsStoreService.LoadAssistant(31057)));

          if (SymbolInvokerStoreService.LoadAssistant(address))
          {
            ToolbarConverterStoreService.LoadAssistant(contact, address);
            // A flag is set together with the address taken from this property.
            ViewTreeStoreService.LoadAssistant(contact, ServerLayoutStoreService.LoadAssistant(4372) != 0);
          }
        }
        catch
        {
        }
      }

      RDOContactItem contactItem = null;

      try
      {
        // The contact item is fetched inside the try, so the finally block below can release it on
        // every path.
        contactItem = MethodQueueStoreService.LoadAssistant(e);

        if (TextFileTypeStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(contact)))
        {
          ToolbarConverterStoreService.LoadAssistant(contact, fe(contactItem));
        }
        
        // If the fallbacks all leave the test true, null is returned; the finally block still
        // releases the contact item and logs performance.
        if (TextFileTypeStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(contact)))
        {
          return null;
        }

        RDOAttachments attachments = null;
          
        try
        {
          if (contactItem != null)
          {
            attachments = NodeTableStoreService.LoadAssistant(contactItem);

            if (attachments != null)
            {
              // Steps through the attachments by index up to the count, with start and step values
              // again coming from helpers.
              for (int attachmentIndex = ServerLayoutStoreService.LoadAssistant(4376), attachmentCount = FileDictionaryStoreService.LoadAssistant(attachments); attachmentIndex <= attachmentCount; attachmentIndex += ServerLayoutStoreService.LoadAssistant(4388))
              {
                RDOAttachment attachment = StoreOptionsStoreService.LoadAssistant(attachments, attachmentIndex);

                if (attachment != null)
                {
                  string fileName = DockingPaneStreamStoreService.LoadAssistant(attachment);

                  if (!TextFileTypeStoreService.LoadAssistant(fileName))
                  {
                    // An attachment is used only when its file name compares as zero against a
                    // fixed string.
                    if (BitmapTreeStoreService.LoadAssistant(fileName, ProcessEventArgsStoreService.LoadAssistant(31162), ServerLayoutStoreService.LoadAssistant(4380) != 0) == 0)
                    {
                      string fileInfo = AddinLoaderStoreService.LoadAssistant(fileName);

                      // Second lazily built call site, also cached statically and used to turn the
                      // attachment into the picture bytes.
                      if (CMAPIUtils.EditorSettingsStoreService.du == null)
                      {
                        CMAPIUtils.EditorSettingsStoreService.du =
                          ConditionSerializerStoreService.LoadAssistant(ActivatorEditorStoreService.LoadAssistant(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, EditorTreeStoreService.LoadAssistant(DatabaseInfoStoreService.LoadAssistant()), EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant())));
                      }

                      byte[] picture = PathSetStoreService.LoadAssistant(CMAPIUtils.EditorSettingsStoreService.du.Target, CMAPIUtils.EditorSettingsStoreService.du, PaneInfoStoreService.LoadAssistant(attachment));

                      DiskLoaderStoreService.LoadAssistant(contact, picture);
                    }
                  }

                  // Each attachment fetched here is released whether or not it supplied a picture.
                  AddinTokenStoreService.LoadAssistant(attachment);
                }

                //only check if one image found
                if (DeviceSiteStoreService.LoadAssistant(contact) != null)
                {
                  break;
                }
              }

              // Ordered fallbacks: each runs only while the checked value is still empty and the
              // contact item has the tagged property, so the first source found wins.
              if (String.IsNullOrEmpty(NetworkStoreService.LoadAssistant(contact)))
              {
                if (PluginListStoreService.LoadAssistant(contactItem, (MAPITags)ServerLayoutStoreService.LoadAssistant(4392)) != null)
                {
                  IconOptionsStoreService.LoadAssistant(contact, DatabaseEventArgsStoreService.LoadAssistant(contactItem));
                }
              }

              // This step checks a different value and fills it through SolutionLoaderStoreService
              // instead.
              if (String.IsNullOrEmpty(MenuItemSerializerStoreService.LoadAssistant(contact)))
              {
                if (PluginListStoreService.LoadAssistant(contactItem, (MAPITags)ServerLayoutStoreService.LoadAssistant(4396)) != null)
                {
                  SolutionLoaderStoreService.LoadAssistant(contact, AssistantLoaderStoreService.LoadAssistant(contactItem));
                }
              }

              if (String.IsNullOrEmpty(NetworkStoreService.LoadAssistant(contact)))
              {
                if (PluginListStoreService.LoadAssistant(contactItem, (MAPITags)ServerLayoutStoreService.LoadAssistant(4400)) != null)
                {
                  IconOptionsStoreService.LoadAssistant(contact, ServerStackStoreService.LoadAssistant(contactItem));
                }
              }

              if (String.IsNullOrEmpty(NetworkStoreService.LoadAssistant(contact)))
              {
                if (PluginListStoreService.LoadAssistant(contactItem, (MAPITags)ServerLayoutStoreService.LoadAssistant(4404)) != null)
                {
                  IconOptionsStoreService.LoadAssistant(contact, BuilderStoreService.LoadAssistant(contactItem));
                }
              }

              if (String.IsNullOrEmpty(NetworkStoreService.LoadAssistant(contact)))
              {
                if (PluginListStoreService.LoadAssistant(contactItem, (MAPITags)ServerLayoutStoreService.LoadAssistant(4408)) != null)
                {
                  IconOptionsStoreService.LoadAssistant(contact, LineInfoStoreService.LoadAssistant(contactItem));
                }
              }

              if (String.IsNullOrEmpty(NetworkStoreService.LoadAssistant(contact)))
              {
                if (PluginListStoreService.LoadAssistant(contactItem, (MAPITags)ServerLayoutStoreService.LoadAssistant(4412)) != null)
                {
                  IconOptionsStoreService.LoadAssistant(contact, MethodStackStoreService.LoadAssistant(contactItem));
                }
              }
            }
          }
        }
        catch
        {
        }
        finally
        {
          // The attachments collection is released even when reading attachments or the fallbacks
          // fails.
          if (attachments != null)
          {
            AddinTokenStoreService.LoadAssistant(attachments);
          }
        }
      }
      catch (Exception ex)
      {
        // Failures here are logged, and the contact built so far is still returned.
        TreeNodeSiteStoreService.LoadAssistant().Warn(ProcessEventArgsStoreService.LoadAssistant(31199), ex);
      }
      finally
      {
        if (contactItem != null)
        {
          // The contact item is released on every path, including the early return of null above.
          AddinTokenStoreService.LoadAssistant(contactItem);
        }
      
        // Logs the start value and a second reading together with the contact, on every path.
        TreeNodeSiteStoreService.LoadAssistant().LogPerformance(
          start, RegistryFactoryStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(31232), contact);
      }

      return contact;
    }
  }
}
