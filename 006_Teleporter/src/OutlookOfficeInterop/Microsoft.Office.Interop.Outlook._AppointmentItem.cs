/*
 * Declares the part of the Outlook appointment COM interface used to identify an appointment, show
 * it, change its meeting status and reach its attendees.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063033-0000-0000-C000-000000000046")]
    [ComImport]
    public interface _AppointmentItem
    {
        [DispId(61470)]
        string EntryID { [MethodImpl(MethodImplOptions.InternalCall)][DispId(61470)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Modal is optional; leaving it out opens the item window without blocking the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61606)]
        void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
        /// <summary>
        /// Reads and writes OlMeetingStatus codes, for example olNonMeeting (0) or olMeeting (1).
        /// </summary>
        [DispId(33303)]
        OlMeetingStatus MeetingStatus { [MethodImpl(MethodImplOptions.InternalCall)][DispId(33303)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(33303)][param: In] set; }
        [DispId(63508)]
        Recipients Recipients { [MethodImpl(MethodImplOptions.InternalCall)][DispId(63508)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
