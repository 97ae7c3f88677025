/*
 * Checks that text copied to the clipboard is added to the main window's domain list and queued
 * once for each distinct change. Automatic whois queries are switched off, and the check runs both
 * with the 0-second setting and with the 1-second setting.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class ClipboardTests
    {
        [Fact]
        public void CopiedTextIsListedAndQueuedOnce()
        {
            Ui.NewDataFolder();
            Ui.StartProgram(new string[] { "normal" }, main =>
            {
                Ui.Get<CheckBox>(main, "chkRunWhoIsQueryOnText").Checked = false;
                var domains = Ui.Get<ComboBox>(main, "cmbClipboardStrings");
                // The queue list is read once and kept, so WaitFor sees later changes to its
                // Count.
                var queue = Ui.Get<ArrayList>(main, "_arrQueue");

                // X = 0: each change is read at once.
                Ui.Get<NumericUpDown>(main, "txtSeconds").Value = 0;
                Clipboard.SetText("first.com");
                Assert.True(Ui.WaitFor(() => queue.Count == 1, 3000));
                Assert.Contains("first.com", domains.Items.Cast<object>().Select(o => o.ToString()));

                // Copying the same text again queues nothing.
                Clipboard.SetText("first.com");
                // The condition is never true, so this line simply waits 1500 ms, giving a
                // repeated copy time to be queued before the count is checked.
                Ui.WaitFor(() => false, 1500);
                Assert.Single(queue);

                // X = 1: the clipboard timer picks the change up within the second.
                Ui.Get<NumericUpDown>(main, "txtSeconds").Value = 1;
                Clipboard.SetText("second.net");
                Assert.True(Ui.WaitFor(() => queue.Count == 2, 3000));
                // Each queue item is an AppGenericObject whose Object1 holds the copied domain
                // text.
                Assert.Equal("second.net", ((AppGenericObject)queue[1]).Object1);
            });
        }
    }
}
