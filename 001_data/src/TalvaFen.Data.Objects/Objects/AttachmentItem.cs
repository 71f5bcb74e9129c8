using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using Common.Logging;
using TalvaFen.Resources;
using Newtonsoft.Json;
using ProtoBuf;
using System.Drawing;
using System.IO;
using System.Windows.Media;

namespace TalvaFen.Data.Objects.Objects
{
	/// <summary>
	/// Class to represent an Attachment record in a talvafen
	/// </summary>
	public sealed class AttachmentItem : ViewModelBase
	{
		#region Fields - Private

		private string entryID;
		private string storeID;
		private string conversationID;
		private string fileName;
		private int position;
		private long receivedTime;
		private System.Windows.Media.ImageSource personImage;
		private string senderName;
		private string designation;
		private string location;
		private string to;
		private string cc;
		private string bcc;
		private string subject;
		private string otherAttachments;
		private string body;
		private string iconToolTip;
		private System.Windows.Media.ImageSource icon;
		private int importance;
		private int folderIndex;
		private string fromName;
		private long fileSize;
		private KeyValuePair<string, string> from;
		private List<KeyValuePair<string, string>> toAddresses;
		private List<KeyValuePair<string, string>> ccAddresses;
		private List<KeyValuePair<string, string>> bccAddresses;
		private string folderPath;

		#endregion
		#region Constructors - Public

		/// <summary>
		/// Instantiates and returns a new instance of the AttachmentItem class
		/// </summary>
		public AttachmentItem(string attachmentFileName, long attachmentFileSize, int position, OutlookMailRecord _omr)
		{
			this.folderPath = string.Empty;
			
			// Extract the relevant data from the outlook mail record
			this.entryID = _omr.EntryId;
			this.conversationID = _omr.ConversationId;
			this.storeID = _omr.StoreId;
			
			this.fileName = attachmentFileName;
			this.position = position;
			
			this.toAddresses = _omr.ToAddresses;
			this.ccAddresses = _omr.CcAddresses;
			this.bccAddresses = _omr.BccAddresses;
			this.from = new KeyValuePair<string, string>( _omr.FromEmail, _omr.FromName );
			this.fromName = _omr.FromName;

			this.FileSize = attachmentFileSize;

			if( _omr.ToAddresses != null )
			{
				this.to = Functions.ConvertEnumerationToString( _omr.ToAddresses
									.Select( o => o.Key ), "; " );
			}
			
			if( _omr.CcAddresses != null )
			{
				this.cc = Functions.ConvertEnumerationToString( _omr.CcAddresses
										.Select( o => o.Key ), "; " );
			}

			if( _omr.BccAddresses != null )
			{
				this.bcc = Functions.ConvertEnumerationToString( _omr.BccAddresses
									.Select( o => o.Key ), "; " );
			}
			
			this.subject = _omr.Subject;
			this.body = Functions.Truncate( _omr.Body, XmlFileFactory.AddView(1408) );
			this.body = body.Trim();

			List<string> others = _omr.Attachments
						.Where( a => ( string.IsNullOrEmpty( a.FileName ) ? 1 : 0 ) == XmlFileFactory.AddView(3368) )
						.Select( a => a.FileName )
						.ToList();

			// Leave this attachment out of the list of the others
			others.Remove( attachmentFileName );

			this.otherAttachments = Functions.ConvertEnumerationToString( others, "; " );

			this.receivedTime = _omr.ReceivedTime;
			this.importance = _omr.Importance;
			this.folderIndex = _omr.FolderIndex;

			// Is this sender known to us?
			var info = InboxObjects.Instance.LiveData.GetPersonInfoRecord( _omr.FromEmail );
			
			if( info != null )
			{
				this.senderName = info.FullName;
				
				// Does it have a name?
				if( string.IsNullOrEmpty( this.senderName ) )
				{
					// If not, fall back on the sender's name
					this.senderName = _omr.FromName;
				}
			}
			else
			{
				this.senderName = _omr.FromName;
			}
		}
		
