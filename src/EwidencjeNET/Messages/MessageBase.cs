/*
 * Defines messenger messages. MsgMessage carries text and one of four kinds for
 * MessageBoxes.ShowCustom. MsgConfigMessage is a separate subtype with the same data. The three
 * empty classes carry no data, so only their type distinguishes them.
 */
namespace EwidencjeNET.Messages
{
    class MsgConfigMessage : MsgMessage
    {
        public MsgConfigMessage(MessageTypeEnum messageType, string text) : base(messageType,text)
        {

        }
    }

    /// <summary>
    /// Message passed by messenger to show information to the user.
    /// </summary>
    public class MsgMessage
    {
        public string Text { get; set; }

        public MessageTypeEnum MessageType { get; set; }

        public MsgMessage(MessageTypeEnum messageType, string text)
        {
            MessageType = messageType;
            Text = text;
        }

        /// <summary>
        /// Question is the only kind that MessageBoxes.ShowCustom shows with Yes and No buttons;
        /// every other kind gets OK.
        /// </summary>
        public enum MessageTypeEnum
        {
            Information,
            Warning,
            Error,
            Question
        }
    }

    // Light Messages

    class MsgRefreshConfig
    {
        public MsgRefreshConfig() : base() { }
    }
    class MsgRefreshEdit
    {
        public MsgRefreshEdit() : base() { }
    }
    class MsgRefreshMain
    {
        public MsgRefreshMain() : base() { }
    }
}
