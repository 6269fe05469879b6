using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using McTools.Xrm.Connection;
using UsersSettingsTool.Additional_Classes.Classes;
using UsersSettingsTool.Options;

namespace UsersSettingsTool.Views
{
    /// <summary>
    /// The main window: the connection tool strip, the users grid, one control for each setting
    /// and the status strip. Every IMainView member runs on the form's thread, since the presenter
    /// loads the lists on a background thread.
    /// </summary>
    public class MainView : Form, IMainView
    {
        #region Fields

        private readonly ConnectionManager _connectionManager = new ConnectionManager();
        private readonly TextBox _urlBox = new TextBox { MinimumSize = new Size(320, 0) };
        private readonly DataGridView _usersGrid = new DataGridView();
        private readonly Panel _settingsPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly ComboBox _paneBox = NewList();
        private readonly ComboBox _tabBox = NewList();
        private readonly ComboBox _recordsPerPageBox = NewList();
        private readonly ComboBox _timeZoneBox = NewList();
        private readonly ComboBox _currencyBox = NewList();
        private readonly RadioButton _simpleRadio = new RadioButton { Text = "Simple", Checked = true, AutoSize = true };
        private readonly RadioButton _detailedRadio = new RadioButton { Text = "Detailed", AutoSize = true };
        private readonly CheckBox _highContrastBox = new CheckBox { Text = "Enable high contrast", AutoSize = true };
        private readonly CheckBox _prefixingBox = new CheckBox { Text = "Enable country/region code prefixing", AutoSize = true };
        private readonly TextBox _countryCodeBox = new TextBox { Width = 80 };
        private readonly ComboBox _calendarBox = NewList();
        private readonly ComboBox _workDayStartBox = NewList();
        private readonly ComboBox _workDayStopBox = NewList();
        private readonly CheckBox _sendAsBox = new CheckBox { Text = "Allow other users to send email on my behalf", AutoSize = true };
        private readonly ComboBox _trackBox = NewList();
        private readonly CheckBox _autoCreateBox = new CheckBox { Text = "Automatically create records", AutoSize = true };
        private readonly ComboBox _autoCreateEntityBox = NewList();
        private readonly RadioButton[] _reportRadios =
        {
            new RadioButton { Text = "Ask me for permission", Checked = true, AutoSize = true },
            new RadioButton { Text = "Automatically send", AutoSize = true },
            new RadioButton { Text = "Never send", AutoSize = true }
        };
        private readonly LinkLabel _privacyLink = new LinkLabel { Text = "View your privacy statement", AutoSize = true };
        private readonly Label _baseLanguageLabel = new Label { AutoSize = true };
        private readonly ComboBox _helpLanguageBox = NewList();
        private readonly ComboBox _uiLanguageBox = NewList();
        private readonly ToolStripStatusLabel _statusLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolStripProgressBar _progressBar = new ToolStripProgressBar { Maximum = 14 };
        private int _rowTop = 10;
        #endregion

        #region Constructors

        public MainView()
        {
            Text = "Users Settings Tool";
            Size = new Size(1200, 760);

            _autoCreateEntityBox.Width = 150;
            _usersGrid.Dock = DockStyle.Left;
            _usersGrid.Width = 420;
            _usersGrid.AutoGenerateColumns = false;
            _usersGrid.ReadOnly = true;
            _usersGrid.AllowUserToAddRows = false;
            _usersGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _usersGrid.MultiSelect = true;
            _usersGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Full name", DataPropertyName = "FullName", Width = 200 });
            _usersGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Business unit", DataPropertyName = "BusinessUnit", Width = 170 });
            _usersGrid.SelectionChanged += (sender, e) =>
            {
                if (_usersGrid.SelectedRows.Count > 0) UsersSelect?.Invoke(this, new CustomEventArgs(SelectedUserIds()));
            };

            AddRow("Default pane", _paneBox);
            AddRow("Default tab", _tabBox);
            AddRow("Records per page", _recordsPerPageBox);
            AddRow("Time zone", _timeZoneBox);
            AddRow("Currency", _currencyBox);
            AddRow("Advanced Find mode", _simpleRadio, _detailedRadio);
            AddRow("Display", _highContrastBox);
            AddRow("Country/region code", _prefixingBox, _countryCodeBox);
            AddRow("Default calendar view", _calendarBox);
            AddRow("Work day start time", _workDayStartBox);
            AddRow("Work day stop time", _workDayStopBox);
            AddRow("Send as", _sendAsBox);
            AddRow("Incoming email filtering", _trackBox);
            AddRow("Create records", _autoCreateBox, _autoCreateEntityBox);
            AddRow("Error reporting", _reportRadios);
            AddRow(string.Empty, _privacyLink);
            AddRow("Base language", _baseLanguageLabel);
            AddRow("Help language", _helpLanguageBox);
            AddRow("User interface language", _uiLanguageBox);
            _privacyLink.LinkClicked += (sender, e) => ViewYourPrivacyStatement?.Invoke(this, EventArgs.Empty);

            var toolStrip = new ToolStrip();
            toolStrip.Items.Add(new ToolStripLabel("Organization service URL:"));
            toolStrip.Items.Add(new ToolStripControlHost(_urlBox));
            toolStrip.Items.Add("Connect", null, (sender, e) => _connectionManager.ConnectToServer(
                new ConnectionDetail { ConnectionName = _urlBox.Text, OrganizationServiceUrl = _urlBox.Text }));
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add("Get users", null, (sender, e) => GetUsers?.Invoke(this, EventArgs.Empty));
            toolStrip.Items.Add("Save", null, (sender, e) => SaveChanges?.Invoke(this, new CustomEventArgs(SelectedUserIds())));
            toolStrip.Items.Add("User info", null, (sender, e) => ShowUserInfo?.Invoke(this, EventArgs.Empty));
            toolStrip.Items.Add("Mailbox", null, (sender, e) => ShowUserMailBox?.Invoke(this, EventArgs.Empty));

            var statusStrip = new StatusStrip();
            statusStrip.Items.Add(_statusLabel);
            statusStrip.Items.Add(_progressBar);

            Controls.Add(_settingsPanel);
            Controls.Add(_usersGrid);
            Controls.Add(toolStrip);
            Controls.Add(statusStrip);

            _connectionManager.StepChanged += (sender, e) => ConnectionManagerStepChanged?.Invoke(sender, e);
            _connectionManager.ConnectionSucceed += (sender, e) => ConnectionManagerConnectionSucceed?.Invoke(sender, e);
            _connectionManager.ConnectionFailed += (sender, e) => ConnectionManagerConnectionFailed?.Invoke(sender, e);
        }
        #endregion

