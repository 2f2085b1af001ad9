/*
 * COM interop view of an Outlook attachment collection that is enumerable, names Item as its
 * default member and declares only Add.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0006303C-0000-0000-C000-000000000046"), DefaultMember("Item")]
    public interface Attachments : IEnumerable
    {
        /// <summary>
        /// Source is required; Type, Position and DisplayName are optional VARIANTs that C# callers
        /// may omit, and the new Attachment comes back as an interface.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attachment Add([In, MarshalAs(UnmanagedType.Struct)] object Source, [In, MarshalAs(UnmanagedType.Struct), Optional] object Type, [MarshalAs(UnmanagedType.Struct), In, Optional] object Position, [In, MarshalAs(UnmanagedType.Struct), Optional] object DisplayName);

    }
}
