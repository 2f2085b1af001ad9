/*
 * COM interop view of an Outlook mail item, limited to its attachments, the To and BCC recipients,
 * and showing the message. Each member binds through its DispId, so the numbers must match
 * Outlook's.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063034-0000-0000-C000-000000000046")]
    public interface _MailItem
    {
        [DispId(0xf815)]
        Attachments Attachments { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf815)] get; }

        /// <summary>
        /// Modal is an optional VARIANT that C# callers may leave out.
        /// </summary>
        [DispId(0xf0a6), MethodImpl(MethodImplOptions.InternalCall)]
        void Display([In, MarshalAs(UnmanagedType.Struct), Optional] object Modal);

        /// <summary>
        /// Recipient properties are BSTR-marshalled strings, read and written through the same
        /// DispId.
        /// </summary>
        [DispId(0xe02)]
        string BCC { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe02)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe02)] set; }

        [DispId(0xe04)]
        string To { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe04)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe04)] set; }

    }
}
