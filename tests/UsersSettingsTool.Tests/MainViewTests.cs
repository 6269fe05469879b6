using System;
using System.Linq;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UsersSettingsTool.Tests
{
    public class MainViewTests
    {
        [Fact]
        public void ConnectShowsTheStepsAndLoadsTheLists()
        {
            using (var session = new Session())
            {
                session.Connect();

                Assert.Equal("Connected to " + Session.Url + ".", session.Status);
                Assert.Equal(14, session.Progress);
                Assert.Empty(session.Messages.Errors);
                // The level takes five columns: "INFO" is followed by two spaces and "ERROR" by
                // one.
                Assert.Contains(" INFO  Connected to " + Session.Url + Environment.NewLine, session.Log);
            }
        }

        [Fact]
        public void GetUsersListsEveryUserWithBusinessUnit()
        {
            using (var session = new Session())
            {
                session.Connect();
                session.Click("Get users");

                var rows = session.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .Select(row => row.Cells[0].Value + " / " + row.Cells[1].Value).ToList();
                // The order is compared too, so the grid must list the users in this sequence.
                Assert.Equal(new[] { "Anna Berg / Head Office", "Ben Carter / Head Office", "Clara Diaz / Sales" }, rows);
            }
        }

        [Fact]
        public void SelectUsersShowsSharedValuesOrTheFallback()
        {
            using (var session = new Session())
            {
                session.Connect();
                session.Click("Get users");

                // Row indexes follow the grid order above, so row 1 is Ben Carter.
                session.Select(1);
                Assert.Equal(25, session.View.GetRecordsPerPage());
                Assert.Equal(110, session.View.GetTimeZone());
                Assert.Equal(2, session.View.GetAdvFindMode());
                Assert.Equal("09:00", session.View.GetWorkDayStartTime());
                Assert.Equal(1031, session.View.GetHelpLanguage());
                Assert.Equal(2, session.View.GetSetReportScriptErrors());
                Assert.Equal("+49", session.View.GetCountryCode());

                // The time zone the two users share stays 110; settings shown as "<Default>",
                // "00:00" or an empty country code are the fallbacks.
                session.Select(1, 2);
                Assert.Equal(50, session.View.GetRecordsPerPage());
                Assert.Equal(110, session.View.GetTimeZone());
                Assert.Equal("<Default>", session.View.GetPane());
                Assert.Equal("00:00", session.View.GetWorkDayStartTime());
                Assert.Equal(string.Empty, session.View.GetCountryCode());

                // A stored auto-create value that is not among the options turns the option off.
                session.Select(0);
                Assert.Equal(1, session.View.GetIsAutoCreateContactOnPromote());
                session.Service.Update(new Entity("usersettings", Session.Anna) { ["autocreatecontactonpromote"] = 3 });
                // The view only sees the changed record once Get users reloads it.
                session.Click("Get users");
                session.Select(0);
                Assert.Equal(0, session.View.GetIsAutoCreateContactOnPromote());
            }
        }

        /// <summary>
        /// Two users who share a home tab and both have prefixing on show that tab and prefixing
        /// on, so a save keeps both.
        /// </summary>
        [Fact]
        public void SelectUsersShowsTheSharedTabAndPrefixing()
        {
            using (var session = new Session())
            {
                session.Connect();
                session.Click("Get users");

                session.Select(0, 1);

                Assert.Equal("nav_accts", session.View.GetTab());
                Assert.True(session.View.GetEnableCountryRegionCodePrefixing());
            }
        }

        [Fact]
        public void SaveWritesOnlyChangedSettingsAndReloads()
        {
            using (var session = new Session())
            {
                session.Connect();
                session.Click("Get users");
                session.Select(1);
                // Read straight from the service, so the comparison does not depend on the view.
                var before = Settings(session, Session.Ben);

                session.View.SetRecordPerPage("100");
                session.Click("Save");

                Assert.Contains("Ok!", session.Messages.Messages);
                Assert.Empty(session.Messages.Errors);
                var after = Settings(session, Session.Ben);
                Assert.Equal(100, after["paginglimit"]);
                // The same attribute count and the same values, compared as text, mean the save
                // added, dropped and changed nothing else.
                Assert.Equal(before.Attributes.Count, after.Attributes.Count);
                Assert.All(before.Attributes.Where(a => a.Key != "paginglimit"), a => Assert.Equal(a.Value.ToString(), after[a.Key].ToString()));
                // The program's own copy of the user must also show the saved value after the
                // reload.
                Assert.Equal(100, session.Xrm.GetUser(Session.Ben).RecordsPerPage.Value);
            }
        }

        /// <summary>
        /// High contrast is stored inverted, as useimagestrips: checked and saved, it shows
        /// checked after the reload.
        /// </summary>
        [Fact]
        public void SaveHighContrastShowsItCheckedAfterTheReload()
        {
            using (var session = new Session())
            {
                session.Connect();
                session.Click("Get users");
                session.Select(0);

                session.View.SetHighContrast(true);
                session.Click("Save");
                // Selecting again reads the reloaded user, so the check sees the stored value and
                // not just the box that was ticked.
                session.Select(0);

                Assert.True(session.View.GetIsEnabledHighContrast());
                Assert.False((bool)Settings(session, Session.Anna)["useimagestrips"]);
            }
        }

        [Fact]
        public void GetUsersAndUserInfoBeforeConnectingShowNoConnection()
        {
            using (var session = new Session())
            {
                session.Click("Get users");
                session.Click("User info");

                // Each click reports its own error, so two clicks give two entries.
                Assert.Equal(new[] { "No connection.", "No connection." }, session.Messages.Errors);
                // The log keeps the exception type, its message and the first stack frame.
                Assert.Contains(" ERROR System.NullReferenceException: No connection." + Environment.NewLine + "  at UsersSettingsTool.Models.Classes.Xrm.GetSystemUsers", session.Log);
            }
        }

        [Fact]
        public void ConnectToMalformedUrlShowsTheErrorInTheStatus()
        {
            using (var session = new Session())
            {
                session.Connect("not a url");

                Assert.Equal("Error: Not an http or https address: not a url", session.Status);
                Assert.Contains(" INFO  Error: Not an http or https address: not a url" + Environment.NewLine, session.Log);
                // The failure only goes to the status and the log; no message is shown.
                Assert.Empty(session.Messages.Messages);
            }
        }

        /// <summary>
        /// Reads all of a user's usersettings columns from the service; Single fails unless the
        /// user has exactly one such record.
        /// </summary>
        private static Entity Settings(Session session, Guid userId)
        {
            var query = new QueryExpression("usersettings") { ColumnSet = new ColumnSet(true) };
            query.Criteria.AddCondition("systemuserid", ConditionOperator.Equal, userId);
            return session.Service.RetrieveMultiple(query).Entities.Single();
        }
    }
}
