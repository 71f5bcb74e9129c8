namespace TalvaFen.Data.Objects {
	#region OutlookSync

	/// <summary>
	/// Describes the direction of synchronization to perform.
	/// </summary>
	public enum OutlookSync : int
	{
		/// <summary>
		/// Specify no synchronization.
		/// </summary>
		DoNotSynchronize = 0,
		
		/// <summary>
		/// Outlook only synchronization.
		/// </summary>
		SynchronizeOutlookOnly = 1,
		
		/// <summary>
		/// TalvaFen database only synchronization.
		/// </summary>
		SynchronizeTalvaFenOnly = 2,

		/// <summary>
		/// Sync states of an address: not a valid address, no Outlook contact, in step.
		/// </summary>
		notValid = 3,

		contactMissing = 4,

		Synchronized = 5,

		/// <summary>
		/// Connection states shown beside a mail.
		/// </summary>
		Online = 6,

		Offline = 7,

		Syncing = 8,
	}

	#endregion
}
