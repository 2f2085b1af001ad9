/*
 * Collects a send outcome: a SignalR count, a push flag and free-text Info lines, which ToString
 * joins into one multi-line report.
 */
using System.Collections.Generic;
using System.Text;

namespace RegelneefShared
{
    public class ActieNotificationsResult
    {
        public int SignalRCount { get; set; }
        public bool PushIsSent { get; set; }
        public List<string> Info { get; set; }

        public ActieNotificationsResult()
        {
            this.Info = new List<string>();
        }

        /// <summary>
        /// Writes the header line first, then each Info entry on its own line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder st = new StringBuilder();
            st.AppendLine($"SignalRCount: { SignalRCount }  PushIsSent: { PushIsSent }");
            foreach(string info in Info)
                st.AppendLine(info);
            return st.ToString();
        }
    }
}
