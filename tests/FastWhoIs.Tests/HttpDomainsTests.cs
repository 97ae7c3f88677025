/*
 * Drive the web domains window. The first two tests open it from the main window: they register a
 * WhenOpen callback first and then call ucWebHttp_ClickedUp, so the callback is waiting when the
 * window appears. They cover adding and removing addresses, parsing a local file and an
 * unreachable URL, sending gathered names to the queue, and export, clear and load round trips for
 * names and patterns. The last test calls the pattern and preview builders directly on a window
 * that is never shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class HttpDomainsTests
    {
        /// <summary>Parses the selected address and waits for its thread to report.</summary>
        private static void Parse(frmHttpDomains window, string address)
        {
            var addresses = Ui.Get<ListBox>(window, "lstWebPageAddressesToParse");
            // Taking this count first makes the wait require a row added by this parse, not any
            // row left from an earlier one.
            int results = Ui.Get<ListView>(window, "lstParsingResults").Items.Count;
            addresses.SelectedItem = address;
            Ui.Click(window, "btnWebSiteAddressStart");
            Assert.True(Ui.WaitFor(() => Ui.Get<ListView>(window, "lstParsingResults").Items.Count > results, 20000));
            // Zero running threads confirms that the parse finished and did not only post its row.
            Assert.Equal(0, Ui.Get<int>(window, "_iThreadsRunning"));
        }

        [Fact]
        public void GatheredNamesFromFileGoToTheQueueAndUnreachableUrlReportsError()
        {
            string page = Ui.TempFile(".html");
            // The test expects "bravo.net" and "verylongdomainname.org" to be gathered from this
            // page.
            File.WriteAllText(page, "<p>Mail+bravo.net or visit <a href=\"x\">verylongdomainname.org</a>, also+bravo.net</p>");
            // Nothing is expected to listen on loopback port 9, so the fetch fails and the results
            // list gets an ERROR row.
            const string unreachable = "http://127.0.0.1:9/page.html";
            Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                main.chkRunWhoIsQueryOnText.Checked = false;
                Ui.WhenOpen<frmHttpDomains>(window =>
                {
                    var site = Ui.Get<ComboBox>(window, "cmbSelectWebSite");
                    foreach (string address in new[] { page, unreachable, "http://other.test/" })
                    {
                        site.Text = address;
                        Ui.Click(window, "btnAddWebPageAddress");
                    }
                    var addresses = Ui.Get<ListBox>(window, "lstWebPageAddressesToParse");
                    addresses.SelectedItem = "http://other.test/";
                    Ui.Click(window, "btnRemoveAddress");
                    // Three addresses were added and one removed, which leaves two.
                    Assert.Equal(2, addresses.Items.Count);

                    Parse(window, page);
                    var names = Ui.Get<ListBox>(window, "lstGatheredDomainNames");
                    string[] gathered = names.Items.Cast<string>().ToArray();
                    Assert.Contains("bravo.net", gathered);
                    Assert.Contains("verylongdomainname.org", gathered);

                    Parse(window, unreachable);
                    ListViewItem failed = Ui.Get<ListView>(window, "lstParsingResults").Items.Cast<ListViewItem>().Last();
                    Assert.Equal("ERROR", ((AppGenericObject)failed.Tag).Object1);

                    // Trial: names over 10 characters are skipped.
                    Ui.Click(window, "btnAddToQueue");
                    Assert.True(main.Queue.Count > 0);
                    // "verylongdomainname.org" has 22 characters and is kept out of the queue,
                    // while "bravo.net" has 9 and gets in.
                    Assert.All(main.Queue.Cast<AppGenericObject>(), o => Assert.True(o.Object1.ToString().Length <= 10));

                    // Answers the next file dialogs, so the export and the later load use the same
                    // file.
                    Ui.FileToChoose = Ui.TempFile(".txt");
                    Ui.Click(window, "btnExportDomainNames");
                    Ui.Click(window, "btnClearDomainNames");
                    Assert.Empty(names.Items);
                    Ui.Click(window, "btnLoadDomainNames");
                    // After the round trip, only the names of at most 10 characters come back, in
                    // their gathered order.
                    Assert.Equal(gathered.Where(n => n.Length <= 10), names.Items.Cast<string>());

                    Ui.Click(window, "btnClearAddress");
                    Assert.Empty(addresses.Items);
                });
                // Opens the web domains window, which runs the WhenOpen callback above.
                Ui.Call(main, "ucWebHttp_ClickedUp", null, null, null);
            });
        }

        private static string[] PatternRows(frmHttpDomains window)
        {
            // Joins columns 1 to 4 of each pattern row with "|" so a whole row can be compared as
            // one string; column 0 is left out.
            return Ui.Get<ListView>(window, "lstPatterns").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[1].Text + "|" + i.SubItems[2].Text + "|" + i.SubItems[3].Text + "|" + i.SubItems[4].Text).ToArray();
        }

        [Fact]
        public void PatternsAreAddedExportedAndLoadedBack()
        {
            Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                Ui.WhenOpen<frmHttpDomains>(window =>
                {
                    // The default patterns: five domain counts for each default extension.
                    Assert.Equal(5 * AppCurrentContext.GetInstance().DefaultExtensions.Count, PatternRows(window).Length);

                    Ui.Get<RadioButton>(window, "rdoPatternType_Wizard").Checked = true;
                    Ui.Get<RadioButton>(window, "rdoExtensionByCharacters").Checked = true;
                    Ui.Get<ComboBox>(window, "cmbSelectDomainNames").SelectedIndex = 1;
                    // Index 1 selects 2 domains and index 2 selects 3 extension characters, as the
                    // expected row "2|3|domain1.domain2.abc|" shows.
                    Ui.Get<ComboBox>(window, "cmbDefineExtensionCharCount").SelectedIndex = 2;
                    Ui.Call(window, "btnAddPatternToSearch_Click", null, null);
                    Assert.StartsWith("2|3|domain1.domain2.abc|", PatternRows(window).Last());

                    Ui.Get<RadioButton>(window, "rdoPatternType_User").Checked = true;
                    Ui.Get<TextBox>(window, "txtEnterSpecifcPatternHere").Text = @"[a-z]+\.test";
                    Ui.Call(window, "btnAddPatternToSearch_Click", null, null);
                    string[] rows = PatternRows(window);
                    // A user pattern leaves the count and preview columns empty and keeps only the
                    // regex.
                    Assert.Equal(@"|||[a-z]+\.test", rows.Last());

                    Ui.FileToChoose = Ui.TempFile(".xml");
                    Ui.Click(window, "btnExportPatterns");
                    Ui.Click(window, "btnClearPatterns");
                    Assert.Empty(PatternRows(window));
                    Ui.Click(window, "btnLoadPatterns");
                    // Loading the exported XML brings back exactly the rows that were there before
                    // the clear.
                    Assert.Equal(rows, PatternRows(window));
                });
                Ui.Call(main, "ucWebHttp_ClickedUp", null, null, null);
            });
        }

        [Fact]
        public void PatternBuildersFollowTheDomainAndExtensionCounts()
        {
            // Built with null and never shown; the two builders need no main window.
            var window = new frmHttpDomains(null);
            string one = AppDefs.DOMAIN_NAME_ONE_DOMAIN_DEFINITION, dot = AppDefs.DOMAIN_NAME_HAS_POINT;
            Assert.Equal(AppDefs.DOMAIN_NAME_PREREQUISITE + one + dot + one + dot + "com",
                window.GeneratePatternString(2, 1, true, "com"));
            // With the specific-extension flag false, the extension text is ignored and one
            // extension-character element is added for each counted character.
            string characters = window.GeneratePatternString(1, 2, false, "ignored");
            Assert.Equal(AppDefs.DOMAIN_NAME_PREREQUISITE + one + dot + AppDefs.DOMAIN_NAME_EXTENSION_CHARACTER + AppDefs.DOMAIN_NAME_EXTENSION_CHARACTER, characters);
            // The two extension characters match only "cd" out of "cde".
            Assert.Equal("http://www.ab.cd", System.Text.RegularExpressions.Regex.Match("see http://www.ab.cde", characters).Value);

            Assert.Equal("domain1.domain2.com", window.GeneratePreview(2, 1, true, "com"));
            // The preview spells the extension with letters from "a" on, so a count of 3 gives
            // "abc".
            Assert.Equal("domain1.abc", window.GeneratePreview(1, 3, false, ""));
            // The preview's extension letters stop at z.
            Assert.Equal(26, window.GeneratePreview(1, 30, false, "").Length - "domain1.".Length);
            window.Dispose();
        }
    }
}
