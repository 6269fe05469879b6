using System.Windows.Forms;

namespace UsersSettingsTool.Additional_Classes.MessageService
{
    /// <summary>
    /// Shows messages and errors in message boxes.
    /// </summary>
    public class MessageService : IMessageService
    {
        public void ShowMessage(string message)
        {
            MessageBox.Show(message, "Users Settings Tool", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowError(string error)
        {
            MessageBox.Show(error, "Users Settings Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
