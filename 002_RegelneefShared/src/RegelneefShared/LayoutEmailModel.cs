/*
 * Holds one e-mail entry as settable Oms, EmailType and Email values.
 */
using System;

namespace RegelneefShared
{
    public class LayoutEmailModel
    {
        public String Oms { get; set; }
        public int EmailType { get; set; }
        public String Email { get; set; }

    }
}
