namespace UsersSettingsTool.Options
{
    /// <summary>
    /// A choice of how many records a list shows on one page.
    /// </summary>
    public class RecordPerPage
    {
        public RecordPerPage()
        {
        }

        public RecordPerPage(string text, int value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public int Value { get; set; }
    }
}
