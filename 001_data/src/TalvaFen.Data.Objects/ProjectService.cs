/*
 * Public int-backed enum with two members, numbered 0 and 1.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectService

	public enum ProjectService : int
	{
		reasonDisposed = 0,

		logInstance = 1,
	}

	#endregion
}
