using System;

namespace UsersSettingsTool.Additional_Classes.TraceService
{
    public interface ITraceService
    {
        void WriteInfo(string message);
        void WriteError(Exception exception);
    }
}