		#endregion
		#region Properties - Email Addressing

		/// <summary>
		/// Get this sender's email address
		/// </summary>
		[MailObject( Searchable = true, FieldName = MailIndexFields.senderEmail, Stored = true )]
		public string FromEmail
		{
			get
			{
				return this.from.Key;
			}
		}
		/// <summary>
		/// Get this sender's name
		/// </summary>
		public string FromName
		{
			get
			{
				if( !string.IsNullOrEmpty( this.FromEmail ) )
				{
					var cr = InboxObjects.Instance.LiveData.GetPersonInfoRecord( this.FromEmail );

					if( cr != null )
					{
						this.fromName = cr.FullName;
					}
				}
				return this.fromName;
			}
		}
		/// <summary>
		/// Get all to addressee email addresses
		/// </summary>
		[MailObject( MultipleValues=true, Searchable = true, FieldName = MailIndexFields.to, Stored = true )]
		public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> ToAddresses
		{
			get
			{
				return this.toAddresses;
			}
		}
		/// <summary>
		/// Get all cc addressee email addresses
		/// </summary>
		[MailObject( MultipleValues=true, Searchable = true, FieldName = MailIndexFields.cc, Stored = true )]
		public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> CcAddresses
		{
			get
			{
				return this.ccAddresses;
			}
		}
		/// <summary>
		/// Get all bcc addressee email addresses
		/// </summary>
		[MailObject(  MultipleValues=true, Searchable = true, FieldName = MailIndexFields.bcc, Stored = true )]
		public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> BccAddresses
		{
			get
			{
				return this.bccAddresses;
			}
		}
		/// <summary>
		/// Determines whether this email has attachments
		/// </summary>
		[MailObject( Searchable = true, FieldName = MailIndexFields.a, Stored = true )]
		public bool a
		{
			get
			{
				return XmlFileFactory.AddView(1380) != 0;
			}
		}
		#endregion

		#region Properties - Misc


		/// <summary>
		/// Get the email importance
		/// </summary>
		[MailObject( Searchable = false, FieldName = MailIndexFields.importance, Stored = true )]
		public int Importance
		{
			get
			{
				return this.importance;
			}
		}
		/// <summary>
		/// Get the folder index of this email
		/// </summary>
		[MailObject( Searchable = false, FieldName = MailIndexFields.folderIndex, Stored = true )]
		public int FolderIndex
		{
			get
			{
				return this.folderIndex;
			}
		}
		/// <summary>
		/// Returns the tooltip associated with the file
		/// </summary>
		public string IconToolTip
		{
			get
			{
				if( string.IsNullOrEmpty( this.iconToolTip ) )
				{
					// Have we extracted the file's icon yet?
					if( this.icon == null )
					{
						// Extract the icon for the file
						this.icon = InboxObjects.Instance.LiveData
							                              .GetIcon( this.fileName,
							                                       	(IconSize)XmlFileFactory.AddView(1384),
							                                       	out this.iconToolTip );
						
					}

					// Has the tool tip not been extracted?
					if( string.IsNullOrEmpty( this.iconToolTip ) )
							
							// Fall back on a default tool tip
						 this.iconToolTip = OutlineOptions.AddView(4155);
				}

				return this.iconToolTip;
			}
		}
		/// <summary>
		/// Returns the icon associated with the file
		/// </summary>
		public System.Windows.Media.ImageSource Icon
		{
			get
			{
				// Have we extracted the file's icon yet?
				if( this.icon == null )
				{
					// Extract the icon for the file
					this.icon = InboxObjects.Instance.LiveData
						                              .GetIcon( this.fileName,
						                                       	(IconSize)XmlFileFactory.AddView(1388),
						                                       	out this.iconToolTip );
				}

				return this.icon;
			}
		}
		#endregion
		
		#region Properties - Content

