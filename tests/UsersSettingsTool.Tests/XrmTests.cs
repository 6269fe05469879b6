using System;
using System.Linq;
using McTools.Xrm.Connection;
using Microsoft.Xrm.Sdk;
using UsersSettingsTool.Additional_Classes.Classes;
using UsersSettingsTool.Models.Classes;
using Xunit;

namespace UsersSettingsTool.Tests
{
    /// <summary>
    /// The data layer's rules, connected as the program connects it.
    /// </summary>
    public class XrmTests
    {
        private readonly Xrm _xrm = new Xrm();

        public XrmTests()
        {
            var manager = new ConnectionManager();
            // Attached before ConnectToServer so the success event reaches the data layer.
            manager.ConnectionSucceed += (sender, e) => _xrm.ConnectionStatus(e);
            manager.ConnectToServer(new ConnectionDetail { ConnectionName = Session.Url, OrganizationServiceUrl = Session.Url });
        }

        [Fact]
        public void GetTabsNamesSubAreasByEntityDisplayName()
        {
            var tabs = _xrm.GetTabs().Select(tab => tab.Text + "|" + tab.Value + "|" + tab.AreaId);

            // The default entry comes first, with an empty value and area; the rest are ordered by
            // display text, not by area.
            Assert.Equal(new[] { "<Default>||", "Account|nav_accts|SFA", "Contact|nav_conts|SFA", "Homepage_Dashboards|nav_dashboards|Workplace", "Lead|nav_leads|Workplace" }, tabs);
        }

        [Fact]
        public void GetTimeZonesPutsDefaultFirstAndSortsTheRest()
        {
            var zones = _xrm.GetTimeZones();

            // After the default of -1, the codes 85, 110 and 35 are not in numeric order, because
            // the zones are sorted by name.
            Assert.Equal(new[] { -1, 85, 110, 35 }, zones.Select(zone => zone.Value));
            Assert.Equal("Default", zones[0].Text);
        }

        [Fact]
        public void GetSystemUsersReadsEachUsersSettings()
        {
            LoadLists();

            var users = _xrm.GetSystemUsers();

            var anna = users[0];
            Assert.Equal("Sales", anna.Pane.Text);
            Assert.Equal("Account", anna.Tab.Text);
            Assert.Equal("Default", anna.RecordsPerPage.Text);
            Assert.Equal("(GMT+00:00) Dublin, Edinburgh, Lisbon, London", anna.TimeZone.Text);
            Assert.Equal("US Dollar", anna.Currency.Text);
            Assert.False(anna.IsEnableHighContrast);
            var clara = users[2];
            Assert.True(clara.IsEnableHighContrast);
            // A user with no currency gives Guid.Empty rather than null, and a missing country
            // code gives an empty string.
            Assert.Equal(Guid.Empty, clara.Currency.Value);
            Assert.Equal(string.Empty, clara.CountryCode);
        }

        [Fact]
        public void UpdateSystemUserWritesOnlyTheGivenAttributesAndSkipsAnEmptySet()
        {
            LoadLists();
            _xrm.GetSystemUsers();
            var user = new CrmUser { Id = Session.Ben };
            user.Attributes.Add("paginglimit", 250);
            // A null value clears the attribute, so the currency then reads as Guid.Empty.
            user.Attributes.Add("transactioncurrencyid", null);

            _xrm.UpdateSystemUser(user);
            // The service throws on an update for an unknown id, so passing here shows an empty
            // attribute set sends no update.
            _xrm.UpdateSystemUser(new CrmUser { Id = Guid.NewGuid() });

            var ben = _xrm.GetSystemUsers().Single(u => u.Id == Session.Ben);
            Assert.Equal(250, ben.RecordsPerPage.Value);
            Assert.Equal(Guid.Empty, ben.Currency.Value);
            // Attributes that were not given keep their stored values.
            Assert.Equal(110, ben.TimeZone.Value);
            Assert.Equal("09:00", ben.WorkDayStartTime);
        }

        [Fact]
        public void GetInstalledLanguagesNamesEachLocale()
        {
            var languages = _xrm.GetInstalledLanguages().Select(language => (string)language.Text);

            Assert.Equal(new[] { "Default", "English (United States)", "German (Germany)" }, languages);
            // Languages are keyed by the locale id written as a string.
            Assert.Equal("German (Germany)", LanguageLcid.Languages["1031"]);
        }

        /// <summary>
        /// User info and Mailbox build their addresses from these.
        /// </summary>
        [Fact]
        public void UserInfoAndMailboxAddressesComeFromTheConnection()
        {
            Assert.Equal("http://localhost", _xrm.GetOrganizationUrl());
            Assert.Equal(Session.Anna, _xrm.GetCurrentUserId());
            Assert.Equal(new EntityReference("mailbox", new Guid("00000000-0000-0000-0000-0000000000e1")), _xrm.GetMailBox(Session.Anna));
            // A user without a mailbox gives null.
            Assert.Null(_xrm.GetMailBox(Session.Ben));
        }

        [Fact]
        public void ConnectToMalformedUrlRaisesConnectionFailedWithTheReason()
        {
            var manager = new ConnectionManager();
            string reason = null;
            manager.ConnectionFailed += (sender, e) => reason = e.FailureReason;

            // Only the http and https schemes are accepted, so an ftp address fails.
            manager.ConnectToServer(new ConnectionDetail { OrganizationServiceUrl = "ftp://localhost/Organization.svc" });

            Assert.Equal("Not an http or https address: ftp://localhost/Organization.svc", reason);
        }

        /// <summary>
        /// Loads the lists first, as the users' pane, tab, page size and time zone texts are read
        /// against them.
        /// </summary>
        private void LoadLists()
        {
            _xrm.GetPanes();
            _xrm.GetTabs();
            _xrm.GetRecordsPerPage();
            _xrm.GetTimeZones();
        }
    }
}
