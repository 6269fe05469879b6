namespace UsersSettingsTool.Options
{
    /// <summary>
    /// A locale format: its locale id and its name.
    /// </summary>
    public class Format
    {
        public Format(string value, string text)
        {
            Value = value;
            Text = text;
        }

        public string Text { get; set; }
        public string Value { get; set; }
    }
}
