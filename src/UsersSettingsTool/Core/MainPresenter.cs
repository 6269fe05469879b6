/*
 * Loads, shows and bulk-edits per-user settings records, using an IMainView for the form and an
 * IXrm service for server access. All work starts from view events wired in the constructor. A
 * successful connection starts a background thread that fills the lookup lists (panes, tabs, page
 * sizes, time zones, currencies, calendars, times, languages, tracking and create-from options),
 * storing each in a property and in the view. Selecting users reads each user's settings and shows
 * a value only where all selected users agree; saving reads the form, writes only the attributes
 * that differ from each stored user, then reloads the user list. The lookup properties are state
 * shared between loading and selection, so they must be filled before a selection is handled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using McTools.Xrm.Connection;
using Microsoft.Xrm.Sdk;
using UsersSettingsTool.Additional_Classes.Classes;
using UsersSettingsTool.Additional_Classes.MessageService;
using UsersSettingsTool.Additional_Classes.TraceService;
using UsersSettingsTool.Models.Interfaces;
using UsersSettingsTool.Options;
using UsersSettingsTool.Views;
using Process = System.Diagnostics.Process;

namespace UsersSettingsTool.Core
{
    internal class MainPresenter
    {
        #region Properties

        /// <summary>
        /// Latest list from _xrm.GetSystemUsers, replaced on every GetUsers call, including the
        /// refresh after a save.
        /// </summary>
        private List<CrmUser> SystemUsers { get; set; }
        /// <summary>
        /// Currency lookup (Value is a Guid) used by UsersSelect to turn a user's currency id back
        /// into its display text; null until LoadCurrencies succeeds.
        /// </summary>
        private List<Currency> Currencies { get; set; }
        /// <summary>
        /// Page-size lookup; UsersSelect falls back to its first entry's text when selected users
        /// differ, so it must hold at least one item by then.
        /// </summary>
        private List<RecordPerPage> RecordsPerPage { get; set; }
        private List<Tab> Tabs { get; set; }
        /// <summary>
        /// Tracking options, held as objects and read through dynamic, so each item must expose
        /// Value and Text members at run time.
        /// </summary>
        private List<object> TrackValues { get; set; }
        /// <summary>
        /// Create-from-email options, also read through dynamic; an entry's Text "Default" is what
        /// UsersSelect uses to clear the auto-create checkbox.
        /// </summary>
        private List<object> CreateFromEmailOptions { get; set; }
        /// <summary>
        /// Pane lookup; like Tabs, TimeZones and RecordsPerPage, its first item is the fallback
        /// display text when selected users hold different values.
        /// </summary>
        private List<Pane> Panes { get; set; }
        private List<TimeZones> TimeZones { get; set; }
        private List<CalendarList> CalendarLists { get; set; }
        /// <summary>
        /// Time-of-day lookup shared by both work-day start and stop; values are compared with the
        /// users' start and stop strings.
        /// </summary>
        private List<object> TimesList { get; set; }
        /// <summary>
        /// Languages used for both help and UI language; matched by comparing ToString forms,
        /// because the users' language codes are ints while these values are objects.
        /// </summary>
        private List<object> InstalledLanguages { get; set; }
        #endregion
        #region Constructors

        /// <summary>
        /// The presenter has no other entry points: it subscribes handlers to every view event
        /// here, so the view instance passed in decides when loading, selection and saving happen.
        /// </summary>
        public MainPresenter(IMainView mainView, IXrm xrm, IMessageService messageService, ITraceService traceService)
        {
            _mainView = mainView;
            _xrm = xrm;
            _messageService = messageService;
            _traceService = traceService;

            mainView.ConnectionManagerConnectionFailed += ManagerConnectionFailed;
            mainView.ConnectionManagerConnectionSucceed += ManagerConnectionSucceed;
            mainView.ConnectionManagerStepChanged += ManagerStepChanged;
            mainView.GetUsers += GetUsers;
            mainView.ShowUserInfo += ShowUserInfo;
            mainView.ShowUserMailBox += ShowUserMailBox;
            mainView.ViewYourPrivacyStatement += ViewYourPrivacyStatement;
            mainView.UsersSelect += UsersSelect;
            mainView.SaveChanges += SaveChanges;
        }
        #endregion

        #region Methode

        /// <summary>
        /// Applies one set of form values to every user id carried in CustomEventArgs.List, one
        /// update per user.
        /// </summary>
        private void SaveChanges(object sender, EventArgs e)
        {
            try
            {
                // The ids arrive as objects and are cast to Guid in the loop, so a non-Guid entry
                // throws and lands in the catch below.
                var usersIds = ((CustomEventArgs) e).List;
                // Only the Value half of each lookup pair is needed for comparison, which is why
                // the display texts are left empty.
                var generalSettings = new CrmUser
                                          {
                                              RecordsPerPage = new RecordPerPage(string.Empty, _mainView.GetRecordsPerPage()),
                                              Pane = new Pane(string.Empty, _mainView.GetPane()),
                                              Tab = new Tab(string.Empty, _mainView.GetTab()),
                                              AdvFindMode = _mainView.GetAdvFindMode(),
                                              TimeZone = new TimeZones(string.Empty, _mainView.GetTimeZone()),
                                              Currency = new Currency(string.Empty, _mainView.GetCurrency()),
                                              IsEnableHighContrast = _mainView.GetIsEnabledHighContrast(),
                                              IsEnableCountryRegionCodePrefixing = _mainView.GetEnableCountryRegionCodePrefixing(),
                                              CountryCode = _mainView.GetCountryCode(),
                                              CalendarView = _mainView.GetCalendarView(),
                                              WorkDayStartTime = _mainView.GetWorkDayStartTime(),
                                              WorkDayStopTime = _mainView.GetWorkDayStopTime(),
                                              IsSendAsAllowed = _mainView.GetIsSendAsAllowed(),
                                              IncomingEmailFilteringMethod = _mainView.GetIncomingEmailFilteringMethod(),
                                              AutoCreateContactOnPromote = _mainView.GetIsAutoCreateContactOnPromote(),
                                              ReportScriptErrors = _mainView.GetSetReportScriptErrors(),
                                              HelpLanguage = _mainView.GetHelpLanguage(),
                                              UiLanguage = _mainView.GetUiLanguage()
                                          };

                // Users are updated one by one; if any fetch or update throws, the loop stops
                // there, users already updated keep their changes, and the "Ok!" message and list
                // refresh are skipped.
                foreach (var userId in usersIds)
                {
                    var old = _xrm.GetUser((Guid)userId);

                    // UsersDiff takes the stored user first and the form values second, and
                    // returns a new object holding only the changed attributes, so unchanged
                    // fields are never sent to the server.
                    old = UsersDiff(old, generalSettings);

                    // The diff object is created without an id, so the id must be set here or the
                    // update would not target the user.
                    old.Id = (Guid)userId;
                    _xrm.UpdateSystemUser(old);
                }

                // Reloads the user list so the grid shows the saved values; GetUsers ignores both
                // of its arguments.
                GetUsers(null, EventArgs.Empty);
                _messageService.ShowMessage("Ok!");
            }
            catch (Exception exception)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(exception.Message);
                _traceService.WriteError(exception);
            }

        }

        /// <summary>
        /// Builds a sparse update: each attribute is added only when the second argument's value
        /// differs from the first's, and the value written always comes from the second argument.
        /// Example: stored paging limit 50 and form value 100 gives one attribute, paginglimit =
        /// 100; if both are 50 nothing is added. Each key is added at most once, so Attributes.Add
        /// never meets a duplicate key.
        /// </summary>
        private static CrmUser UsersDiff(CrmUser settingsUser, CrmUser currentUser)
        {
            CrmUser user = new CrmUser();
            
            if (settingsUser.AdvFindMode != currentUser.AdvFindMode)
                user.Attributes.Add("advancedfindstartupmode", currentUser.AdvFindMode);
            
            // An empty Guid from the form clears the currency lookup by writing null, instead of
            // writing a reference to an empty id.
            if (settingsUser.Currency.Value != currentUser.Currency.Value)
            {
                user.Attributes.Add("transactioncurrencyid",
                    currentUser.Currency.Value != Guid.Empty ? new EntityReference("transactioncurrency", currentUser.Currency.Value) : null);
            }
            
            // A value of -1 means no choice was made, so the attribute is left out even when it
            // differs; the same rule applies to calendar view, help language and time zone below.
            if (settingsUser.UiLanguage != currentUser.UiLanguage && currentUser.UiLanguage != -1)
                user.Attributes.Add("uilanguageid", currentUser.UiLanguage);
            
            // Option-set fields must be wrapped in OptionSetValue, while plain ints such as the
            // language ids are written as they are.
            if (settingsUser.ReportScriptErrors != currentUser.ReportScriptErrors)
                user.Attributes.Add("reportscripterrors", new OptionSetValue(currentUser.ReportScriptErrors));

            if (settingsUser.AutoCreateContactOnPromote != currentUser.AutoCreateContactOnPromote)
                user.Attributes.Add("autocreatecontactonpromote", currentUser.AutoCreateContactOnPromote);

            if (settingsUser.CalendarView != currentUser.CalendarView && currentUser.CalendarView != -1)
                user.Attributes.Add("defaultcalendarview", currentUser.CalendarView);

            if (settingsUser.CountryCode != currentUser.CountryCode)
                user.Attributes.Add("defaultcountrycode", currentUser.CountryCode);

            if (settingsUser.Pane.Value != currentUser.Pane.Value)
                user.Attributes.Add("homepagearea", currentUser.Pane.Value);

            // An empty or whitespace tab means no choice and is skipped; panes have no such check
            // and are written whenever they differ.
            if (settingsUser.Tab.Value != currentUser.Tab.Value && !string.IsNullOrWhiteSpace(currentUser.Tab.Value))
                user.Attributes.Add("homepagesubarea", currentUser.Tab.Value);

            if (settingsUser.IsEnableCountryRegionCodePrefixing != currentUser.IsEnableCountryRegionCodePrefixing)
                user.Attributes.Add("isdefaultcountrycodecheckenabled", currentUser.IsEnableCountryRegionCodePrefixing);

            // The stored flag is the inverse of the checkbox: high contrast enabled writes
            // useimagestrips = false.
            if (settingsUser.IsEnableHighContrast != currentUser.IsEnableHighContrast)
                user.Attributes.Add("useimagestrips", !currentUser.IsEnableHighContrast);
            
            if (settingsUser.HelpLanguage != currentUser.HelpLanguage && currentUser.HelpLanguage != -1)
                user.Attributes.Add("helplanguageid", currentUser.HelpLanguage);
            
            if (settingsUser.IsSendAsAllowed != currentUser.IsSendAsAllowed)
                user.Attributes.Add("issendasallowed", currentUser.IsSendAsAllowed);
            
            if (settingsUser.WorkDayStartTime != currentUser.WorkDayStartTime)
                user.Attributes.Add("workdaystarttime", currentUser.WorkDayStartTime);
            
            if (settingsUser.RecordsPerPage.Value != currentUser.RecordsPerPage.Value)
                user.Attributes.Add("paginglimit", currentUser.RecordsPerPage.Value);
            
            if (settingsUser.WorkDayStopTime != currentUser.WorkDayStopTime)
                user.Attributes.Add("workdaystoptime", currentUser.WorkDayStopTime);
            
            if (settingsUser.IncomingEmailFilteringMethod != currentUser.IncomingEmailFilteringMethod)
                user.Attributes.Add("incomingemailfilteringmethod", new OptionSetValue(currentUser.IncomingEmailFilteringMethod));

            if (settingsUser.TimeZone.Value != currentUser.TimeZone.Value && currentUser.TimeZone.Value != -1)
                user.Attributes.Add("timezonecode", currentUser.TimeZone.Value);

            return user;
        }

        /// <summary>
        /// Opens a fixed web page through the shell's default handler; any failure is reported
        /// instead of being thrown back into the view.
        /// </summary>
        private void ViewYourPrivacyStatement(object sender, EventArgs e)
        {
            try
            {

                Process.Start("http://windows.microsoft.com/uk-UA/Windows/microsoft-error-reporting-privacy-statement");

            }
            catch (Exception exception)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(exception.Message);
                _traceService.WriteError(exception);
            }
        }

        /// <summary>
        /// Opens the record page of the connected user (not the selected users) by appending the
        /// entity name, page type and user id to the organization URL.
        /// </summary>
        private void ShowUserInfo(object sender, EventArgs e)
        {
            try
            {
                var orgUrl = _xrm.GetOrganizationUrl();
                var userId = _xrm.GetCurrentUserId();
                Process.Start(orgUrl + "/main.aspx?etn=systemuser&pagetype=entityrecord&id=" + userId);
            }
            catch (Exception exception)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(exception.Message);
                _traceService.WriteError(exception);
            }
        }

        /// <summary>
        /// Finds the mailbox of the connected user and opens its record page; only the mailbox
        /// reference's Id goes into the query string, and the other parts of the address are fixed.
        /// </summary>
        private void ShowUserMailBox(object sender, EventArgs e)
        {
            try
            {
                var orgUrl = _xrm.GetOrganizationUrl();
                var userId = _xrm.GetCurrentUserId();

                // If this call throws, or the returned reference is null so that reading Id
                // throws, the catch shows the error and nothing is opened.
                var mailBoxEntityReference = _xrm.GetMailBox(userId);

                Process.Start(orgUrl + "/main.aspx?etc=9606" +
                              "&extraqs=?etc=9606&id=" + mailBoxEntityReference.Id +
                              "&histKey=47698884&newWindow=true&pagetype=entityrecord#" + 515135509);
            }
            catch (Exception exception)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(exception.Message);
                _traceService.WriteError(exception);
            }

        }



        /// <summary>
        /// Fills the form from the selected users: for each setting, when every selected user holds
        /// the same value that value is shown, otherwise a fixed default. Example: two users with
        /// page sizes 50 and 50 collapse to one distinct value and 50's text is shown; 50 and 100
        /// leave two values, so RecordsPerPage[0].Text is shown instead. With no users selected,
        /// every list is empty and all fallbacks are used.
        /// </summary>
        private void UsersSelect(object sender, EventArgs e)
        {
            var usersIds = ((CustomEventArgs) e).List;

            var panesList = new List<string>();
            var tabsList = new List<string>();
            var recordsPerPage = new List<int>();
            var timeZones = new List<int>();
            var advancedFind = new List<object>();
            var currencyList = new List<Guid>();
            var autoCreateContactOnPromoteList = new List<int>();
            var reportScriptErrors = new List<int>();
            var helpLanguages = new List<int>();
            var uiLanguages = new List<int>();
            var countryCodeList = new List<string>();
            var calendarViewsList = new List<int>();
            var workDayStartTimes = new List<string>();
            var workDayStopTimes = new List<string>();
            var incomingEmailFilteringMethods = new List<int>();
            var isSendAsAllowed = new List<bool>();
            var highContrasts = new List<bool>();
            var isEnableCountryRegionCodePrefixing = new List<bool>();

            foreach (var userId in usersIds)
            {
                // Ids whose user cannot be read as null are skipped, so they take no part in the
                // agreement check.
                var user = _xrm.GetUser((Guid)userId);
                if (user == null) continue;

                recordsPerPage.Add(user.RecordsPerPage.Value);
                timeZones.Add(user.TimeZone.Value);
                advancedFind.Add(user.AdvFindMode);
                highContrasts.Add(user.IsEnableHighContrast);
                isEnableCountryRegionCodePrefixing.Add(user.IsEnableCountryRegionCodePrefixing);
                countryCodeList.Add(user.CountryCode);
                currencyList.Add(user.Currency.Value);
                calendarViewsList.Add(user.CalendarView);
                workDayStartTimes.Add(user.WorkDayStartTime);
                workDayStopTimes.Add(user.WorkDayStopTime);
                incomingEmailFilteringMethods.Add(user.IncomingEmailFilteringMethod);
                isSendAsAllowed.Add(user.IsSendAsAllowed);
                autoCreateContactOnPromoteList.Add(user.AutoCreateContactOnPromote);
                reportScriptErrors.Add(user.ReportScriptErrors);
                helpLanguages.Add(user.HelpLanguage);
                uiLanguages.Add(user.UiLanguage);
                // A pane is collected only when it has a value, and a tab only when its Text is
                // non-null; users without one therefore don't count against agreement for that
                // field.
                if (user.Pane.Value != null)
                    panesList.Add(user.Pane.Value);
                if (user.Tab.Text != null)
                    tabsList.Add(user.Tab.Value);
            }

            // Distinct reduces each list to its different values, so a count of exactly one means
            // all counted users agree.
            recordsPerPage = recordsPerPage.Distinct().ToList();
            panesList = panesList.Distinct().ToList();
            tabsList = tabsList.Distinct().ToList();
            timeZones = timeZones.Distinct().ToList();
            advancedFind = advancedFind.Distinct().ToList();
            currencyList = currencyList.Distinct().ToList();
            highContrasts = highContrasts.Distinct().ToList();
            isEnableCountryRegionCodePrefixing = isEnableCountryRegionCodePrefixing.Distinct().ToList();
            countryCodeList = countryCodeList.Distinct().ToList();
            calendarViewsList = calendarViewsList.Distinct().ToList();
            workDayStopTimes = workDayStopTimes.Distinct().ToList();
            workDayStartTimes = workDayStartTimes.Distinct().ToList();
            incomingEmailFilteringMethods = incomingEmailFilteringMethods.Distinct().ToList();
            isSendAsAllowed = isSendAsAllowed.Distinct().ToList();
            autoCreateContactOnPromoteList = autoCreateContactOnPromoteList.Distinct().ToList();
            reportScriptErrors = reportScriptErrors.Distinct().ToList();
            helpLanguages = helpLanguages.Distinct().ToList();
            uiLanguages = uiLanguages.Distinct().ToList();


            // Pane and tab use First, which throws when the agreed value is missing from the
            // lookup; the fields below use FirstOrDefault and pass null to the view in that case.
            var pane = panesList.Count.Equals(1) ? Panes.Where(pane1 => pane1.Value == panesList[0]).Select(pane1 => pane1.Text).First() : Panes[0].Text;
            var tab = tabsList.Count.Equals(1) ? Tabs.Where(tab1 => tab1.Value == tabsList[0]).Select(tab1 => tab1.Text).First() : Tabs[0].Text;
            var record = recordsPerPage.Count.Equals(1) ? RecordsPerPage.Where(record1 => record1.Value == recordsPerPage[0]).Select(record1 => record1.Text).FirstOrDefault() : RecordsPerPage[0].Text;
            var timeZone = timeZones.Count.Equals(1) ? TimeZones.Where(record1 => record1.Value == timeZones[0]).Select(record1 => record1.Text).FirstOrDefault() : TimeZones[0].Text;
            // The dynamic lookups compare Value with the user's value at run time, so each lookup
            // item must expose Value and Text members or a runtime binder error is thrown.
            var calendarView = calendarViewsList.Count.Equals(1) ? CalendarLists.Cast<dynamic>().Where(record1 => record1.Value == calendarViewsList[0]).Select(record1 => record1.Text).FirstOrDefault() : "Default";
            var workDayStart = workDayStartTimes.Count.Equals(1) ? TimesList.Cast<dynamic>().Where(record1 => record1.Value == workDayStartTimes[0]).Select(record1 => record1.Text).FirstOrDefault() : "Default";
            var workDayStop = workDayStopTimes.Count.Equals(1) ? TimesList.Cast<dynamic>().Where(record1 => record1.Value == workDayStopTimes[0]).Select(record1 => record1.Text).FirstOrDefault() : "Default";
            var trackValue = incomingEmailFilteringMethods.Count.Equals(1) ? TrackValues.Cast<dynamic>().Where(record1 => record1.Value == incomingEmailFilteringMethods[0]).Select(record1 => record1.Text).FirstOrDefault() : "Default";
            var createFrom = autoCreateContactOnPromoteList.Count.Equals(1) ? CreateFromEmailOptions.Cast<dynamic>().Where(record1 => record1.Value == autoCreateContactOnPromoteList[0]).Select(record1 => record1.Text).FirstOrDefault() : "Default";
            var helpLanguage = helpLanguages.Count.Equals(1) ? InstalledLanguages.Cast<dynamic>().Where(record1 => record1.Value.ToString() == helpLanguages[0].ToString()).Select(record1 => record1.Text).FirstOrDefault() : "Default";
            var uiLanguage = uiLanguages.Count.Equals(1) ? InstalledLanguages.Cast<dynamic>().Where(record1 => record1.Value.ToString() == uiLanguages[0].ToString()).Select(record1 => record1.Text).FirstOrDefault() : "Default";

            // When users differ, 1 is used for script-error reporting and "1" for advanced find
            // mode, alongside false for the checkboxes and an empty country code.
            var reportScriptError = reportScriptErrors.Count.Equals(1) ? reportScriptErrors[0] : 1;
            // The auto-create checkbox is ticked only when the users agree on an option whose text
            // resolves to something other than "Default".
            var autoCreateOption = createFrom != null && !createFrom.Equals("Default");
            var countryCode = countryCodeList.Count.Equals(1) ? countryCodeList[0] : string.Empty;
            var highContrastOption = highContrasts.Count.Equals(1) ? highContrasts[0] : false;
            var isSendAsAllowedoption = isSendAsAllowed.Count.Equals(1) ? isSendAsAllowed[0] : false;
            var isEnableCountryRegionCodePrefixingOption = isEnableCountryRegionCodePrefixing.Count.Equals(1) ? isEnableCountryRegionCodePrefixing[0] : false;
            // "Empty" is shown when users differ or none are selected; a single currency id
            // missing from Currencies yields null instead.
            var currency = "Empty";
            if (currencyList.Count.Equals(1))
            {
                var currencyId = currencyList[0];
                currency = Currencies.Where(record1 => record1.Value == currencyId).Select(record1 => record1.Text).FirstOrDefault();
            }
            var selectedIndex = advancedFind.Count.Equals(1) ? advancedFind[0].ToString() : "1";




            _mainView.SetPane(pane);
            _mainView.SetTab(tab);
            _mainView.SetRecordPerPage(record);
            _mainView.SetTimeZone(timeZone);
            _mainView.SetAdvancedFindMode(selectedIndex);
            _mainView.SetCurrency(currency);
            _mainView.SetHighContrast(highContrastOption);
            _mainView.SetCountryRegionCodePrefixing(isEnableCountryRegionCodePrefixingOption);
            _mainView.SetCountryCode(countryCode);
            _mainView.SetCalendarView(calendarView);
            _mainView.SetWorkDayStartTime(workDayStart);
            _mainView.SetWorkDayStopTime(workDayStop);
            _mainView.SetSendAsAllowed(isSendAsAllowedoption);
            // trackValue is dynamic, so the cast picks the string overload of SetTrackValues
            // rather than the list overload used while loading.
            _mainView.SetTrackValues((string)trackValue);
            _mainView.SetAutoCreateEntity(createFrom);
            _mainView.SetAutoCreateOption(autoCreateOption);
            _mainView.SetReportScriptErrors(reportScriptError);
            _mainView.SetHelpLanguage(helpLanguage);
            _mainView.SetUiLanguage(uiLanguage);
        }

        private readonly IMainView _mainView;
        private readonly IXrm _xrm;
        private readonly IMessageService _messageService;
        private readonly ITraceService _traceService;

        /// <summary>
        /// Empties the user grid by passing a new empty list.
        /// </summary>
        private void ClearUserList()
        {
            _mainView.SetUserList(new List<CrmUser>());
        }

        /// <summary>
        /// Runs on the background thread started by ManagerConnectionSucceed and reloads every
        /// lookup in sequence, reporting progress between steps. Each loader catches its own
        /// errors, so one failed lookup leaves its property unchanged (null on first load) while
        /// the rest still load. The counter starts at 1 and each call passes the incremented value,
        /// giving progress values 2 through 14 across 13 calls; the last two calls are back to
        /// back.
        /// </summary>
        private void SetDefaultValues()
        {
            ClearUserList();
            var i = 1;
            _mainView.SetProgress(i += 1);
            LoadPanes();
            _mainView.SetProgress(i += 1);
            LoadTabs();
            _mainView.SetProgress(i += 1);
            LoadRecordsPerPage();
            _mainView.SetProgress(i += 1);
            LoadTimeZones();
            _mainView.SetProgress(i += 1);
            LoadCurrencies();
            _mainView.SetProgress(i += 1);
            LoadCalendarList();
            _mainView.SetProgress(i += 1);
            LoadTimesList();
            _mainView.SetProgress(i += 1);
            LoadBaseLanguages();
            _mainView.SetProgress(i += 1);
            LoadInstalledLanguages();
            _mainView.SetProgress(i += 1);
            LoadTrackValues();
            _mainView.SetProgress(i += 1);
            LoadCreateFromEmailOptions();
            _mainView.SetProgress(i += 1);
            _mainView.SetProgress(i += 1);
            _messageService.ShowMessage("Done.");
        }

        /// <summary>
        /// Each loader stores the server list in its property first, since UsersSelect reads these
        /// properties later, and then hands the same list to the view.
        /// </summary>
        private void LoadCreateFromEmailOptions()
        {
            try
            {
                CreateFromEmailOptions = _xrm.GetCreateFromEmailOptions();
                _mainView.SetCreateFromEmailOptions(CreateFromEmailOptions);
              
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }
        private void LoadTrackValues()
        {
            try
            {
                TrackValues = _xrm.GetTrackValues();
                _mainView.SetTrackValues(TrackValues);
               
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }
        private void LoadRecordsPerPage()
        {
            try
            {
                RecordsPerPage = _xrm.GetRecordsPerPage();
                _mainView.FillRecordsPerPage(RecordsPerPage);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        private void LoadInstalledLanguages()
        {
            try
            {
                InstalledLanguages = _xrm.GetInstalledLanguages();
                _mainView.FillLanguages(InstalledLanguages);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        /// <summary>
        /// The base language is passed straight to the view and not kept, because nothing else here
        /// reads it.
        /// </summary>
        private void LoadBaseLanguages()
        {
            try
            {
                var language = _xrm.GetBaseLanguage();
                _mainView.FillBaseLanguage(language);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        private void LoadTabs()
        {
            try
            {
                Tabs = _xrm.GetTabs();
                _mainView.FillTabs(Tabs);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        private void LoadPanes()
        {
            try
            {
                Panes = _xrm.GetPanes();
                _mainView.FillPanes(Panes);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        private void LoadCurrencies()
        {
            try
            {
                Currencies = _xrm.GetCurrencies();
                _mainView.FillCurrencies(Currencies);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        private void LoadTimeZones()
        {
            try
            {
                TimeZones = _xrm.GetTimeZones();
                _mainView.FillTimeZones(TimeZones);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        private void LoadCalendarList()
        {
            try
            {
                CalendarLists = _xrm.GetCalendarList();
                // The calendar and time lists are passed to the view only when non-null; other
                // loaders pass whatever they get.
                if (CalendarLists != null) _mainView.FillCalendar(CalendarLists);

            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        private void LoadTimesList()
        {
            try
            {
                TimesList = _xrm.GetTimesList();
                if (TimesList != null) _mainView.FillTimes(TimesList);

            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached) { Debugger.Break(); }
                _messageService.ShowError(ex.Message);
                _traceService.WriteError(ex);
            }
        }

        /// <summary>
        /// Reloads all users and shows them; a null result leaves the current grid unchanged.
        /// Unlike the other handlers it has no debugger break, only the error message and the log
        /// entry.
        /// </summary>
        private void GetUsers(object sender, EventArgs e)
        {
            try
            {
                SystemUsers = _xrm.GetSystemUsers();
                if (SystemUsers != null) _mainView.SetUserList(SystemUsers);
            }
            catch (Exception exception)
            {
                _messageService.ShowError(exception.Message);
                _traceService.WriteError(exception);
            }
        }

        private void ManagerStepChanged(object sender, EventArgs e)
        {
            // The arguments are cast to StepChangedEventArgs, so this handler expects only that
            // event type.
            _mainView.SetConnectionStatus(((StepChangedEventArgs)e).CurrentStep);
        }

        /// <summary>
        /// Shows the failure reason in the status area, passes the event on to _xrm, and logs the
        /// reason at info level rather than as an error.
        /// </summary>
        private void ManagerConnectionFailed(object sender, EventArgs e)
        {
            _mainView.SetConnectionStatus("Error: " + ((ConnectionFailedEventArgs)e).FailureReason);
            _xrm.ConnectionStatus(e);
            _traceService.WriteInfo("Error: " + ((ConnectionFailedEventArgs)e).FailureReason);
        }

        /// <summary>
        /// Passes the connection event to _xrm before any loading starts, then logs the connection
        /// name.
        /// </summary>
        private void ManagerConnectionSucceed(object sender, EventArgs e)
        {
            try
            {
                _xrm.ConnectionStatus(e);
                _traceService.WriteInfo("Connected to " + ((ConnectionSucceedEventArgs)e).ConnectionDetail.ConnectionName);

                // Loading runs on its own thread so this handler returns without waiting;
                // exceptions thrown inside SetDefaultValues are not caught by the try below.
                var thread = new Thread(SetDefaultValues);
                thread.Start();
            }
            catch (Exception exception)
            {
                _messageService.ShowError(exception.Message);
                _traceService.WriteError(exception);
                // After reporting and logging, the error is rethrown wrapped in a new exception,
                // so it still reaches whatever raised the event.
                throw new Exception(exception.Message, exception);
            }
        }
        #endregion
    }
}
