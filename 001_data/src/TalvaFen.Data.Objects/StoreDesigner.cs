/*
 * Flags enum of six single-bit values, zero and one combined mask.
 */
using System;

namespace TalvaFen.Data.Objects {

	#region StoreDesigner

	[Flags]
	public enum StoreDesigner : int
	{
		reasonDisposed = 0x00,

		logInstance = 0x01,

		previousKeywords = 0x02,

		reasonEnabled = 0x04,

		parentLine = 0x08,

		pathCache = 0x10,

		parentFont = 0x20,

		/// <summary>
		/// 0x3F is 1+2+4+8+16+32, so it sets all six bits above.
		/// </summary>
		childColor = 0x3F,
	}

	#endregion
}
