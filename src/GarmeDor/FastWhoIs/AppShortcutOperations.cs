using System;
using IWshRuntimeLibrary;
using System.IO;
using System.Windows.Forms;

/*
 * Class: AppShortcutOperations
 * Description: Performs operation related to the shortcut of the application.
 */
namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Creates a startup entry through the Windows Script Host shortcut object, with a batch file
    /// as the fallback.
    /// </summary>
    public class AppShortcutOperations : AppGeneralOperations
    {
        //Use COM object.
        IWshRuntimeLibrary.WshShellClass WshShell;

        //------------------------------------------------------------------------------------//
        public AppShortcutOperations()
        {
        }

        //------------------------------------------------------------------------------------//
        public bool CreateShortcut(string startUpFolder, 
            string nameOfShortcut, AppDefs.APPLICATION_STARTUP_MODE startUpMode)
        {

            // nameOfShortcut should end in .lnk; the Script Host shortcut object requires that
            // extension to create a shortcut.
            string shortcutLocation = Path.Combine(startUpFolder, nameOfShortcut);
            string startUpArguments = string.Empty;

            if (startUpMode == AppDefs.APPLICATION_STARTUP_MODE.TRAY)
            {
                // Only TRAY mode passes an argument; other modes start the program with none.
                startUpArguments = "tray";
            }

            try
            {
                Directory.CreateDirectory(startUpFolder);

                //Object to use the COM object.
                WshShell = new WshShellClass();

                IWshShortcut shortcut = (IWshShortcut)WshShell.CreateShortcut(shortcutLocation);

                //Path of the program.
                shortcut.TargetPath = Application.ExecutablePath;

                //Arguments
                shortcut.Arguments = startUpArguments;

                //Short description to be displayed.
                shortcut.Description = "Launch " + AppDefs.APPLICATION_NAME;

                //To get the icon of the exe application.
                shortcut.IconLocation = Application.ExecutablePath;

                //Save the shortcut to file.
                shortcut.Save();
            }
            catch (Exception ex)
            {
                /*
                 * We will do something dirty and create a .bat batch
                 * file that will launch our application. Fail over mechanism.
                 */

                try
                {
                   
                    // The fallback batch file takes its name from AppDefs instead of
                    // nameOfShortcut, so both entries may sit in the folder.
                    string batchFile = Path.Combine(startUpFolder, AppDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);

                    FileStream fs = System.IO.File.Create(batchFile);
                    StreamWriter sw = new StreamWriter(fs);

                    // The empty quoted title is needed because start treats its first quoted
                    // argument as the window title.
                    sw.WriteLine("start \"\" \"" + Application.ExecutablePath + "\" "
                        + startUpArguments);

                    fs.Flush();
                    sw.Flush();

                    sw.Close();
                    fs.Close();
                
                }
                catch (Exception)
                {
                    // The reported details come from the first exception, the shortcut failure,
                    // not from the batch-file failure.
                    error = new AppError(AppDefs.ERROR_SHORTCUT_COULD_NOT_CREATE,
                     AppDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_DETAILS,
                     ex.StackTrace + " " + ex.Message,
                     AppDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_TEXT);

                   return false;
                }
            }

            // True means either the shortcut or the batch file was written.
            return true;
        }
    }
}
