/*
 * Main window of a whois lookup tool that turns clipboard text into a queue of domain names and
 * queries them one at a time on a worker thread. Text arrives through the Win32 clipboard viewer
 * chain in WndProc. timer1_Tick, either on its own timer or called straight from WndProc, moves
 * each new text into the combo box and the shared _arrQueue, giving it an increasing counter id.
 * timerWhoIs calls RunWhoIsQuery, which takes the entry with the lowest id, builds the server list
 * from cmbWhoIsServers and starts AppWhoIsAsyncOperations.Run on myThread. The worker reports back
 * through the five delegate fields, which only InitializeForm binds, and GetLogResponse re-enables
 * the buttons when a run ends. Load joins the clipboard chain, FormClosing leaves it unless a
 * worker is still alive, and FormClosed saves the control states.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FastWhoIs.Properties;
using FastWhoIs.ObjectOperations;
using Application = System.Windows.Forms.Application;

#endregion

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Most handlers catch their own exceptions and report them through the base form's error field
    /// with HandleError(true, false), so a failed action shows a message and leaves the form
    /// running.
    /// </summary>
    public class frmMain : AppGeneralForm
    {
        #region Delegates

        /// <summary>
        /// Bound to ErrorResult in InitializeForm; that method receives the text but does nothing
        /// with it.
        /// </summary>
        public delegate void DelegateThreadResponseError(string errorResult);

        /// <summary>
        /// Bound to UpdateProgressBar; each call moves the bar one step, so the caller decides how
        /// fast it cycles.
        /// </summary>
        public delegate void DelegateThreadResponseProgressBar(string someResponse);

        /// <summary>
        /// Bound to QueryResult, which shows the text in the result box and can also write it to
        /// the output file.
        /// </summary>
        public delegate void DelegateThreadResponseQueryResult(string queryResult);

        /// <summary>
        /// Bound to SpecialResult; strSpecial picks the registered or not-registered case, and the
        /// other two strings are shown as the domain and the whois server in the tray balloon.
        /// </summary>
        public delegate void DelegateThreadResponseSpecialResult(string strSpecial, string strResult1, string strResult2);

        /// <summary>
        /// Bound to GetLogResponse; the string is ignored, and the call is treated as the signal
        /// that a whois run has finished.
        /// </summary>
        public delegate void DelegateThreadResponseWhoIsLog(string logResponse);

        #endregion Delegates

        #region Win32 ClipBoard Viewer

        /// <summary>
        /// Win32 message sent along the viewer chain when a window leaves it: WParam is the leaving
        /// window and LParam is the window that followed it.
        /// </summary>
        private const int WM_CHANGECBCHAIN = 0x030D;

        /// <summary>
        /// Win32 message sent to the first viewer when the clipboard content changes; each viewer
        /// has to pass it on to the next one.
        /// </summary>
        private const int WM_DRAWCLIPBOARD = 0x0308;

        /// <summary>
        /// Returns the handle of the viewer that was first before this window joined, which is
        /// where messages must be forwarded. Where User32 is not present the call raises
        /// DllNotFoundException, a subclass of TypeLoadException, which is what the register and
        /// unregister methods catch.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetClipboardViewer(IntPtr hWnd);

        /// <summary>
        /// Removes hWndRemove from the chain and links hWndNewNext in its place, so the rest of the
        /// chain stays connected.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern bool
            ChangeClipboardChain(IntPtr
                                     hWndRemove, IntPtr hWndNewNext);

        /// <summary>
        /// Used only to forward chain messages to _ClipboardViewerNext; the return value is not
        /// checked.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(
            IntPtr
                hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        #endregion Win32 ClipBoard Viewer

        /// <summary>
        /// Named mutexes, created initially owned. mutQueryResult serves as a lock object in
        /// btnExportResult_Click, and mutQueue is passed to the queue form.
        /// </summary>
        private static Mutex mut = new Mutex(true, "SRMutex");
        private static Mutex mutErrorResult = new Mutex(true, "SRmutErrorResult");
        private static Mutex mutProgressBar = new Mutex(true, "SRmutProgressBar");
        private static Mutex mutQueryResult = new Mutex(true, "SRmutQueryResult");
        private static Mutex mutQueue = new Mutex(true, "SRmutQueue");
        /// <summary>
        /// Owns the timers, the tray icon and the context menus created with it, so Dispose
        /// releases all of them in one call.
        /// </summary>
        private IContainer components;

        private Panel pnlMain;
        private Panel pnlTop;
        private Panel pnlBottom;
        private Panel pnlMiddle;
        private GroupBox grpDomainName;
        private GroupBox grpWhoIsQueryResult;
        private Panel pnlWhoIsServers;
        private Label lblSelectWhoIsServers;
        private GroupBox grpControlResults;
        private ProgressBar progressBarWhoIs;
        private RichTextBox txtQueryResult;
        private Label lblWhoIsSecondsSecs;
        private Panel pnlFirstCommand;
        private Panel pnlSecondCommand;
        private Panel pnlThirdCommand;
        private Panel pnlFourthCommand;
        private Panel pblFifthCommand;
        private Panel pnlSixthCommand;
        private Panel pnlSeventhCommand;
        private Panel pnlEighthCommand;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip mnuFastWhoIs;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuShow;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem runOnSTARTUPToolStripMenuItem;
        private ContextMenuStrip mnuDefaultWhoisServers;
        private ToolStripMenuItem overwriteDefaultWhoisServersToolStripMenuItem;
        /// <summary>
        /// A read-only TextBox used as a status line. FlickerControl acts only on TextBox controls,
        /// and RunWhoIsQuery writes the last domain and server list here.
        /// </summary>
        private TextBox lblProcessInformation;
        private Label lblWhoisQueryStatus;
        private PictureBox pictureBoxName;
        private ucPanel ucSupport;
        private ucPanel ucToolTip;
        private ucPanel ucLicense;
        private ucPanel ucForum;
        private ucPanel ucSettings;
        private ucPanel ucExit;
        private ucPanel ucWebHttp;
        private ucPanel ucGenerateDomain;
        private RadioButton rdoUserAllServers;
        public RadioButton rdoUseSelectedServer;
        private RadioButton rdoResetListAddQueryResult;
        public RadioButton rdoAppendQueryResultToList;
        /// <summary>
        /// Seconds between clipboard reads, 0 to 999, default 10. Zero turns timer1 off and lets
        /// each clipboard change drive the read through WndProc instead.
        /// </summary>
        public NumericUpDown txtSeconds;
        /// <summary>
        /// Seconds between whois attempts, 1 to 999, default 1. The minimum of 1 keeps
        /// timerWhoIs.Interval from ever being zero.
        /// </summary>
        public NumericUpDown txtSecondsWhoIs;
        /// <summary>
        /// Output path. QueryResult only writes to it when the file already exists, and the export
        /// and import buttons fall back to a file dialog when it does not.
        /// </summary>
        public TextBox txtFileToStore;

        private Button btnBrowse;

        private Button btnConfigureServer;
        private Button btnEmptyClipboard;
        private Button btnExportDomains;
        private Button btnExportResult;

        private Button btnExportServers;
        private Button btnImportDomains;
        private Button btnImportQueryResult;

        private Button btnImportServers;
        private Button btnInfoDomains;
        private Button btnInfoWhoIsServers;
        private Button btnLoadDefaultWhoIsServers;

        private Button btnManageQueue;
        private Button btnOpenFile;
        private Button btnRemoveClipboardString;
        private Button btnRemoveWhoIsServer;

        private Button btnResetClipboardItems;
        private Button btnResetResults;

        private Button btnResetTimers;
        private Button btnResetWhoIsServers;
        private Button btnResultFileInformation;

        private Button btnRunQueryDomain;

        private Button btnRunQueryWhoIsServer;
        private Button btnShowNotification;

        /// <summary>
        /// Both stop buttons do the same thing: they ask the current AppWhoIsAsyncOperations to
        /// stop.
        /// </summary>
        private Button btnStopQueryDomain;
        private Button btnStopQueryWhoIsServer;

        public CheckBox chkAppendQueryToFile;
        public CheckBox chkExportResultToFile;
        public CheckBox chkReadFromClipboard;
        public CheckBox chkRunWhoIsQueryOnText;

        /// <summary>
        /// Holds plain strings. Export casts every item to string, so only text may be added here.
        /// </summary>
        private ComboBox cmbClipboardStrings;

        /// <summary>
        /// Holds AppWhoIsServer objects. Several loops cast every item to that type, so typed text
        /// only becomes an item through cmbWhoIsServers_Leave, which wraps it first.
        /// </summary>
        public ComboBox cmbWhoIsServers;

        /// <summary>
        /// The five delegate fields below stay null until InitializeForm assigns them.
        /// </summary>
        public frmMain.DelegateThreadResponseError _dlgDelegateErrorResult;

        public frmMain.DelegateThreadResponseProgressBar _dlgDelegateProgressBar;

        public frmMain.DelegateThreadResponseQueryResult _dlgDelegateQueryResult;

        public frmMain.DelegateThreadResponseSpecialResult _dlgDelegateSpecialResult;

        public frmMain.DelegateThreadResponseWhoIsLog _dlgDelegateLogResponse;

        /// <summary>
        /// Current progress value. UpdateProgressBar and GetLogResponse both change it while
        /// holding a lock on progressBarWhoIs.
        /// </summary>
        private int _iProgressBarValue;

        // Queue
        private ArrayList _arrQueue;

        // Queue Counter
        private int _iQueueCounter;

        // Export Results To File Path
        private string _sExportFilePath;

        // Last Clipboard Read Text
        private string _sLastClipboardText;

        // Queue Form Object
        private frmManageQueue _frmQueue;

        // Next Clipboard Viewer In Chain
        private IntPtr _ClipboardViewerNext;
        /// <summary>
        /// Created only when SetClipboardViewer throws, so it is non-null only on that path, and
        /// UnregisterClipboardViewer stops it only under the same failure.
        /// </summary>
        private ClipboardViewerStandIn _clipboardViewerStandIn;

        private Label lblEachSeconds;

        private Label lblWhoIsQueryResult;

        // Last Clipboard Text Read
        private string latestClipboardTextReadFromChain;

        /// <summary>
        /// Worker thread running whoisInfo.Run. FormClosing refuses to close while it is alive;
        /// null means no run has started yet.
        /// </summary>
        private Thread myThread;

        /// <summary>
        /// Clipboard polling timer. It starts at 10000 ms, matching txtSeconds' default of 10, and
        /// txtSeconds_ValueChanged later sets it to the value times 1000.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        // WhoIs Query Timer
        private System.Windows.Forms.Timer timerWhoIs;

        // WhoIs Info Object
        private AppWhoIsAsyncOperations whoisInfo;

        /// <summary>
        /// Only builds controls and empty state; delegates, timers and saved settings are set up
        /// later by InitializeForm.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // Queue
            _arrQueue = new ArrayList();

            // Queue Counter
            _iQueueCounter = 0;

            // Starts empty, so the first non-empty clipboard text never counts as a repeat in
            // timer1_Tick.
            _sLastClipboardText = string.Empty;

            // Last Clipboard Text Read From Chain
            latestClipboardTextReadFromChain = string.Empty;

            // Manage Queue Form
            _frmQueue = null;
        }

        /// <summary>
        /// The counter only grows: every enqueue increments it before using it as the new id.
        /// Because RunWhoIsQuery dequeues the lowest id, this makes the queue first in, first out;
        /// setting it from outside changes the ids given to later entries.
        /// </summary>
        public int QueueCounter
        {
            get { return _iQueueCounter; }
            set { _iQueueCounter = value; }
        }

        /// <summary>
        /// Exposes the same list instance the form locks on when it enqueues and dequeues; any code
        /// using it should take the same lock.
        /// </summary>
        public ArrayList Queue
        {
            get { return _arrQueue; }
            set { _arrQueue = value; }
        }

        /// <summary>
        /// Null until Show Queue is first clicked, and possibly disposed after the user closes it,
        /// which is why every use checks IsDisposed.
        /// </summary>
        public frmManageQueue QueueForm
        {
            get { return _frmQueue; }
        }

        /// <summary>
        /// Disposing components releases the timers, tray icon and menus before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it attaches every event handler used below
        /// and enables both timers, at 10000 ms and 1000 ms, before InitializeForm runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.pnlMain = new Panel();
            this.pnlMiddle = new Panel();
            this.grpWhoIsQueryResult = new GroupBox();
            this.progressBarWhoIs = new ProgressBar();
            this.txtQueryResult = new RichTextBox();
            this.pnlWhoIsServers = new Panel();
            this.lblWhoisQueryStatus = new Label();
            this.rdoUserAllServers = new RadioButton();
            this.rdoUseSelectedServer = new RadioButton();
            this.btnLoadDefaultWhoIsServers = new Button();
            this.mnuDefaultWhoisServers = new ContextMenuStrip(this.components);
            this.overwriteDefaultWhoisServersToolStripMenuItem = new ToolStripMenuItem();
            this.lblProcessInformation = new TextBox();
            this.btnConfigureServer = new Button();
            this.btnResetWhoIsServers = new Button();
            this.btnStopQueryWhoIsServer = new Button();
            this.btnRemoveWhoIsServer = new Button();
            this.btnImportServers = new Button();
            this.btnExportServers = new Button();
            this.btnRunQueryWhoIsServer = new Button();
            this.btnInfoWhoIsServers = new Button();
            this.cmbWhoIsServers = new ComboBox();
            this.lblSelectWhoIsServers = new Label();
            this.grpDomainName = new GroupBox();
            this.btnResetTimers = new Button();
            this.btnManageQueue = new Button();
            this.btnEmptyClipboard = new Button();
            this.btnResetClipboardItems = new Button();
            this.lblWhoIsSecondsSecs = new Label();
            this.txtSecondsWhoIs = new NumericUpDown();
            this.btnStopQueryDomain = new Button();
            this.btnRemoveClipboardString = new Button();
            this.chkRunWhoIsQueryOnText = new CheckBox();
            this.lblEachSeconds = new Label();
            this.txtSeconds = new NumericUpDown();
            this.chkReadFromClipboard = new CheckBox();
            this.btnImportDomains = new Button();
            this.btnExportDomains = new Button();
            this.cmbClipboardStrings = new ComboBox();
            this.btnRunQueryDomain = new Button();
            this.btnInfoDomains = new Button();
            this.lblWhoIsQueryResult = new Label();
            this.pnlBottom = new Panel();
            this.grpControlResults = new GroupBox();
            this.rdoResetListAddQueryResult = new RadioButton();
            this.rdoAppendQueryResultToList = new RadioButton();
            this.btnShowNotification = new Button();
            this.btnImportQueryResult = new Button();
            this.chkAppendQueryToFile = new CheckBox();
            this.btnResetResults = new Button();
            this.btnExportResult = new Button();
            this.btnResultFileInformation = new Button();
            this.btnOpenFile = new Button();
            this.btnBrowse = new Button();
            this.txtFileToStore = new TextBox();
            this.chkExportResultToFile = new CheckBox();
            this.pnlTop = new Panel();
            this.pictureBoxName = new PictureBox();
            this.pblFifthCommand = new Panel();
            this.ucToolTip = new ucPanel();
            this.pnlEighthCommand = new Panel();
            this.ucGenerateDomain = new ucPanel();
            this.pnlSeventhCommand = new Panel();
            this.ucWebHttp = new ucPanel();
            this.pnlSecondCommand = new Panel();
            this.ucSettings = new ucPanel();
            this.pnlFourthCommand = new Panel();
            this.ucLicense = new ucPanel();
            this.pnlThirdCommand = new Panel();
            this.ucForum = new ucPanel();
            this.pnlSixthCommand = new Panel();
            this.ucSupport = new ucPanel();
            this.pnlFirstCommand = new Panel();
            this.ucExit = new ucPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerWhoIs = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.mnuFastWhoIs = new ContextMenuStrip(this.components);
            this.mnuShow = new ToolStripMenuItem();
            this.runOnSTARTUPToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuExit = new ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpWhoIsQueryResult.SuspendLayout();
            this.pnlWhoIsServers.SuspendLayout();
            this.mnuDefaultWhoisServers.SuspendLayout();
            this.grpDomainName.SuspendLayout();
            ((ISupportInitialize) (this.txtSecondsWhoIs)).BeginInit();
            ((ISupportInitialize) (this.txtSeconds)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.grpControlResults.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((ISupportInitialize) (this.pictureBoxName)).BeginInit();
            this.pblFifthCommand.SuspendLayout();
            this.pnlEighthCommand.SuspendLayout();
            this.pnlSeventhCommand.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFourthCommand.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlSixthCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.mnuFastWhoIs.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = ToolTipIcon.None;
            this.toolTip1.ToolTipTitle = "";
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((ImageListStreamer) (resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "");
            this.imgListGeneral2020.Images.SetKeyName(1, "");
            this.imgListGeneral2020.Images.SetKeyName(2, "");
            this.imgListGeneral2020.Images.SetKeyName(3, "");
            this.imgListGeneral2020.Images.SetKeyName(4, "");
            this.imgListGeneral2020.Images.SetKeyName(5, "");
            this.imgListGeneral2020.Images.SetKeyName(6, "");
            this.imgListGeneral2020.Images.SetKeyName(7, "");
            this.imgListGeneral2020.Images.SetKeyName(8, "");
            this.imgListGeneral2020.Images.SetKeyName(9, "");
            this.imgListGeneral2020.Images.SetKeyName(10, "");
            this.imgListGeneral2020.Images.SetKeyName(11, "");
            this.imgListGeneral2020.Images.SetKeyName(12, "");
            this.imgListGeneral2020.Images.SetKeyName(13, "");
            this.imgListGeneral2020.Images.SetKeyName(14, "trayActive.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "trayInactive.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "queue.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "defaultServers.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "resetTimers.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "server.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "resetAdd.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.FromArgb(242, 250, 254);
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(922, 600);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.BackColor = Color.FromArgb(242, 250, 254);
            this.pnlMiddle.Controls.Add(this.grpWhoIsQueryResult);
            this.pnlMiddle.Controls.Add(this.grpDomainName);
            this.pnlMiddle.Dock = DockStyle.Fill;
            this.pnlMiddle.Location = new Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new Size(922, 454);
            this.pnlMiddle.TabIndex = 2;
            // 
            // grpWhoIsQueryResult
            // 
            this.grpWhoIsQueryResult.BackColor = Color.FromArgb(242, 250, 254);
            this.grpWhoIsQueryResult.Controls.Add(this.progressBarWhoIs);
            this.grpWhoIsQueryResult.Controls.Add(this.txtQueryResult);
            this.grpWhoIsQueryResult.Controls.Add(this.pnlWhoIsServers);
            this.grpWhoIsQueryResult.Dock = DockStyle.Fill;
            this.grpWhoIsQueryResult.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.grpWhoIsQueryResult.Location = new Point(0, 97);
            this.grpWhoIsQueryResult.Name = "grpWhoIsQueryResult";
            this.grpWhoIsQueryResult.Size = new Size(922, 357);
            this.grpWhoIsQueryResult.TabIndex = 1;
            this.grpWhoIsQueryResult.TabStop = false;
            this.grpWhoIsQueryResult.Text = "Whois Servers";
            // 
            // progressBarWhoIs
            // 
            this.progressBarWhoIs.Location = new Point(122, 231);
            this.progressBarWhoIs.Name = "progressBarWhoIs";
            this.progressBarWhoIs.Size = new Size(670, 19);
            this.progressBarWhoIs.TabIndex = 14;
            this.toolTip1.SetToolTip(this.progressBarWhoIs, "Query Progress");
            this.progressBarWhoIs.Visible = false;
            // 
            // txtQueryResult
            // 
            this.txtQueryResult.AutoWordSelection = true;
            this.txtQueryResult.BackColor = Color.FromArgb(253, 252, 255);
            this.txtQueryResult.Dock = DockStyle.Fill;
            this.txtQueryResult.HideSelection = false;
            this.txtQueryResult.Location = new Point(3, 124);
            this.txtQueryResult.Name = "txtQueryResult";
            this.txtQueryResult.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.txtQueryResult.Size = new Size(916, 230);
            this.txtQueryResult.TabIndex = 1;
            this.txtQueryResult.Text = "";
            this.toolTip1.SetToolTip(this.txtQueryResult, "Query Result");
            // 
            // pnlWhoIsServers
            // 
            this.pnlWhoIsServers.BackColor = Color.FromArgb(242, 250, 254);
            this.pnlWhoIsServers.Controls.Add(this.lblWhoisQueryStatus);
            this.pnlWhoIsServers.Controls.Add(this.rdoUserAllServers);
            this.pnlWhoIsServers.Controls.Add(this.rdoUseSelectedServer);
            this.pnlWhoIsServers.Controls.Add(this.btnLoadDefaultWhoIsServers);
            this.pnlWhoIsServers.Controls.Add(this.lblProcessInformation);
            this.pnlWhoIsServers.Controls.Add(this.btnConfigureServer);
            this.pnlWhoIsServers.Controls.Add(this.btnResetWhoIsServers);
            this.pnlWhoIsServers.Controls.Add(this.btnStopQueryWhoIsServer);
            this.pnlWhoIsServers.Controls.Add(this.btnRemoveWhoIsServer);
            this.pnlWhoIsServers.Controls.Add(this.btnImportServers);
            this.pnlWhoIsServers.Controls.Add(this.btnExportServers);
            this.pnlWhoIsServers.Controls.Add(this.btnRunQueryWhoIsServer);
            this.pnlWhoIsServers.Controls.Add(this.btnInfoWhoIsServers);
            this.pnlWhoIsServers.Controls.Add(this.cmbWhoIsServers);
            this.pnlWhoIsServers.Controls.Add(this.lblSelectWhoIsServers);
            this.pnlWhoIsServers.Dock = DockStyle.Top;
            this.pnlWhoIsServers.Location = new Point(3, 16);
            this.pnlWhoIsServers.Name = "pnlWhoIsServers";
            this.pnlWhoIsServers.Size = new Size(916, 108);
            this.pnlWhoIsServers.TabIndex = 0;
            // 
            // lblWhoisQueryStatus
            // 
            this.lblWhoisQueryStatus.AutoSize = true;
            this.lblWhoisQueryStatus.Location = new Point(3, 72);
            this.lblWhoisQueryStatus.Name = "lblWhoisQueryStatus";
            this.lblWhoisQueryStatus.Size = new Size(37, 13);
            this.lblWhoisQueryStatus.TabIndex = 14;
            this.lblWhoisQueryStatus.Text = "State";
            // 
            // rdoUserAllServers
            // 
            this.rdoUserAllServers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.rdoUserAllServers.ImageAlign = ContentAlignment.MiddleLeft;
            this.rdoUserAllServers.ImageIndex = 8;
            this.rdoUserAllServers.ImageList = this.imgListGeneral2020;
            this.rdoUserAllServers.Location = new Point(319, 31);
            this.rdoUserAllServers.Name = "rdoUserAllServers";
            this.rdoUserAllServers.Size = new Size(139, 28);
            this.rdoUserAllServers.TabIndex = 6;
            this.rdoUserAllServers.Text = "Use All Servers";
            this.rdoUserAllServers.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.rdoUserAllServers, "Check To Use All Whois Servers From The 'Servers' List For The Next Whois Query.");
            this.rdoUserAllServers.UseVisualStyleBackColor = true;
            // 
            // rdoUseSelectedServer
            // 
            this.rdoUseSelectedServer.Checked = true;
            this.rdoUseSelectedServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.rdoUseSelectedServer.ImageAlign = ContentAlignment.MiddleLeft;
            this.rdoUseSelectedServer.ImageIndex = 19;
            this.rdoUseSelectedServer.ImageList = this.imgListGeneral2020;
            this.rdoUseSelectedServer.Location = new Point(119, 31);
            this.rdoUseSelectedServer.Name = "rdoUseSelectedServer";
            this.rdoUseSelectedServer.Size = new Size(155, 28);
            this.rdoUseSelectedServer.TabIndex = 5;
            this.rdoUseSelectedServer.TabStop = true;
            this.rdoUseSelectedServer.Text = "Use Selected Server";
            this.rdoUseSelectedServer.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.rdoUseSelectedServer, "Check To Use The Selected Whois Server For The Next Whois Query.");
            this.rdoUseSelectedServer.UseVisualStyleBackColor = true;
            // 
            // btnLoadDefaultWhoIsServers
            // 
            this.btnLoadDefaultWhoIsServers.ContextMenuStrip = this.mnuDefaultWhoisServers;
            this.btnLoadDefaultWhoIsServers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnLoadDefaultWhoIsServers.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLoadDefaultWhoIsServers.ImageIndex = 17;
            this.btnLoadDefaultWhoIsServers.ImageList = this.imgListGeneral2020;
            this.btnLoadDefaultWhoIsServers.Location = new Point(533, 59);
            this.btnLoadDefaultWhoIsServers.Name = "btnLoadDefaultWhoIsServers";
            this.btnLoadDefaultWhoIsServers.Size = new Size(125, 28);
            this.btnLoadDefaultWhoIsServers.TabIndex = 10;
            this.btnLoadDefaultWhoIsServers.Text = "    Load Servers";
            this.toolTip1.SetToolTip(this.btnLoadDefaultWhoIsServers, "Load Default WhoIs Servers. You Can Also Right Click To Overwrite Servers Configuration With Default Servers Settings");
            this.btnLoadDefaultWhoIsServers.UseVisualStyleBackColor = true;
            this.btnLoadDefaultWhoIsServers.Click += new EventHandler(this.btnLoadDefaultWhoIsServers_Click);
            // 
            // mnuDefaultWhoisServers
            // 
            this.mnuDefaultWhoisServers.Items.AddRange(new ToolStripItem[]
                                                           {
                                                               this.overwriteDefaultWhoisServersToolStripMenuItem
                                                           });
            this.mnuDefaultWhoisServers.Name = "mnuDefaultWhoisServers";
            this.mnuDefaultWhoisServers.Size = new Size(244, 26);
            // 
            // overwriteDefaultWhoisServersToolStripMenuItem
            // 
            this.overwriteDefaultWhoisServersToolStripMenuItem.Name = "overwriteDefaultWhoisServersToolStripMenuItem";
            this.overwriteDefaultWhoisServersToolStripMenuItem.Size = new Size(243, 22);
            this.overwriteDefaultWhoisServersToolStripMenuItem.Text = "Overwrite Default Whois Servers";
            this.overwriteDefaultWhoisServersToolStripMenuItem.Click += new EventHandler(this.overwriteDefaultWhoisServersToolStripMenuItem_Click);
            // 
            // lblProcessInformation
            // 
            this.lblProcessInformation.BackColor = Color.LightCyan;
            this.lblProcessInformation.Dock = DockStyle.Bottom;
            this.lblProcessInformation.Location = new Point(0, 88);
            this.lblProcessInformation.Name = "lblProcessInformation";
            this.lblProcessInformation.ReadOnly = true;
            this.lblProcessInformation.Size = new Size(916, 20);
            this.lblProcessInformation.TabIndex = 13;
            this.toolTip1.SetToolTip(this.lblProcessInformation, "Offers Information About The WhoIs Process.");
            // 
            // btnConfigureServer
            // 
            this.btnConfigureServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnConfigureServer.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConfigureServer.ImageIndex = 13;
            this.btnConfigureServer.ImageList = this.imgListGeneral2020;
            this.btnConfigureServer.Location = new Point(533, 31);
            this.btnConfigureServer.Name = "btnConfigureServer";
            this.btnConfigureServer.Size = new Size(125, 28);
            this.btnConfigureServer.TabIndex = 7;
            this.btnConfigureServer.Text = "     Server Settings";
            this.toolTip1.SetToolTip(this.btnConfigureServer, "Configure Selected WhoIs Server");
            this.btnConfigureServer.UseVisualStyleBackColor = true;
            this.btnConfigureServer.Click += new EventHandler(this.btnConfigureServer_Click);
            // 
            // btnResetWhoIsServers
            // 
            this.btnResetWhoIsServers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnResetWhoIsServers.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnResetWhoIsServers.ImageIndex = 10;
            this.btnResetWhoIsServers.ImageList = this.imgListGeneral2020;
            this.btnResetWhoIsServers.Location = new Point(792, 31);
            this.btnResetWhoIsServers.Name = "btnResetWhoIsServers";
            this.btnResetWhoIsServers.Size = new Size(125, 28);
            this.btnResetWhoIsServers.TabIndex = 9;
            this.btnResetWhoIsServers.Text = "    Empty Servers";
            this.toolTip1.SetToolTip(this.btnResetWhoIsServers, "Reset WhoIs Server List Items");
            this.btnResetWhoIsServers.UseVisualStyleBackColor = true;
            this.btnResetWhoIsServers.Click += new EventHandler(this.btnResetWhoIsServers_Click);
            // 
            // btnStopQueryWhoIsServer
            // 
            this.btnStopQueryWhoIsServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnStopQueryWhoIsServer.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnStopQueryWhoIsServer.ImageIndex = 11;
            this.btnStopQueryWhoIsServer.ImageList = this.imgListGeneral2020;
            this.btnStopQueryWhoIsServer.Location = new Point(792, 3);
            this.btnStopQueryWhoIsServer.Name = "btnStopQueryWhoIsServer";
            this.btnStopQueryWhoIsServer.Size = new Size(125, 28);
            this.btnStopQueryWhoIsServer.TabIndex = 4;
            this.btnStopQueryWhoIsServer.Tag = "0";
            this.btnStopQueryWhoIsServer.Text = "Stop Whois";
            this.toolTip1.SetToolTip(this.btnStopQueryWhoIsServer, "Stop WhoIs Process");
            this.btnStopQueryWhoIsServer.UseVisualStyleBackColor = true;
            this.btnStopQueryWhoIsServer.Click += new EventHandler(this.btnStopQueryWhoIsServer_Click);
            // 
            // btnRemoveWhoIsServer
            // 
            this.btnRemoveWhoIsServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnRemoveWhoIsServer.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRemoveWhoIsServer.ImageIndex = 5;
            this.btnRemoveWhoIsServer.ImageList = this.imgListGeneral2020;
            this.btnRemoveWhoIsServer.Location = new Point(664, 31);
            this.btnRemoveWhoIsServer.Name = "btnRemoveWhoIsServer";
            this.btnRemoveWhoIsServer.Size = new Size(125, 28);
            this.btnRemoveWhoIsServer.TabIndex = 8;
            this.btnRemoveWhoIsServer.Text = "  Clear Server";
            this.toolTip1.SetToolTip(this.btnRemoveWhoIsServer, "Remove WhoIs Server List Item");
            this.btnRemoveWhoIsServer.UseVisualStyleBackColor = true;
            this.btnRemoveWhoIsServer.Click += new EventHandler(this.btnRemoveWhoIsServer_Click);
            // 
            // btnImportServers
            // 
            this.btnImportServers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnImportServers.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnImportServers.ImageIndex = 3;
            this.btnImportServers.ImageList = this.imgListGeneral2020;
            this.btnImportServers.Location = new Point(664, 59);
            this.btnImportServers.Name = "btnImportServers";
            this.btnImportServers.Size = new Size(125, 28);
            this.btnImportServers.TabIndex = 11;
            this.btnImportServers.Text = "     Import Servers";
            this.toolTip1.SetToolTip(this.btnImportServers, "Import WhoIs Server List Items");
            this.btnImportServers.UseVisualStyleBackColor = true;
            this.btnImportServers.Click += new EventHandler(this.btnImportServers_Click);
            // 
            // btnExportServers
            // 
            this.btnExportServers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnExportServers.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportServers.ImageIndex = 2;
            this.btnExportServers.ImageList = this.imgListGeneral2020;
            this.btnExportServers.Location = new Point(792, 59);
            this.btnExportServers.Name = "btnExportServers";
            this.btnExportServers.Size = new Size(125, 28);
            this.btnExportServers.TabIndex = 12;
            this.btnExportServers.Text = "    Export Servers";
            this.toolTip1.SetToolTip(this.btnExportServers, "Export WhoIs Server List Items");
            this.btnExportServers.UseVisualStyleBackColor = true;
            this.btnExportServers.Click += new EventHandler(this.btnExportServers_Click);
            // 
            // btnRunQueryWhoIsServer
            // 
            this.btnRunQueryWhoIsServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnRunQueryWhoIsServer.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRunQueryWhoIsServer.ImageIndex = 1;
            this.btnRunQueryWhoIsServer.ImageList = this.imgListGeneral2020;
            this.btnRunQueryWhoIsServer.Location = new Point(664, 3);
            this.btnRunQueryWhoIsServer.Name = "btnRunQueryWhoIsServer";
            this.btnRunQueryWhoIsServer.Size = new Size(124, 28);
            this.btnRunQueryWhoIsServer.TabIndex = 3;
            this.btnRunQueryWhoIsServer.Tag = "0";
            this.btnRunQueryWhoIsServer.Text = "Run Whois";
            this.toolTip1.SetToolTip(this.btnRunQueryWhoIsServer, "Run WhoIs Query");
            this.btnRunQueryWhoIsServer.UseVisualStyleBackColor = true;
            this.btnRunQueryWhoIsServer.Click += new EventHandler(this.btnRunQueryWhoIsServer_Click);
            // 
            // btnInfoWhoIsServers
            // 
            this.btnInfoWhoIsServers.ImageIndex = 0;
            this.btnInfoWhoIsServers.ImageList = this.imgListGeneral2020;
            this.btnInfoWhoIsServers.Location = new Point(6, 27);
            this.btnInfoWhoIsServers.Name = "btnInfoWhoIsServers";
            this.btnInfoWhoIsServers.Size = new Size(28, 28);
            this.btnInfoWhoIsServers.TabIndex = 1;
            this.btnInfoWhoIsServers.UseVisualStyleBackColor = true;
            this.btnInfoWhoIsServers.Click += new EventHandler(this.btnInfoWhoIsServers_Click);
            // 
            // cmbWhoIsServers
            // 
            this.cmbWhoIsServers.BackColor = Color.LemonChiffon;
            this.cmbWhoIsServers.FormattingEnabled = true;
            this.cmbWhoIsServers.Location = new Point(119, 8);
            this.cmbWhoIsServers.Name = "cmbWhoIsServers";
            this.cmbWhoIsServers.Size = new Size(539, 21);
            this.cmbWhoIsServers.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbWhoIsServers, "WhoIs Server List");
            this.cmbWhoIsServers.Leave += new EventHandler(this.cmbWhoIsServers_Leave);
            // 
            // lblSelectWhoIsServers
            // 
            this.lblSelectWhoIsServers.AutoSize = true;
            this.lblSelectWhoIsServers.Location = new Point(3, 11);
            this.lblSelectWhoIsServers.Name = "lblSelectWhoIsServers";
            this.lblSelectWhoIsServers.Size = new Size(83, 13);
            this.lblSelectWhoIsServers.TabIndex = 0;
            this.lblSelectWhoIsServers.Text = "Whois Server";
            // 
            // grpDomainName
            // 
            this.grpDomainName.BackColor = Color.FromArgb(242, 250, 254);
            this.grpDomainName.Controls.Add(this.btnResetTimers);
            this.grpDomainName.Controls.Add(this.btnManageQueue);
            this.grpDomainName.Controls.Add(this.btnEmptyClipboard);
            this.grpDomainName.Controls.Add(this.btnResetClipboardItems);
            this.grpDomainName.Controls.Add(this.lblWhoIsSecondsSecs);
            this.grpDomainName.Controls.Add(this.txtSecondsWhoIs);
            this.grpDomainName.Controls.Add(this.btnStopQueryDomain);
            this.grpDomainName.Controls.Add(this.btnRemoveClipboardString);
            this.grpDomainName.Controls.Add(this.chkRunWhoIsQueryOnText);
            this.grpDomainName.Controls.Add(this.lblEachSeconds);
            this.grpDomainName.Controls.Add(this.txtSeconds);
            this.grpDomainName.Controls.Add(this.chkReadFromClipboard);
            this.grpDomainName.Controls.Add(this.btnImportDomains);
            this.grpDomainName.Controls.Add(this.btnExportDomains);
            this.grpDomainName.Controls.Add(this.cmbClipboardStrings);
            this.grpDomainName.Controls.Add(this.btnRunQueryDomain);
            this.grpDomainName.Controls.Add(this.btnInfoDomains);
            this.grpDomainName.Controls.Add(this.lblWhoIsQueryResult);
            this.grpDomainName.Dock = DockStyle.Top;
            this.grpDomainName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.grpDomainName.Location = new Point(0, 0);
            this.grpDomainName.Name = "grpDomainName";
            this.grpDomainName.Size = new Size(922, 97);
            this.grpDomainName.TabIndex = 0;
            this.grpDomainName.TabStop = false;
            this.grpDomainName.Text = "Domain And Clipboard";
            // 
            // btnResetTimers
            // 
            this.btnResetTimers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnResetTimers.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnResetTimers.ImageIndex = 18;
            this.btnResetTimers.ImageList = this.imgListGeneral2020;
            this.btnResetTimers.Location = new Point(535, 67);
            this.btnResetTimers.Name = "btnResetTimers";
            this.btnResetTimers.Size = new Size(125, 28);
            this.btnResetTimers.TabIndex = 15;
            this.btnResetTimers.Text = "    Reset Timers";
            this.toolTip1.SetToolTip(this.btnResetTimers, "Manage Queue");
            this.btnResetTimers.UseVisualStyleBackColor = true;
            this.btnResetTimers.Click += new EventHandler(this.btnResetTimers_Click);
            // 
            // btnManageQueue
            // 
            this.btnManageQueue.BackColor = Color.Transparent;
            this.btnManageQueue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnManageQueue.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnManageQueue.ImageIndex = 16;
            this.btnManageQueue.ImageList = this.imgListGeneral2020;
            this.btnManageQueue.Location = new Point(122, 67);
            this.btnManageQueue.Name = "btnManageQueue";
            this.btnManageQueue.Size = new Size(125, 28);
            this.btnManageQueue.TabIndex = 13;
            this.btnManageQueue.Text = "   Show Queue";
            this.toolTip1.SetToolTip(this.btnManageQueue, "Manage Queue");
            this.btnManageQueue.UseVisualStyleBackColor = false;
            this.btnManageQueue.Click += new EventHandler(this.btnManageQueue_Click);
            // 
            // btnEmptyClipboard
            // 
            this.btnEmptyClipboard.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnEmptyClipboard.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEmptyClipboard.ImageIndex = 12;
            this.btnEmptyClipboard.ImageList = this.imgListGeneral2020;
            this.btnEmptyClipboard.Location = new Point(253, 67);
            this.btnEmptyClipboard.Name = "btnEmptyClipboard";
            this.btnEmptyClipboard.Size = new Size(125, 28);
            this.btnEmptyClipboard.TabIndex = 14;
            this.btnEmptyClipboard.Text = "      Empty Clipboard";
            this.toolTip1.SetToolTip(this.btnEmptyClipboard, "Clear Clipboard");
            this.btnEmptyClipboard.UseVisualStyleBackColor = true;
            this.btnEmptyClipboard.Click += new EventHandler(this.btnEmptyClipboard_Click);
            // 
            // btnResetClipboardItems
            // 
            this.btnResetClipboardItems.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnResetClipboardItems.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnResetClipboardItems.ImageIndex = 10;
            this.btnResetClipboardItems.ImageList = this.imgListGeneral2020;
            this.btnResetClipboardItems.Location = new Point(795, 39);
            this.btnResetClipboardItems.Name = "btnResetClipboardItems";
            this.btnResetClipboardItems.Size = new Size(125, 28);
            this.btnResetClipboardItems.TabIndex = 12;
            this.btnResetClipboardItems.Text = "     Empty Domains";
            this.toolTip1.SetToolTip(this.btnResetClipboardItems, "Reset Clipboard List Items (Does Not Reset The Queue)");
            this.btnResetClipboardItems.UseVisualStyleBackColor = true;
            this.btnResetClipboardItems.Click += new EventHandler(this.btnResetClipboardItems_Click);
            // 
            // lblWhoIsSecondsSecs
            // 
            this.lblWhoIsSecondsSecs.Location = new Point(634, 42);
            this.lblWhoIsSecondsSecs.Name = "lblWhoIsSecondsSecs";
            this.lblWhoIsSecondsSecs.Size = new Size(27, 17);
            this.lblWhoIsSecondsSecs.TabIndex = 10;
            this.lblWhoIsSecondsSecs.Tag = "0";
            this.lblWhoIsSecondsSecs.Text = "sec";
            // 
            // txtSecondsWhoIs
            // 
            this.txtSecondsWhoIs.BackColor = Color.LemonChiffon;
            this.txtSecondsWhoIs.Location = new Point(589, 39);
            this.txtSecondsWhoIs.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.txtSecondsWhoIs.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.txtSecondsWhoIs.Name = "txtSecondsWhoIs";
            this.txtSecondsWhoIs.Size = new Size(44, 20);
            this.txtSecondsWhoIs.TabIndex = 9;
            this.txtSecondsWhoIs.Tag = "0";
            this.txtSecondsWhoIs.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSecondsWhoIs, "The Number Of Seconds Between WhoIs Queries.");
            this.txtSecondsWhoIs.Value = new decimal(new int[] {1, 0, 0, 0});
            this.txtSecondsWhoIs.ValueChanged += new EventHandler(this.txtSecondsWhoIs_ValueChanged);
            // 
            // btnStopQueryDomain
            // 
            this.btnStopQueryDomain.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnStopQueryDomain.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnStopQueryDomain.ImageIndex = 11;
            this.btnStopQueryDomain.ImageList = this.imgListGeneral2020;
            this.btnStopQueryDomain.Location = new Point(795, 11);
            this.btnStopQueryDomain.Name = "btnStopQueryDomain";
            this.btnStopQueryDomain.Size = new Size(125, 28);
            this.btnStopQueryDomain.TabIndex = 4;
            this.btnStopQueryDomain.Tag = "0";
            this.btnStopQueryDomain.Text = "   Stop Whois";
            this.toolTip1.SetToolTip(this.btnStopQueryDomain, "Stop WhoIs Process");
            this.btnStopQueryDomain.UseVisualStyleBackColor = true;
            this.btnStopQueryDomain.Click += new EventHandler(this.btnStopQueryDomain_Click);
            // 
            // btnRemoveClipboardString
            // 
            this.btnRemoveClipboardString.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnRemoveClipboardString.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRemoveClipboardString.ImageIndex = 5;
            this.btnRemoveClipboardString.ImageList = this.imgListGeneral2020;
            this.btnRemoveClipboardString.Location = new Point(664, 39);
            this.btnRemoveClipboardString.Name = "btnRemoveClipboardString";
            this.btnRemoveClipboardString.Size = new Size(125, 28);
            this.btnRemoveClipboardString.TabIndex = 11;
            this.btnRemoveClipboardString.Text = "   Clear Domain";
            this.toolTip1.SetToolTip(this.btnRemoveClipboardString, "Remove Clipboard List Item (Not From Queue)");
            this.btnRemoveClipboardString.UseVisualStyleBackColor = true;
            this.btnRemoveClipboardString.Click += new EventHandler(this.btnRemoveClipboardString_Click);
            // 
            // chkRunWhoIsQueryOnText
            // 
            this.chkRunWhoIsQueryOnText.Checked = true;
            this.chkRunWhoIsQueryOnText.CheckState = CheckState.Checked;
            this.chkRunWhoIsQueryOnText.ImageAlign = ContentAlignment.BottomLeft;
            this.chkRunWhoIsQueryOnText.ImageIndex = 1;
            this.chkRunWhoIsQueryOnText.ImageList = this.imgListGeneral2020;
            this.chkRunWhoIsQueryOnText.Location = new Point(402, 36);
            this.chkRunWhoIsQueryOnText.Name = "chkRunWhoIsQueryOnText";
            this.chkRunWhoIsQueryOnText.Size = new Size(184, 28);
            this.chkRunWhoIsQueryOnText.TabIndex = 8;
            this.chkRunWhoIsQueryOnText.Tag = "0";
            this.chkRunWhoIsQueryOnText.Text = "Run WhoIs Query Every";
            this.chkRunWhoIsQueryOnText.TextAlign = ContentAlignment.MiddleCenter;
            this.chkRunWhoIsQueryOnText.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.chkRunWhoIsQueryOnText, "Enable/Disable The WhoIs Query Process For The Text Gathered From The Clipboard");
            this.chkRunWhoIsQueryOnText.UseVisualStyleBackColor = true;
            this.chkRunWhoIsQueryOnText.CheckedChanged += new EventHandler(this.chkRunWhoIsQueryOnText_CheckedChanged);
            // 
            // lblEachSeconds
            // 
            this.lblEachSeconds.Location = new Point(366, 42);
            this.lblEachSeconds.Name = "lblEachSeconds";
            this.lblEachSeconds.Size = new Size(27, 17);
            this.lblEachSeconds.TabIndex = 7;
            this.lblEachSeconds.Text = "sec";
            // 
            // txtSeconds
            // 
            this.txtSeconds.BackColor = Color.LemonChiffon;
            this.txtSeconds.Location = new Point(321, 39);
            this.txtSeconds.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.Size = new Size(44, 20);
            this.txtSeconds.TabIndex = 6;
            this.txtSeconds.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSeconds, "The Number Of Seconds Between Clipboard Text Reads. Having 0 seconds and the check box checked means to read the Clipboard every time its text content changes");
            this.txtSeconds.Value = new decimal(new int[] {10, 0, 0, 0});
            this.txtSeconds.ValueChanged += new EventHandler(this.txtSeconds_ValueChanged);
            // 
            // chkReadFromClipboard
            // 
            this.chkReadFromClipboard.Checked = true;
            this.chkReadFromClipboard.CheckState = CheckState.Checked;
            this.chkReadFromClipboard.ImageAlign = ContentAlignment.BottomLeft;
            this.chkReadFromClipboard.ImageIndex = 4;
            this.chkReadFromClipboard.ImageList = this.imgListGeneral2020;
            this.chkReadFromClipboard.Location = new Point(122, 36);
            this.chkReadFromClipboard.Name = "chkReadFromClipboard";
            this.chkReadFromClipboard.Size = new Size(200, 28);
            this.chkReadFromClipboard.TabIndex = 5;
            this.chkReadFromClipboard.Text = "Read Clipboard Text Every";
            this.chkReadFromClipboard.TextAlign = ContentAlignment.MiddleCenter;
            this.chkReadFromClipboard.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.chkReadFromClipboard, "Enable/Disable This Checkbox To Read Or Not Read The Text From The Clipboard");
            this.chkReadFromClipboard.UseVisualStyleBackColor = true;
            this.chkReadFromClipboard.CheckedChanged += new EventHandler(this.chkReadFromClipboard_CheckedChanged);
            // 
            // btnImportDomains
            // 
            this.btnImportDomains.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnImportDomains.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnImportDomains.ImageIndex = 3;
            this.btnImportDomains.ImageList = this.imgListGeneral2020;
            this.btnImportDomains.Location = new Point(664, 67);
            this.btnImportDomains.Name = "btnImportDomains";
            this.btnImportDomains.Size = new Size(125, 28);
            this.btnImportDomains.TabIndex = 16;
            this.btnImportDomains.Text = "      Import Domains";
            this.toolTip1.SetToolTip(this.btnImportDomains, "Import Clipboard List Items (Not In Queue)");
            this.btnImportDomains.UseVisualStyleBackColor = true;
            this.btnImportDomains.Click += new EventHandler(this.btnImportDomains_Click);
            // 
            // btnExportDomains
            // 
            this.btnExportDomains.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnExportDomains.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportDomains.ImageIndex = 2;
            this.btnExportDomains.ImageList = this.imgListGeneral2020;
            this.btnExportDomains.Location = new Point(795, 67);
            this.btnExportDomains.Name = "btnExportDomains";
            this.btnExportDomains.Size = new Size(126, 28);
            this.btnExportDomains.TabIndex = 17;
            this.btnExportDomains.Text = "     Export Domains ";
            this.toolTip1.SetToolTip(this.btnExportDomains, "Export Clipboard List Items (Not Queue)");
            this.btnExportDomains.UseVisualStyleBackColor = true;
            this.btnExportDomains.Click += new EventHandler(this.btnExportDomains_Click);
            // 
            // cmbClipboardStrings
            // 
            this.cmbClipboardStrings.BackColor = Color.LemonChiffon;
            this.cmbClipboardStrings.FormattingEnabled = true;
            this.cmbClipboardStrings.Location = new Point(122, 13);
            this.cmbClipboardStrings.Name = "cmbClipboardStrings";
            this.cmbClipboardStrings.Size = new Size(536, 21);
            this.cmbClipboardStrings.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbClipboardStrings, "Clipboard List");
            this.cmbClipboardStrings.Leave += new EventHandler(this.cmbClipboardStrings_Leave);
            // 
            // btnRunQueryDomain
            // 
            this.btnRunQueryDomain.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnRunQueryDomain.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRunQueryDomain.ImageIndex = 1;
            this.btnRunQueryDomain.ImageList = this.imgListGeneral2020;
            this.btnRunQueryDomain.Location = new Point(664, 11);
            this.btnRunQueryDomain.Name = "btnRunQueryDomain";
            this.btnRunQueryDomain.Size = new Size(125, 28);
            this.btnRunQueryDomain.TabIndex = 3;
            this.btnRunQueryDomain.Tag = "0";
            this.btnRunQueryDomain.Text = "Run Whois";
            this.toolTip1.SetToolTip(this.btnRunQueryDomain, "Add The Text From The Combo Box To The Queue And Run WhoIs Query For Next Item In Queue");
            this.btnRunQueryDomain.UseVisualStyleBackColor = true;
            this.btnRunQueryDomain.Click += new EventHandler(this.btnRunQueryDomain_Click);
            // 
            // btnInfoDomains
            // 
            this.btnInfoDomains.ImageIndex = 0;
            this.btnInfoDomains.ImageList = this.imgListGeneral2020;
            this.btnInfoDomains.Location = new Point(9, 32);
            this.btnInfoDomains.Name = "btnInfoDomains";
            this.btnInfoDomains.Size = new Size(28, 28);
            this.btnInfoDomains.TabIndex = 1;
            this.btnInfoDomains.UseVisualStyleBackColor = true;
            this.btnInfoDomains.Click += new EventHandler(this.btnInfoDomains_Click);
            // 
            // lblWhoIsQueryResult
            // 
            this.lblWhoIsQueryResult.AutoSize = true;
            this.lblWhoIsQueryResult.Location = new Point(6, 16);
            this.lblWhoIsQueryResult.Name = "lblWhoIsQueryResult";
            this.lblWhoIsQueryResult.Size = new Size(85, 13);
            this.lblWhoIsQueryResult.TabIndex = 0;
            this.lblWhoIsQueryResult.Text = "Domain Name";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.FromArgb(242, 250, 254);
            this.pnlBottom.Controls.Add(this.grpControlResults);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 508);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(922, 92);
            this.pnlBottom.TabIndex = 1;
            // 
            // grpControlResults
            // 
            this.grpControlResults.BackColor = Color.FromArgb(242, 250, 254);
            this.grpControlResults.Controls.Add(this.rdoResetListAddQueryResult);
            this.grpControlResults.Controls.Add(this.rdoAppendQueryResultToList);
            this.grpControlResults.Controls.Add(this.btnShowNotification);
            this.grpControlResults.Controls.Add(this.btnImportQueryResult);
            this.grpControlResults.Controls.Add(this.chkAppendQueryToFile);
            this.grpControlResults.Controls.Add(this.btnResetResults);
            this.grpControlResults.Controls.Add(this.btnExportResult);
            this.grpControlResults.Controls.Add(this.btnResultFileInformation);
            this.grpControlResults.Controls.Add(this.btnOpenFile);
            this.grpControlResults.Controls.Add(this.btnBrowse);
            this.grpControlResults.Controls.Add(this.txtFileToStore);
            this.grpControlResults.Controls.Add(this.chkExportResultToFile);
            this.grpControlResults.Dock = DockStyle.Fill;
            this.grpControlResults.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.grpControlResults.Location = new Point(0, 0);
            this.grpControlResults.Name = "grpControlResults";
            this.grpControlResults.Size = new Size(922, 92);
            this.grpControlResults.TabIndex = 0;
            this.grpControlResults.TabStop = false;
            this.grpControlResults.Text = "Control Panel Results";
            // 
            // rdoResetListAddQueryResult
            // 
            this.rdoResetListAddQueryResult.ImageAlign = ContentAlignment.MiddleLeft;
            this.rdoResetListAddQueryResult.ImageIndex = 20;
            this.rdoResetListAddQueryResult.ImageList = this.imgListGeneral2020;
            this.rdoResetListAddQueryResult.Location = new Point(242, 14);
            this.rdoResetListAddQueryResult.Name = "rdoResetListAddQueryResult";
            this.rdoResetListAddQueryResult.Size = new Size(200, 28);
            this.rdoResetListAddQueryResult.TabIndex = 1;
            this.rdoResetListAddQueryResult.Text = "Clear List Then Add Result";
            this.rdoResetListAddQueryResult.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.rdoResetListAddQueryResult, "Check To First Empty The 'Query Result' List And Then Append The Next Whois Query Result .");
            this.rdoResetListAddQueryResult.UseVisualStyleBackColor = true;
            // 
            // rdoAppendQueryResultToList
            // 
            this.rdoAppendQueryResultToList.Checked = true;
            this.rdoAppendQueryResultToList.ImageAlign = ContentAlignment.MiddleLeft;
            this.rdoAppendQueryResultToList.ImageIndex = 9;
            this.rdoAppendQueryResultToList.ImageList = this.imgListGeneral2020;
            this.rdoAppendQueryResultToList.Location = new Point(6, 14);
            this.rdoAppendQueryResultToList.Name = "rdoAppendQueryResultToList";
            this.rdoAppendQueryResultToList.Size = new Size(232, 28);
            this.rdoAppendQueryResultToList.TabIndex = 0;
            this.rdoAppendQueryResultToList.TabStop = true;
            this.rdoAppendQueryResultToList.Text = "Append Query Result To List Or";
            this.rdoAppendQueryResultToList.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.rdoAppendQueryResultToList, "Check To Append The Next Whois Query Result To The 'Query Result' List.");
            this.rdoAppendQueryResultToList.UseVisualStyleBackColor = true;
            // 
            // btnShowNotification
            // 
            this.btnShowNotification.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnShowNotification.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShowNotification.ImageIndex = 14;
            this.btnShowNotification.ImageList = this.imgListGeneral2020;
            this.btnShowNotification.Location = new Point(791, 38);
            this.btnShowNotification.Name = "btnShowNotification";
            this.btnShowNotification.Size = new Size(125, 28);
            this.btnShowNotification.TabIndex = 2;
            this.btnShowNotification.Text = "    Tray Popup On";
            this.toolTip1.SetToolTip(this.btnShowNotification, "Enable/Disable Notification Pop Up When Application Is Minimized");
            this.btnShowNotification.UseVisualStyleBackColor = true;
            this.btnShowNotification.Click += new EventHandler(this.btnShowNotification_Click);
            // 
            // btnImportQueryResult
            // 
            this.btnImportQueryResult.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnImportQueryResult.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnImportQueryResult.ImageIndex = 3;
            this.btnImportQueryResult.ImageList = this.imgListGeneral2020;
            this.btnImportQueryResult.Location = new Point(537, 8);
            this.btnImportQueryResult.Name = "btnImportQueryResult";
            this.btnImportQueryResult.Size = new Size(125, 28);
            this.btnImportQueryResult.TabIndex = 3;
            this.btnImportQueryResult.Text = "    Import In Result";
            this.toolTip1.SetToolTip(this.btnImportQueryResult, "Import Query Result To File");
            this.btnImportQueryResult.UseVisualStyleBackColor = true;
            this.btnImportQueryResult.Click += new EventHandler(this.btnImportQueryResult_Click);
            // 
            // chkAppendQueryToFile
            // 
            this.chkAppendQueryToFile.Checked = true;
            this.chkAppendQueryToFile.CheckState = CheckState.Checked;
            this.chkAppendQueryToFile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.chkAppendQueryToFile.ImageAlign = ContentAlignment.BottomLeft;
            this.chkAppendQueryToFile.ImageIndex = 9;
            this.chkAppendQueryToFile.ImageList = this.imgListGeneral2020;
            this.chkAppendQueryToFile.Location = new Point(167, 62);
            this.chkAppendQueryToFile.Name = "chkAppendQueryToFile";
            this.chkAppendQueryToFile.Size = new Size(128, 28);
            this.chkAppendQueryToFile.TabIndex = 9;
            this.chkAppendQueryToFile.Text = "Append To File";
            this.chkAppendQueryToFile.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.chkAppendQueryToFile, "Check This To Append The Query Result To The Output File. Leave This Unchecked To Reset The File Each Time A Query Result Is Written To The File.");
            this.chkAppendQueryToFile.UseVisualStyleBackColor = true;
            // 
            // btnResetResults
            // 
            this.btnResetResults.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnResetResults.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnResetResults.ImageIndex = 10;
            this.btnResetResults.ImageList = this.imgListGeneral2020;
            this.btnResetResults.Location = new Point(791, 8);
            this.btnResetResults.Name = "btnResetResults";
            this.btnResetResults.Size = new Size(125, 28);
            this.btnResetResults.TabIndex = 7;
            this.btnResetResults.Text = "    Empty Results";
            this.toolTip1.SetToolTip(this.btnResetResults, "Reset Query Result");
            this.btnResetResults.UseVisualStyleBackColor = true;
            this.btnResetResults.Click += new EventHandler(this.btnResetResults_Click);
            // 
            // btnExportResult
            // 
            this.btnExportResult.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnExportResult.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportResult.ImageIndex = 2;
            this.btnExportResult.ImageList = this.imgListGeneral2020;
            this.btnExportResult.Location = new Point(664, 8);
            this.btnExportResult.Name = "btnExportResult";
            this.btnExportResult.Size = new Size(125, 28);
            this.btnExportResult.TabIndex = 4;
            this.btnExportResult.Text = "    Export Result";
            this.toolTip1.SetToolTip(this.btnExportResult, "Export Query Result");
            this.btnExportResult.UseVisualStyleBackColor = true;
            this.btnExportResult.Click += new EventHandler(this.btnExportResult_Click);
            // 
            // btnResultFileInformation
            // 
            this.btnResultFileInformation.ImageIndex = 0;
            this.btnResultFileInformation.ImageList = this.imgListGeneral2020;
            this.btnResultFileInformation.Location = new Point(133, 62);
            this.btnResultFileInformation.Name = "btnResultFileInformation";
            this.btnResultFileInformation.Size = new Size(28, 28);
            this.btnResultFileInformation.TabIndex = 8;
            this.btnResultFileInformation.UseVisualStyleBackColor = true;
            this.btnResultFileInformation.Click += new EventHandler(this.btnResultFileInformation_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnOpenFile.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOpenFile.ImageIndex = 6;
            this.btnOpenFile.ImageList = this.imgListGeneral2020;
            this.btnOpenFile.Location = new Point(536, 64);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new Size(125, 28);
            this.btnOpenFile.TabIndex = 10;
            this.btnOpenFile.Text = " Open File";
            this.toolTip1.SetToolTip(this.btnOpenFile, "Open File");
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new EventHandler(this.btnOpenFile_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.btnBrowse.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrowse.ImageIndex = 7;
            this.btnBrowse.ImageList = this.imgListGeneral2020;
            this.btnBrowse.Location = new Point(666, 64);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(125, 28);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "   Browse File";
            this.toolTip1.SetToolTip(this.btnBrowse, "Browse");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // txtFileToStore
            // 
            this.txtFileToStore.BackColor = Color.LemonChiffon;
            this.txtFileToStore.Location = new Point(167, 42);
            this.txtFileToStore.Name = "txtFileToStore";
            this.txtFileToStore.Size = new Size(622, 20);
            this.txtFileToStore.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtFileToStore, "Path To File Where To Write The Query Result");
            // 
            // chkExportResultToFile
            // 
            this.chkExportResultToFile.Checked = true;
            this.chkExportResultToFile.CheckState = CheckState.Checked;
            this.chkExportResultToFile.ImageAlign = ContentAlignment.BottomLeft;
            this.chkExportResultToFile.ImageIndex = 2;
            this.chkExportResultToFile.ImageList = this.imgListGeneral2020;
            this.chkExportResultToFile.Location = new Point(6, 38);
            this.chkExportResultToFile.Name = "chkExportResultToFile";
            this.chkExportResultToFile.Size = new Size(160, 28);
            this.chkExportResultToFile.TabIndex = 5;
            this.chkExportResultToFile.Text = "Write Query To File";
            this.chkExportResultToFile.TextAlign = ContentAlignment.MiddleCenter;
            this.chkExportResultToFile.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.chkExportResultToFile, "Check To Add The Query Result To The File. Appending To Or Resetting The File Each Time A Query Needs To Be Written To The File Depends On The 'Append To File Checkbox'.");
            this.chkExportResultToFile.UseVisualStyleBackColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.FromArgb(242, 250, 254);
            this.pnlTop.Controls.Add(this.pictureBoxName);
            this.pnlTop.Controls.Add(this.pblFifthCommand);
            this.pnlTop.Controls.Add(this.pnlEighthCommand);
            this.pnlTop.Controls.Add(this.pnlSeventhCommand);
            this.pnlTop.Controls.Add(this.pnlSecondCommand);
            this.pnlTop.Controls.Add(this.pnlFourthCommand);
            this.pnlTop.Controls.Add(this.pnlThirdCommand);
            this.pnlTop.Controls.Add(this.pnlSixthCommand);
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(922, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pictureBoxName
            // 
            this.pictureBoxName.BackColor = Color.Transparent;
            this.pictureBoxName.Image = global::FastWhoIs.Properties.Resources.FastWhoisPic;
            this.pictureBoxName.Location = new Point(18, 3);
            this.pictureBoxName.Name = "pictureBoxName";
            this.pictureBoxName.Size = new Size(375, 48);
            this.pictureBoxName.TabIndex = 6;
            this.pictureBoxName.TabStop = false;
            // 
            // pblFifthCommand
            // 
            this.pblFifthCommand.Controls.Add(this.ucToolTip);
            this.pblFifthCommand.Dock = DockStyle.Right;
            this.pblFifthCommand.Location = new Point(434, 0);
            this.pblFifthCommand.Name = "pblFifthCommand";
            this.pblFifthCommand.Size = new Size(61, 54);
            this.pblFifthCommand.TabIndex = 4;
            // 
            // ucToolTip
            // 
            this.ucToolTip.BackColor = Color.Transparent;
            this.ucToolTip.ButtonCaption = "ToolTips";
            this.ucToolTip.Dock = DockStyle.Fill;
            this.ucToolTip.ForeColor = Color.Gray;
            this.ucToolTip.ImageIndexActive = 0;
            this.ucToolTip.ImageIndexInactive = 1;
            this.ucToolTip.Location = new Point(0, 0);
            this.ucToolTip.Name = "ucToolTip";
            this.ucToolTip.Size = new Size(60, 53);
            this.ucToolTip.SizeX = 60;
            this.ucToolTip.SizeY = 53;
            this.ucToolTip.TabIndex = 0;
            this.ucToolTip.ToolTip = "Close";
            this.ucToolTip.ClickedUp += new ucPanel.FunctionToHandle(this.ucToolTip_ClickedUp);
            // 
            // pnlEighthCommand
            // 
            this.pnlEighthCommand.Controls.Add(this.ucGenerateDomain);
            this.pnlEighthCommand.Dock = DockStyle.Right;
            this.pnlEighthCommand.Location = new Point(495, 0);
            this.pnlEighthCommand.Name = "pnlEighthCommand";
            this.pnlEighthCommand.Size = new Size(61, 54);
            this.pnlEighthCommand.TabIndex = 8;
            this.pnlEighthCommand.Tag = "0";
            // 
            // ucGenerateDomain
            // 
            this.ucGenerateDomain.BackColor = Color.Transparent;
            this.ucGenerateDomain.ButtonCaption = "Words";
            this.ucGenerateDomain.Dock = DockStyle.Fill;
            this.ucGenerateDomain.ForeColor = Color.Gray;
            this.ucGenerateDomain.ImageIndexActive = 0;
            this.ucGenerateDomain.ImageIndexInactive = 1;
            this.ucGenerateDomain.Location = new Point(0, 0);
            this.ucGenerateDomain.Name = "ucGenerateDomain";
            this.ucGenerateDomain.Size = new Size(60, 53);
            this.ucGenerateDomain.SizeX = 60;
            this.ucGenerateDomain.SizeY = 53;
            this.ucGenerateDomain.TabIndex = 0;
            this.ucGenerateDomain.ToolTip = "Close";
            this.ucGenerateDomain.ClickedUp += new ucPanel.FunctionToHandle(this.ucGenerateDomain_ClickedUp);
            // 
            // pnlSeventhCommand
            // 
            this.pnlSeventhCommand.Controls.Add(this.ucWebHttp);
            this.pnlSeventhCommand.Dock = DockStyle.Right;
            this.pnlSeventhCommand.Location = new Point(556, 0);
            this.pnlSeventhCommand.Name = "pnlSeventhCommand";
            this.pnlSeventhCommand.Size = new Size(61, 54);
            this.pnlSeventhCommand.TabIndex = 7;
            this.pnlSeventhCommand.Tag = "0";
            // 
            // ucWebHttp
            // 
            this.ucWebHttp.BackColor = Color.Transparent;
            this.ucWebHttp.ButtonCaption = "Domains";
            this.ucWebHttp.Dock = DockStyle.Fill;
            this.ucWebHttp.ForeColor = Color.Gray;
            this.ucWebHttp.ImageIndexActive = 0;
            this.ucWebHttp.ImageIndexInactive = 1;
            this.ucWebHttp.Location = new Point(0, 0);
            this.ucWebHttp.Name = "ucWebHttp";
            this.ucWebHttp.Size = new Size(60, 53);
            this.ucWebHttp.SizeX = 60;
            this.ucWebHttp.SizeY = 53;
            this.ucWebHttp.TabIndex = 0;
            this.ucWebHttp.ToolTip = "Close";
            this.ucWebHttp.ClickedUp += new ucPanel.FunctionToHandle(this.ucWebHttp_ClickedUp);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucSettings);
            this.pnlSecondCommand.Dock = DockStyle.Right;
            this.pnlSecondCommand.Location = new Point(617, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new Size(61, 54);
            this.pnlSecondCommand.TabIndex = 1;
            this.pnlSecondCommand.Tag = "0";
            this.pnlSecondCommand.Visible = false;
            // 
            // ucSettings
            // 
            this.ucSettings.BackColor = Color.Transparent;
            this.ucSettings.ButtonCaption = "Settings";
            this.ucSettings.Dock = DockStyle.Fill;
            this.ucSettings.ForeColor = Color.Gray;
            this.ucSettings.ImageIndexActive = 0;
            this.ucSettings.ImageIndexInactive = 1;
            this.ucSettings.Location = new Point(0, 0);
            this.ucSettings.Name = "ucSettings";
            this.ucSettings.Size = new Size(60, 53);
            this.ucSettings.SizeX = 60;
            this.ucSettings.SizeY = 53;
            this.ucSettings.TabIndex = 0;
            this.ucSettings.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucSettings, "Close");
            this.ucSettings.ClickedUp += new ucPanel.FunctionToHandle(this.ucSettings_ClickedUp);
            // 
            // pnlFourthCommand
            // 
            this.pnlFourthCommand.Controls.Add(this.ucLicense);
            this.pnlFourthCommand.Dock = DockStyle.Right;
            this.pnlFourthCommand.Location = new Point(678, 0);
            this.pnlFourthCommand.Name = "pnlFourthCommand";
            this.pnlFourthCommand.Size = new Size(61, 54);
            this.pnlFourthCommand.TabIndex = 3;
            // 
            // ucLicense
            // 
            this.ucLicense.BackColor = Color.Transparent;
            this.ucLicense.ButtonCaption = "License";
            this.ucLicense.Dock = DockStyle.Fill;
            this.ucLicense.ForeColor = Color.Gray;
            this.ucLicense.ImageIndexActive = 0;
            this.ucLicense.ImageIndexInactive = 1;
            this.ucLicense.Location = new Point(0, 0);
            this.ucLicense.Name = "ucLicense";
            this.ucLicense.Size = new Size(60, 53);
            this.ucLicense.SizeX = 60;
            this.ucLicense.SizeY = 53;
            this.ucLicense.TabIndex = 0;
            this.ucLicense.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucLicense, "Close");
            this.ucLicense.ClickedUp += new ucPanel.FunctionToHandle(this.ucLicense_ClickedUp);
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucForum);
            this.pnlThirdCommand.Dock = DockStyle.Right;
            this.pnlThirdCommand.Location = new Point(739, 0);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new Size(61, 54);
            this.pnlThirdCommand.TabIndex = 2;
            this.pnlThirdCommand.Tag = "0";
            // 
            // ucForum
            // 
            this.ucForum.BackColor = Color.Transparent;
            this.ucForum.ButtonCaption = "Forum";
            this.ucForum.Dock = DockStyle.Fill;
            this.ucForum.ForeColor = Color.Gray;
            this.ucForum.ImageIndexActive = 0;
            this.ucForum.ImageIndexInactive = 1;
            this.ucForum.Location = new Point(0, 0);
            this.ucForum.Name = "ucForum";
            this.ucForum.Size = new Size(60, 53);
            this.ucForum.SizeX = 60;
            this.ucForum.SizeY = 53;
            this.ucForum.TabIndex = 0;
            this.ucForum.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucForum, "Close");
            this.ucForum.ClickedUp += new ucPanel.FunctionToHandle(this.ucForum_ClickedUp);
            // 
            // pnlSixthCommand
            // 
            this.pnlSixthCommand.Controls.Add(this.ucSupport);
            this.pnlSixthCommand.Dock = DockStyle.Right;
            this.pnlSixthCommand.Location = new Point(800, 0);
            this.pnlSixthCommand.Name = "pnlSixthCommand";
            this.pnlSixthCommand.Size = new Size(61, 54);
            this.pnlSixthCommand.TabIndex = 5;
            // 
            // ucSupport
            // 
            this.ucSupport.BackColor = Color.Transparent;
            this.ucSupport.ButtonCaption = "Support";
            this.ucSupport.Dock = DockStyle.Fill;
            this.ucSupport.ForeColor = Color.Gray;
            this.ucSupport.ImageIndexActive = 0;
            this.ucSupport.ImageIndexInactive = 1;
            this.ucSupport.Location = new Point(0, 0);
            this.ucSupport.Name = "ucSupport";
            this.ucSupport.Size = new Size(60, 53);
            this.ucSupport.SizeX = 60;
            this.ucSupport.SizeY = 53;
            this.ucSupport.TabIndex = 0;
            this.ucSupport.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucSupport, "Close");
            this.ucSupport.ClickedUp += new ucPanel.FunctionToHandle(this.ucSupport_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = DockStyle.Right;
            this.pnlFirstCommand.Location = new Point(861, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new Size(61, 54);
            this.pnlFirstCommand.TabIndex = 0;
            this.pnlFirstCommand.Tag = "";
            // 
            // ucExit
            // 
            this.ucExit.BackColor = Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = DockStyle.Fill;
            this.ucExit.ForeColor = Color.Gray;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucExit, "Close");
            this.ucExit.ClickedUp += new ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // timerWhoIs
            // 
            this.timerWhoIs.Enabled = true;
            this.timerWhoIs.Interval = 1000;
            this.timerWhoIs.Tick += new EventHandler(this.timerWhoIs_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            this.notifyIcon1.ContextMenuStrip = this.mnuFastWhoIs;
            this.notifyIcon1.Icon = ((Icon) (resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Fast WhoIs 1.1";
            this.notifyIcon1.MouseDoubleClick += new MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // mnuFastWhoIs
            // 
            this.mnuFastWhoIs.Items.AddRange(new ToolStripItem[]
                                                 {
                                                     this.mnuShow,
                                                     this.runOnSTARTUPToolStripMenuItem,
                                                     this.toolStripSeparator1,
                                                     this.mnuExit
                                                 });
            this.mnuFastWhoIs.Name = "mnuFastWhoIs";
            this.mnuFastWhoIs.Size = new Size(171, 76);
            // 
            // mnuShow
            // 
            this.mnuShow.Name = "mnuShow";
            this.mnuShow.Size = new Size(170, 22);
            this.mnuShow.Text = "Sh&ow";
            this.mnuShow.Click += new EventHandler(this.mnuShow_Click);
            // 
            // runOnSTARTUPToolStripMenuItem
            // 
            this.runOnSTARTUPToolStripMenuItem.Name = "runOnSTARTUPToolStripMenuItem";
            this.runOnSTARTUPToolStripMenuItem.Size = new Size(170, 22);
            this.runOnSTARTUPToolStripMenuItem.Text = "Run on START UP";
            this.runOnSTARTUPToolStripMenuItem.Click += new EventHandler(this.runOnSTARTUPToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(167, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new Size(170, 22);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new EventHandler(this.mnuExit_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(242, 250, 254);
            this.ClientSize = new Size(922, 600);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(932, 636);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fast WhoIs 1.2";
            this.Load += new EventHandler(this.frmMain_Load);
            this.Activated += new EventHandler(this.frmMain_Activated);
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.Resize += new EventHandler(this.frmMain_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpWhoIsQueryResult.ResumeLayout(false);
            this.pnlWhoIsServers.ResumeLayout(false);
            this.pnlWhoIsServers.PerformLayout();
            this.mnuDefaultWhoisServers.ResumeLayout(false);
            this.grpDomainName.ResumeLayout(false);
            this.grpDomainName.PerformLayout();
            ((ISupportInitialize) (this.txtSecondsWhoIs)).EndInit();
            ((ISupportInitialize) (this.txtSeconds)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.grpControlResults.ResumeLayout(false);
            this.grpControlResults.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((ISupportInitialize) (this.pictureBoxName)).EndInit();
            this.pblFifthCommand.ResumeLayout(false);
            this.pnlEighthCommand.ResumeLayout(false);
            this.pnlSeventhCommand.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFourthCommand.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlSixthCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.mnuFastWhoIs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Clipboard Viewer Functions

        /// <summary>
        /// Leaves the clipboard viewer chain; FormClosing calls this only when the close actually
        /// goes ahead.
        /// </summary>
        public void UnregisterClipboardViewer()
        {
            try
            {
                // Passing the saved next handle lets the system link this window's successor into
                // its place.
                ChangeClipboardChain(Handle, _ClipboardViewerNext);
            }
            catch (TypeLoadException)
            {
                _clipboardViewerStandIn.Stop();
            }
        }

        /// <summary>
        /// Joins the clipboard viewer chain; frmMain_Load calls this once, before any tray
        /// handling.
        /// </summary>
        public void RegisterClipboardViewer()
        {
            try
            {
                // The returned handle has to be kept: WndProc forwards both chain messages to it.
                _ClipboardViewerNext = SetClipboardViewer(Handle);
            }
            catch (TypeLoadException)
            {
                // No User32 (Mono): the stand-in hands each clipboard change to WndProc instead.
                _clipboardViewerStandIn = new ClipboardViewerStandIn(delegate
                {
                    // A message with zero parameters is enough, because the WM_DRAWCLIPBOARD
                    // branch reads only the clipboard and never the parameters.
                    Message message = Message.Create(Handle, WM_DRAWCLIPBOARD, IntPtr.Zero, IntPtr.Zero);
                    WndProc(ref message);
                });
            }
        }

        /// <summary>
        /// Handles the two clipboard chain messages itself and passes every other message to the
        /// base form. Any exception raised while handling is caught and dropped here, so a
        /// clipboard read failure never reaches the message loop.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            try
            {
                switch (message.Msg)
                {
                    case WM_DRAWCLIPBOARD:
                        try
                        {
                            // Non-text content, such as an image, leaves the previously stored
                            // text in place, so a later read still sees the last text copied.
                            if (Clipboard.ContainsText())
                            {
                                latestClipboardTextReadFromChain = Clipboard.GetText();
                            }

                            // With 0 seconds, txtSeconds_ValueChanged has already turned timer1
                            // off, so each change is pushed through timer1_Tick directly. Null
                            // sender and args are fine there because it reads neither.
                            if (chkReadFromClipboard.Checked && (int) txtSeconds.Value == 0)
                            {
                                timer1_Tick(null, null);
                            }
                        }
                        finally
                        {
                            // Forwarding after our own handling, even when reading the clipboard
                            // failed, keeps the rest of the chain informed of the change.
                            SendMessage(_ClipboardViewerNext, message.Msg, message.WParam, message.LParam);
                        }
                        break;

                    // Keeps the chain intact when another viewer leaves.
                    case WM_CHANGECBCHAIN:
                        // If the leaving window is our direct successor, we link to the one after
                        // it instead of forwarding; any other case is passed down the chain.
                        if (message.WParam == _ClipboardViewerNext)
                        {
                            _ClipboardViewerNext = message.LParam;
                        }
                        else
                        {
                            SendMessage(_ClipboardViewerNext, message.Msg, message.WParam, message.LParam);
                        }
                        break;

                    // Every message that is not a clipboard chain message gets default form
                    // handling.
                    default:
                        base.WndProc(ref message);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion Clipboard Viewer Functions

        /// <summary>
        /// Looks the menu item up by its Name key and sets the label to the action a click would
        /// perform, based on whether the startup shortcut exists right now.
        /// </summary>
        public void ShowStartUpOptionText()
        {
            if (AppCurrentContext.GetInstance().StartUpShortcutExists)
            {
                mnuFastWhoIs.Items["runOnSTARTUPToolStripMenuItem"].Text = "Don't Run on START UP";
            }
            else
            {
                mnuFastWhoIs.Items["runOnSTARTUPToolStripMenuItem"].Text = "Run on START UP";
            }
        }

        /// <summary>
        /// ChangeAppBackgroundColor
        /// </summary>
        /// <param name="newBkColor"></param>
        public void ChangeAppBackgroundColor(Color newBkColor)
        {
            // Only these six containers are recolored; pnlMain, pnlTop and the form keep their
            // designer color.
            pnlMiddle.BackColor = newBkColor;
            grpDomainName.BackColor = newBkColor;
            pnlWhoIsServers.BackColor = newBkColor;
            grpWhoIsQueryResult.BackColor = newBkColor;
            grpControlResults.BackColor = newBkColor;
            pnlBottom.BackColor = newBkColor;
        }

        /// <summary>
        /// InitializeForm
        /// </summary>
        /// <returns></returns>
        public bool InitializeForm()
        {
            // The outer catch covers setup failures and returns false with error filled in. A
            // separate inner block further down applies saved settings and swallows its own
            // failures.
            try
            {
                // The background color comes from the shared AppCurrentContext singleton, as do
                // most settings read below.
                Color bkColor = AppCurrentContext.GetInstance().MainWindowBackgroundColor;
                ChangeAppBackgroundColor(bkColor);

                ShowStartUpOptionText();

                // Tray balloons start enabled, and the tray icon stays hidden until the window is
                // minimized or starts in tray mode.
                AppCurrentContext.GetInstance().ShowNotification = true;
                notifyIcon1.Visible = false;

                lblProcessInformation.Text = AppDefs.WHOIS_PROCESS_INFORMATION_PREFIX +
                                             " Here You Will See Information Such As The Last Queried Domain And The Last WhoIs Server(s) Used";

                // Setup for user controls
                ucExit.SetUpPanel(0, 1, 2, "Quit the Application"); // PictureIndex Normal, Over, Down
                // The three numbers on each panel are image indexes, in the order the ucExit line
                // notes.
                ucSettings.SetUpPanel(3, 4, 5, "Settings");
                ucGenerateDomain.SetUpPanel(30, 31, 32, "Use word lists to generate domain names");
                // The Words button is hidden, and its click handler, ucGenerateDomain_ClickedUp,
                // is empty.
                pnlEighthCommand.Visible = false;
                ucWebHttp.SetUpPanel(33, 34, 35, "Gather domain names from web sites!");
                // The designer created the Settings panel hidden; it is shown here.
                pnlSecondCommand.Visible = true;
                ucForum.SetUpPanel(6, 7, 8, "Go to the Fast Whois forum");
                ucLicense.SetUpPanel(9, 10, 11, "Enter The License Key For The Application");
                ucToolTip.SetUpPanel(12, 13, 14, "Switch Tooltips On/Off");
                // Calling the toggle once flips toolTip1.Active from whatever the base form left
                // it at, and picks the matching image set.
                ucToolTip_ClickedUp(null, null, null);
                ucSupport.SetUpPanel(18, 19, 20, "Offers Suport About Fast WhoIs");
                toolTip1.SetToolTip(pictureBoxName, AppDefs.APPLICATION_POWERED_BY);

                // Start Clipboard Timer
                timer1.Enabled = true;

                // Start WhoIs Timer
                timerWhoIs.Enabled = true;

                // Delegate
                _dlgDelegateLogResponse = GetLogResponse;
                // These assignments are the only place the delegate fields receive values, so the
                // worker's callbacks only reach the form after InitializeForm has run.
                _dlgDelegateProgressBar = UpdateProgressBar;
                _dlgDelegateQueryResult = QueryResult;
                _dlgDelegateSpecialResult = SpecialResult;
                _dlgDelegateErrorResult = ErrorResult;

                // No WhoIs Objects Loaded
                whoisInfo = null;
                // A null thread lets FormClosing close the window until the first query starts.
                myThread = null;

                _iProgressBarValue = 0;

                // The stop buttons are enabled only while a run is active: RunWhoIsQuery turns
                // them on, and GetLogResponse turns them off again.
                btnStopQueryDomain.Enabled = false;
                btnStopQueryWhoIsServer.Enabled = false;

                // An empty license key adds a suffix to the title. QueryResult checks the same
                // condition to decide whether to decorate its results.
                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
                {
                    Text += @" - TRIAL MODE - PLEASE PROVIDE A VALID LICENSE KEY";
                }

                // With false, a read failure is not reported. If the default server file is
                // missing, though, the question about creating it is still shown.
                LoadDefaultServers(false);

                // Read Application Settings
                try
                {
                    // With no saved settings the method returns true here; the timers, delegates
                    // and server list are already set up at this point.
                    if (AppCurrentContext.GetInstance().LayoutSettings == null)
                    {
                        return true;
                    }

                    // Keys are compared in upper case. Each block below changes a control only
                    // when its key is present and its value is recognized.
                    Hashtable htableSettings = AppCurrentContext.GetInstance().LayoutSettings;


                    // ReadClipboardTextEvery
                    if (htableSettings.Contains("ReadClipboardTextEvery".ToUpper()))
                    {
                        // Keys are stored upper case and values are upper-cased here to compare
                        // with "TRUE" or "FALSE". Any other value leaves the control unchanged. Setting Checked raises
                        // CheckedChanged, so the timers follow.
                        if (htableSettings["ReadClipboardTextEvery".ToUpper()].ToString().ToUpper().Equals("true".ToUpper()))
                        {
                            chkReadFromClipboard.Checked = true;
                        }
                        else if (htableSettings["ReadClipboardTextEvery".ToUpper()].ToString().ToUpper().Equals("false".ToUpper()))
                        {
                            chkReadFromClipboard.Checked = false;
                        }
                    }

                    // ReadClipboardTextEveryXSeconds
                    if (htableSettings.Contains("ReadClipboardTextEveryXSeconds".ToUpper()))
                    {
                        // Compares the stored object with an empty string, so a stored empty
                        // string skips the numeric parse.
                        if (!htableSettings["ReadClipboardTextEveryXSeconds".ToUpper()].Equals(string.Empty))
                        {
                            if (AppGeneralOperations.IsInt(htableSettings["ReadClipboardTextEveryXSeconds".ToUpper()].
                                                               ToString()))
                            {
                                int nValInt = Convert.ToInt32(htableSettings["ReadClipboardTextEveryXSeconds".ToUpper()]);
                                // Setting Value raises ValueChanged, which sets timer1's interval.
                                // A value outside 0 to 999 makes NumericUpDown throw, and the
                                // inner catch then skips every setting after this one; for
                                // example, a stored 1500 leaves the remaining settings unapplied.
                                txtSeconds.Value = nValInt;
                            }
                        }
                    }

                    // RunWhoisQueryEvery
                    if (htableSettings.Contains("RunWhoisQueryEvery".ToUpper()))
                    {
                        if (htableSettings["RunWhoisQueryEvery".ToUpper()].ToString().ToUpper().Equals("true".ToUpper()))
                        {
                            chkRunWhoIsQueryOnText.Checked = true;
                        }
                        else if (htableSettings["RunWhoisQueryEvery".ToUpper()].ToString().ToUpper().Equals("false".ToUpper()))
                        {
                            chkRunWhoIsQueryOnText.Checked = false;
                        }
                    }

                    // RunWhoisQueryEveryYSeconds
                    if (htableSettings.Contains("RunWhoisQueryEveryYSeconds".ToUpper()))
                    {
                        if (!htableSettings["RunWhoisQueryEveryYSeconds".ToUpper()].Equals(string.Empty))
                        {
                            if (AppGeneralOperations.IsInt(htableSettings["RunWhoisQueryEveryYSeconds".ToUpper()].
                                                               ToString()))
                            {
                                int nValInt = Convert.ToInt32(htableSettings["RunWhoisQueryEveryYSeconds".ToUpper()]);
                                // Same pattern, but the minimum is 1, so a stored 0 also throws
                                // and ends settings loading at this point.
                                txtSecondsWhoIs.Value = nValInt;
                            }
                        }
                    }

                    // SelectedServer
                    if (htableSettings.Contains("SelectedServer".ToUpper()))
                    {
                        if (!htableSettings["SelectedServer".ToUpper()].Equals(string.Empty))
                        {
                            // The stored server is lowercased for both name and URL, and
                            // GetConfigurationPropertiesForWhoIsServer fills in its per-server
                            // configuration before it is matched against the list.
                            string selectedServer = htableSettings["SelectedServer".ToUpper()].ToString();

                            AppWhoIsServer newWhoIsServer = new AppWhoIsServer();
                            newWhoIsServer.WhoIsServerName = selectedServer.ToLower();
                            newWhoIsServer.WhoIsServerURL = selectedServer.ToLower();

                            AppWhoisServerOperations whoisserverOp = new AppWhoisServerOperations();
                            whoisserverOp.GetConfigurationPropertiesForWhoIsServer(newWhoIsServer);

                            // The check uses the list's own equality for AppWhoIsServer objects.
                            // If no match is found, the saved server is added, so it can be
                            // selected even when the default file does not list it.
                            if (!cmbWhoIsServers.Items.Contains(newWhoIsServer))
                            {
                                cmbWhoIsServers.Items.Add(newWhoIsServer);
                            }
                            cmbWhoIsServers.SelectedItem = newWhoIsServer;
                        }
                    }

                    // UseSelectedServer
                    if (htableSettings.Contains("UseSelectedServer".ToUpper()))
                    {
                        if (htableSettings["UseSelectedServer".ToUpper()].ToString().ToUpper().Equals("true".ToUpper()))
                        {
                            // The two server-mode radio buttons share a container, so checking one
                            // unchecks the other; "false" selects all servers.
                            rdoUseSelectedServer.Checked = true;
                        }
                        else if (htableSettings["UseSelectedServer".ToUpper()].ToString().ToUpper().Equals("false".ToUpper()))
                        {
                            rdoUserAllServers.Checked = true;
                        }
                    }

                    // AppendQueryResultToList
                    if (htableSettings.Contains("AppendQueryResultToList".ToUpper()))
                    {
                        if (htableSettings["AppendQueryResultToList".ToUpper()].ToString().ToUpper().Equals("true".ToUpper()))
                        {
                            // "true" appends each result to the text box, and "false" selects the
                            // mode where each result replaces the text box content.
                            rdoAppendQueryResultToList.Checked = true;
                        }
                        else if (htableSettings["AppendQueryResultToList".ToUpper()].ToString().ToUpper().Equals("false".ToUpper()))
                        {
                            rdoResetListAddQueryResult.Checked = true;
                        }
                    }

                    // WriteQueryToFile
                    if (htableSettings.Contains("WriteQueryToFile".ToUpper()))
                    {
                        if (htableSettings["WriteQueryToFile".ToUpper()].ToString().ToUpper().Equals("true".ToUpper()))
                        {
                            chkExportResultToFile.Checked = true;
                        }
                        else if (htableSettings["WriteQueryToFile".ToUpper()].ToString().ToUpper().Equals("false".ToUpper()))
                        {
                            chkExportResultToFile.Checked = false;
                        }
                    }

                    // AppendToFile
                    if (htableSettings.Contains("AppendToFile".ToUpper()))
                    {
                        if (htableSettings["AppendToFile".ToUpper()].ToString().ToUpper().Equals("true".ToUpper()))
                        {
                            chkAppendQueryToFile.Checked = true;
                        }
                        else if (htableSettings["AppendToFile".ToUpper()].ToString().ToUpper().Equals("false".ToUpper()))
                        {
                            chkAppendQueryToFile.Checked = false;
                        }
                    }

                    // Output File To Store
                    if (htableSettings.Contains("FileName".ToUpper()))
                    {
                        // The file name is taken as stored, with no existence check; QueryResult
                        // and the export and import buttons check for the file when they use it.
                        string outputFile = htableSettings["FileName".ToUpper()].ToString();
                        txtFileToStore.Text = outputFile;
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // The error field comes from the base form; callers read it after a false return.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_TEXT);
                return false;
            }

            // Reached when every setting applied, or when a setting failed inside the inner block,
            // whose failures do not change the result.
            return true;
        }

        /// <summary>
        /// Moves the latest clipboard text into the combo box and the queue. It runs on timer1
        /// ticks and is also called by WndProc with null arguments when the interval is 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Read Text From Clipboard
            try
            {
                // Reading is switched off here rather than through the timer, so an unchecked box
                // makes every tick do nothing.
                if (chkReadFromClipboard.Checked)
                {
                    // This method never reads the clipboard itself; it only uses the text WndProc
                    // stored from the last change.
                    if (!latestClipboardTextReadFromChain.Equals(string.Empty))
                    {
                        // The combo text is refreshed on every tick, even when the text turns out
                        // to be a repeat that is not queued.
                        string clipboardTextString = latestClipboardTextReadFromChain;

                        // Put The Text Read From The Clipboard In The Combo Box
                        cmbClipboardStrings.Text = clipboardTextString;

                        // Don't Repeat
                        if (clipboardTextString.Equals(_sLastClipboardText))
                        {
                            // Only a change from the previous text queues anything. Copying
                            // "a.com" twice queues it once, but copying "b.com" and then "a.com"
                            // again queues "a.com" a second time.
                            return;
                        }
                        // Updated before queuing, so a failure inside the queue block below does
                        // not cause the same text to be retried on the next tick.
                        _sLastClipboardText = clipboardTextString;

                        if (clipboardTextString.Equals(string.Empty))
                        {
                            return;
                        }

                        // Put The Text Read From The Clipboard Into The Combo Box (if it's not already there)
                        if (!cmbClipboardStrings.Items.Contains(clipboardTextString))
                        {
                            // The combo list gets each distinct text once, while the queue can
                            // hold repeats queued at different times.
                            cmbClipboardStrings.Items.Add(clipboardTextString);
                        }

                        // Put The Text Read From The Clipboard Into The Queue
                        try
                        {
                            // The lock on _arrQueue is shared with RunWhoIsQuery and
                            // btnRunQueryDomain_Click, so the counter increment and the add happen
                            // together.
                            lock (_arrQueue)
                            {
                                // Update Queue
                                AppGenericObject obj = new AppGenericObject();
                                obj.Object1 = clipboardTextString;
                                // The id is taken after the increment, so with a fresh counter the
                                // first entry gets 1, the next 2, and so on.
                                _iQueueCounter++;
                                obj.Object2 = _iQueueCounter;
                                _arrQueue.Add(obj);
                                // The queue form keeps its own copy of the list for display and is
                                // told about each addition while it is open.
                                if (_frmQueue != null && !_frmQueue.IsDisposed)
                                {
                                    _frmQueue.AddElementToList(obj);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the queue block, such as a combo box update, is reported and
                // ends this tick.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_CLIPBOARD_TEXT,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_CLIPBOARD_TEXT_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_CLIPBOARD_TEXT_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Shows the help text as a tooltip anchored to the info button; failures are ignored.
        /// </summary>
        private void btnInfoWhoIsServers_Click(object sender, EventArgs e)
        {
            try
            {
                String strMsg = @"Press the 'Load Default Whois servers' button to work with the Default Whois servers or load your own Whois servers from a file (one Whois server URL per line). Manage WhoIs servers used to query the Clipboard text. Enter new WhoIs servers by entering them in the list and then leave the list by pressing TAB for example. The new WhoIs server will be added if it's not already there. You can also start a query domain process from this section by pressing the 'Run Whois' button. Export and Import functions for items in the WhoIs server list are also available.";
                AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip1, strMsg, btnInfoWhoIsServers);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the seconds box to timer1. For example, 25 gives an interval of 25000 ms, and 0
        /// stops polling so that WndProc drives the reads instead.
        /// </summary>
        private void txtSeconds_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((int) txtSeconds.Value == 0)
                {
                    timer1.Enabled = false;
                }
                else
                {
                    // Any value above zero enables the timer here even if reading is unchecked;
                    // timer1_Tick then does nothing until the box is checked.
                    if (!timer1.Enabled)
                    {
                        timer1.Enabled = true;
                    }

                    timer1.Interval = (int) txtSeconds.Value*1000;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_CLIPBOARD_TEXT_READER_TIMER,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_CLIPBOARD_TEXT_READER_TIMER_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_CLIPBOARD_TEXT_READER_TIMER_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Acts only when the box becomes checked. Unchecking leaves the timer in whatever state it
        /// had, and timer1_Tick stops working by checking the box itself.
        /// </summary>
        private void chkReadFromClipboard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkReadFromClipboard.Checked)
                {
                    if ((int) txtSeconds.Value > 0)
                    {
                        // Runs only when the box is checked and the interval is above zero, so
                        // this always enables the timer; at zero the timer stays off and WndProc
                        // handles reading.
                        timer1.Enabled = chkReadFromClipboard.Checked;
                    }
                    else
                    {
                        timer1.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_STATE_OF_CLIBOARD_TEXT_READER_TIMER,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_STATE_OF_CLIBOARD_TEXT_READER_TIMER_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_STATE_OF_CLIBOARD_TEXT_READER_TIMER_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Also called directly by btnRunQueryDomain_Click, so text typed by hand becomes a list
        /// item before a query runs.
        /// </summary>
        private void cmbClipboardStrings_Leave(object sender, EventArgs e)
        {
            try
            {
                // Add The Combo Text To The Clipboard Combo Box
                string strTextComboClipboard = cmbClipboardStrings.Text;
                // The match is exact and case-sensitive, since the items are plain strings.
                if (!cmbClipboardStrings.Items.Contains(strTextComboClipboard))
                {
                    cmbClipboardStrings.Items.Add(strTextComboClipboard);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_CLIPBOARD_LIST_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Turns typed server text into an AppWhoIsServer item. Run and Configure call this
        /// directly, so what the user typed is part of the list before either looks for it.
        /// </summary>
        private void cmbWhoIsServers_Leave(object sender, EventArgs e)
        {
            try
            {
                // Add The Combo Text To The WhoIs Servers Combo Box
                string strWhoIsServers = cmbWhoIsServers.Text;
                // Empty text adds nothing.
                if (strWhoIsServers.Equals(string.Empty))
                {
                    return;
                }
                bool boolFound = false;
                if (cmbWhoIsServers.Items != null)
                {
                    // The match is case-insensitive and compares URLs only. The loop does not stop
                    // at the first match, but the flag only needs to be set once.
                    foreach (AppWhoIsServer whoisServer in cmbWhoIsServers.Items)
                    {
                        if (whoisServer.WhoIsServerURL.ToLower().Equals(strWhoIsServers.ToLower()))
                        {
                            boolFound = true;
                        }
                    }
                }

                if (!boolFound)
                {
                    // A typed server uses its text as both name and URL and loads its stored
                    // configuration, just as file imports do.
                    AppWhoIsServer newWhoIsServer = new AppWhoIsServer();
                    newWhoIsServer.WhoIsServerName = strWhoIsServers;
                    newWhoIsServer.WhoIsServerURL = strWhoIsServers;
                    AppWhoisServerOperations whoisserverOp = new AppWhoisServerOperations();
                    whoisserverOp.GetConfigurationPropertiesForWhoIsServer(newWhoIsServer);
                    cmbWhoIsServers.Items.Add(newWhoIsServer);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_WHOIS_SERVER_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_WHOIS_SERVER_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_WHOIS_SERVER_LIST_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Advances the progress bar by one step. The worker calls this repeatedly, so the bar
        /// cycles rather than showing a real percentage.
        /// </summary>
        public void UpdateProgressBar(string str)
        {
            try
            {
                // The hide message hides the bar but still advances the value below.
                if (str.Equals(AppDefs.MESSAGE_HIDE_BAR))
                {
                    progressBarWhoIs.Visible = false;
                }
                lock (progressBarWhoIs)
                {
                    // With the default range of 0 to 100, the values go 20, 40, 60, 80, 100, then
                    // reset to the minimum and step to 20 again.
                    if (_iProgressBarValue >= progressBarWhoIs.Maximum)
                    {
                        _iProgressBarValue = progressBarWhoIs.Minimum;
                    }

                    _iProgressBarValue += 20;

                    // With a step of 20 and a maximum of 100 this branch is not reached; it keeps
                    // Value in range if either number changes.
                    if (_iProgressBarValue > progressBarWhoIs.Maximum)
                    {
                        _iProgressBarValue = 0;
                    }

                    progressBarWhoIs.Value = _iProgressBarValue;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows a tray balloon for a registration result, but only when notifications are on and
        /// the tray icon is visible, which is when the window is in the tray.
        /// </summary>
        public void SpecialResult(string strSpecial, string strResult1, string strResult2)
        {
            AppError error;
            try
            {
                if (AppCurrentContext.GetInstance().ShowNotification)
                {
                    // Only the two registration codes produce a balloon; any other strSpecial
                    // value is ignored. Each balloon asks for 3000 ms.
                    if (strSpecial.Equals(AppDefs.SPECIAL_RESULT_NOT_REGISTERED))
                    {
                        if (notifyIcon1.Visible)
                        {
                            notifyIcon1.ShowBalloonTip(3000, "Registration Status",
                                                       "Domain: " + strResult1 + " is NOT registered" + AppDefs.NEWLINE +
                                                       "WhoIs Server: " + strResult2, ToolTipIcon.Info);
                        }
                    }

                    if (strSpecial.Equals(AppDefs.SPECIAL_RESULT_REGISTERED))
                    {
                        if (notifyIcon1.Visible)
                        {
                            notifyIcon1.ShowBalloonTip(3000, "Registration Status",
                                                       "Domain: " + strResult1 + " is registered" + AppDefs.NEWLINE +
                                                       "WhoIs Server: " + strResult2, ToolTipIcon.Info);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE,
                                     AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE_DETAILS,
                                     e.StackTrace + " " + e.Message,
                                     AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shows a finished query result and, if enabled, writes it to the output file. The lock on
        /// txtQueryResult is shared with the reset and import buttons.
        /// </summary>
        public void QueryResult(string str)
        {
            try
            {
                lock (txtQueryResult)
                {
                    // With no license key, the result is rewritten before it is shown or saved.
                    if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
                    {
                        try
                        {
                            // Splitting on "\n" alone leaves any "\r" at the end of each piece,
                            // and AppDefs.NEWLINE is then appended after it.
                            string[] sLines = str.Split("\n".ToCharArray());
                            StringBuilder sb = new StringBuilder();
                            if (sLines.Length > 0)
                            {
                                int nCount = 0;
                                foreach (string sSubstring in sLines)
                                {
                                    nCount++;
                                    sb.Append(sSubstring + AppDefs.NEWLINE);
                                    if (nCount%5 == 0)
                                    {
                                        sb.Append("   TRIAL VERSION HAS THIS TEXT INSERTED IN THE RESULT " +
                                                  Guid.NewGuid().ToString() + AppDefs.NEWLINE);
                                    }
                                }
                            }

                            // Header and footer lines are added around the rebuilt text; the
                            // original str is replaced only after the loop has finished.
                            str = "TRIAL VERSION OF FASTWHOIS." + AppDefs.NEWLINE;
                            str = str + sb.ToString();
                            str = str + AppDefs.NEWLINE + "TRIAL VERSION OF FASTWHOIS";
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // In append mode each result is followed by a newline. Otherwise the box shows
                    // only the latest result.
                    if (rdoAppendQueryResultToList.Checked)
                    {
                        txtQueryResult.Text += str + AppDefs.NEWLINE;
                    }
                    else
                    {
                        txtQueryResult.Text = str;
                    }

                    // The file is written only if it already exists at the path in txtFileToStore;
                    // this method never creates it.
                    if (chkExportResultToFile.Checked)
                    {
                        string fileName = txtFileToStore.Text;
                        bool append = chkAppendQueryToFile.Checked;
                        if (File.Exists(fileName))
                        {
                            TextWriter tw = new StreamWriter(fileName, append);
                            // In append mode WriteLine keeps results on separate lines. In
                            // overwrite mode the file holds only the latest result.
                            if (append)
                                tw.WriteLine(str);
                            else
                                tw.Write(str);
                            tw.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE,
                                              AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE_DETAILS,
                                              e.StackTrace + " " + e.Message,
                                              AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Receives error reports from the worker and ignores them; the lock protects an empty
        /// block.
        /// </summary>
        public void ErrorResult(string str)
        {
            try
            {
                lock (this)
                {
                    // Do nothing here as error events are ignored currently
                }
            }
            catch (Exception e)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE,
                                              AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE_DETAILS,
                                              e.StackTrace + " " + e.Message,
                                              AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_QUERY_RESPONSE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Treated as the end-of-run signal: it restores the run, stop and configure buttons and
        /// resets the bar, ignoring the text it receives.
        /// </summary>
        public void GetLogResponse(string logResponse)
        {
            try
            {
                lock (progressBarWhoIs)
                {
                    btnRunQueryDomain.Enabled = true;
                    btnStopQueryDomain.Enabled = false;

                    btnRunQueryWhoIsServer.Enabled = true;
                    btnStopQueryWhoIsServer.Enabled = false;
                    btnConfigureServer.Enabled = true;

                    // Stop Progress Bar
                    _iProgressBarValue = 0;
                    // The bar is set to zero but not hidden; RunWhoIsQuery shows it again at the
                    // start of each run.
                    progressBarWhoIs.Value = _iProgressBarValue;
                }
            }
            catch (Exception e)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_LOG_RESPONSE,
                                              AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_LOG_RESPONSE_DETAILS,
                                              e.StackTrace + " " + e.Message,
                                              AppDefs.ERROR_GUI_WHOIS_INFO_ERROR_RECEIVING_LOG_RESPONSE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Run button path. It commits both combo texts as list items, checks that a server is
        /// available, queues the domain text, and then asks RunWhoIsQuery to start.
        /// </summary>
        private void btnRunQueryDomain_Click(object sender, EventArgs e)
        {
            try
            {
                // Put The Text Of The Domain Combo Box Into Its List (if it's not already there)
                cmbClipboardStrings_Leave(null, null);

                // Put The Text Of The WhoIs Server Combo Box Into Its List (if it's not already there)
                cmbWhoIsServers_Leave(null, null);

                // Selected-server mode needs text in the server box; all-servers mode needs at
                // least one list item.
                if (rdoUseSelectedServer.Checked)
                {
                    if (cmbWhoIsServers.Text.Equals(string.Empty))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX,
                                             AppDefs.ERROR_TYPE_WARNING,
                                             AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX_DETAILS,
                                             AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX_DETAILS,
                                             AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }
                else
                {
                    if (cmbWhoIsServers.Items.Count == 0)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX,
                                             AppDefs.ERROR_TYPE_WARNING,
                                             AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX_DETAILS,
                                             AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX_DETAILS,
                                             AppDefs.ERROR_GUI_PLEASE_CHECK_THE_WHOIS_COMBO_BOX_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }

                // Add String From Combo Clipboard To The Queue
                if (!cmbClipboardStrings.Text.Equals(string.Empty))
                {
                    // The manual enqueue follows the same steps and takes the same lock as
                    // timer1_Tick.
                    try
                    {
                        lock (_arrQueue)
                        {
                            string clipboardTextString = cmbClipboardStrings.Text;
                            // Recording the text as the last clipboard text means the same string
                            // will not be queued again if it arrives from the clipboard next.
                            _sLastClipboardText = clipboardTextString;

                            AppGenericObject obj = new AppGenericObject();
                            obj.Object1 = clipboardTextString;
                            _iQueueCounter++;
                            obj.Object2 = _iQueueCounter;
                            _arrQueue.Add(obj);
                            if (_frmQueue != null && !_frmQueue.IsDisposed)
                            {
                                _frmQueue.AddElementToList(obj);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // This starts the oldest queued entry, which may not be the one just added. If a
                // run is already active it returns at once, and timerWhoIs picks the entry up
                // later.
                RunWhoIsQuery();
            }
            catch (Exception ex)
            {
                AppError queryError = new AppError(AppDefs.ERROR_GUI_QUERY_THERE_WAS_A_PROBLEM_TRYING_TO_RUN_WHOIS_SERVER_QUERY,
                                                   AppDefs.ERROR_GUI_QUERY_THERE_WAS_A_PROBLEM_TRYING_TO_RUN_WHOIS_SERVER_QUERY_DETAILS,
                                                   ex.StackTrace + " " + ex.Message,
                                                   AppDefs.ERROR_GUI_QUERY_THERE_WAS_A_PROBLEM_TRYING_TO_RUN_WHOIS_SERVER_QUERY_TEXT);
                queryError.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Every tick tries to start a run. RunWhoIsQuery returns quickly when a run is active or
        /// the queue is empty, so a 1-second interval simply polls.
        /// </summary>
        private void timerWhoIs_Tick(object sender, EventArgs e)
        {
            if (chkRunWhoIsQueryOnText.Checked)
            {
                RunWhoIsQuery();
            }
        }

        /// <summary>
        /// Starts at most one whois run: it takes the queued entry with the lowest id, builds the
        /// server list from the current mode, and hands both to a new AppWhoIsAsyncOperations on
        /// its own thread. The entry leaves the queue only once the thread has started, or when the
        /// length rule below drops it.
        /// </summary>
        public void RunWhoIsQuery()
        {
            try
            {
                // The lock on this covers the timer path and the button path, so a running check
                // and a new start cannot interleave between them.
                lock (this)
                {
                    if (whoisInfo != null)
                    {
                        // Only one worker runs at a time; the queue keeps its entries until the
                        // current run ends.
                        if (whoisInfo.IsRunning)
                        {
                            return;
                        }
                    }

                    // Get Connection To Root Whois Server
                    AppWhoIsServer rootWhoIsServer = new AppWhoIsServer();
                    // A fixed root server is passed to every run, in addition to the chosen server
                    // list.
                    rootWhoIsServer.WhoIsServerName = "CRSNIC.NET";
                    rootWhoIsServer.WhoIsServerURL = "whois.crsnic.net";

                    // The queried domain name
                    ArrayList domainNameList = new ArrayList();

                    AppGenericObject obj = null;
                    // Get The Queue Element With The Lowest ID
                    try
                    {
                        lock (_arrQueue)
                        {
                            // The scan keeps the smallest Object2 id; for ids 7, 5 and 6 it picks
                            // the entry with id 5, which is the oldest.
                            int nMinimum = Int32.MaxValue;

                            if (_arrQueue != null)
                            {
                                foreach (AppGenericObject o in _arrQueue)
                                {
                                    int nGenericID = (int) o.Object2;
                                    if (nMinimum > nGenericID)
                                    {
                                        nMinimum = nGenericID;
                                        obj = o;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    // An empty queue ends the call without touching the buttons or the bar.
                    if (obj == null)
                    {
                        return;
                    }

                    // Prepare The Domain Name From The Queue Element
                    AppComDomain domain = new AppComDomain();
                    string domainName = obj.Object1.ToString();
                    domain.DomainName = domainName;
                    // The domain passes through StripHTTPAndWWWFromDomainName before being
                    // queried, while domainName keeps the raw queued text for the status line.
                    domain.DomainName = AppGeneralOperations.StripHTTPAndWWWFromDomainName(domain.DomainName);
                    domainNameList.Add(domain);
                    // Build The WhoIs Servers

                    ArrayList whoIsServerList = new ArrayList();
                    String whoIsServerStringList = string.Empty;

                    // Selected mode builds a new server object from the typed text and loads its
                    // configuration, so it does not depend on the item's stored state.
                    if (rdoUseSelectedServer.Checked)
                    {
                        if (
                            cmbWhoIsServers.Text.Equals(""))
                        {
                            // Without server text the call returns and the entry stays queued for
                            // a later attempt.
                            return;
                        }

                        AppWhoIsServer whoIsServer = new AppWhoIsServer();
                        whoIsServer.WhoIsServerName = cmbWhoIsServers.Text;
                        whoIsServer.WhoIsServerURL = cmbWhoIsServers.Text;
                        AppWhoisServerOperations whoisserverOp = new AppWhoisServerOperations();
                        whoisserverOp.GetConfigurationPropertiesForWhoIsServer(whoIsServer);
                        whoIsServerList.Add(whoIsServer);
                        whoIsServerStringList = whoIsServer.WhoIsServerURL;
                    }
                    else
                    {
                        if (cmbWhoIsServers.Items != null)
                        {
                            if (cmbWhoIsServers.Items.Count == 0)
                            {
                                return;
                            }

                            // All-servers mode copies four fields from each list item instead of
                            // reloading configuration, and skips items with an empty URL.
                            foreach (AppWhoIsServer serv in cmbWhoIsServers.Items)
                            {
                                if (!serv.WhoIsServerURL.Equals(""))
                                {
                                    AppWhoIsServer whoIsServer = new AppWhoIsServer();
                                    whoIsServer.WhoIsServerName = serv.WhoIsServerName;
                                    whoIsServer.WhoIsServerURL = serv.WhoIsServerURL;
                                    whoIsServer.DomainNotRegisteredIf = serv.DomainNotRegisteredIf;
                                    whoIsServer.TargetWhoIsServer = serv.TargetWhoIsServer;
                                    whoIsServerList.Add(whoIsServer);
                                    // Each URL is followed by a comma, so two servers give "a,b,"
                                    // in the status line.
                                    whoIsServerStringList += whoIsServer.WhoIsServerURL +
                                                             ",";
                                }
                            }
                        }
                    }


                    // Prevent Queries In Excess of 68 Chars To Whois Servers That Do Not Accept Queries In Excess Of 68 Chars
                    if (domain.DomainName.Length > 67)
                    {
                        // A domain of 68 or more characters is checked against every server. If
                        // any server URL contains the listed host name, the entry is dropped
                        // without a query.
                        foreach (AppWhoIsServer serv in whoIsServerList)
                        {
                            if (serv.WhoIsServerURL.Contains("tucows.com"))
                            {
                                lblProcessInformation.Text = "Warning: Server " + serv.WhoIsServerURL +
                                                             " is known to accept less than 68 charactes in length. The provided domain name exceeds this limit. Domain removed from Queue.";

                                // FlickerControl blocks the UI thread for about 760 ms while it
                                // alternates the status colors.
                                FlickerControl(lblProcessInformation);
                                try
                                {
                                    lock (_arrQueue)
                                    {
                                        _arrQueue.Remove(obj);
                                        if (_frmQueue != null && !_frmQueue.IsDisposed)
                                        {
                                            _frmQueue.RemoveElementFromList(obj);
                                        }
                                    }
                                }
                                catch
                                {
                                }

                                // No run starts, so the next timer tick moves on to the next
                                // queued entry.
                                return;
                            }
                        }
                    }
                    // End Prevent Queries In Excess of 68 Chars To Whois Servers That Do Not Accept Queries In Excess Of 68 Chars


                    whoisInfo = new AppWhoIsAsyncOperations(this, domainNameList, whoIsServerList,
                                                            rootWhoIsServer);


                    progressBarWhoIs.Visible = true;
                    // Run executes on the new thread. The worker holds this form through its
                    // constructor, and results come back through the delegate fields.
                    myThread = new Thread(whoisInfo.Run);
                    myThread.Start();
                    // Shows the raw queued text in upper case, followed by the server list, for
                    // example "Last Domain: EXAMPLE.COM  -  WhoIs Server(s): a,b,".
                    lblProcessInformation.Text = "Last Domain: " + domainName.ToUpper();
                    lblProcessInformation.Text += "  -  ";
                    lblProcessInformation.Text += "WhoIs Server(s): " + whoIsServerStringList;
                    // The run buttons are disabled and the stop buttons enabled until
                    // GetLogResponse reverses this at the end of the run.
                    btnRunQueryDomain.Enabled = false;
                    btnStopQueryDomain.Enabled = true;
                    btnRunQueryWhoIsServer.Enabled = false;
                    btnStopQueryWhoIsServer.Enabled = true;

                    btnConfigureServer.Enabled = false;

                    // Remove The Element From The Queue
                    try
                    {
                        // The entry is removed only after the thread has started, so a failure
                        // before this point leaves it queued for another try.
                        lock (_arrQueue)
                        {
                            _arrQueue.Remove(obj);
                            if (_frmQueue != null && !_frmQueue.IsDisposed)
                            {
                                _frmQueue.RemoveElementFromList(obj);
                            }
                        }
                    }
                    catch
                    {
                    }

                    if (obj == null)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                AppError queryError = new AppError(AppDefs.ERROR_GUI_QUERY_THERE_WAS_A_PROBLEM_TRYING_TO_RUN_WHOIS_SERVER_QUERY,
                                                   AppDefs.ERROR_GUI_QUERY_THERE_WAS_A_PROBLEM_TRYING_TO_RUN_WHOIS_SERVER_QUERY_DETAILS,
                                                   ex.StackTrace + " " + ex.Message,
                                                   AppDefs.ERROR_GUI_QUERY_THERE_WAS_A_PROBLEM_TRYING_TO_RUN_WHOIS_SERVER_QUERY_TEXT);
                queryError.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Draws attention to the status line by blinking it red. Whatever TextBox is passed, it is
        /// lblProcessInformation whose color changes.
        /// </summary>
        public void FlickerControl(Control lblControl)
        {
            if (lblControl is TextBox)
            {
                // Flicker
                Color backColor = this.lblProcessInformation.ForeColor;
                // DoEvents after each change lets the new color paint before Sleep blocks the
                // thread. The sleeps add up to 760 ms.
                lblProcessInformation.ForeColor = Color.Red;
                Application.DoEvents();
                Thread.Sleep(500);
                lblProcessInformation.ForeColor = Color.Black;
                Application.DoEvents();
                Thread.Sleep(50);
                lblProcessInformation.ForeColor = Color.Red;
                Application.DoEvents();
                Thread.Sleep(150);

                lblProcessInformation.ForeColor = Color.Black;
                Application.DoEvents();
                Thread.Sleep(50);

                lblProcessInformation.ForeColor = Color.Red;
                Application.DoEvents();
                Thread.Sleep(10);
                // The color saved at the start is restored, despite the variable's name.
                lblProcessInformation.ForeColor = backColor;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Checking or unchecking the box starts or stops automatic runs; manual runs from the
        /// buttons are not affected.
        /// </summary>
        private void chkRunWhoIsQueryOnText_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                timerWhoIs.Enabled = chkRunWhoIsQueryOnText.Checked;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_STATE_OF_WHOISSERVER_TIMER,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_STATE_OF_WHOISSERVER_TIMER_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_STATE_OF_WHOISSERVER_TIMER_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// For example, 5 gives an interval of 5000 ms. The box's minimum of 1 keeps the interval
        /// at 1000 ms or more.
        /// </summary>
        private void txtSecondsWhoIs_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                timerWhoIs.Interval = (int) txtSecondsWhoIs.Value*1000;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_WHOIS_READER_TIMER,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_WHOIS_READER_TIMER_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_WHOIS_READER_TIMER_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Asks the current worker to stop; with no worker object this does nothing. The buttons
        /// are reset later by GetLogResponse, not here.
        /// </summary>
        private void btnStopQueryDomain_Click(object sender, EventArgs e)
        {
            try
            {
                if (whoisInfo != null)
                {
                    whoisInfo.SetStop();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_STOP_WHOIS_QUERY_PROCESS,
                                     AppDefs.ERROR_GUI_COULD_NOT_STOP_WHOIS_QUERY_PROCESS_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_STOP_WHOIS_QUERY_PROCESS_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        private void btnStopQueryWhoIsServer_Click(object sender, EventArgs e)
        {
            try
            {
                if (whoisInfo != null)
                {
                    whoisInfo.SetStop();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_STOP_WHOIS_QUERY_PROCESS,
                                     AppDefs.ERROR_GUI_COULD_NOT_STOP_WHOIS_QUERY_PROCESS_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_STOP_WHOIS_QUERY_PROCESS_TEXT);
                error.HandleError(true, false);
                return;
            }
        }


        /// <summary>
        /// Closing is cancelled while the worker thread is alive; the query has to be stopped
        /// first. Only a window that closes leaves the clipboard viewer chain.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A null thread means no query has ever run, so closing goes ahead.
            if (myThread != null)
            {
                bool ifAlive = myThread.IsAlive;
                if (ifAlive)
                {
                    AppError error = new AppError(AppDefs.ERROR_GUI_WHOIS_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW,
                                                  AppDefs.ERROR_GUI_WHOIS_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_DETAILS,
                                                  AppDefs.ERROR_GUI_WHOIS_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_DETAILS,
                                                  AppDefs.ERROR_GUI_WHOIS_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_TEXT);
                    error.HandleError(true, false);
                    e.Cancel = true;
                }
            }
            // Leaving the chain only on a real close keeps clipboard notifications coming to a
            // window that refused to close.
            if (!e.Cancel)
            {
                UnregisterClipboardViewer();
            }
        }

        /// <summary>
        /// The server section's run button follows exactly the same path as the domain section's.
        /// </summary>
        private void btnRunQueryWhoIsServer_Click(object sender, EventArgs e)
        {
            btnRunQueryDomain_Click(null, null);
        }

        /// <summary>
        /// Removes the shown text from the list and shows a neighbour instead. For items [a, b, c],
        /// removing b shows a and removing a shows b; queued entries are not touched.
        /// </summary>
        private void btnRemoveClipboardString_Click(object sender, EventArgs e)
        {
            try
            {
                // Remove The Combo Text From The Clipboard Combo Box
                string strTextComboClipboard = cmbClipboardStrings.Text;
                if (!strTextComboClipboard.Equals(""))
                {
                    int nIndex = cmbClipboardStrings.Items.IndexOf(strTextComboClipboard);
                    cmbClipboardStrings.Items.Remove(strTextComboClipboard);
                    // Text that is not in the list gives an index of -1, so nothing is removed and
                    // the first item is shown instead.
                    if (nIndex > 0)
                    {
                        if (cmbClipboardStrings.Items[nIndex - 1] != null)
                        {
                            cmbClipboardStrings.Text = cmbClipboardStrings.Items[nIndex - 1].ToString();
                        }
                    }
                    else
                    {
                        if (cmbClipboardStrings.Items.Count > 0)
                        {
                            cmbClipboardStrings.Text = cmbClipboardStrings.Items[0].ToString();
                        }
                        else
                        {
                            cmbClipboardStrings.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_ITEM,
                                     AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_ITEM_DETAILS,
                                     ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CLIPBOARD_ITEM_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Removes the server whose URL matches the text, ignoring case; if several match, the last
        /// one found is removed. The combo then shows the previous item's URL, or the first one's.
        /// </summary>
        private void btnRemoveWhoIsServer_Click(object sender, EventArgs e)
        {
            try
            {
                // Remove The Combo Text From The WhoIs Servers Combo Box
                string strWhoIsServers = cmbWhoIsServers.Text;
                if (!strWhoIsServers.Equals(""))
                {
                    bool boolFound = false;
                    AppWhoIsServer serverFound = null;
                    if (cmbWhoIsServers.Items != null)
                    {
                        foreach (AppWhoIsServer whoisServer in cmbWhoIsServers.Items)
                        {
                            if (whoisServer.WhoIsServerURL.ToLower().Equals(strWhoIsServers.ToLower()))
                            {
                                boolFound = true;
                                serverFound = whoisServer;
                            }
                        }
                    }
                    if (boolFound)
                    {
                        int nIndex = cmbWhoIsServers.Items.IndexOf(serverFound);
                        cmbWhoIsServers.Items.Remove(serverFound);
                        if (nIndex > 0)
                        {
                            if (cmbWhoIsServers.Items[nIndex - 1] != null)
                            {
                                cmbWhoIsServers.Text =
                                    ((AppWhoIsServer) cmbWhoIsServers.Items[nIndex - 1]).WhoIsServerURL;
                            }
                        }
                        else
                        {
                            if (cmbWhoIsServers.Items.Count > 0)
                            {
                                cmbWhoIsServers.Text = ((AppWhoIsServer) cmbWhoIsServers.Items[0]).WhoIsServerURL;
                            }
                            else
                            {
                                cmbWhoIsServers.Text = "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WHOIS_SERVER_ITEM,
                                     AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WHOIS_SERVER_ITEM_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WHOIS_SERVER_ITEM_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Takes the same lock as QueryResult, so a result being added and a reset do not
        /// interleave.
        /// </summary>
        private void btnResetResults_Click(object sender, EventArgs e)
        {
            try
            {
                lock (txtQueryResult)
                {
                    txtQueryResult.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only fills in the path; OpenFileDialog by default accepts only an existing file, which
        /// is the case QueryResult writes to.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                openFileDialog1.Title = "Select the file in which to save the query result!";
                openFileDialog1.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.RestoreDirectory = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openFileDialog1.FileName;
                    txtFileToStore.Text = fileName;
                }
                openFileDialog1.Dispose();
                openFileDialog1 = null;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                                     AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Hands the output file to the shell to open; a missing file gives a warning instead.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                string outputFile = txtFileToStore.Text;
                if (File.Exists(outputFile))
                {
                    Process.Start(outputFile);
                }
                else
                {
                    error = new AppError(AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                                         AppDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                         AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                         AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                    error.HandleError(true, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE,
                                     AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// The lock uses mutQueryResult only as a lock object; it does not wait on the
        /// mutex itself. The user must confirm first. Content is written with Write, appended or
        /// overwriting according to the append checkbox.
        /// </summary>
        private void btnExportResult_Click(object sender, EventArgs e)
        {
            try
            {
                lock (mutQueryResult)
                {
                    AppError error =
                        new AppError(
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_EXPORT_CONTENTS_TO_FILE,
                            AppDefs.ERROR_TYPE_QUESTION,
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_EXPORT_CONTENTS_TO_FILE_DETAILS,
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_EXPORT_CONTENTS_TO_FILE_DETAILS,
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_EXPORT_CONTENTS_TO_FILE_TEXT);
                    // HandleError shows the question, and its answer is read from IsOkOrCancel
                    // below.
                    error.HandleError(true, false);

                    if (!error.IsOkOrCancel)
                    {
                        return;
                    }

                    string content = txtQueryResult.Text;
                    string outputFile = txtFileToStore.Text;
                    // A missing output file leads to a save dialog starting in the working folder,
                    // or in the current directory when that folder is unset or gone.
                    if (!File.Exists(outputFile))
                    {
                        SaveFileDialog openFileDialog1 = new SaveFileDialog();

                        string workingFolder = AppCurrentContext.GetInstance().WorkingFolder;

                        if (string.IsNullOrEmpty(workingFolder))
                        {
                            openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                        }
                        else
                        {
                            if (Directory.Exists(workingFolder))
                            {
                                openFileDialog1.InitialDirectory = workingFolder;
                            }
                            else
                            {
                                openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                            }
                        }

                        openFileDialog1.Title = "Select the file in which to save the query result!";
                        openFileDialog1.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                        openFileDialog1.FilterIndex = 0;
                        openFileDialog1.RestoreDirectory = false;
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            outputFile = openFileDialog1.FileName;
                        }
                        else
                        {
                            // Cancelled: nothing is written.
                            openFileDialog1.Dispose();
                            return;
                        }
                        openFileDialog1.Dispose();
                        openFileDialog1 = null;
                    }

                    string fileName = outputFile;
                    bool append = chkAppendQueryToFile.Checked;
                    // Whether this appends or overwrites follows the same checkbox QueryResult
                    // uses; Write adds no trailing newline.
                    TextWriter tw = new StreamWriter(fileName, append);
                    tw.Write(content);
                    tw.Close();
                }
            }
            catch (Exception ex)
            {
                AppError exportError = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_QUERY_RESULT,
                                                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_QUERY_RESULT_DETAILS,
                                                    ex.StackTrace + " " + ex.Message,
                                                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_QUERY_RESULT_TEXT);
                exportError.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Loads a text file into the result box, from the output path or from a file the user
        /// picks.
        /// </summary>
        private void btnImportQueryResult_Click(object sender, EventArgs e)
        {
            try
            {
                AppError error = new AppError(
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_IMPORT_CONTENTS_FROM_FILE_INTO_QUERY_RESULT,
                    AppDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_IMPORT_CONTENTS_FROM_FILE_INTO_QUERY_RESULT_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_IMPORT_CONTENTS_FROM_FILE_INTO_QUERY_RESULT_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_IMPORT_CONTENTS_FROM_FILE_INTO_QUERY_RESULT_TEXT);
                error.HandleError(true, false);

                // The question is answered before the lock is taken, so a modal dialog does not
                // hold up QueryResult.
                lock (txtQueryResult)
                {
                    if (!error.IsOkOrCancel)
                    {
                        return;
                    }
                    string textIn = "";
                    string outputFile = txtFileToStore.Text;

                    // If the user cancels the dialog, outputFile stays the missing path, the check
                    // below fails, and nothing changes.
                    if (!File.Exists(outputFile))
                    {
                        OpenFileDialog openFileDialog1 = new OpenFileDialog();

                        string workingFolder = AppCurrentContext.GetInstance().WorkingFolder;

                        if (string.IsNullOrEmpty(workingFolder))
                        {
                            openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                        }
                        else
                        {
                            if (Directory.Exists(workingFolder))
                            {
                                openFileDialog1.InitialDirectory = workingFolder;
                            }
                            else
                            {
                                openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                            }
                        }

                        openFileDialog1.Title = "Select the file from which to import into the query result!";
                        openFileDialog1.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                        openFileDialog1.FilterIndex = 0;
                        openFileDialog1.RestoreDirectory = false;
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            outputFile = openFileDialog1.FileName;
                        }
                        openFileDialog1.Dispose();
                        openFileDialog1 = null;
                    }

                    if (File.Exists(outputFile))
                    {
                        string fileName = outputFile;
                        // This uses the list mode radio button, not the file append checkbox:
                        // append mode adds the file's text, otherwise it replaces the box content.
                        bool append = rdoAppendQueryResultToList.Checked;
                        TextReader tr = new StreamReader(fileName);
                        textIn = tr.ReadToEnd();
                        tr.Close();
                        if (append)
                        {
                            txtQueryResult.Text += textIn;
                        }
                        else
                        {
                            txtQueryResult.Text = textIn;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_QUERY_RESULT,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMPORT_QUERY_RESULT_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMPORT_QUERY_RESULT_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Replaces the domain list with the non-empty lines of a chosen file. The lines are not
        /// queued; they are only available for manual runs.
        /// </summary>
        private void btnImportDomains_Click(object sender, EventArgs e)
        {
            try
            {
                string textIn = "";
                string outputFile = "";

                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                string workingFolder = AppCurrentContext.GetInstance().WorkingFolder;

                if (string.IsNullOrEmpty(workingFolder))
                {
                    openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                }
                else
                {
                    if (Directory.Exists(workingFolder))
                    {
                        openFileDialog1.InitialDirectory = workingFolder;
                    }
                    else
                    {
                        openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                    }
                }

                openFileDialog1.Title = "Select the file from which to import items!";
                openFileDialog1.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.RestoreDirectory = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    outputFile = openFileDialog1.FileName;
                }
                openFileDialog1.Dispose();
                openFileDialog1 = null;

                // Cancelling leaves outputFile empty, File.Exists returns false, and the current
                // list is kept.
                if (File.Exists(outputFile))
                {
                    string fileName = outputFile;
                    TextReader tr = new StreamReader(fileName);

                    cmbClipboardStrings.Items.Clear();

                    while ((textIn = tr.ReadLine()) != null)
                    {
                        if (!textIn.Equals(""))
                        {
                            cmbClipboardStrings.Items.Add(textIn);
                        }
                    }
                    tr.Close();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_DOMAINS_IN_CLIPBOARD_TEXT_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMPORT_DOMAINS_IN_CLIPBOARD_TEXT_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMPORT_DOMAINS_IN_CLIPBOARD_TEXT_LIST_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Writes each domain item followed by a newline, overwriting the chosen file. If the user
        /// cancels, nothing is written.
        /// </summary>
        private void btnExportDomains_Click(object sender, EventArgs e)
        {
            try
            {
                string outputFile = "";

                SaveFileDialog saveFile = new SaveFileDialog();

                string workingFolder = AppCurrentContext.GetInstance().WorkingFolder;

                if (string.IsNullOrEmpty(workingFolder))
                {
                    saveFile.InitialDirectory = Directory.GetCurrentDirectory();
                }
                else
                {
                    if (Directory.Exists(workingFolder))
                    {
                        saveFile.InitialDirectory = workingFolder;
                    }
                    else
                    {
                        saveFile.InitialDirectory = Directory.GetCurrentDirectory();
                    }
                }

                saveFile.Title = "Select the file in which to save the clipboard items!";
                saveFile.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFile.FilterIndex = 0;
                saveFile.RestoreDirectory = false;
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    outputFile = saveFile.FileName;
                }
                saveFile.Dispose();
                saveFile = null;

                StringBuilder sb = new StringBuilder();
                foreach (string cmbElement in cmbClipboardStrings.Items)
                {
                    sb.Append(cmbElement + AppDefs.NEWLINE);
                }

                if (!outputFile.Equals(string.Empty))
                {
                    string fileName = outputFile;
                    TextWriter tw = new StreamWriter(fileName);
                    tw.Write(sb.ToString());
                    tw.Close();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_DOMAINS_IN_CLIPBOARD_TEXT_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXPORT_DOMAINS_IN_CLIPBOARD_TEXT_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXPORT_DOMAINS_IN_CLIPBOARD_TEXT_LIST_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Clears the domain list and text only; queued entries stay in _arrQueue.
        /// </summary>
        private void btnResetClipboardItems_Click(object sender, EventArgs e)
        {
            try
            {
                cmbClipboardStrings.Text = "";
                cmbClipboardStrings.Items.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// After this, all-servers runs are refused until servers are added again, and
        /// selected-server runs need typed text.
        /// </summary>
        private void btnResetWhoIsServers_Click(object sender, EventArgs e)
        {
            try
            {
                cmbWhoIsServers.Text = "";
                cmbWhoIsServers.Items.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the server list with one server per non-empty line, each loaded with its stored
        /// configuration, and selects the first one.
        /// </summary>
        private void btnImportServers_Click(object sender, EventArgs e)
        {
            try
            {
                string textIn = "";
                string outputFile = "";

                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                string workingFolder = AppCurrentContext.GetInstance().WorkingFolder;

                if (string.IsNullOrEmpty(workingFolder))
                {
                    openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                }
                else
                {
                    if (Directory.Exists(workingFolder))
                    {
                        openFileDialog1.InitialDirectory = workingFolder;
                    }
                    else
                    {
                        openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                    }
                }

                openFileDialog1.Title = "Select the file from which to import WhoIs servers!";
                openFileDialog1.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.RestoreDirectory = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    outputFile = openFileDialog1.FileName;
                }
                openFileDialog1.Dispose();
                openFileDialog1 = null;

                if (File.Exists(outputFile))
                {
                    string fileName = outputFile;
                    TextReader tr = new StreamReader(fileName);

                    cmbWhoIsServers.Items.Clear();

                    while ((textIn = tr.ReadLine()) != null)
                    {
                        if (!textIn.Equals(""))
                        {
                            AppWhoIsServer whoIsServer = new AppWhoIsServer();
                            whoIsServer.WhoIsServerName = textIn;
                            whoIsServer.WhoIsServerURL = textIn;
                            AppWhoisServerOperations whoisserverOp = new AppWhoisServerOperations();
                            whoisserverOp.GetConfigurationPropertiesForWhoIsServer(whoIsServer);
                            cmbWhoIsServers.Items.Add(whoIsServer);
                        }
                    }
                    tr.Close();
                    if (cmbWhoIsServers.Items.Count > 0)
                    {
                        cmbWhoIsServers.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_ITEMS_IN_WHOIS_SERVER_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMPORT_ITEMS_IN_WHOIS_SERVER_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMPORT_ITEMS_IN_WHOIS_SERVER_LIST_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Writes one URL per line, the same format the server import and LoadDefaultServers read
        /// back.
        /// </summary>
        private void btnExportServers_Click(object sender, EventArgs e)
        {
            try
            {
                string outputFile = "";

                SaveFileDialog saveFile = new SaveFileDialog();

                string workingFolder = AppCurrentContext.GetInstance().WorkingFolder;

                if (string.IsNullOrEmpty(workingFolder))
                {
                    saveFile.InitialDirectory = Directory.GetCurrentDirectory();
                }
                else
                {
                    if (Directory.Exists(workingFolder))
                    {
                        saveFile.InitialDirectory = workingFolder;
                    }
                    else
                    {
                        saveFile.InitialDirectory = Directory.GetCurrentDirectory();
                    }
                }

                saveFile.Title = "Select the file in which to save the WhoIs servers!";
                saveFile.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFile.FilterIndex = 0;
                saveFile.RestoreDirectory = false;
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    outputFile = saveFile.FileName;
                }
                saveFile.Dispose();
                saveFile = null;

                StringBuilder sb = new StringBuilder();
                foreach (AppWhoIsServer whoisServer in cmbWhoIsServers.Items)
                {
                    sb.Append(whoisServer.WhoIsServerURL + AppDefs.NEWLINE);
                }

                if (!outputFile.Equals(string.Empty))
                {
                    string fileName = outputFile;
                    TextWriter tw = new StreamWriter(fileName);
                    tw.Write(sb.ToString());
                    tw.Close();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_ITEMS_FROM_WHOIS_SERVER_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXPORT_ITEMS_FROM_WHOIS_SERVER_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXPORT_ITEMS_FROM_WHOIS_SERVER_LIST_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// latestClipboardTextReadFromChain is not cleared here, and without text on the clipboard
        /// WndProc keeps it, so the last copied text remains the one timer1_Tick sees.
        /// </summary>
        private void btnEmptyClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.Clear();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_CLIPBOARD,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLEAR_CLIPBOARD_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLEAR_CLIPBOARD_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Closes the main window, as the tray menu's Exit does: FormClosing still refuses while a
        /// query thread runs, FormClosed saves the settings, and the program ends with the window.
        /// </summary>
        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            AppError error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION,
                                          AppDefs.ERROR_TYPE_QUESTION,
                                          AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                                          AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                                          AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT);
            error.HandleError(true, false);

            // Close still passes through FormClosing, which may cancel it while a worker is alive.
            if (error.IsOkOrCancel)
            {
                try
                {
                    Close();
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION,
                                              AppDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_DETAILS,
                                              ex.StackTrace + " " + ex.Message,
                                              AppDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_TEXT);
                    this.error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Hides the queue window while the modal settings dialog is open and then restores
        /// whatever visibility it had; frmSettings receives this form.
        /// </summary>
        private void ucSettings_ClickedUp(object sender, EventArgs e, object extra)
        {
            bool val = false;
            if (_frmQueue != null && !_frmQueue.IsDisposed)
            {
                val = _frmQueue.Visible;
                _frmQueue.Visible = false;
            }


            frmSettings fSettings = new frmSettings(this);
            if (!fSettings.InitializeForm())
            {
                fSettings.Error.HandleError(true, false);
                return;
            }

            fSettings.ShowDialog();
            fSettings.Dispose();
            fSettings = null;

            if (_frmQueue != null && !_frmQueue.IsDisposed)
            {
                _frmQueue.Visible = val;
            }

            GCCollect();
        }

        /// <summary>
        /// After the license dialog, a non-empty key replaces the whole title, which removes the
        /// trial suffix InitializeForm added.
        /// </summary>
        private void ucLicense_ClickedUp(object sender, EventArgs e, object extra)
        {
            frmEnterLicense frmLicense = new frmEnterLicense();
            if (!frmLicense.InitializeForm())
            {
                frmLicense.Error.HandleError(true, false);
                return;
            }

            frmLicense.ShowDialog();
            if (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
            {
                Text = "Fast WhoIs 1.1";
            }
            frmLicense.Dispose();
            frmLicense = null;

            GCCollect();
        }

        private void ucRequests_ClickedUp(object sender, EventArgs e, object extra)
        {
        }

        /// <summary>
        /// Same tooltip help pattern as the server info button, for the domain section.
        /// </summary>
        private void btnInfoDomains_Click(object sender, EventArgs e)
        {
            try
            {
                String strMsg =
                    @"This section is used to read the Clipboard text every X seconds and query the read Text using a WhoIs Server every Y seconds. X and Y can be freely set (from 1 to 999). Only X can be 0 seconds and if X is 0 and the 'Read Clipboard' check box is checked then the Clipboard is read every time its text content changes. A queue is built only from the items read from the Clipboard. You can also enter something in the 'Last String In Clipboard' list and then press the 'Run' button to initiate a WhoIs server query. Export and Import functions for items in the Clipboard list are also available but these are not put into the queue but only in the Clipboard items list for later usage.";
                AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip1, strMsg, btnInfoDomains);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same tooltip help pattern, for the result and file section.
        /// </summary>
        private void btnResultFileInformation_Click(object sender, EventArgs e)
        {
            try
            {
                String strMsg =
                    @"Control how the query result is handled: added (with prior reset or append) to the 'Query Result' list above OR written to a file. Export and Import functions 'To' and 'From' the file are also available. 'Open file' function is also available near the 'Browse' button. Reset the 'Query Result' list by pressing the red X button 'Empty Results'.";
                AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip1, strMsg, btnResultFileInformation);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverses the tray state: hides the tray icon, shows the window, restores it from
        /// minimized, and gives it focus.
        /// </summary>
        private void mnuShow_Click(object sender, EventArgs e)
        {
            try
            {
                notifyIcon1.Visible = false;
                Show();
                WindowState = FormWindowState.Normal;
                Focus();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// The icon is hidden before Close so it does not stay in the tray once the window is gone.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            try
            {
                notifyIcon1.Visible = false;
                Close();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION,
                                     AppDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_CLOSE_THE_APPLICATION_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Minimizing sends the window to the tray: it is hidden, the tray icon is shown, and a
        /// balloon is requested for 1000 ms.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    Hide();
                    notifyIcon1.Visible = true;
                    notifyIcon1.ShowBalloonTip(1000, "Fast Whois",
                                               "Fast Whois is in the Windows Tray! You can bring it up again either by double clicking the 'Fast Whois' tray icon or right-clicking it and then selecting 'Show'!",
                                               ToolTipIcon.Info);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// A double-click on the tray icon does the same as the Show menu item.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            mnuShow_Click(null, null);
        }

        /// <summary>
        /// Image set 12 to 14 means tooltips are on and 15 to 17 means off; InitializeForm calls
        /// this once to set the starting state.
        /// </summary>
        private void ucToolTip_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                toolTip1.Active = !toolTip1.Active;
                if (toolTip1.Active)
                {
                    ucToolTip.SetUpPanel(12, 13, 14, "Switch Tooltips On/Off");
                }
                else
                {
                    ucToolTip.SetUpPanel(15, 16, 17, "Switch Tooltips On/Off");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the shared flag that SpecialResult checks, and updates the button's text and
        /// image to match.
        /// </summary>
        private void btnShowNotification_Click(object sender, EventArgs e)
        {
            try
            {
                AppCurrentContext.GetInstance().ShowNotification = !AppCurrentContext.GetInstance().ShowNotification;
                if (AppCurrentContext.GetInstance().ShowNotification)
                {
                    btnShowNotification.Text = "Tray Popup On";
                    btnShowNotification.ImageIndex = 14;
                }
                else
                {
                    btnShowNotification.Text = "Tray Popup Off";
                    btnShowNotification.ImageIndex = 15;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SET_NOTIFICATION_ON_OFF,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SET_NOTIFICATION_ON_OFF_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SET_NOTIFICATION_ON_OFF_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// Opens the configuration dialog for the server named in the combo box. Committing the
        /// text first means that, once it matches, an item exists and can be selected and passed
        /// on.
        /// </summary>
        private void btnConfigureServer_Click(object sender, EventArgs e)
        {
            try
            {
                // Get WhoIs Server
                AppWhoIsServer whosisServer = null;

                if (cmbWhoIsServers.Text.Equals(string.Empty))
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_WHOIS_SERVER_URL_IN_THE_WHOIS_SERVER_TEXT_BOX,
                                         AppDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_THERE_ARE_NO_WHOIS_SERVER_URL_IN_THE_WHOIS_SERVER_TEXT_BOX_DETAILS,
                                         AppDefs.ERROR_GUI_THERE_ARE_NO_WHOIS_SERVER_URL_IN_THE_WHOIS_SERVER_TEXT_BOX_DETAILS,
                                         AppDefs.ERROR_GUI_THERE_ARE_NO_WHOIS_SERVER_URL_IN_THE_WHOIS_SERVER_TEXT_BOX_TEXT);
                    error.HandleError(true, false);
                    // Replacing error with a fresh AppError clears the warning just shown, so
                    // later checks do not see it again.
                    error = new AppError();
                    return;
                }
                else
                {
                    cmbWhoIsServers_Leave(null, null);
                    string strWhoIsServers = cmbWhoIsServers.Text;
                    bool boolFound = false;
                    if (cmbWhoIsServers.Items != null)
                    {
                        foreach (AppWhoIsServer whoisServer in cmbWhoIsServers.Items)
                        {
                            if (whoisServer.WhoIsServerURL.ToLower().Equals(strWhoIsServers.ToLower()))
                            {
                                boolFound = true;
                                whosisServer = whoisServer;
                            }
                        }
                    }

                    if (boolFound)
                    {
                        cmbWhoIsServers.SelectedItem = whosisServer;
                    }
                }

                whosisServer = (AppWhoIsServer) cmbWhoIsServers.SelectedItem;


                frmConfigureWhoIsServer frmWhoIsServerConfigure = new frmConfigureWhoIsServer();
                frmWhoIsServerConfigure.WhoIsServer = whosisServer;
                if (!frmWhoIsServerConfigure.InitializeForm())
                {
                    // A false InitializeForm with ErrorNumber 0 ends quietly: no dialog is shown
                    // and the form is disposed below.
                    if (frmWhoIsServerConfigure.error.ErrorNumber != 0)
                    {
                        frmWhoIsServerConfigure.error.HandleError(true, false);
                        return;
                    }
                }
                else
                {
                    frmWhoIsServerConfigure.ShowDialog();
                }
                frmWhoIsServerConfigure.Dispose();
                frmWhoIsServerConfigure = null;

                GCCollect();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CONFIGURE_THE_WHOIS_SERVER,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CONFIGURE_THE_WHOIS_SERVER_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CONFIGURE_THE_WHOIS_SERVER_TEXT);
                error.HandleError(true, false);
                return;
            }
        }

        /// <summary>
        /// The queue window is created once and shares this form's list and mutQueue; later clicks
        /// only toggle its visibility until the user closes it.
        /// </summary>
        private void btnManageQueue_Click(object sender, EventArgs e)
        {
            if (_frmQueue == null || _frmQueue.IsDisposed)
            {
                _frmQueue = new frmManageQueue();
                if (!_frmQueue.InitializeForm(this, mutQueue, _arrQueue))
                {
                    _frmQueue.Error.HandleError(true, false);
                    return;
                }
                _frmQueue.Show();
            }
            else
            {
                _frmQueue.Visible = !_frmQueue.Visible;
            }
        }

        /// <summary>
        /// Same modal pattern as the license dialog: initialize, show, dispose, collect.
        /// </summary>
        private void ucSupport_ClickedUp(object sender, EventArgs e, object extra)
        {
            frmSupport frmSupport = new frmSupport();
            if (!frmSupport.InitializeForm())
            {
                frmSupport.Error.HandleError(true, false);
                return;
            }

            frmSupport.ShowDialog();

            frmSupport.Dispose();
            frmSupport = null;

            GCCollect();
        }

        /// <summary>
        /// The manual load reports read errors, unlike the silent load InitializeForm performs.
        /// </summary>
        private void btnLoadDefaultWhoIsServers_Click(object sender, EventArgs e)
        {
            LoadDefaultServers(true);
        }

        /// <summary>
        /// Fills the server list from the default file in LicenseFileFolder. It first offers to
        /// create the file from AppCurrentContext.DefaultWhoIsServers, then reads one server per
        /// non-empty line, replacing the current list.
        /// </summary>
        private void LoadDefaultServers(bool showErrorIfItExists)
        {
            try
            {
                string filePath = Path.Combine(AppCurrentContext.GetInstance().LicenseFileFolder,
                                               AppDefs.DEFAULT_WHOIS_SERVER_FILE);

                if (!File.Exists(filePath))
                {
                    // Create default WhoIs file after asking for confirmation
                    AppError errorDefaultWhoIs =
                        new AppError(AppDefs.ERROR_GUI_DEFAULT_FILE_IS_NOT_THERE_BUILD_IT,
                                     AppDefs.ERROR_TYPE_QUESTION,
                                     AppDefs.ERROR_GUI_DEFAULT_FILE_IS_NOT_THERE_BUILD_IT_DETAILS,
                                     AppDefs.ERROR_GUI_DEFAULT_FILE_IS_NOT_THERE_BUILD_IT_DETAILS,
                                     AppDefs.ERROR_GUI_DEFAULT_FILE_IS_NOT_THERE_BUILD_IT_TEXT);
                    errorDefaultWhoIs.HandleError(true, false);

                    // If the user declines, the file stays missing, the read below is skipped, and
                    // the list is left as it was.
                    if (errorDefaultWhoIs.IsOkOrCancel)
                    {
                        try
                        {
                            string fileNameDefaultWhoIs = Path.Combine(AppCurrentContext.GetInstance().LicenseFileFolder,
                                                                   AppDefs.DEFAULT_WHOIS_SERVER_FILE);
                            TextWriter twDefaultWhoIs = new StreamWriter(fileNameDefaultWhoIs);
                            string fileContentDefaultWhoIs = AppCurrentContext.GetInstance().DefaultWhoIsServers;
                            twDefaultWhoIs.Write(fileContentDefaultWhoIs);
                            twDefaultWhoIs.Close();
                        }
                        catch (Exception exx)
                        {
                            // A failure to write the file is reported even when
                            // showErrorIfItExists is false, because only the outer catch looks at
                            // that flag.
                            error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_BUILD_DEFAULT_WHOIS_CONFIGURATION_FILE,
                                         AppDefs.ERROR_GUI_COULD_NOT_BUILD_DEFAULT_WHOIS_CONFIGURATION_FILE_DETAILS,
                                         exx.StackTrace + " " + exx.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_BUILD_DEFAULT_WHOIS_CONFIGURATION_FILE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }
                }

                if (File.Exists(filePath))
                {
                    string sWhoIsServerLine;
                    TextReader tr = new StreamReader(filePath);
                    cmbWhoIsServers.Items.Clear();
                    while ((sWhoIsServerLine = tr.ReadLine()) != null)
                    {
                        if (!sWhoIsServerLine.Equals(""))
                        {
                            AppWhoIsServer whoIsServer = new AppWhoIsServer();
                            whoIsServer.WhoIsServerName = sWhoIsServerLine;
                            whoIsServer.WhoIsServerURL = sWhoIsServerLine;
                            AppWhoisServerOperations whoisserverOp = new AppWhoisServerOperations();
                            whoisserverOp.GetConfigurationPropertiesForWhoIsServer(whoIsServer);
                            cmbWhoIsServers.Items.Add(whoIsServer);
                        }
                    }
                    tr.Close();
                    if (cmbWhoIsServers.Items.Count > 0)
                    {
                        // Selecting the first item puts its text in the combo box, which
                        // selected-server runs read.
                        cmbWhoIsServers.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                if (showErrorIfItExists)
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_WHOIS_SERVERS_FROM_DEFAULT_FILE,
                                         AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_WHOIS_SERVERS_FROM_DEFAULT_FILE_DETAILS,
                                         ex.StackTrace + " " + ex.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_WHOIS_SERVERS_FROM_DEFAULT_FILE_TEXT);
                    error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Joins the clipboard chain before the tray check, so a window started hidden still
        /// receives clipboard changes.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            RegisterClipboardViewer();

            if (AppCurrentContext.GetInstance().ApplicationStartMode == AppDefs.APPLICATION_STARTUP_MODE.TRAY)
            {
                notifyIcon1.Visible = true;
                Hide();
                return;
            }

            // Switching TopMost on and back off brings the window to the front without leaving it
            // always on top.
            TopMost = true;
            BringToFront();
            TopMost = false;
        }

        /// <summary>
        /// Setting each value raises its change handler, so the intervals become 10000 ms and 1000
        /// ms and both timers are enabled.
        /// </summary>
        private void btnResetTimers_Click(object sender, EventArgs e)
        {
            chkReadFromClipboard.Checked = true;
            txtSeconds.Value = 10;
            chkRunWhoIsQueryOnText.Checked = true;
            txtSecondsWhoIs.Value = 1;
        }

        /// <summary>
        /// Toggles start at login. If the shortcut exists, both the shortcut and the batch file are
        /// deleted; otherwise a shortcut that starts in tray mode is created. The menu text is
        /// refreshed afterwards.
        /// </summary>
        private void runOnSTARTUPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = AppCurrentContext.GetInstance().StartUpFolder;
            // The status is refreshed before it is used, so the decision reflects the folder's
            // current contents.
            AppCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            if (AppCurrentContext.GetInstance().StartUpShortcutExists)
            {
                // Delete the shortcut
                try
                {
                    string fileName = Path.Combine(path, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME);
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    fileName = Path.Combine(path, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
                catch (Exception ex)
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT,
                                         AppDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_DETAILS,
                                         ex.StackTrace + " " + ex.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_TEXT);
                    error.HandleError(true, false);
                    return;
                }
            }
            else
            {
                // Create the shortcut
                AppShortcutOperations shortOp = new AppShortcutOperations();
                bool ok = shortOp.CreateShortcut(path, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME,
                                                 AppDefs.APPLICATION_STARTUP_MODE.TRAY);
                if (!ok)
                {
                    if (shortOp.Error.ErrorNumber != 0)
                    {
                        shortOp.Error.HandleError(true, false);
                        return;
                    }
                }
            }
            // Refreshed again so the menu text matches what was just deleted or created.
            AppCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            ShowStartUpOptionText();
        }

        /// <summary>
        /// On the first activation in tray mode the window hides itself again; StartedFirstTime is
        /// set only on this path, so it does not happen twice.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            if (!AppCurrentContext.GetInstance().StartedFirstTime)
            {
                if (AppCurrentContext.GetInstance().ApplicationStartMode == AppDefs.APPLICATION_STARTUP_MODE.TRAY)
                {
                    AppCurrentContext.GetInstance().StartedFirstTime = true;
                    ShowStartUpOptionText();
                    notifyIcon1.Visible = true;
                    Hide();
                }
            }
        }

        /// <summary>
        /// Saves the ten controls' states for InitializeForm to read next time. Any failure is
        /// ignored, since the window is already closed.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                AppSettingsOperations appSettingsOp = new AppSettingsOperations();
                bool ok = appSettingsOp.SaveSettings(chkReadFromClipboard,
                                                     txtSeconds,
                                                     chkRunWhoIsQueryOnText,
                                                     txtSecondsWhoIs,
                                                     cmbWhoIsServers,
                                                     rdoUseSelectedServer,
                        rdoAppendQueryResultToList,
                                                     chkExportResultToFile,
                                                     chkAppendQueryToFile,
                                                     txtFileToStore);
                if (!ok)
                {
                    if (appSettingsOp.Error.ErrorNumber != 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites the default server configuration under LicenseFileFolder and then reloads the
        /// list from the default file, reporting errors.
        /// </summary>
        private void overwriteDefaultWhoisServersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string destinationDirectory = AppCurrentContext.GetInstance().LicenseFileFolder;
            string destinationFolder = Path.Combine(destinationDirectory,
                                                    AppCurrentContext.GetInstance().
                                                        WhoIsConfigurationFolderName);

            AppWhoisServerOperations whoIsServerOps = new AppWhoisServerOperations();

            bool ok = whoIsServerOps.WriteDefaultWhoisServers(destinationFolder, destinationDirectory);

            if (!ok)
            {
                if (whoIsServerOps.Error.ErrorNumber != 0)
                {
                    whoIsServerOps.Error.HandleError(true, false);
                    return;
                }
            }

            LoadDefaultServers(true);
        }

        /// <summary>
        /// After confirmation, Process.Start opens AppDefs.A_F_W_P; a failure to start it is
        /// reported.
        /// </summary>
        private void ucForum_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_FAST_WHOIS,
                                              AppDefs.ERROR_TYPE_QUESTION,
                                              AppDefs.
                                                  ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_FAST_WHOIS_DETAILS,
                                              AppDefs.
                                                  ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_FAST_WHOIS_DETAILS,
                                              AppDefs.
                                                  ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_FAST_WHOIS_TEXT);
                error.HandleError(true, false);

                if (error.IsOkOrCancel)
                {
                    Process.Start(AppDefs.A_F_W_P);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                                     AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same pattern as the settings button: the queue window is hidden during the modal dialog
        /// and then restored, and frmHttpDomains receives this form.
        /// </summary>
        private void ucWebHttp_ClickedUp(object sender, EventArgs e, object extra)
        {
            bool val = false;
            if (_frmQueue != null && !_frmQueue.IsDisposed)
            {
                val = _frmQueue.Visible;
                _frmQueue.Visible = false;
            }

            frmHttpDomains fHttpDomains = new frmHttpDomains(this);
            if (!fHttpDomains.InitializeForm())
            {
                fHttpDomains.Error.HandleError(true, false);
                return;
            }

            fHttpDomains.ShowDialog();
            fHttpDomains.Dispose();
            fHttpDomains = null;

            if (_frmQueue != null && !_frmQueue.IsDisposed)
            {
                _frmQueue.Visible = val;
            }

            GCCollect();
        }

        private void ucGenerateDomain_ClickedUp(object sender, EventArgs e, object extra)
        {
        }

        /// <summary>
        /// Forces a full garbage collection after a modal dialog is disposed; any exception is
        /// ignored.
        /// </summary>
        public void GCCollect()
        {
            try
            {
                System.GC.Collect();
            }
            catch (Exception)
            {
            }
        }
    }
}
