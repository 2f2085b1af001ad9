namespace Regelneef
{
    /// <summary>
    /// What a form hosting CtrlActie tells about itself for a new action: the subject (e.g. the
    /// name of the record) and a memo with its details.
    /// </summary>
    public class ActieHostInfo
    {
        public ActieHostInfo(string subject, string memo)
        {
            Subject = subject;
            Memo = memo;
        }

        public string Subject { get; }
        public string Memo { get; }
    }
}
