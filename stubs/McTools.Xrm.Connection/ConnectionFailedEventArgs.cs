// Stand-in for the connection library's ConnectionFailedEventArgs: why a connection failed.
using System;

namespace McTools.Xrm.Connection
{
    public class ConnectionFailedEventArgs : EventArgs
    {
        public ConnectionFailedEventArgs(string failureReason)
        {
            FailureReason = failureReason;
        }

        public string FailureReason { get; private set; }
    }
}
