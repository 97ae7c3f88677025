/*
 * Checks three windows directly: the custom message window's details toggle and answer, the queue
 * window's editing of the main window's shared queue, and the settings window's colours and
 * working folder. The message window is shown modally by AppError.HandleError and checked through
 * WhenOpen. The queue window is opened without blocking and is reached through main.QueueForm.
 * File dialogs for export and import are answered with Ui.FileToChoose.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class WindowTests
    {
        [Fact]
        public void MessageWindowShowsDetailsOnDemandAndReturnsTheAnswer()
        {
            // Built as a question, so the window shows the question title and a Yes button; "the
            // question" is the text shown to the user.
            var question = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION,
                AppDefs.ERROR_TYPE_QUESTION, "the details", "developer details", "the question");
            // This is registered before HandleError, which blocks while the modal window is open.
            Ui.WhenOpen<frmCustomMessageWindow>(window =>
            {
                Assert.Equal(AppDefs.ERROR_TYPE_QUESTION_TITLE, window.Text);
                Assert.Equal("the question", window.Controls.Find("lblUserText", true)[0].Text);
                // The window opens collapsed; each press of Details switches between the two size
                // constants and the visibility of the details box.
                Assert.Equal(AppDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE, window.Height);
                Control text = window.Controls.Find("txtDetails", true)[0];
                Assert.False(text.Visible);
                var details = (Button)window.Controls.Find("btnDetails", true)[0];
                details.PerformClick();
                Assert.Equal(AppDefs.MESSAGE_WINDOW_SHOW_DETAILS_SIZE, window.Height);
                Assert.True(text.Visible);
                Assert.Equal("the details", text.Text);
                details.PerformClick();
                Assert.Equal(AppDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE, window.Height);
                Assert.False(text.Visible);
                Assert.Equal("Yes", window.Controls.Find("btnOK", true)[0].Text);
                ((Button)window.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            question.HandleError(true, false);
            Ui.ThrowWindowFailure();
            // IsOkOrCancel is true after Yes is pressed.
            Assert.True(question.IsOkOrCancel);

            // An error has only OK; closing it otherwise answers false.
            var failure = new AppError(1, "details", "developer", "went wrong");
            // The body never presses a button, so the window is closed by WhenOpen's finally, and
            // the answer stays false.
            Ui.WhenOpen<frmCustomMessageWindow>(window =>
                Assert.False(window.Controls.Find("btnCancel", true)[0].Visible));
            failure.HandleError(true, false);
            Ui.ThrowWindowFailure();
            Assert.False(failure.IsOkOrCancel);
        }

        [Fact]
        public void QueueWindowEditsTheMainWindowsQueue()
        {
            Ui.NewDataFolder();
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                main.chkRunWhoIsQueryOnText.Checked = false;
                // The click returns while the queue window is still open, so it is shown without
                // blocking and can be reached through QueueForm.
                Ui.Click(main, "btnManageQueue");
                frmManageQueue window = main.QueueForm;
                var list = Ui.Get<ListBox>(window, "lstQueueItems");
                // The window edits this same list, so each change can be checked here directly.
                ArrayList queue = main.Queue;

                var add = Ui.Get<ComboBox>(window, "cmbAddToList");
                foreach (string domain in new[] { "one.com", "two.com", "three.com" })
                {
                    add.Text = domain;
                    Ui.Click(window, "btnAddItem");
                }
                Assert.Equal(3, queue.Count);

                // Moving up swaps the order counters too, so the whois timer takes two.com first.
                list.SelectedIndex = 1;
                Ui.Click(window, "btnMoveUpItem");
                Assert.Equal("two.com", ((AppGenericObject)queue[0]).Object1);
                Assert.True((int)((AppGenericObject)queue[0]).Object2 < (int)((AppGenericObject)queue[1]).Object2);
                // The selection follows the moved item, so Down takes two.com back to second place
                // and Remove then deletes two.com, leaving one.com and three.com.
                Ui.Click(window, "btnMoveDownItem");
                Assert.Equal("one.com", ((AppGenericObject)queue[0]).Object1);

                Ui.Click(window, "btnRemoveItem");
                Assert.Equal(new[] { "one.com", "three.com" }, queue.Cast<AppGenericObject>().Select(o => o.Object1));

                // The file dialog is answered with this path by the Ui message timer.
                Ui.FileToChoose = Ui.TempFile(".txt");
                Ui.Click(window, "btnExportItems");
                // The items are joined with AppDefs.NEWLINE, with no newline after the last one.
                Assert.Equal("one.com" + AppDefs.NEWLINE + "three.com", File.ReadAllText(Ui.FileToChoose));

                Ui.Click(window, "btnResetAll");
                Assert.Empty(queue);
                // FileToChoose still holds the exported file, so the two items are read back into
                // both the queue and the list.
                Ui.Click(window, "btnImportItems");
                Assert.Equal(2, queue.Count);
                Assert.Equal(2, list.Items.Count);

                // An item the main window queues shows in the open queue window.
                Ui.Get<NumericUpDown>(main, "txtSeconds").Value = 0;
                Clipboard.SetText("copied.net");
                Assert.True(Ui.WaitFor(() => list.Items.Count == 3, 3000));

                // A track value of 50 gives an opacity of 0.5, checked to two decimals.
                Ui.Get<TrackBar>(window, "trackBar1").Value = 50;
                Assert.Equal(0.5, window.Opacity, 2);
            });
        }

        [Fact]
        public void SettingsWindowAppliesAndSavesColoursAndWorkingFolder()
        {
            string data = Ui.NewDataFolder();
            // The trailing slash is trimmed because the saved WORKINGFOLDER value is compared as
            // typed.
            string folder = Path.GetTempPath().TrimEnd('/');
            Ui.StartProgram(new[] { "normal" }, main =>
            {
                Ui.WhenOpen<frmSettings>(settings =>
                {
                    var tabs = Ui.Get<TabControl>(settings, "tabControlSettings");
                    // The colour buttons are on tab 1; the folder box is on tab 0.
                    tabs.SelectedIndex = 1;
                    Ui.Click(settings, "btnShowColorBackMainWindow");
                    // The button applies the colour to the main window at once, before anything is
                    // saved.
                    Assert.Equal(Color.FromArgb(242, 250, 254), Ui.Get<Panel>(main, "pnlMiddle").BackColor);
                    // The colour passes from the main window to the queue window and then to the
                    // HTTP window, so the HTTP colour saved below is the main colour 242, 250,
                    // 254.
                    Ui.Click(settings, "btnTransferColorMainToQueue");
                    Ui.Click(settings, "btnTransferColorQueueToHttp");
                    tabs.SelectedIndex = 0;
                    Ui.Get<TextBox>(settings, "txtDefaultFolderPath").Text = folder;
                    // Saving writes the settings file and updates the context's WorkingFolder.
                    Ui.Call(settings, "ucSave_ClickedUp", null, null, null);
                });
                Ui.Call(main, "ucSettings_ClickedUp", null, null, null);
            });
            string saved = File.ReadAllText(Path.Combine(data, AppDefs.SETTINGS_FILE));
            Assert.Contains("WORKINGFOLDER=" + folder, saved);
            // Colours are stored as R, G and B separated by commas.
            Assert.Contains("HTTPBACKGROUNDCOLOR=242, 250, 254", saved);
            Assert.Equal(folder, AppCurrentContext.GetInstance().WorkingFolder);
        }
    }
}
