using System;

namespace UsersSettingsTool.Options
{
    /// <summary>
    /// A transaction currency: its name and its record id.
    /// </summary>
    public class Currency
    {
        public Currency()
        {
        }

        public Currency(string text, Guid value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public Guid Value { get; set; }
    }
}
