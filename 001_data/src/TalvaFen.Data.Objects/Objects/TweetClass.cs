#region Using Directives
using System;
using TalvaFen.Data.Objects.Objects;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
#endregion

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// Represents a message of the twitter node
    /// </summary>
    public sealed class Tweet : INotifyPropertyChanged
    {
        #region Fields
        private string _text;
        private string _screenName;
        private string _notificationMessage;
        private string _initialReplyText;
        private string _replyText;
        private string _pictureUrl;
        private DateTime _date;
        private string _source;
        private string _id;
        private string _userId;
        private string _originalPosterScreenName;
        private PropertyChangedEventHandler _propertyChanged;
        private List<TwitterMention> _mentions;
        #endregion
        #region Constructor
        public Tweet(string Id,
                     string ScreenName,
                     string OriginalPosterScreenName,
                     string Date,
                     string UserId,
                     string PictureUrl,
                     string Text,
                     string Source,
                     List<TwitterMention> Mentions)
        {
            this.Id = Id;
            this.OriginalPosterScreenName = OriginalPosterScreenName;
            this.ScreenName = ScreenName;
            this.Date = Date;
            this.UserId = UserId;
            this.Text = Text;
            this.Source = Source;
            this.Mentions = Mentions;
            ReplyText = string.Empty;
            this.PictureUrl = PictureUrl;

            if (!FunctionConverter.AddView(OriginalPosterScreenName))
            {
                ReplyText = FileQueue.AddView(OutlineOptions.AddView(10980), OriginalPosterScreenName);
            }

            if (Mentions != null)
            {
                StringBuilder replyText = new StringBuilder(OptionsTree.AddView(this));
                foreach (var mention in Mentions)
                {
                    if (!FunctionConverter.AddView(mention.ScreenName))
                        replyText.AppendFormat(OutlineOptions.AddView(10980), mention.ScreenName);
                }
                if (PaneResolver.AddView(replyText) > XmlFileFactory.AddView(3068))
                {
                    ReplyText = replyText.ToString();
                    _initialReplyText = replyText.ToString();
                }
            }
        }
        #endregion
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
            }
        }
        public string ScreenName
        {
            get { return _screenName; }
            set
            {
                _screenName = value;
            }
        }
        public bool IsNotificationsAvailable
        {
            get { return (FunctionConverter.AddView(_notificationMessage) ? 1 : 0) == XmlFileFactory.AddView(2976); }
        }
        public string NotificationMessage
        {
            get { return _notificationMessage; }
            internal set
            {
                _notificationMessage = value;
                OnPropertyChanged(OutlineOptions.AddView(10733));
                OnPropertyChanged(OutlineOptions.AddView(10772));
            }
        }
        public string ReplyText
        {
            get { return _replyText; }
            set
            {
                _replyText = value;
                OnPropertyChanged(OutlineOptions.AddView(10821));
                OnPropertyChanged(OutlineOptions.AddView(10840));
                OnPropertyChanged(OutlineOptions.AddView(10869));
                OnPropertyChanged(OutlineOptions.AddView(10886));
            }
        }
        public bool CanRetweet
        {
            get { return (FunctionConverter.AddView(TreeNodeSettings.AddView(this)) ? 1 : 0) == XmlFileFactory.AddView(2980);}
        }
        public string PictureUrl
        {
            get { return _pictureUrl; }
            set
            {
                _pictureUrl = value;
                OnPropertyChanged(OutlineOptions.AddView(10907));
            }
        }
        public bool CanReply
        {
            get
            {
                bool output = XmlFileFactory.AddView(2984) != 0;
                string text = OptionsTree.AddView(this);
                string initial = IconFactory.AddView(_initialReplyText);

                //Must contain '@screenName' and must not be equals to the name
                if (!FunctionConverter.AddView(text))
                {
                    text = IconFactory.AddView(text);
                    if (!FunctionConverter.AddView(text))
                    {
                        if (AddinQueue.AddView(text, initial, (StringComparison)XmlFileFactory.AddView(2988)) == 0)
                        {
                            string disp = DomainService.AddView(text, MenuItemAttribute.AddView(initial));
                            if (!FunctionConverter.AddView(disp))
                            {
                                disp = IconFactory.AddView(disp);
                                if (!FunctionConverter.AddView(disp))
                                {
                                    output = XmlFileFactory.AddView(2992) != 0;
                                }
                            }
                        }
                        else
                        {
                            output = XmlFileFactory.AddView(2996) != 0;
                        }
                    }
                }

                return output;
            }
        }
        public int CharactersLeft
        {
            get
            {
                if (DeploymentHelper.AddView(OptionsTree.AddView(this)))
                   return XmlFileFactory.AddView(3000);

                return XmlFileFactory.AddView(3004) - MenuItemAttribute.AddView((OptionsTree.AddView(this)));
            }
        }
        public string Date
        {
            get
            {
                DateTime current = default(DateTime);
                LineType.AddView(ref current);
                
                if (OutlineToken.AddView(_date, current) == 0)
                    return string.Empty;

                DateTime thedate = StoreOptions.AddView(ref _date);

                string date = DiskContext.AddView(TextFileScope.AddView(ref thedate, OutlineOptions.AddView(10928)),
                                         OutlineOptions.AddView(1052),
                                         TextFileScope.AddView(ref thedate, OutlineOptions.AddView(10931)),
                                         OutlineOptions.AddView(1052));
                bool isMorning = AssemblyToken.AddView(ref thedate) % XmlFileFactory.AddView(3008) != XmlFileFactory.AddView(3012)
                    ? XmlFileFactory.AddView(3024) != 0
                    : (AssemblyToken.AddView(ref thedate) == XmlFileFactory.AddView(3016) ? 1 : 0) == XmlFileFactory.AddView(3020);
                bool isAfternoon = AssemblyToken.AddView(ref thedate) % XmlFileFactory.AddView(3028) != XmlFileFactory.AddView(3032)
                    ? XmlFileFactory.AddView(3044) != 0
                    : (AssemblyToken.AddView(ref thedate) == XmlFileFactory.AddView(3036) ? 1 : 0) == XmlFileFactory.AddView(3040);
                bool isEvening = AssemblyToken.AddView(ref thedate) % XmlFileFactory.AddView(3048) != XmlFileFactory.AddView(3052)
                    ? XmlFileFactory.AddView(3064) != 0
                    : (AssemblyToken.AddView(ref thedate) == XmlFileFactory.AddView(3056) ? 1 : 0) == XmlFileFactory.AddView(3060);
                int hour = AssemblyToken.AddView(ref thedate);

                string beforeAfter = PcitureProvider.AddView(ref hour);

                return MenuItemScope.AddView(date,
                                           beforeAfter,
                    // Morning
                                            isMorning ? OutlineOptions.AddView(10953) :
                    // Afternoon
                                            isAfternoon ? OutlineOptions.AddView(10948) :
                    // Evening
                                            isEvening ? OutlineOptions.AddView(10943) :
                    // Night
                                            OutlineOptions.AddView(10938));
            }
            set
            {
                _date = value.ParseTwitterTime();
            }
        }
        public string Source
        {
            get
            {
                if (!DeploymentHelper.AddView(_source))
                    return GroupHelper.AddView(OutlineOptions.AddView(10958), _source);
                return _source;
            }
            set
            {
                if (!FunctionConverter.AddView(value))
                {
                    _source = value;
                    OnPropertyChanged(OutlineOptions.AddView(10967));
                }
            }
        }
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public string UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }
        public string OriginalPosterScreenName
        {
            get
            {
                return _originalPosterScreenName;
            }
            set
            {
                _originalPosterScreenName = value;
            }
        }
        #region Notifiaction Members
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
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
        /// <summary>
        /// Notifieds the change.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
                StreamSet.AddView(handler, this, WindowManager.AddView(propertyName));
        }
        #endregion
        public List<TwitterMention> Mentions
        {
            get { return _mentions; }
            set { _mentions = value; }
        }
        public void SetNotificationMessage(string message)
        {
            ControlOptions.AddView(this, string.Empty);
            ControlOptions.AddView(this, message);
        }
    }
    public sealed class TwitterMention
    {
        public string ScreenName;
        public string Name;
        public string Id;
        public List<int> Indices;
    }
}
