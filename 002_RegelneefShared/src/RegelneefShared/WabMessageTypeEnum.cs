/*
 * Lists Wab message content types 0 to 4 with aliases.
 */
namespace RegelneefShared
{
    public enum WabMessageTypeEnum
    {
        /// <summary>
        /// Audio is 0, so an unset value reads as Audio.
        /// </summary>
        Audio = 0,
        Doc = 1,
        Image = 2,
        Text = 3,
        Video = 4,
        MessageText = Text, MessageImage = Image, MessageDocument = Doc
    }

}
