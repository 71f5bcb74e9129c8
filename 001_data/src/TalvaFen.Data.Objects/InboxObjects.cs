using System;
using System.Linq;
using TalvaFen.Logging;
using System.Runtime.InteropServices;
using TalvaFen.Data.Objects.Interfaces;
using System.Windows;

namespace TalvaFen.Data.Objects
{
    /// <summary>
    /// This class will hold _singleton objects which will be used throughout the core.
    /// _singleton classes allow global access to one object through the code.
    /// </summary>
    /// <NOTE>Use this class to hold all object instances which should be globally accessible</NOTE>
    public class InboxObjects
    {
        //Constructor
        private InboxObjects() { }

        //Private Member Variables
        //Static member which is used to access this instance of the class
        private static readonly InboxObjects _singleton = new InboxObjects();

        //This will be used by the calling application (Outlook Plugin) to set the instance of the Data Interface instance object
        public void SetDataInterface(ILiveData dataObject)
        {
            _dataInterface = dataObject;
        }

        //This will be used by the calling application (Outlook Plugin) to set the instance of the Data Interface instance object.
        //Also requires the outlook version
        public void SetOutlookInterface(int OutlookVersion, ILiveOutlook OutlookEngine)
        {
            _outookInterface = OutlookEngine;
            _OutlookVersion = OutlookVersion;
        }

        //This will be used by the calling application (Outlook Plugin) to set the instance of the ViewModel instance object
        public void SetTalvaFenViewModel(object model)
        {
            _talvaFenViewModel = model;
        }

        //This will be used by the calling application (Outlook Plugin) to set the instance of the TalvaFenController instance object
        public void SetController(ILiveController controller)
        {
            _talvaFenController = controller;
        }

        //This will be used by the calling application (Outlook Plugin) to set the instance of the SystemMessageManager instance object
        public void SetSystemMessageManager(ISystemMessageManager systemMessageManager)
        {
            _systemMessageManager = systemMessageManager;
        }

        //This will be used by the calling application (Outlook Plugin) to set the main window handle
        public void SetOutlookMainWindowHandle(IntPtr handle)
        {
            LoggingHelper.Instance.InfoFormat("OutlookMainWindowHandle={0}", handle);
            _outlookHandle = handle;
        }

        //This object is a WPF Dispatcher object. 
        //It is useful to set this so that the UI thread can execute commands which threads other than the UI thread.
        public object Dispatcher
        {
            get
            {
                if (_dispatcher == null)
                    LoggingHelper.Instance.InfoFormat("_dispatcher object is not initialised. Please set this by calling SetDispatcher from the plugin.");
                return _dispatcher;
            }
        }

        //Set the dispatcher object. This should be set from the TalvaFen Plugin.
        public void SetDispatcher(object dispatcher)
        {
            _dispatcher = dispatcher;
        }

        //WPF's UI Element Object...
        //This element is useful in case calls have to be made/completed from a non-UI thread.
        //In order for a non-UI thread to execute certain UI elements..a UI element needs to be used by the UI thread
        //which can then be invoked from a non-UI thread. More Info:http://www.codeproject.com/KB/WPF/WPFCSMail.aspx.
        public void SetRootElement(UIElement element)
        {
            _rootElement = element;
        }

        //Set the TalvaFen window handle
        public void SetTalvaFenHandle(IntPtr handle)
        {
            _talvaFenHandle = handle;
        }

        //TalvaFen window handle
        public IntPtr TalvaFenHandle
        {
            get
            {
                return _talvaFenHandle;
            }
        }

        //WPF's UI Element Object...
        //Get the UI element.
        //This element is useful  in case calls have to be made/completed from a non-UI thread.
        //In order for a non-UI thread to execute certain UI elements..a UI element needs to be used by the UI thread
        //which can then be invoked from a non-UI thread. More Info:http://www.codeproject.com/KB/WPF/WPFCSMail.aspx.
        public UIElement Element
        {
            get
            {
                if (_rootElement == null)
                    LoggingHelper.Instance.InfoFormat("_rootElement object is not initialised. Please set this by calling SetRootElement from the plugin.");
                return (UIElement)_rootElement;
            }
        }

        //Private members
        private ILiveOutlook _outookInterface;
        private ILiveData _dataInterface;
        private ILiveController _talvaFenController;
        private ISystemMessageManager _systemMessageManager;
        private object _dispatcher;
        private object _rootElement;
        private IntPtr _outlookHandle = IntPtr.Zero;
        private IntPtr _talvaFenHandle = IntPtr.Zero;
        private object _talvaFenViewModel;
        private int _OutlookVersion;

        //Public get properties
        public static InboxObjects Instance { get { return _singleton; } }
        public int OutlookVersion { get { return _OutlookVersion; } }
        public ILiveOutlook OutlookEngine { get { return _outookInterface; } }
        public ILiveData LiveData { get { return _dataInterface; } }
        public ILiveController LiveController { get { return _talvaFenController; } }
        public object TalvaFenViewModel { get { return _talvaFenViewModel; } }
        public ISystemMessageManager SystemMessageManager { get { return _systemMessageManager; } }
        public IntPtr OutlookHandle { get { return _outlookHandle; } }
    }

   

}
