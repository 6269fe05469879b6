// Stand-in for the connection library's StepChangedEventArgs: a step of the connection.
using System;

namespace McTools.Xrm.Connection
{
    public class StepChangedEventArgs : EventArgs
    {
        public StepChangedEventArgs(string currentStep)
        {
            CurrentStep = currentStep;
        }

        public string CurrentStep { get; private set; }
    }
}
