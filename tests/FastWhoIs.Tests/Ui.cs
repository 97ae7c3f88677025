using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using Xunit;

// Every test drives windows, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FastWhoIs.Tests
{
    /// <summary>
    /// Starts the program as a user does and answers its message windows as a user would.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>A fresh per-user data folder for the next start.</summary>
        public static string NewDataFolder()
        {
            string home = Path.Combine(Path.GetTempPath(), "fastwhois-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return AppCurrentContext.GetInstance().SettingsFolder;
        }

        /// <summary>
        /// Runs Program.Main with the arguments; once its main window exists, runs the body on the
        /// window's thread, then closes the window. Message windows get the given answer, and
        /// their titles and texts are returned.
        /// </summary>
        public static List<string> StartProgram(string[] args, Action<frmMain> body, bool answerYes = true)
        {
            Exception failure = null;
            var messages = new List<string>();
            Timer answerer = AnswerMessages(answerYes, messages);
            var starter = new Timer { Interval = 200 };
            starter.Tick += delegate
            {
                frmMain main = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (main == null) return;
                starter.Stop();
                try { body(main); ThrowWindowFailure(); }
                catch (Exception e) { failure = e; }
                finally
                {
                    WaitFor(() => !IsQueryRunning(main), 30000);
                    main.Close();
                    Application.ExitThread();
                }
            };
            starter.Start();
            typeof(frmMain).Assembly.GetType("GarmeDor.FastWhoIs.Program").GetMethod("Main", All)
                .Invoke(null, new object[] { args });
            starter.Dispose();
            answerer.Dispose();
            if (failure != null) throw new Exception("Test body failed", failure);
            return messages;
        }

        private static Exception _windowFailure;

        /// <summary>
        /// Once a window of the type is shown (a modal one too), runs the body on it and closes
        /// it; a failure is thrown by the next ThrowWindowFailure.
        /// </summary>
        public static void WhenOpen<T>(Action<T> body) where T : Form
        {
            var opener = new Timer { Interval = 100 };
            opener.Tick += delegate
            {
                T window = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (window == null) return;
                opener.Dispose();
                try { body(window); }
                catch (Exception e) { _windowFailure = e; }
                finally { window.Close(); }
            };
            opener.Start();
        }

        public static void ThrowWindowFailure()
        {
            Exception failure = _windowFailure;
            _windowFailure = null;
            if (failure != null) throw new Exception("Window body failed", failure);
        }

        /// <summary>A new temporary file name, the file written when content is given.</summary>
        public static string TempFile(string extension, string content = null)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            if (content != null) File.WriteAllText(path, content);
            return path;
        }

        /// <summary>The file the next file dialog chooses, as a user typing its name.</summary>
        public static string FileToChoose;

        /// <summary>
        /// Closes each message window that appears, as OK/Yes or as No, and answers each file
        /// dialog with FileToChoose.
        /// </summary>
        public static Timer AnswerMessages(bool yes, List<string> seen)
        {
            var answerer = new Timer { Interval = 100 };
            answerer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(d => d.Visible && d.GetType().Name == "DialogForm").ToList())
                {
                    Label name = f.Controls.OfType<Label>().FirstOrDefault(l => l.Text == "File name:");
                    if (name == null) continue;
                    f.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - name.Top)).First().Text = FileToChoose;
                    ((Button)f.AcceptButton).PerformClick();
                }
                foreach (Form f in Application.OpenForms.OfType<frmCustomMessageWindow>().ToList())
                {
                    if (!f.Visible) continue;
                    seen.Add(f.Text + " | " + f.Controls.Find("lblUserText", true)[0].Text);
                    ((Button)f.Controls.Find(yes ? "btnOK" : "btnCancel", true)[0]).PerformClick();
                }
            };
            answerer.Start();
            return answerer;
        }

        public static bool IsQueryRunning(frmMain main)
        {
            var thread = Get<System.Threading.Thread>(main, "myThread");
            return thread != null && thread.IsAlive;
        }

        /// <summary>Keeps the window's messages flowing until the condition holds.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        /// <summary>Calls a window's own handler, as its button or menu does.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, All).Invoke(target, args);
        }

        public static void Click(object target, string button)
        {
            Get<Button>(target, button).PerformClick();
        }
    }
}
