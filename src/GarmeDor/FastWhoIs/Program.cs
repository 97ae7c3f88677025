/*
 * Prepares the shared application state and then starts the main window. The first command-line
 * argument picks the start mode. A key=value settings file supplies the working folder and window
 * colours. Next the code sets up the context, makes sure the license folder and the default WHOIS
 * server configuration exist, and reads and checks the license file. Every step writes into the
 * single AppCurrentContext instance, which the main form is built from afterwards. Errors in the
 * settings steps are swallowed, but any exception in the license block reports a warning and ends
 * Main before a window appears.
 */
using FastWhoIs.ObjectOperations;
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace GarmeDor.FastWhoIs
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment, for example for
        /// dialogs, the clipboard and COM-based controls.
        /// </summary>
        [STAThread]
        static void Main(string[] argvs)
        {
            // CHECK THE COMMAND LINE ARGUMENTS AND SET THE RIGHT STARTUP MODE
            Application.EnableVisualStyles();
            // This has to run before any window is created, because the framework throws once a
            // window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            // The empty catch lets a bad argument array never stop startup; the start mode then
            // keeps whatever the context already holds.
            try
            {
                // With no arguments the mode is not touched here, so the context's own default
                // applies.
                if (argvs.Length > 0)
                {   // SETTING THE APPLICATION START MODE
                    AppCurrentContext.GetInstance().ApplicationStartMode =
                        AppDefs.APPLICATION_STARTUP_MODE.NORMAL;
                    // Only the first argument counts, and it is a case-sensitive substring test,
                    // so "-tray" and "notray" both select TRAY while "Tray" gives NORMAL.
                    if (argvs[0].Contains("tray"))
                    {
                        AppCurrentContext.GetInstance().ApplicationStartMode =
                            AppDefs.APPLICATION_STARTUP_MODE.TRAY;
                    }
                }
            }
            catch (Exception) { }

            string sCurrentSettingsFolder;      // SETTINGS FOLDER
            string sSettingsFile;               // SETTINGS FILE

            // INITIALIZE THE APPLICATION'S SETTINGS
            try
            {   // FOLDER OF THE APPLICATION'S SETTINGS
                // If the folder lookup or the file read throws, the outer catch skips everything
                // else in this block, so LayoutSettings and WorkingFolder stay unset.
                sCurrentSettingsFolder = AppCurrentContext.GetInstance().SettingsFolder;
                // THE SETTINGS FILE
                sSettingsFile = AppDefs.SETTINGS_FILE;
                // THE COMPLETE PATH FOR THE SETTINGS FILE
                string completePath = Path.Combine(sCurrentSettingsFolder, sSettingsFile);
                // OPERATE ON THE APPLICATION SETTING FILE
                AppStringOperations stringOperations = new AppStringOperations();
                // The lookups below use upper-case spellings such as "WORKINGFOLDER", so they only
                // match if the table holds keys in that exact text under Hashtable's comparer.
                Hashtable settingPairs = stringOperations.ReadPropertiesFromFileInHashTable(
                    completePath, '=');

                // The whole table is stored, including keys this method never reads, so other code
                // can look up further layout values.
                AppCurrentContext.GetInstance().LayoutSettings = settingPairs;
                // A missing or null entry becomes String.Empty, so later code sees an empty
                // string, never null.
                if (settingPairs.ContainsKey("WORKINGFOLDER") && settingPairs["WORKINGFOLDER"] != null)
                {
                    AppCurrentContext.GetInstance().WorkingFolder =
                        settingPairs["WORKINGFOLDER"].ToString();
                }
                else
                {
                    // An empty WorkingFolder therefore means the setting was missing or null, not
                    // that it was set to an empty value on purpose.
                    AppCurrentContext.GetInstance().WorkingFolder = String.Empty;
                }
                // READ THE BACKGROUND COLOR OF THE MAIN WINDOW IF EXISTS
                if (settingPairs.ContainsKey("MainWindowBackColor".ToUpper()) &&
                    settingPairs["MainWindowBackColor".ToUpper()] != null)
                {
                    // Each colour is parsed inside its own try, so a malformed value leaves only
                    // that colour at its default and the remaining settings are still read.
                    try
                    {
                        string sMainWindowBackColor = settingPairs["MainWindowBackColor".ToUpper()].ToString();

                        AppCurrentContext.GetInstance().MainWindowBackgroundColor =
                            AppGeneralOperations.FromArgBAsString(sMainWindowBackColor);
                    }
                    catch (Exception) { }
                }
                // READ THE BACKGROUND COLOR OF THE QUEUE WINDOW IF EXISTS
                if (settingPairs.ContainsKey("QueueBackgroundColor".ToUpper()) &&
                    settingPairs["QueueBackgroundColor".ToUpper()] != null)
                {
                    try
                    {
                        string sQueueBackgroundColor = settingPairs["QueueBackgroundColor".ToUpper()].ToString();

                        AppCurrentContext.GetInstance().QueueWindowBackgroundColor =
                            AppGeneralOperations.FromArgBAsString(sQueueBackgroundColor);
                    }
                    catch (Exception) { }
                }
                // READ THE BACKGROUND COLOR OF THE HTTP WINDOW IF EXISTS
                if (settingPairs.ContainsKey("HttpBackgroundColor".ToUpper()) &&
                    settingPairs["HttpBackgroundColor".ToUpper()] != null)
                {
                    try
                    {
                        string sHttpBackgroundColor = settingPairs["HttpBackgroundColor".ToUpper()].ToString();

                        AppCurrentContext.GetInstance().HttpWindowBackgroundColor =
                            AppGeneralOperations.FromArgBAsString(sHttpBackgroundColor);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }

          #region LICENSE-RELATED INITIALIZATIONS
            // INITIALIZE THE CURRENT CONTEXT
            try
            {
                // This runs inside the license try, so an exception here ends the program through
                // the catch below.
                AppCurrentContext.GetInstance().InitializeCurrentContext();
                string sLicenseFileFolder = AppCurrentContext.GetInstance().LicenseFileFolder;

                // UPDATE THE RUN ON STARTUP PROPERTY IN APP CURRENT CONTEXT
                try
                {
                    string sStartUpFolder = AppCurrentContext.GetInstance().StartUpFolder;
                    // A failure while reading the run-on-startup status is ignored and startup
                    // goes on.
                    AppCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
                }
                catch (Exception) { }

                // CREATE THE LICENSE FILE FOLDER
                if (!Directory.Exists(sLicenseFileFolder))
                {
                    try
                    {
                        // If creating the folder fails, the code reports a warning and carries on;
                        // later writes or reads in that folder may then throw into the outer
                        // catch.
                        Directory.CreateDirectory(sLicenseFileFolder);
                    }
                    catch (Exception exception)
                    {
                        AppError errorLicenseFolder = new AppError(
                        AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS +
                        AppDefs.NEWLINE + "Folder NOT created: " + sLicenseFileFolder,
                        exception.StackTrace + " " + exception.Message,
                        AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT);

                        errorLicenseFolder.HandleError(true, false);
                    }
                }

                // THE FOLDER OF THE WHOIS SERVERS FOR THE DEFAULT WHOIS CONFIGURATION
                string sWhoIsSrvDefaultConfig =
                    Path.Combine(sLicenseFileFolder, AppCurrentContext.GetInstance().WhoIsConfigurationFolderName);
                // ENSURE THAT THE FOLDER DOES NOT EXIST
                if (!Directory.Exists(sWhoIsSrvDefaultConfig))
                {
                    // The defaults are written only when the configuration folder is absent, so an
                    // existing folder, even an empty one, is left as it is.
                    AppWhoisServerOperations whoIsOperations = new AppWhoisServerOperations();
                    bool bResult = whoIsOperations.WriteDefaultWhoisServers(sWhoIsSrvDefaultConfig,
                        sLicenseFileFolder);
                    // The error is reported only when the write returns false and an error number
                    // was actually recorded.
                    if (bResult == false && whoIsOperations.Error.ErrorNumber != 0)
                    {
                        whoIsOperations.Error.HandleError(true, false);
                    }
                }

                // AND THEN READ THE LICENSE FILE
                string sLicenseFileFolder2 = sLicenseFileFolder;
                string sLicenseFilePath = Path.Combine(sLicenseFileFolder2, AppDefs.LICENSE_FILE);
                // A missing license file leads to the same empty active key as a failed check.
                if (System.IO.File.Exists(sLicenseFilePath))
                {
                    // READ THE LICENSE FILE
                    System.IO.StreamReader oLicenseFile = new System.IO.StreamReader(sLicenseFilePath);
                    // The whole file is read as one string; a read failure throws into the outer
                    // catch.
                    string sLicenseData = oLicenseFile.ReadToEnd();
                    oLicenseFile.Close();

                    // A NON-EMPTY LICENSE IN THE LICENSE FILE
                    if (!sLicenseData.Equals(String.Empty))
                    {
                        // Non-empty content is replaced by the result of CheckLicenseExtendedR
                        // before the plain check. Empty content goes straight to CheckLicense.
                        AppLicenseOperations licenseOperationsBefore = new AppLicenseOperations();
                        sLicenseData =
                            licenseOperationsBefore.CheckLicenseExtendedR(sLicenseData);
                    }


                    // CHECK THE LICENSE STATUS
                    AppLicenseOperations licenseOperations = new AppLicenseOperations();
                    // ONLY TO THIS DO NOT USE THE EXTENDED METHOD
                    bool bCheck = licenseOperations.CheckLicense(sLicenseData);
                    // On a failed check the active key becomes an empty string; on a passed check
                    // it holds the text that was checked.
                    if (!bCheck)
                    {
                        AppCurrentContext.GetInstance().ActiveLicenseKey = "";
                    }
                    else
                    {
                        AppCurrentContext.GetInstance().ActiveLicenseKey = sLicenseData;
                    }

                }
                else
                {
                    AppCurrentContext.GetInstance().ActiveLicenseKey = "";
                    AppCurrentContext.GetInstance().ActiveLicenseKey = "";
                }

            }
            catch (Exception)
            {
                // AN ERROR THAT IS NOT INFORMATIVE FOR THE USER
                AppError errorSysLicense = new AppError(
                    AppDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE,
                    AppDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS,
                    AppDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS,
                    AppDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT);
                // The return here stops Main, so no main window is shown after any exception in
                // the license block.
                errorSysLicense.HandleError(true, false);
                return;
            }
          #endregion
            frmMain mainWindow = new frmMain();
            // Application.Run is reached only when InitializeForm returns true; otherwise the
            // error below is reported and Main ends.
            bool bInitialize = mainWindow.InitializeForm();
            if (bInitialize)
            {
                // This call blocks and runs the message loop until the main form closes.
                Application.Run(mainWindow);
            }
            else
            {
                AppError error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

    }
}
