/*
 * Carries the file, contact and record reference for a signing request, with strings starting
 * empty and TableId at 0.
 */
using System;

namespace WelveVio
{
    public class SignRequestEventArgs : EventArgs
    {
        public string File { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string TableName { get; set; }
        public int TableId { get; set; }
        public SignRequestEventArgs()
        {
            File = "";
            Email = "";
            Name = "";
            TableName = "";
        }
    }
}
