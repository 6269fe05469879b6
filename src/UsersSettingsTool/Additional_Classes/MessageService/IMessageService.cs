namespace UsersSettingsTool.Additional_Classes.MessageService
{
    public interface IMessageService
    {
        void ShowMessage(string message);
        void ShowError(string error);
    }
}
