using Microsoft.Xrm.Sdk;
using UsersSettingsTool.Options;

namespace UsersSettingsTool.Additional_Classes.Classes
{
    /// <summary>
    /// A user with the personal settings read from usersettings. Its Attributes hold the
    /// settings to write back.
    /// </summary>
    public class CrmUser : Entity
    {
        public string FullName { get; set; }
        public string BusinessUnit { get; set; }
        public Pane Pane { get; set; }
        public Tab Tab { get; set; }
        public RecordPerPage RecordsPerPage { get; set; }
        public TimeZones TimeZone { get; set; }
        public int AdvFindMode { get; set; }
        public Currency Currency { get; set; }
        public bool IsEnableHighContrast { get; set; }
        public bool IsEnableCountryRegionCodePrefixing { get; set; }
        public string CountryCode { get; set; }
        public int CalendarView { get; set; }
        public string WorkDayStartTime { get; set; }
        public string WorkDayStopTime { get; set; }
        public int IncomingEmailFilteringMethod { get; set; }
        public bool IsSendAsAllowed { get; set; }
        public int AutoCreateContactOnPromote { get; set; }
        public int ReportScriptErrors { get; set; }
        public int HelpLanguage { get; set; }
        public int UiLanguage { get; set; }
        public bool IsDisabled { get; set; }
    }
}
