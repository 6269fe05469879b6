namespace UsersSettingsTool.Options
{
    /// <summary>
    /// A home page subarea of the site map: its display name, its subarea id and the id of the
    /// area that holds it.
    /// </summary>
    public class Tab
    {
        public Tab()
        {
        }

        public Tab(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public Tab(string text, string value, string areaId) : this(text, value)
        {
            AreaId = areaId;
        }

        public string Text { get; set; }
        public string Value { get; set; }
        public string AreaId { get; set; }
    }
}
