/*
 * End-to-end tests of the main window. Each test starts the program in a fresh data folder through
 * Ui.StartProgram with a start-mode argument, drives controls and handlers by name, and checks
 * controls, written files and the shared AppCurrentContext instance. Because that instance
 * outlives each run in the test process, tests set or clear its values between runs to act like a
 * new start. Ui.FileToChoose answers the next file dialog. StartProgram returns the messages that
 * were shown, and the exit question is answered Yes unless answerYes is false.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class MainWindowTests
    {
        private static string[] Items(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void DomainListRemoveResetImportExport()
        {
            Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                var domains = Ui.Get<ComboBox>(main, "cmbClipboardStrings");
                // The empty line in the imported text is skipped, so four lines give three
                // domains.
                Ui.FileToChoose = Ui.TempFile(".txt", "a.com\nb.com\n\nc.com\n");
                Ui.Click(main, "btnImportDomains");
                Assert.Equal(new[] { "a.com", "b.com", "c.com" }, Items(domains));

                domains.Text = "b.com";
                Ui.Click(main, "btnRemoveClipboardString");
                // After b.com is removed, the combo shows a.com.
                Assert.Equal("a.com", domains.Text);

                Ui.FileToChoose = Ui.TempFile(".txt");
                Ui.Click(main, "btnExportDomains");
                // Export writes each remaining domain followed by NEWLINE, the last one included.
                Assert.Equal("a.com" + AppDefs.NEWLINE + "c.com" + AppDefs.NEWLINE, File.ReadAllText(Ui.FileToChoose));

                Ui.Click(main, "btnResetClipboardItems");
                Assert.Empty(domains.Items);
            });
        }

        [Fact]
        public void ServerListAddRemoveImportExportAndDefaults()
        {
            string data = Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                var servers = main.cmbWhoIsServers;
                // The list is cleared first so the additions below start from an empty list.
                Ui.Click(main, "btnResetWhoIsServers");
                Assert.Empty(servers.Items);

                servers.Text = "localhost";
                Ui.Call(main, "cmbWhoIsServers_Leave", null, null);
                servers.Text = "LOCALHOST";
                Ui.Call(main, "cmbWhoIsServers_Leave", null, null);
                // The second entry differs only in letter case and is not added, so duplicates are
                // compared without regard to case.
                Assert.Equal(new[] { "localhost" }, Items(servers));

                Ui.FileToChoose = Ui.TempFile(".txt", "whois.one.test\nwhois.two.test\n");
                Ui.Click(main, "btnImportServers");
                Assert.Equal(new[] { "whois.one.test", "whois.two.test" }, Items(servers));
                // An imported server without a configuration file gets the defaults.
                Assert.Equal("No match", ((AppWhoIsServer)servers.Items[0]).DomainNotRegisteredIf);

                servers.Text = "whois.one.test";
                Ui.Click(main, "btnRemoveWhoIsServer");
                Ui.FileToChoose = Ui.TempFile(".txt");
                Ui.Click(main, "btnExportServers");
                Assert.Equal("whois.two.test" + AppDefs.NEWLINE, File.ReadAllText(Ui.FileToChoose));

                // Overwriting the defaults rewrites a changed server file and reloads the list.
                string tucows = Path.Combine(data, "WhoIsServers", "whois.tucows.com.TXT");
                File.WriteAllText(tucows, "NextWhoIs=x\nNotRegisteredIf=y");
                Ui.Call(main, "overwriteDefaultWhoisServersToolStripMenuItem_Click", null, null);
                // The changed file is rewritten with the default NotRegisteredIf text.
                Assert.Contains("NotRegisteredIf=Can't get information;No match for", File.ReadAllText(tucows));
                // After the overwrite, the list is reloaded with every built-in server.
                Assert.Equal(AppCurrentContext.GetInstance().WhoIsServers.Count, servers.Items.Count);

                Ui.Click(main, "btnResetWhoIsServers");
                Ui.Click(main, "btnLoadDefaultWhoIsServers");
                Assert.Equal("whois.tucows.com", servers.Items[0].ToString());
            });

            // A later start (a new process: the list text is not yet filled) rebuilds a deleted default file.
            AppCurrentContext.GetInstance().DefaultWhoIsServers = "";
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                string defaults = Path.Combine(data, AppDefs.DEFAULT_WHOIS_SERVER_FILE);
                // With the default file gone, loading the defaults below has to write it again
                // from the built-in list.
                File.Delete(defaults);
                Ui.Click(main, "btnResetWhoIsServers");
                Ui.Click(main, "btnLoadDefaultWhoIsServers");
                var builtIn = AppCurrentContext.GetInstance().WhoIsServers.Cast<AppWhoIsServer>().Select(w => w.WhoIsServerURL);
                // The rebuilt file has the same form as DefaultWhoIsServers: each URL followed by
                // NEWLINE, in built-in order.
                Assert.Equal(string.Concat(builtIn.Select(url => url + AppDefs.NEWLINE)), File.ReadAllText(defaults));
                Assert.Equal(builtIn, Items(main.cmbWhoIsServers));
            });
        }

        [Fact]
        public void ResultsExportImportAndWriteToFile()
        {
            Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                var result = Ui.Get<RichTextBox>(main, "txtQueryResult");
                string file = Ui.TempFile(".txt", "");
                Ui.Get<TextBox>(main, "txtFileToStore").Text = file;
                Ui.Get<CheckBox>(main, "chkExportResultToFile").Checked = true;
                Ui.Get<CheckBox>(main, "chkAppendQueryToFile").Checked = true;

                // With export to file on, each result passed to QueryResult is also written to the
                // file, and append keeps the earlier ones.
                main.QueryResult("first answer");
                main.QueryResult("second answer");
                string written = File.ReadAllText(file);
                Assert.Contains("first answer", written);
                Assert.Contains("second answer", written);

                Ui.Get<CheckBox>(main, "chkAppendQueryToFile").Checked = false;
                main.QueryResult("third answer");
                // With append off, the next result replaces the file's contents.
                Assert.DoesNotContain("first answer", File.ReadAllText(file));

                // Export asks first, then overwrites the file (append is off).
                result.Text = "exported text";
                Ui.Click(main, "btnExportResult");
                Assert.Equal("exported text", File.ReadAllText(file));

                Ui.Click(main, "btnResetResults");
                Assert.Equal("", result.Text);
                Ui.Click(main, "btnImportQueryResult");
                // The import brings back the text that was exported to the file.
                Assert.Equal("exported text", result.Text);
            });
        }

        [Fact]
        public void TrayStartShowAndPopupSwitch()
        {
            Ui.NewDataFolder();
            // "tray" starts the program in tray mode, which the first activation below puts into
            // effect.
            Ui.StartProgram(new[] { "tray" }, main =>
            {
                var icon = Ui.Get<NotifyIcon>(main, "notifyIcon1");
                // A window manager activates the new window; its first activation hides it.
                Ui.Call(main, "OnActivated", System.EventArgs.Empty);
                Assert.False(main.Visible);
                Assert.True(icon.Visible);

                Ui.Call(main, "mnuShow_Click", null, null);
                Assert.True(main.Visible);
                // Showing the window hides the tray icon, so exactly one of the two is visible at
                // a time.
                Assert.False(icon.Visible);

                bool before = AppCurrentContext.GetInstance().ShowNotification;
                Ui.Click(main, "btnShowNotification");
                // The button flips the shared ShowNotification flag on the context instance.
                Assert.Equal(!before, AppCurrentContext.GetInstance().ShowNotification);
            });
        }

        [Fact]
        public void RunOnStartUpCreatesAndRemovesTheTrayShortcut()
        {
            Ui.NewDataFolder();
            // The system gives no startup folder under Mono: the per-user autostart folder serves.
            string autostart = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "autostart");
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                var menu = Ui.Get<ContextMenuStrip>(main, "mnuFastWhoIs").Items["runOnSTARTUPToolStripMenuItem"];
                string shortcut = Path.Combine(autostart, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME);
                Ui.Call(main, "runOnSTARTUPToolStripMenuItem_Click", null, null);
                // The shortcut's text ends with the "tray" argument, so a start-up launch opens in
                // the tray.
                Assert.EndsWith("tray", File.ReadAllText(shortcut));
                Assert.Equal("Don't Run on START UP", menu.Text);

                Ui.Call(main, "runOnSTARTUPToolStripMenuItem_Click", null, null);
                Assert.False(File.Exists(shortcut));
                Assert.Equal("Run on START UP", menu.Text);

                // The batch fallback alone also counts as running on start up.
                File.WriteAllText(Path.Combine(autostart, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT), "start");
                // Called by hand because StartUpShortcutExists is refreshed only when this method
                // runs.
                AppCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
                Assert.True(AppCurrentContext.GetInstance().StartUpShortcutExists);
            });

            // A file where the autostart folder goes stops only "Run on START UP", not the start.
            Ui.NewDataFolder();
            // A file named "autostart" blocks creating that folder, so making the shortcut fails
            // with an error message while the program keeps running.
            File.WriteAllText(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "autostart"), "");
            var messages = Ui.StartProgram(new[] { "normal" }, main =>
            {
                Ui.Call(main, "runOnSTARTUPToolStripMenuItem_Click", null, null);
                Assert.Equal("Run on START UP", Ui.Get<ContextMenuStrip>(main, "mnuFastWhoIs").Items["runOnSTARTUPToolStripMenuItem"].Text);
            });
            Assert.Contains(messages, m => m.Contains(AppDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_TEXT));
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndRestoredOnTheNextStart()
        {
            Ui.NewDataFolder();
            string output = Ui.TempFile(".txt", "");
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                Ui.Get<NumericUpDown>(main, "txtSeconds").Value = 7;
                Ui.Get<NumericUpDown>(main, "txtSecondsWhoIs").Value = 3;
                main.chkRunWhoIsQueryOnText.Checked = false;
                main.cmbWhoIsServers.Text = "localhost";
                Ui.Get<RadioButton>(main, "rdoUserAllServers").Checked = true;
                Ui.Get<CheckBox>(main, "chkExportResultToFile").Checked = false;
                Ui.Get<TextBox>(main, "txtFileToStore").Text = output;
                AppCurrentContext.GetInstance().WorkingFolder = Path.GetDirectoryName(output);
                // The context values are set in memory here; the next run has to get them back
                // from the saved settings.
                AppCurrentContext.GetInstance().QueueWindowBackgroundColor = System.Drawing.Color.FromArgb(10, 20, 30);
                // Quit, answered Yes, closes the window and saves.
                Ui.Call(main, "ucExit_ClickedUp", null, null, null);
                Assert.True(main.IsDisposed);
            });
            // Cleared after closing, so the checks after the second run prove the values were read
            // back from the saved file, not kept in memory.
            AppCurrentContext.GetInstance().WorkingFolder = "";
            AppCurrentContext.GetInstance().QueueWindowBackgroundColor = System.Drawing.Color.White;

            Ui.StartProgram(new[] { "normal" }, main =>
            {
                Assert.Equal(7, Ui.Get<NumericUpDown>(main, "txtSeconds").Value);
                Assert.Equal(3, Ui.Get<NumericUpDown>(main, "txtSecondsWhoIs").Value);
                Assert.False(main.chkRunWhoIsQueryOnText.Checked);
                Assert.Equal("localhost", main.cmbWhoIsServers.Text);
                Assert.True(Ui.Get<RadioButton>(main, "rdoUserAllServers").Checked);
                Assert.False(Ui.Get<CheckBox>(main, "chkExportResultToFile").Checked);
                Assert.Equal(output, Ui.Get<TextBox>(main, "txtFileToStore").Text);
            });
            Assert.Equal(Path.GetDirectoryName(output), AppCurrentContext.GetInstance().WorkingFolder);
            // Compared with ToArgb because Color equality also compares how the colour was made,
            // not only its components.
            Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30).ToArgb(), AppCurrentContext.GetInstance().QueueWindowBackgroundColor.ToArgb());
        }

        [Fact]
        public void TooltipSwitchAndExitQuestion()
        {
            Ui.NewDataFolder();
            var messages = Ui.StartProgram(new[] { "normal" }, main =>
            {
                ToolTip tips = Ui.Get<ToolTip>(main, "toolTip1");
                bool active = tips.Active;
                Ui.Call(main, "ucToolTip_ClickedUp", null, null, null);
                // The tooltip button switches whether the window's tooltips are active.
                Assert.Equal(!active, tips.Active);
                Ui.Click(main, "btnInfoDomains");

                // No keeps the program running.
                Ui.Call(main, "ucExit_ClickedUp", null, null, null);
                // Answering No keeps the program running, so the window stays visible.
                Assert.True(main.Visible);
            }, answerYes: false);
            // The exit question was shown even though the answer was No.
            Assert.Contains(messages, m => m.Contains(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT));
        }
    }
}
