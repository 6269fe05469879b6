using System.Collections.Generic;
using System.Linq;
using UsersSettingsTool.Models.Classes;

namespace UsersSettingsTool.Additional_Classes.Classes
{
    public static class LanguageLcid
    {
        /// <summary>
        /// Locale id as string to its name, built from the table of locale formats.
        /// </summary>
        public static readonly Dictionary<string, string> Languages =
            new Xrm().GetFormats().ToDictionary(format => format.Value, format => format.Text);
    }
}
