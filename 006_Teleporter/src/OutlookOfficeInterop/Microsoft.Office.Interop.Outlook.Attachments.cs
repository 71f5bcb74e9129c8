/*
 * Declares the COM attachment collection of an Outlook item, which can be enumerated from .NET and
 * indexed through its default Item member.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("0006303C-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    [ComImport]
    public interface Attachments : IEnumerable
    {
        /// <summary>
        /// Add takes the attachment source as a VARIANT; Type, Position and DisplayName are
        /// optional, so a caller may pass only the source and gets the new Attachment back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attachment Add([In][MarshalAs(UnmanagedType.Struct)] object Source, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Position, [In][Optional][MarshalAs(UnmanagedType.Struct)] object DisplayName);
    }
}
