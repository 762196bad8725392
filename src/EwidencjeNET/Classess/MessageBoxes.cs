/*
 * Shows modal Windows Forms message boxes captioned with the module title, choosing the icon and
 * buttons from the message kind. ShowCustom maps a MsgMessage type to one of four helpers.
 * Information, warning and error boxes have a single OK button, and questions have Yes and No. The
 * DialogResult goes back to the caller.
 */
using System.Windows.Forms;
using EwidencjeNET.Messages;

namespace EwidencjeNET.Classess
{
    public static class MessageBoxes
    {/// <summary>
     /// Show a modal message box according to a type given.
     /// </summary>
     /// <param name="message">Message with type and text to show.</param>
        public static DialogResult ShowCustom(MsgMessage message)
        {
            // MessageType is not validated; a value outside the four enum members falls past the
            // switch to the information box at the end.
            switch (message.MessageType)
            {
                case MsgMessage.MessageTypeEnum.Information:
                    return ShowInformation(message.Text);
                case MsgMessage.MessageTypeEnum.Warning:
                    return ShowWarning(message.Text);
                case MsgMessage.MessageTypeEnum.Error:
                    return ShowError(message.Text);
                case MsgMessage.MessageTypeEnum.Question:
                    return ShowQuestion(message.Text);
            }
            return ShowInformation(message.Text);
        }

        public static DialogResult ShowWarning(string text)
        {
            return MessageBox.Show(text, Consts.ModuleTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static DialogResult ShowError(string text)
        {
            return MessageBox.Show(text, Consts.ModuleTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static DialogResult ShowInformation(string text)
        {
            return MessageBox.Show(text, Consts.ModuleTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static DialogResult ShowQuestion(string text)
        {
            // This is the only helper that offers a choice, so its result is DialogResult.Yes or
            // DialogResult.No rather than OK.
            return MessageBox.Show(text, Consts.ModuleTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
