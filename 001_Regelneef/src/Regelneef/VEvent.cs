using System;
using System.IO;
using System.Text;

namespace Regelneef
{
    /// <summary>
    /// One calendar appointment written as an iCalendar (.ics) file, which Outlook opens as a new
    /// appointment. Subject and Description are written as given, so line breaks must already be
    /// escaped as "\n". Start and end default to the current time.
    /// </summary>
    public class VEvent
    {
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public DateTime StartDateTime { get; set; } = DateTime.Now;
        public DateTime EndDateTime { get; set; } = DateTime.Now;

        public void Generate(string fileName, FileMode fileMode)
        {
            var sb = new StringBuilder();
            sb.Append("BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//Regelneef//Actie//NL\r\nBEGIN:VEVENT\r\n");
            sb.Append("UID:" + Guid.NewGuid() + "\r\n");
            sb.Append("DTSTAMP:" + DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'") + "\r\n");
            sb.Append("DTSTART:" + StartDateTime.ToString("yyyyMMdd'T'HHmmss") + "\r\n");
            sb.Append("DTEND:" + EndDateTime.ToString("yyyyMMdd'T'HHmmss") + "\r\n");
            sb.Append("SUMMARY:" + Subject + "\r\n");
            sb.Append("DESCRIPTION:" + Description + "\r\n");
            sb.Append("END:VEVENT\r\nEND:VCALENDAR\r\n");
            using (var stream = new FileStream(fileName, fileMode))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                writer.Write(sb.ToString());
        }
    }
}
