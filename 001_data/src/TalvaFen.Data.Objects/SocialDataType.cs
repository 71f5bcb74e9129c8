namespace TalvaFen.Data.Objects {
	#region SocialDataType

	/// <summary>
	/// A social data types.
	/// </summary>
	public enum SocialDataType : int
	{
		/// <summary>
		/// The Facebook social data type.
		/// </summary>
		Facebook = 0,

		/// <summary>
		/// The LinkedIn social data type.
		/// </summary>
		LinkedIn = 1,

		/// <summary>
		/// The Twitter social data type.
		/// </summary>
		Twitter = 2,

		/// <summary>
		/// The TalvaFen social data type.
		/// </summary>
		TalvaFen = 3,
	}

	#endregion
}
