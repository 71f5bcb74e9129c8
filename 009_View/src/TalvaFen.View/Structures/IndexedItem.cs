/*
 * Holds the bindable indexing progress of one folder. Setting TotalCount or ProcessedCount
 * recomputes PercentComplete and raises notifications for the derived text. Setting State can
 * overwrite both the count and the percent, forcing 100 on Success and -1 on Aborted. Status and
 * OperationStatus are computed on each read from the counts and the state, and ShouldBringIntoView
 * is a one-shot flag that clears when read.
 */
using TalvaFen.Utilities;

namespace TalvaFen.View.Structures
{
    public class IndexedItem : TalvaFen.Data.Objects.Behaviours.ViewModelBase
    {
        string _folderName;
        int _percentComplete;
        readonly string _operationWarning = TalvaFen.Resources.Resources.IndexerExportManager_Warning__Moving_and_parsing_items_between_folders_while_indexing;
        string _folderPath = string.Empty;
        /// <summary>
        /// Volatile, so a write from one thread is seen by reads on other threads without locking.
        /// </summary>
        volatile bool _isCancelled;
        int _totalCount;
        int _processedCount;
        string _customMessage;
        IndexingState _state;
        string _speed = string.Empty;
        string _entryID;
        bool _shouldBringIntoView;

        public IndexedItem(string _name, string eID, int processed, int total, string customMessage, IndexingState state, string folderPath, bool folderType = true)
        {
            FolderName = _name;
            entryID = eID;
            // Total is set before processed, and State after both, so a Success state can copy the
            // final total into ProcessedCount and fix the percent at 100.
            TotalCount = total;
            ProcessedCount = processed;
            _customMessage = customMessage;
            State = state;
            FolderPath = folderPath;
        }

        public string entryID
        {
            get { return _entryID; }
            set { _entryID = value; }
        }
        
        public bool IsCancelled
        {
            get { return _isCancelled; }
            set { _isCancelled = value; }
        }

        public int TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                // Equal values skip both the recompute and the notifications.
                if (_totalCount != value)
                {
                    _totalCount = value;
                    updatePercentComplete();
                }
            }
        }

        public int ProcessedCount
        {
            get
            {
                return _processedCount;
            }
            set
            {
                if (_processedCount != value)
                {
                    _processedCount = value;
                    // A new count changes both the percent and the counted status text, so both
                    // are refreshed here.
                    updatePercentComplete();
                    OnPropertyChanged("SpeedDisplay");

                    OnPropertyChanged("Status");

                }
            }
        }

        public string FolderPath
        {
            get { return _folderPath; }
            set { 
                _folderPath = value; 
                OnPropertyChanged("FolderPath");            
            }
        }


        public string CustomMessage
        {
            get
            {
                return _customMessage;
            }
            set
            {
                if (_customMessage != value)
                {
                    _customMessage = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        public bool IsFinished
        {
            get
            {
                return State == IndexingState.Success;
            }
        }


        public bool IsAborted
        {
            get
            {
                return State == IndexingState.Aborted;
            }
        }

        public string FolderName
        {
            get { return _folderName; }
            private set
            {
                if (_folderName != value)
                {
                    _folderName = value;
                    OnPropertyChanged("FolderName");
                }
            }
        }

        public int PercentComplete
        {
            get { return _percentComplete; }
            private set
            {
                if (_percentComplete != value)
                {
                    // Values outside 0–100 are stored as -1. The equality check above compares
                    // against the stored value before this clamping.
                    if (0 > value || value > 100)
                        _percentComplete = -1;
                    else
                        _percentComplete = value;
                    OnPropertyChanged("PercentComplete");
                }
            }
        }

        public string Status
        {
            get
            {
                // A processed count of -1 or a zero total shows the warning text instead of a
                // count, which also avoids dividing or showing "0 of 0".
                if (ProcessedCount == -1)
                    return _operationWarning;

                if (TotalCount == 0)
                    return _operationWarning;

                // Otherwise the resource format is filled with both counts in the current UI
                // culture, for example 37 and 200.
                return string.Format(System.Globalization.CultureInfo.CurrentUICulture, TalvaFen.Resources.Resources.IndexerExportManager_of_, ProcessedCount, TotalCount);
            }
        }

       private void updatePercentComplete()
        {
            int percentComplete = 0;
            if (TotalCount > 0)
            {
                if (ProcessedCount > 0)
                {
                    // Integer division truncates: 37 of 200 gives 3700 / 200 = 18. 250 of 200
                    // gives 125, which is clamped to 100 below. A zero or negative processed count
                    // leaves 0.
                    percentComplete = ((ProcessedCount * 100) / TotalCount);
                }
            }

            if (percentComplete > 100)
                percentComplete = 100;

            //Don't show 0 till status ends
            if ((percentComplete == 0) && (TotalCount == 0) && (ProcessedCount == 0))
                percentComplete = 1;

            // Because of the rule above, 0 of 0 reports 1, while 5 of 0 still reports 0.
            PercentComplete = percentComplete;
        }


        public IndexingState State
        {
            get
            {
                return _state;
            }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    if (_state == IndexingState.Success)
                    {
                        // Copying the total into the processed count also recomputes the percent
                        // and raises notifications; the percent is then pinned at 100.
                        ProcessedCount = TotalCount;
                        PercentComplete = 100; 
                    }
                    else if (_state == IndexingState.Aborted)
                    {
                        // -1 is the same marker the PercentComplete setter stores for out-of-range
                        // values.
                        PercentComplete = -1;
                    }
                    
                    // OperationStatus reads State, so its text is re-announced together with the
                    // other dependent properties on every state change.
                    OnPropertyChanged("Status");
                    OnPropertyChanged("OperationStatus");
                    OnPropertyChanged("State");
                    OnPropertyChanged("SpeedDisplay"); 
                }
            }
        }

        public string OperationStatus
        {
            get
            {
                IndexingState currentState = State;
                switch (currentState)
                {
                    case IndexingState.ReadyToIndex:
                        // In ReadyToIndex, zero processed items shows the warning; any other
                        // count, including -1, shows the wait message.
                        if (ProcessedCount == 0)
                        {
                            return _operationWarning;
                        }
                        return "This may take a while. You can research while this is in progress";
                    case IndexingState.Indexing:
                        return "Indexing in progress. This may take a while.You can research while this is in progress";
                    case IndexingState.Aborting:
                        return TalvaFen.Resources.Resources.IndexerExportManager_Aborting;
                    // Success, Aborted and every other state not listed show no operation text.
                    default:
                        return string.Empty;
                }
            }
        }

        public string CurrentSpeed
        {
            get { return _speed; }
            set
            {
                _speed = value;
                OnPropertyChanged("CurrentSpeed");
            }
        }

        public void BringIntoView()
        {
            ShouldBringIntoView = true;
        }

        public bool ShouldBringIntoView
        {
            get
            {
                // Reading clears the flag, so only the first read after BringIntoView returns
                // true; later reads return false until it is requested again.
                if (_shouldBringIntoView)
                {
                    _shouldBringIntoView = false;
                    return true;
                }
                return false;
            }
            private set
            {
                _shouldBringIntoView = value;
                // The notification makes a binding read the getter once, and that read consumes
                // the flag.
                OnPropertyChanged("ShouldBringIntoView");
            }
        }
    }
}
