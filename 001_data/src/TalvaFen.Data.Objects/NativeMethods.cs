/*
 * Win32 imports for thread ids and window messages: register, post, enable.
 */
using System;
using System.Runtime.InteropServices;

namespace TalvaFen.Data.Objects 
{
	#region NativeMethods

	/// <summary>
	/// Interop calls and DllImports
	/// </summary>
	public static class NativeMethods
	{
		[DllImport("kernel32.dll")]
		public static extern int GetCurrentThreadId();

		/// <summary>
		/// The same string yields the same system-wide id; 0 means failure, with the error read
		/// through Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "RegisterWindowMessage", SetLastError = true, CharSet = CharSet.Auto)]
		internal static extern int AddView(string format);

		/// <summary>
		/// PostMessage returns without waiting for the message to be handled; nonzero means it was
		/// queued.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Unicode)]
		internal static extern int ShowIcon(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

		[DllImport("user32", EntryPoint = "EnableWindow")]
		internal static extern bool AddView(IntPtr hwnd, bool enabled);
	}

	#endregion
}
