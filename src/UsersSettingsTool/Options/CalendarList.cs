namespace UsersSettingsTool.Options
{
    /// <summary>
    /// A default calendar view: its name and its option value.
    /// </summary>
    public class CalendarList
    {
        public CalendarList(string text, int value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public int Value { get; set; }
    }
}
