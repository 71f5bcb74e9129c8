using System;

namespace TalvaFen.Data.Objects
{
	#region ModifiedContactFields

	/// <summary>
	/// Enumeration of possible modified fields in a contact.
	/// </summary>
	[Flags]
	public enum ModifiedContactFields : int
	{
		/// <summary>
		/// No changes recorded.
		/// </summary>
		None = 0x00,

		Name = 0x01,
		
		IncomingMailCount = 0x02,
		
		OutgoingMailCount = 0x04,
		
		ReferencedMailCount = 0x08,

		MailDates = 0x10,

		Rank = 0x20,
	}

	#endregion
}
