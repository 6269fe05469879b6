using System;
using System.IO;

namespace UsersSettingsTool.Additional_Classes.TraceService
{
    /// <summary>
    /// Appends dated lines to the log file beside the program; an error line carries the
    /// exception with its stack trace.
    /// </summary>
    public class TraceService : ITraceService
    {
        private readonly string _logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UsersSettingsTool.log");

        public void WriteInfo(string message)
        {
            Write("INFO  " + message);
        }

        public void WriteError(Exception exception)
        {
            Write("ERROR " + exception);
        }

        private void Write(string line)
        {
            File.AppendAllText(_logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line + Environment.NewLine);
        }
    }
}
