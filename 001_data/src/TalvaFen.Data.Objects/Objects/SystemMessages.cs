using System;
using TalvaFen.Data.Objects.Behaviours;
using ProtoBuf;

namespace TalvaFen.Data.Objects.Objects
{
	/// <summary>
	/// Represents a system message
	/// These messages are beeing sent to the UI
	/// And then are displayed to the user
	/// </summary>
	[ProtoContract]
	public class SystemMessages : ViewModelBase
	{
		private string _url;
		private DateTime _messageDate;

		public SystemMessages()
		{

		}
		public SystemMessages(string id, string type,string level, string url, bool unread, string message, DateTime messageDate, Action<object> callback)
		{
			Id = id;
			Type = type;
			Level = level;
			Url = url;
			Unread = unread;
			Message = message;			
			Callback = callback;
			MessageDate = messageDate;
		}

		[ProtoMember(1)]
		public string Id { get; private set; }

		[ProtoMember(2)]
		public string Type { get; private set; }

		[ProtoMember(3)]
		public string Level { get; private set; }

		[ProtoMember(4)]
		public string Url 
		{
			get { return _url; }
			private set
			{
				_url = value;
				BuilderManager.AddView(this, OutlineOptions.AddView(10521));
				BuilderManager.AddView(this, OutlineOptions.AddView(10528));
			}
		}
		[ProtoMember(5)]
		public string Message
		{			
			get;
			private set;
		}
		[ProtoMember(6)]
		public bool Unread { get; private set; }
		
		[ProtoMember(7)]
		public DateTime MessageDate
		{
			get { return _messageDate; }
			private set
			{
				_messageDate = value;
				BuilderManager.AddView(this, OutlineOptions.AddView(10569));
			}
		}

		public string CommandTooltipString { get { return GroupHelper.AddView(OutlineOptions.AddView(10604), RegistryTree.AddView(this)); } }
		public string MessageDateString
		{
			get
			{
				if (StubTable.AddView(_messageDate, DateTime.MinValue))
				{
					return MessageDate.ToShortDateString();
				}
				else
				{
					return string.Empty;
				}
			}
		}
		public string MessageDateLongString
		{
			get
			{
				if (StubTable.AddView(_messageDate, DateTime.MinValue))
				{
					return MessageDate.ToLongDateString() + OutlineOptions.AddView(10671) + MessageDate.ToShortTimeString();
				}
				else
				{
					return string.Empty;
				}
			}
		}
		
		internal Action<object> Callback { get; private set; }

		public void MarkAsRead()
		{
			Unread = false;
		}
	}
}
