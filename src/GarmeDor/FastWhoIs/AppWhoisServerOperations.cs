/*
 * Reads and writes the small per-server configuration files that hold each whois server's referral
 * mark and its "not registered" search terms. GetAppWhoIsConfigurationFromTextFile parses one file
 * named after a server URL, and GetConfigurationPropertiesForWhoIsServer copies the result onto a
 * server object, falling back to default texts. WriteDefaultWhoisServers goes the other way: it
 * writes one file per server from the server list held by AppCurrentContext, plus a combined list
 * file. Both directions pass their paths through IsPathInsideFolder. The inherited error field is
 * shared: the reader sets it and the copier checks it.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using GarmeDor.FastWhoIs;
using System.Security.Cryptography;
using System.IO;

/// <summary>
/// Summary description for AppWhoisServerOperations
/// </summary>
/// 
namespace GarmeDor.FastWhoIs
{
    //**********************************************
    //**********************************************
    //**********************************************

    internal class AppWhoisServerOperations : AppGeneralOperations
    {



        //****************************************
        public AppWhoIsServer GetAppWhoIsConfigurationFromTextFile(string whoIsServerURL)
        {


            AppWhoIsServer whois = null;

            try
            {
                //retrieve file see if exists

                //get path to license file folder
                string fullpath = System.IO.Path.Combine(AppCurrentContext.GetInstance().LicenseFileFolder, AppCurrentContext.GetInstance().WhoIsConfigurationFolderName);
                // The file name is the server URL plus the ini extension. The URL can come from
                // text in a whois response, so the combined path is checked against the folder
                // before it is opened.
                string filepath = System.IO.Path.Combine(fullpath, whoIsServerURL + AppDefs.CONFIGURATION_SERVER_INI_FILE_EXTENSION);

                // A missing file, or a path outside the folder, returns null without setting
                // error. That is how the caller tells "no file" apart from a read failure.
                if (!IsPathInsideFolder(fullpath, filepath) || !System.IO.File.Exists(filepath))
                {
                    return null;
                }

                string content = string.Empty;

                //open file
                System.IO.TextReader tr = new System.IO.StreamReader(filepath);
                content = tr.ReadToEnd();
                tr.Close();

                //split lines
                string[] lines = content.Split("\n".ToCharArray());

                // Split always yields at least one element, so any existing file, even an empty
                // one, produces a server object.
                foreach (string oneLine in lines)
                {
                    if (whois == null)
                    {
                        whois = new AppWhoIsServer();

                    }

                    string newLine = oneLine.Replace("\r", "");

                    string valueText = string.Empty;

                    if (newLine.Contains("="))
                    {
                        // The value is everything after the first "=": for example, "key=a=b"
                        // gives "a=b". A line without "=" gives an empty value.
                        valueText = newLine.Substring(newLine.IndexOf("=") + 1);
                    }


                    // Keys match case-insensitively as line prefixes. A later line with the same
                    // key overwrites an earlier one, and lines matching neither key are ignored.
                    if (newLine.ToLower().StartsWith(AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER.ToLower()))
                    {
                        whois.TargetWhoIsServer = valueText;
                    }
                    else
                    {
                        if (newLine.ToLower().StartsWith(AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF.ToLower()))
                        {
                            whois.DomainNotRegisteredIf = valueText;

                        }
                    }



                }//done reading lines from file


                //set default values
                if (whois.DomainNotRegisteredIf.Equals(string.Empty))
                {
                    // Empty or absent values are replaced by the default texts before the object
                    // is returned.
                    whois.DomainNotRegisteredIf = AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF_DEFAULT_TEXT;
                }

                if (whois.TargetWhoIsServer.Equals(string.Empty))
                {
                    whois.TargetWhoIsServer = AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER_DEFAULT_TEXT;
                }

            }//end try
            catch (Exception e)
            {
                // Any exception while reading is recorded in error and turns the result into null.
                error = new AppError(
                                      AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_GET_WHOIS_CONFIGURATION_FROM_FILE,
                                      AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_GET_WHOIS_CONFIGURATION_FROM_FILE_DETAILS,
                                      e.StackTrace + " " + e.Message,
                                      AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_GET_WHOIS_CONFIGURATION_FROM_FILE_TEXT

                                    );

                return null;
            }


            return whois;
        }

        //*********************************************************************
        //get whois server parameter from a valid configuration file server.ini
        public void GetConfigurationPropertiesForWhoIsServer(AppWhoIsServer whoisServer)
        {

            AppWhoIsServer serverConfig = GetAppWhoIsConfigurationFromTextFile(whoisServer.WhoIsServerURL);

            if (serverConfig == null)
            {
                // When the reader returned null, a nonzero error number means the read failed. The
                // error is reported, and the server keeps its current settings.
                if (error.ErrorNumber != 0)
                {
                    error.HandleError(true, false);
                    return;
                }
                else
                {                //happens when there is not configuration file
                    // Error is reset so later checks on this instance see no leftover error.
                    error = new AppError(); //make sure its clean
                    whoisServer.TargetWhoIsServer = AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER_DEFAULT_TEXT;
                    whoisServer.DomainNotRegisteredIf = AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF_DEFAULT_TEXT;


                }
            }
            else
            {
                whoisServer.TargetWhoIsServer = serverConfig.TargetWhoIsServer;
                whoisServer.DomainNotRegisteredIf = serverConfig.DomainNotRegisteredIf;
            }


            // Repeated after both non-error branches, so the server leaves with defaults in place
            // of empty values either way.
            if (whoisServer.TargetWhoIsServer.Equals(string.Empty))
            {
                whoisServer.TargetWhoIsServer = AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER_DEFAULT_TEXT;
            }

            if (whoisServer.DomainNotRegisteredIf.Equals(string.Empty))
            {
                whoisServer.DomainNotRegisteredIf = AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF_DEFAULT_TEXT;
            }


        }


        //**************************************************************
        public bool WriteDefaultWhoisServers(string fullPathToWhoIsServerFiles, string lgeneralFileFolder)
        {

            System.Collections.ArrayList arrWhoIsServers;

            try
            {
                // CreateDirectory does nothing if the folder already exists.
                System.IO.Directory.CreateDirectory(fullPathToWhoIsServerFiles);//create it if it doesn't exist
                arrWhoIsServers = AppCurrentContext.GetInstance().WhoIsServers;

                if (arrWhoIsServers != null)
                {
                    // Counts servers whose file was skipped or could not be written.
                    int count = 0;


                    //-----------whois servers default File that contains whois list. Can be updated any place. Only used in case there is no connection configured-----------
                    StringBuilder sbDefault = new StringBuilder();


                    foreach (AppWhoIsServer whois in arrWhoIsServers)
                    {

                        //whois default file line
                        sbDefault.Append(whois.WhoIsServerURL + AppDefs.NEWLINE);

                        // Written as two key=value lines, which
                        // GetAppWhoIsConfigurationFromTextFile reads back. The reader strips "\r",
                        // so either newline style parses.
                        string lineServer = AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER + "=" + whois.TargetWhoIsServer + AppDefs.NEWLINE +
                                            AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF + "=" + whois.DomainNotRegisteredIf;

                        string ServerFilePath = System.IO.Path.Combine(fullPathToWhoIsServerFiles, whois.WhoIsServerURL + AppDefs.CONFIGURATION_SERVER_INI_FILE_EXTENSION);
                        try
                        {
                            // A URL that resolves outside the folder is counted as a failure, and
                            // no file is written for it.
                            if (!IsPathInsideFolder(fullPathToWhoIsServerFiles, ServerFilePath))
                            {
                                count++;
                                continue;
                            }
                            System.IO.TextWriter tw = new System.IO.StreamWriter(ServerFilePath);
                            tw.Write(lineServer);
                            tw.Close();
                        }
                        catch (Exception e)
                        {
                            // A write error for one server is counted, and the loop moves on to
                            // the remaining servers.
                            count++;
                        }
                    } //done writing individual server files

                    //-------------------------------------
                    //save default file in private AND INMEMORY
                    //-------------------------------------
                    AppCurrentContext.GetInstance().DefaultWhoIsServers = sbDefault.ToString();
                    // The combined list is stored in memory first. A failure writing its file is
                    // ignored, and the in-memory copy remains.
                    try
                    {
                        //write file after store in AppCurrentContext in memory
                        //Note that the current default servers are persisted always if there is no given from a server
                        string DefaultServerFilePath = System.IO.Path.Combine(lgeneralFileFolder, AppDefs.DEFAULT_WHOIS_SERVER_FILE);
                        System.IO.TextWriter tw = new System.IO.StreamWriter(DefaultServerFilePath);
                        tw.Write(sbDefault.ToString());
                        tw.Close();
                    }
                    catch (Exception e)
                    {
                    }



                    // The error is raised only when the counter reaches the list size. The method
                    // still returns true.
                    if (count == arrWhoIsServers.Count)
                    {
                        AppError buildError = new AppError(
                                              AppDefs.ERROR_GUI_WHOIS_SERVERS_CONFIGURATION_BUILT_UNSUCCESSFULLY,
                                              AppDefs.ERROR_GUI_WHOIS_SERVERS_CONFIGURATION_BUILT_UNSUCCESSFULLY_DETAILS,
                                              AppDefs.ERROR_GUI_WHOIS_SERVERS_CONFIGURATION_BUILT_UNSUCCESSFULLY_DETAILS,
                                              AppDefs.ERROR_GUI_WHOIS_SERVERS_CONFIGURATION_BUILT_UNSUCCESSFULLY_TEXT
                                      );
                        buildError.HandleError(true, false);
                    }


                }

                return true;

            }//end try
            catch (Exception e)
            {
                new AppError(
                                      AppDefs.ERROR_MAIN_WHILE_CREATING_WHOIS_SERVERS_CONFIGURATION_FILES,
                                      AppDefs.ERROR_TYPE_WARNING,
                                      AppDefs.ERROR_MAIN_WHILE_CREATING_WHOIS_SERVERS_CONFIGURATION_FILES_DETAILS,
                                      e.StackTrace + " " + e.Message,
                                      AppDefs.ERROR_MAIN_WHILE_CREATING_WHOIS_SERVERS_CONFIGURATION_FILES_TEXT

                                      );

                // False comes only from failures outside the per-server handling, such as creating
                // the directory.
                return false;
            }

        }//

        //checks that a file path resolves to a location inside the given folder
        private static bool IsPathInsideFolder(string folder, string path)
        {
            // A null or empty folder is taken as the current directory.
            string baseFull = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops sibling folders with the same prefix from matching. For
            // example, folder "C:\cfg" becomes "C:\cfg\", so "C:\cfg2\a.ini" fails while
            // "C:\cfg\a.ini" passes.
            if (!baseFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += System.IO.Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves ".." segments, so "C:\cfg\..\x.ini" becomes "C:\x.ini" and
            // fails the prefix check.
            string full = System.IO.Path.GetFullPath(path);
            // Case is ignored in the comparison, so paths that differ only in letter case still
            // count as inside the folder.
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

    } //**
}
