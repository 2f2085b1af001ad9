/*
 * COM interop view of an Outlook namespace that exposes only Logon, called through its DispId.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063002-0000-0000-C000-000000000046")]
    public interface _NameSpace
    {
        /// <summary>
        /// All four arguments are optional VARIANTs, so C# callers may pass any subset.
        /// </summary>
        [DispId(0x2105), MethodImpl(MethodImplOptions.InternalCall)]
        void Logon([In, MarshalAs(UnmanagedType.Struct), Optional] object Profile, [MarshalAs(UnmanagedType.Struct), Optional, In] object Password, [In, MarshalAs(UnmanagedType.Struct), Optional] object ShowDialog, [Optional, MarshalAs(UnmanagedType.Struct), In] object NewSession);
    }
}
