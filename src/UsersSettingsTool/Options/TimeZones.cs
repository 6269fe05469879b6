namespace UsersSettingsTool.Options
{
    /// <summary>
    /// A time zone: its display name and its time zone code.
    /// </summary>
    public class TimeZones
    {
        public TimeZones()
        {
        }

        /// <summary>
        /// An entry without a code, such as "Default"; -1 means nothing was chosen.
        /// </summary>
        public TimeZones(string text) : this(text, -1)
        {
        }

        public TimeZones(string text, int value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public int Value { get; set; }
    }
}
