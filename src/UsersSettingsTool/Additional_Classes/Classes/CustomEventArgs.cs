using System;
using System.Collections.Generic;

namespace UsersSettingsTool.Additional_Classes.Classes
{
    /// <summary>
    /// Carries the ids of the selected users.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs(List<object> list)
        {
            List = list;
        }

        public List<object> List { get; private set; }
    }
}
