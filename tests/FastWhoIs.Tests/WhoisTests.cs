/*
 * Runs real queries from the main window against small whois servers on loopback addresses at port
 * 43. Listen answers one query line per connection on a background thread. Run types a domain,
 * clicks the query button and treats the button's re-enabling as the end of the query. The single
 * test covers a free domain, a referral from registry to registrar, a refused close while a query
 * runs, all-servers mode with an unreachable address and clipboard queueing afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

namespace FastWhoIs.Tests
{
    public class WhoisTests
    {
        /// <summary>
        /// A whois server on port 43 of one loopback address that answers each query line with
        /// the record the function gives.
        /// </summary>
        private static TcpListener Listen(string address, Func<string, string> answer)
        {
            // Binding each listener to its own loopback address lets the registry and the
            // registrar share port 43.
            var listener = new TcpListener(IPAddress.Parse(address), 43);
            listener.Start();
            // A background thread cannot keep the test process alive after the test ends.
            new Thread(() =>
            {
                try
                {
                    // The loop ends when Stop makes AcceptTcpClient throw, and the empty catch
                    // swallows that exception.
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            NetworkStream stream = client.GetStream();
                            // One line is read as the query, and disposing the client after the
                            // reply closes the connection, which ends the record for the program.
                            string query = new StreamReader(stream, Encoding.ASCII).ReadLine();
                            byte[] reply = Encoding.ASCII.GetBytes(answer(query));
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static string Run(frmMain main, string domain)
        {
            var result = Ui.Get<RichTextBox>(main, "txtQueryResult");
            // The result box is cleared so that the returned text comes from this query alone.
            result.Text = "";
            Ui.Get<ComboBox>(main, "cmbClipboardStrings").Text = domain;
            Ui.Click(main, "btnRunQueryDomain");
            // WaitFor pumps window messages, so the query's updates reach the box while the loop
            // waits for the button.
            Assert.True(Ui.WaitFor(() => Ui.Get<Button>(main, "btnRunQueryDomain").Enabled, 30000));
            return result.Text;
        }

        [Fact]
        public void QueryShowsAnswersFollowsReferralAndReportsUnreachableServer()
        {
            // The registry refers taken.com to whois.registrar.test (127.0.0.2, see README).
            TcpListener registry = Listen("127.0.0.1", q =>
            {
                // The delay of 1.5 seconds keeps this query running while the window is asked to
                // close.
                if (q == "slow.com") Thread.Sleep(1500);
                // Only taken.com carries a "Whois Server:" line; following it leads the program to
                // 127.0.0.2.
                return q == "taken.com"
                    ? "Domain Name: TAKEN.COM\r\nWhois Server: whois.registrar.test\r\n"
                    : "No match for \"" + q + "\".\r\n";
            });
            TcpListener registrar = Listen("127.0.0.2", q => "Domain Name: " + q + "\r\nRegistrant Name: Holder of " + q + "\r\n");
            try
            {
                Ui.NewDataFolder();
                var messages = Ui.StartProgram(new string[] { "normal" }, main =>
                {
                    main.chkRunWhoIsQueryOnText.Checked = false;
                    // localhost is the registry listening on 127.0.0.1.
                    main.cmbWhoIsServers.Text = "localhost";

                    string free = Run(main, "free.com");
                    Assert.Contains("No match for \"free.com\"", free);
                    // In trial mode the result starts with the trial banner before the server's
                    // answer.
                    Assert.StartsWith("TRIAL VERSION OF FASTWHOIS.", free);

                    // The prefixes are stripped to taken.com; the registry refers to the
                    // registrar, whose Registrant line appears in the result.
                    Assert.Contains("Registrant Name: Holder of taken.com", Run(main, "http://www.taken.com"));

                    // Closing is refused while a query runs.
                    Ui.Get<ComboBox>(main, "cmbClipboardStrings").Text = "slow.com";
                    Ui.Click(main, "btnRunQueryDomain");
                    // The close is refused because slow.com is still running; the message it
                    // raises is checked after the program ends.
                    main.Close();
                    Assert.False(main.IsDisposed);
                    Assert.True(Ui.WaitFor(() => Ui.Get<Button>(main, "btnRunQueryDomain").Enabled, 30000));

                    // All servers: the one that cannot be reached gives an ERROR line.
                    main.cmbWhoIsServers.Items.Clear();
                    foreach (string server in new[] { "localhost", "127.0.0.3" })
                    {
                        main.cmbWhoIsServers.Text = server;
                        Ui.Call(main, "cmbWhoIsServers_Leave", null, null);
                    }
                    Ui.Get<RadioButton>(main, "rdoUserAllServers").Checked = true;
                    string all = Run(main, "free.com");
                    Assert.Contains("No match for \"free.com\"", all);
                    Assert.Contains("ERROR Querying Server 127.0.0.3 for Domain free.com", all);

                    // After the refused close, the window still reads the clipboard.
                    Ui.Get<NumericUpDown>(main, "txtSeconds").Value = 0;
                    Clipboard.SetText("copied.com");
                    // Queue entries are AppGenericObject values with the domain in Object1.
                    Assert.True(Ui.WaitFor(() => main.Queue.Cast<AppGenericObject>().Any(o => "copied.com".Equals(o.Object1)), 3000));
                });
                Assert.Contains(messages, m => m.Contains(AppDefs.ERROR_GUI_WHOIS_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_TEXT));
            }
            finally
            {
                // Stopping the listeners also ends their accept threads.
                registry.Stop();
                registrar.Stop();
            }
        }
    }
}