		/// <summary>
		/// Get the messages body preview for this email
		/// </summary>
		[MailObject( Searchable = false, FieldName = MailIndexFields.body, Stored = true )]
		public string Body
		{
			get
			{
				return this.body;
			}
		}
		/// <summary>
		/// Get a list of other files attached to this email
		/// </summary>
		[MailObject( Searchable = false, FieldName = MailIndexFields.siblings, Stored = true )]
		public string OtherAttachments
		{
			get
			{
				return this.otherAttachments;
			}
		}
		/// <summary>
		/// Get this email's subject
		/// </summary>
		[MailObject( Searchable = false, FieldName = MailIndexFields.subject, Stored = true )]
		public string Subject
		{
			get
			{
				return this.subject;
			}
		}
		/// <summary>
		/// Get when this email was received
		/// </summary>
		[MailObject( Searchable = true, FieldName = MailIndexFields.receivedTime, Stored = true )]
		public long ReceivedTime
		{
			get
			{
				return this.receivedTime;
			}
		}
		/// <summary>
		/// Get a description of when this email was received
		/// </summary>
		public string When
		{
			get
			{
				return Functions.GetTimeDescription( this.ReceivedTime );
			}
		}
		/// <summary>
		/// Get the time of receipt for this email
		/// </summary>
		public string Time
		{
			get
			{
				return Functions.GetTimeString( this.ReceivedTime, XmlFileFactory.AddView(1392) != 0 );
			}
		}
		#endregion
		
		#region Properties - Addressing

		/// <summary>
		/// Get all cc'd names
		/// </summary>
		public string Cc
		{
			get
			{
				return this.cc;
			}
		}
		/// <summary>
		/// Get all bcc'd names
		/// </summary>
		public string Bcc
		{
			get
			{
				return this.bcc;
			}
		}
		/// <summary>
		/// Get all to addressee names
		/// </summary>
		public string To
		{
			get
			{
				return this.to;
			}
		}
		/// <summary>
		/// Get the location of this sender
		/// </summary>
		public string Location
		{
			get
			{
				if( string.IsNullOrEmpty( this.location ) )
				{
					var cr = InboxObjects.Instance.LiveData.GetPersonInfoRecord( this.FromEmail );

					if( cr != null )
					{
						this.location = cr.City;
					}
				}
				return this.location;
			}
		}
		/// <summary>
		/// Get the title of this sender
		/// </summary>
		public string Designation
		{
			get
			{
				if( string.IsNullOrEmpty( this.designation ) )
				{
					var cr = InboxObjects.Instance.LiveData.GetPersonInfoRecord( this.FromEmail );

					if( cr != null )
					{
						this.designation = cr.JobTitle;
					}
				}
				return this.designation;
			}
		}
		/// <summary>
		/// Returns the picture of this sender
		/// </summary>
		public System.Windows.Media.ImageSource PersonImage
		{
			get
			{
				if( this.personImage == null )
				{
					UserPictureType userPictureType;
					
					this.personImage = InboxObjects.Instance.LiveData.GetPersonImage( this.FromEmail, out userPictureType );
				}
				return	this.personImage;
			}
		}
		/// <summary>
		/// Determines whether this email is a native office file or not
		/// </summary>
		public bool IsOfficeFile
		{
			get
			{
				return Functions.IsOfficeFile( this.FileName );
			}
		}
		#endregion
		
		#region Properties - Indexing
		
