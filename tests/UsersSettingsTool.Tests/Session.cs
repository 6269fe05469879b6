/*
 * Builds the main window, the data layer and a recording message service, joins them through a
 * MainPresenter, and shows the window so tests can press its tool strip items, select grid rows
 * and read the status strip. Work started by a click is awaited by pumping the window's message
 * loop until an expected message is recorded. Service stays null until Connect succeeds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using McTools.Xrm.Connection;
using Microsoft.Xrm.Sdk;
using UsersSettingsTool.Additional_Classes.TraceService;
using UsersSettingsTool.Core;
using UsersSettingsTool.Models.Classes;
using UsersSettingsTool.Views;
using Xunit;

namespace UsersSettingsTool.Tests
{
    /// <summary>
    /// The main window, presenter and data layer joined as Program joins them, driven through the
    /// window's own tool strip, grid and settings, on the stand-in organization.
    /// </summary>
    internal sealed class Session : IDisposable
    {
        public const string Url = "http://localhost/XRMServices/2011/Organization.svc";
        public static readonly Guid Anna = new Guid("00000000-0000-0000-0000-0000000000a1");
        public static readonly Guid Ben = new Guid("00000000-0000-0000-0000-0000000000a2");

        public Session()
        {
            // The presenter is kept in no field; it is reached only through the view, services and
            // message sink passed here.
            new MainPresenter(View, Xrm, Messages, new TraceService());
            // Captures the organization service from the success event's arguments, so Service is
            // set only after a successful connection.
            View.ConnectionManagerConnectionSucceed += (sender, e) => Service = ((ConnectionSucceedEventArgs)e).OrganizationService;
            View.Show();
        }

        public MainView View { get; } = new MainView();
        public Xrm Xrm { get; } = new Xrm();
        public RecordingMessageService Messages { get; } = new RecordingMessageService();
        public IOrganizationService Service { get; private set; }
        /// <summary>
        /// Single throws unless exactly one grid sits directly on the window.
        /// </summary>
        public DataGridView Grid => View.Controls.OfType<DataGridView>().Single();
        public string Status => View.Controls.OfType<StatusStrip>().Single().Items[0].Text;
        public int Progress => ((ToolStripProgressBar)View.Controls.OfType<StatusStrip>().Single().Items[1]).Value;

        private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UsersSettingsTool.log");
        /// <summary>
        /// The log's length at start, or 0 when there is no file, lets Log skip lines from earlier
        /// runs.
        /// </summary>
        private readonly long _logStart = File.Exists(LogFile) ? new FileInfo(LogFile).Length : 0;

        /// <summary>
        /// What the trace log got since the session started.
        /// </summary>
        public string Log => File.ReadAllText(LogFile).Substring((int)_logStart);

        public void Connect(string url = Url)
        {
            // The first hosted control on any tool strip takes the address.
            Item<ToolStripControlHost>(item => true).Control.Text = url;
            Click("Connect");
            // Only the default address waits for "Done."; any other address returns right after
            // the click.
            if (url == Url) WaitFor("Done.");
        }

        public void Click(string text)
        {
            Item<ToolStripItem>(item => item.Text == text).PerformClick();
        }

        /// <summary>
        /// Selects the grid's rows as a user would, one after the other.
        /// </summary>
        public void Select(params int[] rows)
        {
            Grid.ClearSelection();
            foreach (var row in rows)
            {
                Grid.Rows[row].Selected = true;
            }
        }

        /// <summary>
        /// Runs the window's message loop until the message shows.
        /// </summary>
        public void WaitFor(string message)
        {
            var watch = Stopwatch.StartNew();
            while (!Messages.Messages.Contains(message))
            {
                // Fails the test after 30 seconds without the message.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "No \"" + message + "\" message.");
                // DoEvents runs queued window work, such as the presenter's updates, which would
                // otherwise never run on this thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private T Item<T>(Func<T, bool> match) where T : ToolStripItem
        {
            // StatusStrip derives from ToolStrip, so its items are searched too; First throws when
            // nothing matches.
            return View.Controls.OfType<ToolStrip>().SelectMany(strip => strip.Items.OfType<T>()).First(match);
        }

        public void Dispose()
        {
            View.Dispose();
        }
    }
}
