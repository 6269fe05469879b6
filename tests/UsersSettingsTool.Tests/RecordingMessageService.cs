using System.Collections.Concurrent;
using UsersSettingsTool.Additional_Classes.MessageService;

namespace UsersSettingsTool.Tests
{
    /// <summary>
    /// Records the messages and errors that would show in modal message boxes.
    /// </summary>
    internal class RecordingMessageService : IMessageService
    {
        public ConcurrentQueue<string> Messages { get; } = new ConcurrentQueue<string>();
        public ConcurrentQueue<string> Errors { get; } = new ConcurrentQueue<string>();

        public void ShowMessage(string message)
        {
            Messages.Enqueue(message);
        }

        public void ShowError(string error)
        {
            Errors.Enqueue(error);
        }
    }
}
