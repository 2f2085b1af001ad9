// Stand-in for the Outlook host program (Microsoft.Office.Interop.Outlook: Application, NameSpace,
// MailItem), which is not on this machine. It sits beside the project's own interop interfaces
// because MailItem and NameSpace extend them. A mail item keeps what is put in it; Display shows
// nothing, as no mail program is there to show it.
namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Collections.Generic;

    public class Application
    {
        public NameSpace GetNamespace(string Type)
        {
            return new NameSpace();
        }

        public object CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }

    public class NameSpace : _NameSpace
    {
        public void Logon(object Profile = null, object Password = null, object ShowDialog = null, object NewSession = null)
        {
        }
    }

    public class MailItem : _MailItem
    {
        private readonly MailAttachments attachments = new MailAttachments();

        public Attachments Attachments
        {
            get { return attachments; }
        }

        public string BCC { get; set; }

        public string To { get; set; }

        public void Display(object Modal = null)
        {
        }
    }

    internal class MailAttachments : Attachments
    {
        private readonly List<Attachment> items = new List<Attachment>();

        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            MailAttachment attachment = new MailAttachment() { Source = Source as string, DisplayName = DisplayName as string ?? System.IO.Path.GetFileName(Source as string) };
            items.Add(attachment);
            return attachment;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    internal class MailAttachment : Attachment
    {
        public string Source;

        public string DisplayName { get; set; }
    }
}
