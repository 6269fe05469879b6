using System;
using System.Collections.Generic;
using UsersSettingsTool.Additional_Classes.Classes;
using UsersSettingsTool.Options;

namespace UsersSettingsTool.Views
{
    public interface IMainView
    {
        #region Events

        event EventHandler ConnectionManagerConnectionFailed;
        event EventHandler ConnectionManagerConnectionSucceed;
        event EventHandler ConnectionManagerStepChanged;
        event EventHandler GetUsers;
        event EventHandler ShowUserInfo;
        event EventHandler ShowUserMailBox;
        event EventHandler ViewYourPrivacyStatement;
        event EventHandler UsersSelect;
        event EventHandler SaveChanges;
        #endregion

        #region Fill

        void FillPanes(List<Pane> panes);
        void FillTabs(List<Tab> tabs);
        void FillRecordsPerPage(List<RecordPerPage> recordsPerPage);
        void FillTimeZones(List<TimeZones> timeZones);
        void FillCurrencies(List<Currency> currencies);
        void FillCalendar(List<CalendarList> calendarLists);
        void FillTimes(List<object> times);
        void FillBaseLanguage(string language);
        void FillLanguages(List<object> languages);
        void SetTrackValues(List<object> trackValues);
        void SetCreateFromEmailOptions(List<object> options);
        void SetUserList(List<CrmUser> users);
        void SetProgress(int value);
        void SetConnectionStatus(string status);
        #endregion

        #region Set

        void SetPane(string pane);
        void SetTab(string tab);
        void SetRecordPerPage(string recordPerPage);
        void SetTimeZone(string timeZone);
        void SetAdvancedFindMode(string mode);
        void SetCurrency(string currency);
        void SetHighContrast(bool isEnabled);
        void SetCountryRegionCodePrefixing(bool isEnabled);
        void SetCountryCode(string countryCode);
        void SetCalendarView(string calendarView);
        void SetWorkDayStartTime(string time);
        void SetWorkDayStopTime(string time);
        void SetSendAsAllowed(bool isAllowed);
        void SetTrackValues(string trackValue);
        void SetAutoCreateEntity(string entity);
        void SetAutoCreateOption(bool isEnabled);
        void SetReportScriptErrors(int value);
        void SetHelpLanguage(string language);
        void SetUiLanguage(string language);
        #endregion

        #region Get

        string GetPane();
        string GetTab();
        int GetRecordsPerPage();
        int GetTimeZone();
        int GetAdvFindMode();
        Guid GetCurrency();
        bool GetIsEnabledHighContrast();
        bool GetEnableCountryRegionCodePrefixing();
        string GetCountryCode();
        int GetCalendarView();
        string GetWorkDayStartTime();
        string GetWorkDayStopTime();
        bool GetIsSendAsAllowed();
        int GetIncomingEmailFilteringMethod();
        int GetIsAutoCreateContactOnPromote();
        int GetSetReportScriptErrors();
        int GetHelpLanguage();
        int GetUiLanguage();
        #endregion
    }
}