		/// <summary>
		/// Get the id of this email
		/// </summary>
		[MailObject( Searchable = false, FieldName = MailIndexFields.id, Stored = true )]
		public string EntryID
		{
			get
			{
				return this.entryID;
			}
		}
		[MailObject( Searchable = false, FieldName = MailIndexFields.sid, Stored = true )]
		public string StoreID
		{
			get
			{
				return this.storeID;
			}
		}
		[MailObject( Searchable = false, FieldName = MailIndexFields.cid, Stored = true )]
		public string ConversationID
		{
			get
			{
				return this.conversationID;
			}
		}
		/// <summary>
		/// Get this attachment's filename
		/// </summary>
		[MailObject( Searchable = true, TermVector = true, FieldName = MailIndexFields.attachment, Stored = true )]
		public string FileName
		{
			get
			{
				return this.fileName;
			}
		}
		/// <summary>
		/// Get the position of this attachment in the owning email
		/// </summary>
		[MailObject( Searchable = false, FieldName = MailIndexFields.pos, Stored = true )]
		public int Position
		{
			get
			{
				return this.position;
			}
		}
		/// <summary>
		/// Get the path of the folder holding this email
		/// </summary>
		public string FolderPath
		{
			get
			{
				if( string.IsNullOrEmpty( this.folderPath ) )
				
					this.folderPath = 	InboxObjects.Instance.LiveData
						.GetFolderPath( this.FolderIndex );

				return	this.folderPath;
			}
		}
		/// <summary>
		/// Get the size of the attachment in bytes
		/// </summary>
		[MailObject( Searchable = true, FieldName = MailIndexFields.asz, Stored = true )]
		public long FileSize
		{
			get { return fileSize; }
			private set { fileSize = value; }
		}
		#endregion
		/// <summary>
		/// Returns a string containing the email data
		/// </summary>
		public override string ToString()
		{
			// Create the stringbuilder object to hold the email data
			var result = new StringBuilder();
					
			result.AppendFormat( "EntryID    : {0}{1}", this.Position, Environment.NewLine );
			result.AppendFormat( "From       : {0}{1}", this.FromName, Environment.NewLine );
			result.AppendFormat( "Subject    : {0}{1}", this.Subject, Environment.NewLine );
			result.AppendFormat( "Attachment : {0}{1}", this.OtherAttachments, Environment.NewLine );
			
			result.AppendFormat( "Location   : {0} {1}{2}", this.Location,
			                                       	this.FromEmail, Environment.NewLine );

			if( !this.ToAddresses.IsNullOrEmpty() && this.ToAddresses != null )
			{
				foreach( var address in this.ToAddresses )
				{
					result.AppendFormat( "To Address: {0} {1}{2}", address.Value, address.Key, Environment.NewLine );
				}
			}
			
			if( !this.CcAddresses.IsNullOrEmpty() && this.CcAddresses != null )
			{
				foreach( var address in this.CcAddresses )
				{
					result.AppendFormat( "CC Address: {0} {1}{2}", address.Value, address.Key, Environment.NewLine );
				}
			}
			
			if( !this.BccAddresses.IsNullOrEmpty() && this.BccAddresses != null )
			{
				foreach( var address in this.BccAddresses )
				{
					result.AppendFormat( "Bcc Address: {0} {1}{2}", address.Value, address.Key, Environment.NewLine );
				}
			}
			
			result.AppendFormat( "File Name  : {0}{1}", this.FolderIndex, Environment.NewLine );
			result.AppendFormat( "Attachment : {0}{1}", this.FileName, Environment.NewLine );
			result.AppendFormat( "Body       : {0}{1}", this.Body, Environment.NewLine );
			result.AppendFormat( "Id         : {0}{1}", this.EntryID, Environment.NewLine );
			result.AppendFormat( "Received   : {0}{1}", Functions.GetTimeDescription( this.ReceivedTime ), Environment.NewLine );
			result.AppendFormat( "Delivered  : {0}{1}", Functions.GetTimeDescription( this.ReceivedTime ), Environment.NewLine );
			
			result.AppendFormat( "Folder Path: {0}{1}", this.FolderPath, Environment.NewLine );

			return	result.ToString();
		}

		// The View's names of the same values
		public string EmailAddressOrExchangeDN { get { return this.FromEmail; } }

		public string EmailDisplayName { get { return this.FromName; } }

		public string MailEntryID { get { return this.EntryID; } }

		public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> CC { get { return this.CcAddresses; } }

		public long DateTicks { get { return this.ReceivedTime; } }

		/// <summary>The mail's id in the index.</summary>
		public int MailId { get; set; }

		/// <summary>0 unread, 1 read.</summary>
		public int ReadStatus { get; set; }
	}
}
