/*
 * COM interop declaration for an Outlook attachment that exposes only DisplayName, a
 * BSTR-marshalled property reached through its DispId for both get and set.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063007-0000-0000-C000-000000000046")]
    public interface Attachment
    {
        [DispId(0x3001)]
        string DisplayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3001)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3001)] set; }

    }
}