        #region Events

        public event EventHandler ConnectionManagerConnectionFailed;
        public event EventHandler ConnectionManagerConnectionSucceed;
        public event EventHandler ConnectionManagerStepChanged;
        public event EventHandler GetUsers;
        public event EventHandler ShowUserInfo;
        public event EventHandler ShowUserMailBox;
        public event EventHandler ViewYourPrivacyStatement;
        public event EventHandler UsersSelect;
        public event EventHandler SaveChanges;
        #endregion

        #region Fill

        public void FillPanes(List<Pane> panes) { Fill(_paneBox, panes); }
        public void FillTabs(List<Tab> tabs) { Fill(_tabBox, tabs); }
        public void FillRecordsPerPage(List<RecordPerPage> recordsPerPage) { Fill(_recordsPerPageBox, recordsPerPage); }
        public void FillTimeZones(List<TimeZones> timeZones) { Fill(_timeZoneBox, timeZones); }
        public void FillCurrencies(List<Currency> currencies) { Fill(_currencyBox, currencies); }
        public void FillCalendar(List<CalendarList> calendarLists) { Fill(_calendarBox, calendarLists); }

        public void FillTimes(List<object> times)
        {
            Fill(_workDayStartBox, times);
            Fill(_workDayStopBox, times);
        }

        public void FillBaseLanguage(string language) { Ui(() => _baseLanguageLabel.Text = language); }

        public void FillLanguages(List<object> languages)
        {
            Fill(_helpLanguageBox, languages);
            Fill(_uiLanguageBox, languages);
        }

        public void SetTrackValues(List<object> trackValues) { Fill(_trackBox, trackValues); }
        public void SetCreateFromEmailOptions(List<object> options) { Fill(_autoCreateEntityBox, options); }
        public void SetUserList(List<CrmUser> users) { Ui(() => _usersGrid.DataSource = users); }
        public void SetProgress(int value) { Ui(() => _progressBar.Value = value); }
        public void SetConnectionStatus(string status) { Ui(() => _statusLabel.Text = status); }
        #endregion

        #region Set

        public void SetPane(string pane) { Choose(_paneBox, pane); }
        public void SetTab(string tab) { Choose(_tabBox, tab); }
        public void SetRecordPerPage(string recordPerPage) { Choose(_recordsPerPageBox, recordPerPage); }
        public void SetTimeZone(string timeZone) { Choose(_timeZoneBox, timeZone); }
        public void SetCurrency(string currency) { Choose(_currencyBox, currency); }
        public void SetCalendarView(string calendarView) { Choose(_calendarBox, calendarView); }
        public void SetWorkDayStartTime(string time) { Choose(_workDayStartBox, time); }
        public void SetWorkDayStopTime(string time) { Choose(_workDayStopBox, time); }
        public void SetTrackValues(string trackValue) { Choose(_trackBox, trackValue); }
        public void SetAutoCreateEntity(string entity) { Choose(_autoCreateEntityBox, entity); }
        public void SetHelpLanguage(string language) { Choose(_helpLanguageBox, language); }
        public void SetUiLanguage(string language) { Choose(_uiLanguageBox, language); }

