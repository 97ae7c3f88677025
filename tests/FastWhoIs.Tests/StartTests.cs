/*
 * Checks a first start in an empty data folder. The default server list and one rule file per
 * server are written, the main window opens titled in trial mode with a combo entry for each
 * server, and the settings file is written on close.
 */
using System.IO;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWritesDefaultServersAndOpensMainWindowInTrialMode()
        {
            string data = Ui.NewDataFolder();
            // Values are captured inside the body because the window is closed by the time
            // StartProgram returns.
            string title = null;
            int servers = 0;
            Ui.StartProgram(new string[] { "normal" }, main =>
            {
                title = main.Text;
                servers = Ui.Get<ComboBox>(main, "cmbWhoIsServers").Items.Count;
            });

            Assert.Contains("TRIAL MODE", title);
            Assert.Equal(AppCurrentContext.GetInstance().WhoIsServers.Count, servers);
            Assert.Contains("whois.tucows.com", File.ReadAllText(Path.Combine(data, AppDefs.DEFAULT_WHOIS_SERVER_FILE)));
            // Each default server gets its own file under WhoIsServers, holding the NextWhoIs line
            // and the semicolon-separated not-registered texts.
            Assert.Equal("NextWhoIs=WhoIs Server:" + AppDefs.NEWLINE + "NotRegisteredIf=Can't get information;No match for",
                File.ReadAllText(Path.Combine(data, "WhoIsServers", "whois.tucows.com.TXT")));
            // Closing saved the settings that the next start reads.
            Assert.True(File.Exists(Path.Combine(data, AppDefs.SETTINGS_FILE)));
        }
    }
}
