using System;
using System.Collections.Generic;
using Microsoft.Xrm.Sdk;
using UsersSettingsTool.Additional_Classes.Classes;
using UsersSettingsTool.Options;

namespace UsersSettingsTool.Models.Interfaces
{
    public interface IXrm
    {
        void ConnectionStatus(EventArgs e);
        List<CrmUser> GetSystemUsers();
        CrmUser GetUser(Guid id);
        void UpdateSystemUser(CrmUser user);
        string GetOrganizationUrl();
        Guid GetCurrentUserId();
        EntityReference GetMailBox(Guid userId);
        List<Pane> GetPanes();
        List<Tab> GetTabs();
        List<RecordPerPage> GetRecordsPerPage();
        List<TimeZones> GetTimeZones();
        List<Currency> GetCurrencies();
        List<CalendarList> GetCalendarList();
        List<dynamic> GetTimesList();
        string GetBaseLanguage();
        List<dynamic> GetInstalledLanguages();
        List<dynamic> GetTrackValues();
        List<dynamic> GetCreateFromEmailOptions();
    }
}
