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
	}

	#endregion
}
