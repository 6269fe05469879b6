namespace UsersSettingsTool.Options
{
    /// <summary>
    /// A home page area of the site map: its resource name and its area id.
    /// </summary>
    public class Pane
    {
        public Pane()
        {
        }

        public Pane(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }
    }
}
