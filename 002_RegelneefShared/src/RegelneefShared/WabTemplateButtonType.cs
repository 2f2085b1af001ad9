namespace RegelneefShared
{
    /// <summary>
    /// Button kind on a message template; None means no button.
    /// </summary>
    public enum WabTemplateButtonType
    {
        None = 0,
        QuickReply = 1,
        PhoneNumber = 2,
        Url = 3
    }

}
