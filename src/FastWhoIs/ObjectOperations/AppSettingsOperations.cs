using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using GarmeDor.FastWhoIs;


namespace FastWhoIs.ObjectOperations
{
	/// <summary>
	/// Saves the application settings to the settings file.
	/// </summary>
	public class AppSettingsOperations : AppGeneralOperations
	{
		/// <summary>
		/// Error reporting goes through the error field inherited from AppGeneralOperations.
		/// </summary>
		public AppSettingsOperations()
		{
		}
		#region SaveSettings Operations

		/// <summary>
		/// Copies the state of the settings controls into the settings file, replacing its whole
		/// content. Returns false after reporting the error if any step throws, true otherwise.
		/// </summary>
		public bool SaveSettings(
			CheckBox chkReadFromClipboard,
			NumericUpDown txtSeconds,
			CheckBox chkRunWhoIsQueryOnText,
			NumericUpDown txtSecondsWhoIs,
			ComboBox cmbWhoIsServers,
			RadioButton rdoUseSelectedServer,
			RadioButton rdoAppendQueryResultToList,
			CheckBox chkExportResultToFile,
			CheckBox chkAppendQueryToFile,
			TextBox txtFileToStore
			)
		{
			// Every step, including reading the controls, sits inside this try, so any failure
			// ends in the error report instead of propagating.
			try
			{
				//Store Settings values
				AppLayoutSettings lSettingsObject = new AppLayoutSettings();
				// The decimal values of the NumericUpDown controls are written with ToString, so
				// the decimal separator follows the current culture.
				lSettingsObject.ReadClipboardTextEvery = chkReadFromClipboard.Checked;
				lSettingsObject.ReadClipboardTextEveryXSeconds = txtSeconds.Value;
				lSettingsObject.RunWhoisQueryEvery = chkRunWhoIsQueryOnText.Checked;
				lSettingsObject.RunWhoisQueryEveryYSeconds = txtSecondsWhoIs.Value;
				lSettingsObject.SelectedServer = cmbWhoIsServers.Text;
				lSettingsObject.UseSelectedServer = rdoUseSelectedServer.Checked;
				lSettingsObject.AppendQueryResultToList = rdoAppendQueryResultToList.Checked;
				lSettingsObject.WriteQueryToFile = chkExportResultToFile.Checked;
				lSettingsObject.AppendToFile = chkAppendQueryToFile.Checked;
				lSettingsObject.FileName = txtFileToStore.Text;

				//write values to hashtable
				Hashtable lHashSettings = new Hashtable();
				//read first time from clipboard?
				lHashSettings.Add("ReadClipboardTextEvery".ToUpper(),lSettingsObject.ReadClipboardTextEvery);
				//SEC
				lHashSettings.Add("ReadClipboardTextEveryXSeconds".ToUpper(),lSettingsObject.ReadClipboardTextEveryXSeconds);
				//read WHOIS every X?
				lHashSettings.Add("RunWhoisQueryEvery".ToUpper(),lSettingsObject.RunWhoisQueryEvery);
				//SEC
				lHashSettings.Add("RunWhoisQueryEveryYSeconds".ToUpper(),lSettingsObject.RunWhoisQueryEveryYSeconds);
				//Selected WhoIs server
				lHashSettings.Add("SelectedServer".ToUpper(),lSettingsObject.SelectedServer);
				//Use selected WhoIs server
				lHashSettings.Add("UseSelectedServer".ToUpper(),lSettingsObject.UseSelectedServer);
				//Append Query result to list
				lHashSettings.Add("AppendQueryResultToList".ToUpper(),lSettingsObject.AppendQueryResultToList);
				//Save Result to File
				lHashSettings.Add("WriteQueryToFile".ToUpper(),lSettingsObject.WriteQueryToFile);
				//Append to file
				lHashSettings.Add("AppendToFile".ToUpper(),lSettingsObject.AppendToFile);
				//File to save query to if option enabled
				lHashSettings.Add("FileName".ToUpper(),lSettingsObject.FileName);
				//Working Folder Stored
				if(AppCurrentContext.GetInstance().WorkingFolder != null)
				{
					// Key omitted entirely when no working folder is set, so a reader must
					// tolerate its absence.
					lHashSettings.Add("WorkingFolder".ToUpper(),AppCurrentContext.GetInstance().WorkingFolder);
				}
				//Main Window Background Color
				lHashSettings.Add(
					"MainWindowBackColor".ToUpper(),
					AppCurrentContext.GetInstance().MainWindowBackgroundColor.R.ToString() + 
											", " + 
						AppCurrentContext.GetInstance().MainWindowBackgroundColor.G.ToString() + 
											", " + 
						AppCurrentContext.GetInstance().MainWindowBackgroundColor.B.ToString()
					);
				//Queue Background Color
				lHashSettings.Add(
					"QueueBackgroundColor".ToUpper(),
					AppCurrentContext.GetInstance().QueueWindowBackgroundColor.R.ToString() + 
											", " + 
					AppCurrentContext.GetInstance().QueueWindowBackgroundColor.G.ToString() + 
											", " + 
					AppCurrentContext.GetInstance().QueueWindowBackgroundColor.B.ToString()
					);
				//Http Background Color
				lHashSettings.Add(
					"HttpBackgroundColor".ToUpper(),
					AppCurrentContext.GetInstance().HttpWindowBackgroundColor.R.ToString() + 
											", " + 
					AppCurrentContext.GetInstance().HttpWindowBackgroundColor.G.ToString() + 
											", " + 
					AppCurrentContext.GetInstance().HttpWindowBackgroundColor.B.ToString()
					);
				
				StringBuilder lSBSettings = new StringBuilder();

				// Hashtable enumeration order is unspecified, so lines come out in no fixed order;
				// readers must match by the upper-cased key, not by position. Hashtable.Add throws
				// on a duplicate key, so each key must appear once above.
				foreach (DictionaryEntry lSettingsEntry in lHashSettings)
				{
					// Each line is KEY=value; a value containing AppDefs.NEWLINE would split
					// across lines. Colours appear as "R, G, B", e.g. white gives "255, 255, 255".
					lSBSettings.Append(lSettingsEntry.Key + "=" + lSettingsEntry.Value + AppDefs.NEWLINE);
					}
					
					//open settings file to write
					string lFilePath = AppCurrentContext.GetInstance().SettingsFolder;
					string lFile = AppDefs.SETTINGS_FILE;
					string lSettingfile = System.IO.Path.Combine(lFilePath,lFile);

					// FileMode.Create truncates an existing file, so a failure after this point
					// can leave the settings file empty or partial.
					System.IO.FileStream lSettingsFile = new System.IO.FileStream(lSettingfile,
					FileMode.Create);

					// Disposing the stream on every path releases the file, also when writing fails.
					using (lSettingsFile)
					{
						System.IO.StreamWriter lSettingsFileWriter = new System.IO.StreamWriter(lSettingsFile);
						lSettingsFileWriter.Write(lSBSettings.ToString());
					
						// The writer is flushed and closed after the stream flush, so its buffered
						// text still reaches the file; closing the writer also closes the stream. An
						// exception before these lines leaves the closing to the using block.
						lSettingsFile.Flush();
						lSettingsFileWriter.Flush();
						lSettingsFileWriter.Close();
						lSettingsFile.Close();
					}
				
			}
			catch (Exception e)
			{
				// Stack trace and message are combined into the detail text passed to the error
				// handler.
				error = new AppError(
					AppDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_SETTINGS,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_SETTINGS_DETAILS,
					e.StackTrace + " " + e.Message,
					AppDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_SETTINGS_TEXT);
				error.HandleError(true,false);
				return false;
			}
			return true; 
		}

		#endregion

	}
}