        public void SetAdvancedFindMode(string mode)
        {
            Ui(() =>
            {
                _detailedRadio.Checked = mode == "2";
                _simpleRadio.Checked = !_detailedRadio.Checked;
            });
        }

        public void SetHighContrast(bool isEnabled) { Ui(() => _highContrastBox.Checked = isEnabled); }
        public void SetCountryRegionCodePrefixing(bool isEnabled) { Ui(() => _prefixingBox.Checked = isEnabled); }
        public void SetCountryCode(string countryCode) { Ui(() => _countryCodeBox.Text = countryCode); }
        public void SetSendAsAllowed(bool isAllowed) { Ui(() => _sendAsBox.Checked = isAllowed); }
        public void SetAutoCreateOption(bool isEnabled) { Ui(() => _autoCreateBox.Checked = isEnabled); }

        /// <summary>
        /// 1 asks for permission, 2 sends automatically, 3 never sends.
        /// </summary>
        public void SetReportScriptErrors(int value) { Ui(() => _reportRadios[value - 1].Checked = true); }
        #endregion

        #region Get

        public string GetPane() { return Value<string>(_paneBox); }
        public string GetTab() { return Value<string>(_tabBox); }
        public int GetRecordsPerPage() { return Value<int>(_recordsPerPageBox); }
        public int GetTimeZone() { return Value<int>(_timeZoneBox); }
        public Guid GetCurrency() { return Value<Guid>(_currencyBox); }
        public int GetCalendarView() { return Value<int>(_calendarBox); }
        public string GetWorkDayStartTime() { return Value<string>(_workDayStartBox); }
        public string GetWorkDayStopTime() { return Value<string>(_workDayStopBox); }
        public int GetIncomingEmailFilteringMethod() { return Value<int>(_trackBox); }
        public int GetHelpLanguage() { return Value<int>(_helpLanguageBox); }
        public int GetUiLanguage() { return Value<int>(_uiLanguageBox); }
        public int GetAdvFindMode() { return Ui(() => _detailedRadio.Checked ? 2 : 1); }
        public bool GetIsEnabledHighContrast() { return Ui(() => _highContrastBox.Checked); }
        public bool GetEnableCountryRegionCodePrefixing() { return Ui(() => _prefixingBox.Checked); }
        public string GetCountryCode() { return Ui(() => _countryCodeBox.Text); }
        public bool GetIsSendAsAllowed() { return Ui(() => _sendAsBox.Checked); }

        /// <summary>
        /// 0 when records are not created automatically, else the chosen entity's value.
        /// </summary>
        public int GetIsAutoCreateContactOnPromote()
        {
            return Ui(() => _autoCreateBox.Checked ? Value<int>(_autoCreateEntityBox) : 0);
        }

        public int GetSetReportScriptErrors() { return Ui(() => Array.FindIndex(_reportRadios, radio => radio.Checked) + 1); }
        #endregion

        #region Helpers

        private static ComboBox NewList()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 320 };
        }

        /// <summary>
        /// Lays a label and the setting's controls out on the next row of the settings panel; each
        /// row is a container of its own, so the radio buttons of one row form one group.
        /// </summary>
        private void AddRow(string label, params Control[] controls)
        {
            _settingsPanel.Controls.Add(new Label { Text = label, Location = new Point(10, _rowTop + 3), AutoSize = true });
            var row = new Panel { Location = new Point(190, _rowTop), Size = new Size(560, 28) };
            var left = 0;
            foreach (var control in controls)
            {
                control.Location = new Point(left, 0);
                row.Controls.Add(control);
                left += control.Width + 10;
            }
            _settingsPanel.Controls.Add(row);
            _rowTop += 32;
        }

        private List<object> SelectedUserIds()
        {
            return Ui(() => _usersGrid.SelectedRows.Cast<DataGridViewRow>().Select(row => (object)((CrmUser)row.DataBoundItem).Id).ToList());
        }

        /// <summary>
        /// Shows each item's Text and keeps its Value; each box gets its own items, so choosing in
        /// one does not move another that shows the same list.
        /// </summary>
        private void Fill(ComboBox box, IEnumerable list)
        {
            Ui(() =>
            {
                box.Items.Clear();
                box.DisplayMember = "Text";
                box.Items.AddRange(list.Cast<object>().ToArray());
                if (box.Items.Count > 0) box.SelectedIndex = 0;
            });
        }

        /// <summary>
        /// Chooses the item whose Text matches; none when no item does.
        /// </summary>
        private void Choose(ComboBox box, string text)
        {
            Ui(() => box.SelectedIndex = text == null ? -1 : box.FindStringExact(text));
        }

        private T Value<T>(ComboBox box)
        {
            return Ui(() => (T)((dynamic)box.SelectedItem).Value);
        }

        private void Ui(Action action)
        {
            if (InvokeRequired) Invoke(action);
            else action();
        }

        private T Ui<T>(Func<T> function)
        {
            return InvokeRequired ? (T)Invoke(function) : function();
        }
        #endregion
    }
}
