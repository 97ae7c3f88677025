/*
 * Holds the settings and state that the whole application shares, in one instance that GetInstance
 * creates on first use and that then lasts for the rest of the process. SettingsFolder is worked
 * out on every read, so it works before anything else is set up. InitializeCurrentContext fills
 * the licence and startup folders, the built-in whois server list and that list's text form.
 * GetStatusOfRunningOnStartUp reads StartUpFolder, so it gives a real result only after
 * InitializeCurrentContext has run. The tests set or clear values here between program runs
 * because the instance outlives each run within one process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// The one shared context of the running application: start mode, settings, colours, folders,
    /// licence key and whois servers. Program fills it before the main window is built.
    /// </summary>
    public class AppCurrentContext
    {
        /// <summary>
        /// Stays null until the first GetInstance call. From then on, every caller gets this same
        /// object, so values written by one window are seen by all the others.
        /// </summary>
        private static AppCurrentContext _instance = null;

        private AppDefs.APPLICATION_STARTUP_MODE _startMode = AppDefs.APPLICATION_STARTUP_MODE.NORMAL;
        /// <summary>
        /// Null until something assigns it, so readers of LayoutSettings must handle null.
        /// </summary>
        private Hashtable _htLayoutSettings = null;
        private string _sWorkingFolder = String.Empty;
        private Color _clrMainWindowBackground = SystemColors.Control;
        private Color _clrQueueWindowBackground = SystemColors.Control;
        private Color _clrHttpWindowBackground = SystemColors.Control;
        private string _sLicenseFileFolder = String.Empty;
        private string _sStartUpFolder = String.Empty;
        private bool _bStartUpShortcutExists = false;
        /// <summary>
        /// Has no setter, so it always keeps this value. The tests look for the server files in a
        /// folder of this name under the data folder.
        /// </summary>
        private string _sWhoIsConfigurationFolderName = "WhoIsServers";
        /// <summary>
        /// Starts as an empty list, not null, so WhoIsServers can be enumerated before
        /// InitializeCurrentContext replaces it.
        /// </summary>
        private ArrayList _arrWhoIsServers = new ArrayList();
        /// <summary>
        /// Empty until InitializeCurrentContext builds it from the server list.
        /// </summary>
        private string _sDefaultWhoIsServers = String.Empty;
        private string _sActiveLicenseKey = String.Empty;
        private bool _bShowNotification = true;
        private bool _bStartedFirstTime = false;
        /// <summary>
        /// Has no setter, so it stays false.
        /// </summary>
        private bool _bShowDeveloperDetails = false;
        /// <summary>
        /// Three entries by default. HttpDomainsTests expects five default search patterns for each
        /// entry here, which gives 15.
        /// </summary>
        private List<string> _lstDefaultExtensions = new List<string>(new string[] { "com", "net", "org" });

        private AppCurrentContext()
        {
        }

        public static AppCurrentContext GetInstance()
        {
            if (_instance == null)
            {
                _instance = new AppCurrentContext();
            }
            return _instance;
        }

        /// <summary>
        /// Sets the per-user data folder, the startup folder (the per-user autostart folder where the
        /// system gives none; it is made when the start-up entry is first written) and the default
        /// whois servers and their list text.
        /// </summary>
        public void InitializeCurrentContext()
        {
            // The licence folder is the same folder as the settings folder, fixed at the time of
            // this call.
            _sLicenseFileFolder = SettingsFolder;
            // Returns an empty string where the system has no startup folder; the next line
            // handles that case.
            _sStartUpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            if (_sStartUpFolder.Length == 0)
                _sStartUpFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart");
            // Builds a new list every time, so a repeated call resets the servers to these 28
            // entries in this order and drops any earlier changes.
            _arrWhoIsServers = new ArrayList(new AppWhoIsServer[] {
                AppDefs.WHOIS_TUCOWS_COM, AppDefs.WHOIS_RIPE_NET, AppDefs.WHOIS_CRSNIC_NET,
                AppDefs.WHOIS_PUBLICDOMAINREGISTRY_COM, AppDefs.WHOIS_NAMES4EVER_COM, AppDefs.WHOIS_ENTERPRICE_NET,
                AppDefs.WHOIS_INDOM_COM, AppDefs.WHOIS_PSI_USA_INFO, AppDefs.WHOIS_DOTREGISTRAR_COM,
                AppDefs.WHOIS_MELBOURNEIT_COM, AppDefs.WHOIS_MARKMONITOR_COM, AppDefs.WHOIS_EASYDNS_COM,
                AppDefs.WHOIS_TMAGNIC_NET, AppDefs.WHOIS_NETNAMES_COM, AppDefs.WHOIS_ASCIO_COM,
                AppDefs.WHOIS_JOKER_COM, AppDefs.WHOIS_CORENIC_NET, AppDefs.WHOIS_DOTSTER_COM,
                AppDefs.WHOIS_NAMEJUICE_COM, AppDefs.WHOIS_4DOMAINS_COM, AppDefs.WHOIS_CORPORATEDOMAINS_COM,
                AppDefs.WHOIS_DOMAINNAMESALES_COM, AppDefs.WHOIS_STARGATEINC_COM, AppDefs.WHOIS_SCHLUND_INFO,
                AppDefs.WHOIS_LIBRIS_COM, AppDefs.WHOIS_INTERDOMAIN_NET, AppDefs.WHOIS_NETWORKSOLUTIONS_COM,
                AppDefs.WHOIS_GODADDY_COM });
            // Cleared before the loop so a second call does not append the list twice. Each URL is
            // followed by NEWLINE, the last one included. For example, two servers "a" and "b"
            // give "a" NEWLINE "b" NEWLINE, which is the form MainWindowTests compares against the
            // rebuilt default file.
            _sDefaultWhoIsServers = String.Empty;
            foreach (AppWhoIsServer whois in _arrWhoIsServers)
            {
                _sDefaultWhoIsServers += whois.WhoIsServerURL + AppDefs.NEWLINE;
            }
        }

        /// <summary>
        /// Sets StartUpShortcutExists from the shortcut or its batch fallback in the startup folder.
        /// </summary>
        public void GetStatusOfRunningOnStartUp()
        {
            // Either file counts as running on start-up. The check happens only at call time, so
            // the flag goes out of date when the files change until this method is called again.
            _bStartUpShortcutExists =
                File.Exists(Path.Combine(StartUpFolder, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME)) ||
                File.Exists(Path.Combine(StartUpFolder, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT));
        }

        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control)
        {
            // Places the tip at the centre of the control, in the control's coordinates, and hides
            // it after 10000 ms. For example, a 100x40 button gets the tip at (50, 20).
            toolTip.Show(text, control, control.Width / 2, control.Height / 2, 10000);
        }

        /// <summary>
        /// The per-user data folder; it needs no initialisation, so settings can be read first.
        /// </summary>
        public string SettingsFolder
        {
            get
            {
                // Spaces are removed from the application name before it becomes the folder name
                // under ApplicationData, so a name "A B" would give the folder "AB".
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    AppDefs.APPLICATION_NAME.Replace(" ", ""));
            }
        }

        public AppDefs.APPLICATION_STARTUP_MODE ApplicationStartMode
        {
            get { return _startMode; }
            set { _startMode = value; }
        }
        public Hashtable LayoutSettings
        {
            get { return _htLayoutSettings; }
            set { _htLayoutSettings = value; }
        }
        public string WorkingFolder
        {
            get { return _sWorkingFolder; }
            set { _sWorkingFolder = value; }
        }
        public Color MainWindowBackgroundColor
        {
            get { return _clrMainWindowBackground; }
            set { _clrMainWindowBackground = value; }
        }
        public Color QueueWindowBackgroundColor
        {
            get { return _clrQueueWindowBackground; }
            set { _clrQueueWindowBackground = value; }
        }
        public Color HttpWindowBackgroundColor
        {
            get { return _clrHttpWindowBackground; }
            set { _clrHttpWindowBackground = value; }
        }
        public string LicenseFileFolder
        {
            // Read-only; it stays empty until InitializeCurrentContext sets it.
            get { return _sLicenseFileFolder; }
        }
        public string StartUpFolder
        {
            get { return _sStartUpFolder; }
        }
        public bool StartUpShortcutExists
        {
            get { return _bStartUpShortcutExists; }
        }
        public string WhoIsConfigurationFolderName
        {
            get { return _sWhoIsConfigurationFolderName; }
        }
        public ArrayList WhoIsServers
        {
            // Returns the shared list itself, so a caller that adds or removes items changes it
            // for the whole application.
            get { return _arrWhoIsServers; }
        }
        public string DefaultWhoIsServers
        {
            get { return _sDefaultWhoIsServers; }
            // The tests clear this value to act like a fresh process in which the text has not yet
            // been built.
            set { _sDefaultWhoIsServers = value; }
        }
        public string ActiveLicenseKey
        {
            get { return _sActiveLicenseKey; }
            set { _sActiveLicenseKey = value; }
        }
        public bool ShowNotification
        {
            get { return _bShowNotification; }
            set { _bShowNotification = value; }
        }
        public bool StartedFirstTime
        {
            get { return _bStartedFirstTime; }
            set { _bStartedFirstTime = value; }
        }
        public bool ShowDeveloperDetails
        {
            get { return _bShowDeveloperDetails; }
        }
        public List<string> DefaultExtensions
        {
            // Returns the shared list itself, so any change to it affects every reader.
            get { return _lstDefaultExtensions; }
        }
    }
}
