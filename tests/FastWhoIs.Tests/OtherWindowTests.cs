/*
 * Drives the licence, support, about and server-configuration windows through Ui.StartProgram,
 * whose body runs on the main window's thread once frmMain exists. Each Ui.WhenOpen is registered
 * before the handler that shows its window, because that handler blocks in the modal loop until
 * the timer finds the window, runs the checks and closes it. A failure inside such a body is
 * rethrown after the main body ends. Message windows are answered automatically, and their texts
 * are returned for counting.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class OtherWindowTests
    {
        [Fact]
        public void LicenceWindowRefusesEveryKeyAndTheProgramStaysInTrialMode()
        {
            // NewDataFolder points XDG_CONFIG_HOME at a fresh temporary folder and returns the
            // program's settings folder, so no licence file exists yet.
            string data = Ui.NewDataFolder();
            string licenceFile = Path.Combine(data, AppDefs.LICENSE_FILE);
            var messages = Ui.StartProgram(new[] { "normal" }, main =>
            {
                // This must come before the ucLicense_ClickedUp call below, because that call
                // shows the window modally and returns only after this body has closed it.
                Ui.WhenOpen<frmEnterLicense>(window =>
                {
                    Assert.Equal("FAST WHOIS IS NOT LICENSED", Ui.Get<Label>(window, "lblLicenseValidInfo").Text);
                    // This empty-key check, the typed-key check and the enter attempt are the
                    // attempts behind the three not-valid messages counted after the program
                    // closes.
                    Ui.Click(window, "btnCheckLicense");
                    Ui.Get<TextBox>(window, "txtLicense").Text = "AAAA-BBBB-CCCC-DDDD";
                    Ui.Click(window, "btnCheckLicense");
                    Ui.Click(window, "btnEnterLicense");
                    Ui.Click(window, "btnReset");
                    Assert.Equal("", Ui.Get<TextBox>(window, "txtLicense").Text);
                });
                // The handler is invoked by reflection with null for each of its three parameters,
                // as its control would call it.
                Ui.Call(main, "ucLicense_ClickedUp", null, null, null);
                Assert.Contains("TRIAL MODE", main.Text);
            });
            Assert.Equal(3, messages.FindAll(m => m.Contains(AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT)).Count);
            // A refused key is never written to the data folder.
            Assert.False(File.Exists(licenceFile));

            // A licence file placed by hand is refused at the next start.
            File.WriteAllText(licenceFile, "AAAA-BBBB-CCCC-DDDD");
            // The second start reads the hand-written file, yet the title still shows trial mode.
            Ui.StartProgram(new[] { "normal" }, main => Assert.Contains("TRIAL MODE", main.Text));
            // The context is a singleton, so its state can still be read after the program has
            // closed; an empty active key means the file was refused.
            Assert.Equal("", AppCurrentContext.GetInstance().ActiveLicenseKey);
        }

        [Fact]
        public void SupportRowsHighlightAndAboutShowsLicenceStatus()
        {
            Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                // The about window is registered inside the support body because the support
                // window must already be open for ucThird_ClickedUp to show it.
                Ui.WhenOpen<frmSupport>(support =>
                {
                    Ui.Call(support, "ucContact_MouseMovedOver", null, null, null);
                    Assert.Equal(Color.LemonChiffon, Ui.Get<Panel>(support, "pnlUseContact").BackColor);
                    // The exit control's own picture-box handler takes two arguments, unlike the
                    // three-argument window handlers.
                    Ui.Call(Ui.Get<ucPanel>(support, "ucExit"), "pictureBox_MouseMove", null, null);
                    Assert.Equal(Color.LemonChiffon, Ui.Get<Panel>(support, "grpTop").BackColor);

                    Ui.WhenOpen<frmAbout>(about =>
                        Assert.Equal("FAST WHOIS IS NOT LICENSED", Ui.Get<Label>(about, "lblLicenseValidInfo").Text));
                    Ui.Call(support, "ucThird_ClickedUp", null, null, null);
                });
                // This blocks until the support body closes the window, so the nested about check
                // runs first.
                Ui.Call(main, "ucSupport_ClickedUp", null, null, null);
            });
        }

        [Fact]
        public void ServerConfigurationIsSavedAndUsedByTheNextQuery()
        {
            string data = Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                // The configuration window takes its server name from the combo text, which is why
                // txtUrl is expected to show localhost.
                main.cmbWhoIsServers.Text = "localhost";
                Ui.WhenOpen<frmConfigureWhoIsServer>(window =>
                {
                    Assert.Equal("localhost", Ui.Get<TextBox>(window, "txtUrl").Text);
                    Assert.Equal(AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF_DEFAULT_TEXT, Ui.Get<TextBox>(window, "txtDomainNotRegisteredIf").Text);
                    // Reset empties the target server, and the default button then restores it,
                    // which checks both paths.
                    Ui.Click(window, "btnResetConfiguration");
                    Assert.Equal("", Ui.Get<TextBox>(window, "txtTargetWhoIsServer").Text);
                    Ui.Click(window, "btnUseDefaultTargetWhoIsServer");
                    Assert.Equal(AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER_DEFAULT_TEXT, Ui.Get<TextBox>(window, "txtTargetWhoIsServer").Text);
                    Ui.Get<TextBox>(window, "txtDomainNotRegisteredIf").Text = "Nothing here;Free";
                    Ui.Click(window, "btnSaveConfiguration");
                });
                Ui.Click(main, "btnConfigureServer");

                // The query builds its server from the saved file.
                var server = new AppWhoIsServer("localhost", "", "");
                new AppWhoisServerOperations().GetConfigurationPropertiesForWhoIsServer(server);
                Assert.Equal("Nothing here;Free", server.DomainNotRegisteredIf);
            });
            // The saved file holds a NextWhoIs line and a NotRegisteredIf line joined by
            // AppDefs.NEWLINE; the default target text written there is "WhoIs Server:".
            Assert.Equal("NextWhoIs=WhoIs Server:" + AppDefs.NEWLINE + "NotRegisteredIf=Nothing here;Free",
                File.ReadAllText(Path.Combine(data, "WhoIsServers", "localhost.TXT")));
        }
    }
}
