using System;
using System.Windows.Forms;
using GarmeDor.FastWhoIs;
using System.Collections;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Summary description for AppWhoIsAsyncOperations.- Query whois on a separated thread
    /// </summary>
    internal class AppWhoIsAsyncOperations
    {
        /// <summary>
        /// Form that receives the results. It must be a frmMain, because every callback casts it to
        /// frmMain.
        /// </summary>
        private Form _frmForm;           //current, internal variables
        private bool _bStopThread;
        private string _sMasterLog;
        private System.Collections.ArrayList _arrDomainsFromDB;
        private System.Collections.ArrayList _arrWhoIsFromDB;

        private bool _bIsRunning;
        private AppWhoIsServer _appDefaultWhoIsServer;
        private AppError error;




        //*****************************
        //contructor

        public AppWhoIsAsyncOperations(
                                        Form paramForm,
                                        ArrayList paramDomains,  //change to ArrayList[] to send more than one object
                                        ArrayList paramWhoIsServers, //change to ArrayList[] to send more than one object
                                        AppWhoIsServer paramDefaultWhoIsServer


            )
        {
            _frmForm = paramForm;
            _bStopThread = false;
            _arrDomainsFromDB = paramDomains;
            _arrWhoIsFromDB = paramWhoIsServers;
            _appDefaultWhoIsServer = paramDefaultWhoIsServer;


        }


        //public stop method
        public void SetStop()
        {
            // This only clears _bIsRunning, which both query loops check. The current query still
            // runs to completion before the loop stops.
            _bIsRunning = false;
        } //end method


        /// <summary>
        /// Invoke hands the call to the UI thread. Exceptions are swallowed, for example when the
        /// form is already closed, so the worker thread keeps going.
        /// </summary>
        public void SignalProgressBarInForm(string str)
        {
            try
            {
                // Call back the form using a delegate
                _frmForm.Invoke(((frmMain)_frmForm)._dlgDelegateProgressBar, new object[] { str });

            }
            catch (Exception e)
            {

            }
        }//end method


        //*******************************************************
        //call back to the gui with string result using C#- SIGNAL GUI *******************************************************

        public void SignalFormWithResult(string str)
        {
            try
            {
                // Call back the form using a delegate
                _frmForm.Invoke(((frmMain)_frmForm)._dlgDelegateQueryResult, new object[] { str });

            }
            catch (Exception e)
            {

            }
        }//end method
        public void SignalFormWithSpecialResult(string strSpecial, string strResult1, string strResult2)
        {
            try
            {
                // Call back the form using a delegate
                _frmForm.Invoke(((frmMain)_frmForm)._dlgDelegateSpecialResult, new object[] { strSpecial, strResult1, strResult2 });

            }
            catch (Exception e)
            {

            }
        }//end method
        /// <summary>
        /// Uses the same query-result delegate as SignalFormWithResult.
        /// </summary>
        public void SignalFormWithNotRegisteredByNormalServer(string str)
        {
            try
            {
                // Call back the form using a delegate
                _frmForm.Invoke(((frmMain)_frmForm)._dlgDelegateQueryResult, new object[] { str });

            }
            catch
            {

            }
        }//end method

        //*******************************************************
        //call back to the gui with string error using C#- SIGNAL GUI *******************************************************

        public void SignalFormWithErrorResult(string str)
        {
            try
            {
                // Call back the form using a delegate
                _frmForm.Invoke(((frmMain)_frmForm)._dlgDelegateErrorResult, new object[] { str });

            }
            catch
            {

            }
        }//end method


        //*************************************
        //wrapper for run
        public void Run()
        {



            // Runs on the calling thread. The caller is expected to start this on a worker thread,
            // since Invoke would block if called from the UI thread.
            RunQueries();



        }


        //************************************
        //actual run


        private void RunQueries()
        {


            // Set before the loops because they test it. SetStop from another thread clears it to
            // end the run early.
            _bIsRunning = true;


            MasterLog = "";
            string sLog = "";

            // Sets how many separator lines are written to the log after each domain: counter runs
            // 0..10, so 11 lines.
            int loopCounter = 10;
            int intComDomainsCount = _arrDomainsFromDB.Count;



            try
            {

                //loop for domains

                int i = -1;


                // The log is built up in sLog and sent to the form only once, in the finally
                // block.
                sLog = ""; //DOESNT STORE ANY LOG AT THE BEGGINGIN. LOGS WILL BE STORED AFTER EACH DOMAIN IS PROCESSED AND ThROUGH EVERY whois SERVER



                // Pre-increment starts i at 0. _bIsRunning is checked before each domain so a stop
                // takes effect between domains.
                while (++i < intComDomainsCount && _bIsRunning)
                {
                    sLog += "----------------------- NEW DOMAIN CHECK START -----------------------" + AppDefs.NEWLINE;
                    //delay to prevent overload in database connection

                    System.Threading.Thread.Sleep(100);

                    // The domain list must hold only AppComDomain items, or this cast throws and
                    // the catch ends the whole run.
                    AppComDomain comDomain = (AppComDomain)_arrDomainsFromDB[i];
                    String domainName = comDomain.DomainName;

                    SignalProgressBarInForm("Domain:" + domainName);

                    //loop for the whois servers

                    int intWhoIsServersCount = _arrWhoIsFromDB.Count;
                    int j = -1;




                    // Every domain is queried against every server in list order; a stop request
                    // is checked before each server.
                    while (++j < intWhoIsServersCount && _bIsRunning)
                    {
                        //delay to prevent overload with server connection

                        System.Threading.Thread.Sleep(100);


                        AppWhoIsServer whoisServer = (AppWhoIsServer)_arrWhoIsFromDB[j];
                        sLog += "Querying Domain " + domainName + " on WhoIs Server ";
                        sLog += " " + whoisServer.WhoIsServerName + " (" + whoisServer.WhoIsServerURL + ") " + AppDefs.NEWLINE;

                        string strWho = whoisServer.WhoIsServerURL;

                        SignalProgressBarInForm("Domain is :" + domainName + " WhoIs Server is:" + strWho);


                        AppWhoIsRunQueryOperations whoisOps = new AppWhoIsRunQueryOperations();

                        // A null result means the query failed. An empty string is a valid
                        // response with no text.
                        string retStr = whoisOps.WhoisDomain(domainName, strWho);

                        //Results

                        //case of error like no connection established or no whois configured at all
                        if (retStr == null)
                        {
                            // A null result with no error number is neither logged nor reported to
                            // the form.
                            if (whoisOps.error.ErrorNumber != 0)
                            {
                                sLog += "        ERROR from WhoIs Server" + whoisOps.error.UserText + AppDefs.NEWLINE;
                                sLog += "End Query for Server" + whoisServer.WhoIsServerName + " (" + whoisServer.WhoIsServerURL + ") " + AppDefs.NEWLINE;
                                //SIGNAL RESULT TO FORM
                                SignalFormWithResult("ERROR Querying Server " + whoisServer.WhoIsServerName + " for Domain " + domainName + AppDefs.NEWLINE + whoisOps.error.UserText + AppDefs.NEWLINE
                                                       + whoisOps.error.ErrorDetails + AppDefs.NEWLINE);


                            }

                        }
                        else
                        {
                            SignalProgressBarInForm("Domain is :" + domainName + " WhoIs Server is:" + strWho);

                            sLog += "        Received response from the WhoIs Server" + AppDefs.NEWLINE;



                            //check if domain is registered based on server properties

                            bool IsRegistered = CheckIfDomainIsRegistered(whoisServer, retStr);

                            if (!IsRegistered)
                            {

                                //SIGNAL RESULT TO FORM
                                SignalFormWithSpecialResult(AppDefs.SPECIAL_RESULT_NOT_REGISTERED, domainName, strWho);
                            }
                            else
                            {
                                //CHECK IF REGISTERED BY A TARGET WITHOIS SERVER
                                bool TargetFound = true;

                                // TargetFound is always true here, so every registered domain is
                                // reported as registered.
                                if (TargetFound)
                                {

                                    SignalFormWithSpecialResult(AppDefs.SPECIAL_RESULT_REGISTERED, domainName, strWho);
                                } //end check if target found

                            } //end if is registered

                            sLog += "        Check that response contains Target Who Is Server mark: " + whoisServer.TargetWhoIsServer + " meaning new WhoIs server " + AppDefs.NEWLINE;


                            //parse response to see if it contains the new whois server strings in the Configuration file for this server

                            if (!retStr.Equals(string.Empty) && !whoisServer.TargetWhoIsServer.Equals(string.Empty) && retStr.ToLower().Contains(whoisServer.TargetWhoIsServer.ToLower()))
                            {
                                sLog += "        Response contains Target WhoIs Server mark: getting new WhoIs Server information " + AppDefs.NEWLINE;

                                // The offset found in the lowered text is also used on the
                                // original text; this works while lowering does not change the
                                // string length.
                                int index = retStr.ToLower().IndexOf(whoisServer.TargetWhoIsServer.ToLower());


                                int indexJumpForLeft = whoisServer.TargetWhoIsServer.Length;


                                //FOUND TARGET WHOIS SERVER STRING. Get the NEW WhoIs SERVER
                                //Return chars until new line ends
                                AppStringOperations stringOps = new AppStringOperations();
                                // The referral host name starts right after the marker and ends at
                                // a space, comma, quote, bracket or line end. Example: marker
                                // "Whois Server:" followed by " whois.x.com" gives "whois.x.com".
                                string retString = stringOps.ReadWhoIsServer_CharsToEndOfLine_OrCommaOrSpace(retStr, index + indexJumpForLeft);

                                //insert whois. if doesnt contain it


                                // trim left whitespace at least
                                retString = retString.Trim();
                                if (!retString.ToLower().StartsWith("whois.".ToLower()))
                                {
                                    // A bare host such as "x.com" becomes "whois.x.com". A name
                                    // that already starts with "whois." is left as it is.
                                    retString = "whois." + retString;
                                }

                                sLog += " -> " + retString + AppDefs.NEWLINE;

                                //create new WhoIs Server based on the default, pass the parent one for custom variables
                                sLog += "        Create second WhoIs server " + retString + " based on parent WhoIs server (needed a default)";


                                //------------------------
                                // CREATE second whois server parameters from parent whois
                                // not including default config settings from the server
                                //------------------------
                                AppWhoIsServer newWhoisServer = new AppWhoIsServer();
                                newWhoisServer.WhoIsServerName = retString;
                                newWhoisServer.WhoIsServerURL = retString;
                                // The referral server copies every setting from its parent, and
                                // then its own configuration file, if present, replaces the marker
                                // and the not-registered rule.
                                newWhoisServer.StartReading = whoisServer.StartReading;
                                newWhoisServer.WarnIfLastLineIs = whoisServer.WarnIfLastLineIs;
                                newWhoisServer.OrReadNLines = whoisServer.OrReadNLines;
                                newWhoisServer.TargetWhoIsServer = whoisServer.TargetWhoIsServer;
                                newWhoisServer.ContactTemplate = whoisServer.ContactTemplate;
                                newWhoisServer.DomainNotRegisteredIf = whoisServer.DomainNotRegisteredIf;
                                newWhoisServer.PriorityLevel = whoisServer.PriorityLevel;
                                newWhoisServer.IsDefault = whoisServer.IsDefault;
                                newWhoisServer.AllowParsingContacts = whoisServer.AllowParsingContacts;

                                //---------------------
                                sLog += "        Created second WhoIs server: OK " + AppDefs.NEWLINE;

                                //--------------------
                                //NOW DO A CONFIG FETCH for this second whois server
                                //
                                sLog += "        Checking if second WhoIs server exists:" + AppDefs.NEWLINE;

                                AppWhoisServerOperations serverOps = new AppWhoisServerOperations();
                                // This looks up a file named after the referral URL. If it is
                                // missing, the defaults are used; the parent's copied values are
                                // not kept.
                                serverOps.GetConfigurationPropertiesForWhoIsServer(newWhoisServer);


                                //------------------
                                // query the new whois
                                sLog += "        Query second WhoIs server for domain " + comDomain.DomainName + AppDefs.NEWLINE;
                                SignalProgressBarInForm("Domain is :" + domainName + " WhoIs Server is:" + strWho + " Second WhoIs Server is:" + newWhoisServer.WhoIsServerName);



                                AppWhoIsRunQueryOperations whoisOps1 = new AppWhoIsRunQueryOperations();

                                // The referral answer is sent to the form as raw text. It is not
                                // checked against the not-registered rule.
                                string retStr1 = whoisOps1.WhoisDomain(comDomain.DomainName, newWhoisServer.WhoIsServerURL);

                                //Results

                                //case of error like no connection established or no whois configured at all
                                if (retStr1 == null)
                                {
                                    if (whoisOps1.error.ErrorNumber != 0)
                                    {

                                        sLog += "        ERROR querying second Who Is server " + whoisOps1.error.UserText + AppDefs.NEWLINE;
                                        sLog += "End Query for second WhoIs Server " + whoisServer.WhoIsServerName + "->" + retString + AppDefs.NEWLINE;

                                        //SIGNAL RESULT TO FORM
                                        SignalFormWithResult("ERROR Querying Second Server " + whoisServer.WhoIsServerName + " for Domain " + comDomain.DomainName + AppDefs.NEWLINE + whoisOps1.error.UserText + AppDefs.NEWLINE
                                                               + whoisOps1.error.ErrorDetails + AppDefs.NEWLINE);

                                        // Skips the end-of-server log line for this server and
                                        // moves to the next server.
                                        continue;
                                    }

                                }
                                else //end no response
                                {
                                    // Only the referral response is shown when a referral exists;
                                    // the first server's raw response is not sent.
                                    SignalFormWithResult(retStr1);

                                } //end query new whois
                            }//end check if response had Target WhoIs Server for new WhoIs server
                            else
                            {

                                sLog += "        Response DOES NOT contain Target WhoIs Server mark: " + AppDefs.NEWLINE;
                                SignalFormWithResult(retStr);

                                sLog += "        Parsed response from Who Is Server on domain " + comDomain.DomainName + AppDefs.NEWLINE;

                            }


                            sLog += "End Query for Server" + whoisServer.WhoIsServerName + " : " + whoisServer.WhoIsServerURL + AppDefs.NEWLINE;
                        }//end if response not empty

                    } //end for each server


                    sLog += "End Query for domain " + comDomain.DomainName + AppDefs.NEWLINE;


                    // Uses <=, so 11 lines are written, counting down from 10 to 0.
                    for (int counter = 0; counter <= loopCounter; counter++)
                    {
                        sLog += ("------START QUERY DOMAIN IN--------" + (loopCounter - counter) + AppDefs.NEWLINE);
                    }



                } //end for each domain

            }//end try


            catch (Exception e)
            {

                error = new AppError(
                                      AppDefs.ERROR_WHOIS_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM,
                                      AppDefs.ERROR_WHOIS_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_DETAILS,
                                      e.StackTrace + " " + e.Message,
                                      AppDefs.ERROR_WHOIS_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_TEXT
                                    );
                // After an exception, the finally block still runs, so the log gathered so far is
                // still sent to the form.
                return;
            }//end catch
            finally //custom
            {
                //send signal to erase progress bar messages
                SignalProgressBarInForm(AppDefs.MESSAGE_HIDE_BAR);

                //store log into Master Log and also call gui with results at the end
                string extralog = sLog;
                // MasterLog was reset at the start of RunQueries, so it holds only this run's log.
                MasterLog += extralog;

                try
                {
                    // Call back the form using a delegate
                    _frmForm.Invoke(((frmMain)_frmForm)._dlgDelegateLogResponse, new object[] { MasterLog });

                }
                catch (Exception e)
                {
                    AppError sendError = new AppError(
                                          AppDefs.ERROR_WHOIS_ASYNC_COULD_NOT_SEND_DATA,
                                          AppDefs.ERROR_TYPE_INFO,
                                          AppDefs.ERROR_WHOIS_ASYNC_COULD_NOT_SEND_DATA_DETAILS,
                                          e.StackTrace + " " + e.Message,
                                          AppDefs.ERROR_WHOIS_ASYNC_COULD_NOT_SEND_DATA_TEXT
                                  );

                    sendError.HandleError(true, false);


                }
                finally
                {
                    // Cleared in every case, so IsRunning reads false once the run ends, however
                    // it ends.
                    _bIsRunning = false;
                }//end finally for form delegate


            }//end finally



        }//end ThreadProc


        public bool CheckIfDomainIsRegistered(AppWhoIsServer server, string retString)
        {
            string SplitString = server.DomainNotRegisteredIf; //get from server configuration
            // Each character in the separator is its own delimiter, so "a|b" gives the terms "a"
            // and "b". Empty pieces are skipped below.
            string[] SearchTerms = SplitString.Split(AppDefs.SEPARATOR_USED_IN_DOMAIN_NOT_REGISTERED_IF.ToCharArray());

            bool IsRegistered = true; //default is registered

            if (SearchTerms.Length > 0)
            {
                for (int k = 0; k < SearchTerms.Length; k++)
                {
                    // The match is case-sensitive and needs any one term. A rule made only of
                    // separators, or empty, leaves the domain counted as registered.
                    if (!SearchTerms[k].Equals(string.Empty) && retString.Contains(SearchTerms[k]))
                    {
                        IsRegistered = false;

                    }

                }
            }

            return IsRegistered;

        }



        /// <summary>
        /// Wraps a raw server response in marker lines so it stands out in the log.
        /// </summary>
        public string AddAlsoThisStringToLog(string str)
        {
            string strLog = "";


            strLog += " \\/\\/\\/\\/\\/\\/\\/\\/\\/\\/\\/\\/\\/ " + AppDefs.NEWLINE;
            strLog += " *****SERVER RESPONSE****** " + AppDefs.NEWLINE;
            strLog += " *********** " + AppDefs.NEWLINE;
            strLog += " *********** " + AppDefs.NEWLINE;
            strLog += str + AppDefs.NEWLINE;
            strLog += " *********** " + AppDefs.NEWLINE;
            strLog += " *********** " + AppDefs.NEWLINE;
            strLog += " *********** " + AppDefs.NEWLINE;
            strLog += " /\\/\\/\\/\\/\\/\\/\\/\\/\\/\\/\\/\\/\\ " + AppDefs.NEWLINE;


            return strLog;

        }




        #region attributes
        public Form ResponseForm
        {
            get { return _frmForm; }
            set { _frmForm = value; }
        }

        public bool StopThread
        {
            get { return _bStopThread; }
            set { _bStopThread = value; }
        }

        public System.Collections.ArrayList ComDomains
        {
            get { return _arrDomainsFromDB; }
            set { _arrDomainsFromDB = value; }
        }
        public System.Collections.ArrayList WhoIsServers
        {
            get { return _arrWhoIsFromDB; }
            set { _arrWhoIsFromDB = value; }
        }
        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }

        public string MasterLog
        {
            get { return _sMasterLog; }
            set { _sMasterLog = value; }

        }


        public bool IsRunning
        {
            get { return _bIsRunning; }
            set { _bIsRunning = value; }

        }
    #endregion attributes
    }
}//end namespace
