/*
 * Loads text from a local file or over HTTP, pulls every regex match out of it and reports the
 * results back to a form. Callers set the URL, encoding and pattern list through the setters, then
 * call Run, which reads those fields. Run sends the matched strings first through one form
 * delegate, then a status object through a second. Both are delivered with Invoke, which runs them
 * on the form's thread. The running flag is shared state that both Run and SetStop clear.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GarmeDor.FastWhoIs
{
    public class AppHttpDomainsAsync : AppGeneralOperations
    {
        #region CLASS PROPERTIES

        private frmHttpDomains _frmHttpDomains;
        private bool _bIsRunning;
        private string _sRequestURL = null;
        /// <summary>
        /// Starts empty, but SetPatternList may replace it with null, which Run checks for before
        /// parsing.
        /// </summary>
        private List<string> _lstPatternList = new List<string>();
        private Encoding _encRequestEncoding = null;

        #endregion

        #region CLASS INITIALIZATION

        public AppHttpDomainsAsync(frmHttpDomains _frmHttpDomainsParam)
        {
            this._frmHttpDomains = _frmHttpDomainsParam;
            // Cleared again by SetStop or by Run's finally block once a run ends.
            this._bIsRunning = true;
        }

        #endregion

        #region CLASS METHODS

        public void SetStop()
        {
            this._bIsRunning = false;
        }

        /// <summary>
        /// Invoke blocks until the form's delegate has run on its own thread; any exception from
        /// it, such as a closed form, is swallowed.
        /// </summary>
        public void SignalFormWithDomainNames(List<string> domainNames, List<string> followUpDomainNames)
        {
            try
            {
                _frmHttpDomains.Invoke(_frmHttpDomains._dlgDelegateThreadResponseDomainNames, domainNames, followUpDomainNames);
            }
            catch(Exception)
            {
                // Very probably the parent form got closed and the Invoke should not happen.
            }
        }

        public void SignalFormWithWebPageResponse(string webResponse, object extra)
        {
            try
            {
                _frmHttpDomains.Invoke(_frmHttpDomains._dlgDelegateThreadPageResponse, webResponse, extra);
            }
            catch (Exception)
            {
                // Very probably the parent form has been closed and the Invoke should not happen.
            }
        }

        /// <summary>
        /// Each run gets a new GUID in Object8, so the form can tell the status objects from
        /// separate runs apart.
        /// </summary>
        public void Run()
        {
            AppGenericObject genericObject = new AppGenericObject();
            genericObject.Object6 = string.Empty; // exception stack trace
            genericObject.Object7 = string.Empty; // exception message
            string sResponse = string.Empty;
            string sID = Guid.NewGuid().ToString();

            genericObject.Specificator = string.Empty;
            genericObject.Object8 = sID; // request ID

            try
            {
                string sRequestURL = _sRequestURL;
                genericObject.Object2 = sRequestURL;

                // An existing path is read as a file; anything else is passed to WebRequest.Create
                // as a URL, so an existing file always takes precedence.
                if (File.Exists(sRequestURL))
                {
                    genericObject.Object3 = "FILE";

                    Encoding encFileEncoding = _encRequestEncoding;
                    StreamReader srFileReader = new StreamReader(sRequestURL, encFileEncoding);
                    sResponse = srFileReader.ReadToEnd();
                    srFileReader.Close();
                }
                else
                {
                    genericObject.Object3 = "TRYING URL";
                    HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(sRequestURL);
                    // HttpWebRequest throws a WebException for error statuses such as 404, so
                    // those end in the catch block as ERROR rather than reaching the status check
                    // below.
                    HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse();
                    // Disposing the response on every path, any status and any failure, releases
                    // the connection.
                    using (webResp)
                    {
                        genericObject.Object3 = webResp.StatusCode.ToString();

                        // Any other status that does not throw leaves sResponse empty, so the
                        // patterns find nothing and the run is reported as WARNING.
                        if (webResp.StatusCode == HttpStatusCode.OK)
                        {
                            Encoding encFileEncoding = _encRequestEncoding;
                            StreamReader srFileReader = new StreamReader(webResp.GetResponseStream(), encFileEncoding);
                            sResponse = srFileReader.ReadToEnd();

                            srFileReader.Close();
                            webResp.Close();
                            srFileReader.Dispose();
                            srFileReader.Close();
                        }
                    }
                }

                genericObject.Object4 = sResponse; // full response

                List<string> patternResults = new List<string>();

                // Parse web response
                if (_lstPatternList != null)
                {
                    // Duplicates are dropped only within one pattern's matches, so a domain
                    // matched by two patterns appears twice in the results.
                    foreach (String sPattern in _lstPatternList)
                    {
                        System.Threading.Thread.Sleep(5);
                        ArrayList arWords = GetWordsFromPattern(sResponse, sPattern, false);
                        foreach (String sSubstring in arWords)
                        {
                            patternResults.Add(sSubstring);
                        }

                    }
                }

                genericObject.Object5 = patternResults; // list of domains retrieved, if any

                // The domain list is sent before the status object, so the form receives the names
                // before it learns how the run ended.
                SignalFormWithDomainNames(patternResults, null);

                genericObject.Specificator = "RESPONSE_RETRIEVED";

                // Object3 holds "FILE" or the status name; for example, Accepted gives "Accepted",
                // which is not "OK", so the result is WARNING.
                if (genericObject.Object3.Equals("FILE") || genericObject.Object3.Equals(HttpStatusCode.OK.ToString()))
                {
                    genericObject.Object1 = "GOOD";
                    SignalFormWithWebPageResponse(string.Empty, genericObject);
                }
                else
                {
                    genericObject.Object1 = "WARNING";
                    SignalFormWithWebPageResponse(string.Empty, genericObject);
                }
            }
            catch(Exception exAny)
            {
                genericObject.Object1 = "ERROR";
                genericObject.Object6 = exAny.StackTrace;
                genericObject.Object7 = exAny.Message;
                SignalFormWithWebPageResponse(string.Empty, genericObject);
            }
            finally
            {
                this._bIsRunning = false;
            }
        }

        /// <summary>
        /// With pattern "[a-z]+\.com" on "a.com b.com a.com" and no duplicates allowed, the result
        /// is [a.com, b.com], kept in match order. The Contains check is a linear scan of the list
        /// for each match.
        /// </summary>
        public ArrayList GetWordsFromPattern(string str, string pattern, bool allowDuplicates)
        {
            Regex re = new Regex(pattern);
            MatchCollection mc = re.Matches(str);
            ArrayList arWords = new ArrayList();

            foreach(Match m in mc)
            {
                if (allowDuplicates || !arWords.Contains(m.ToString()))
                {
                    arWords.Add(m.ToString());
                }
            }

            return arWords;
        }

        /// <summary>
        /// Run copies this value into a local once at its start, so a change during a run does not
        /// affect that run.
        /// </summary>
        public void SetRequestURL(string requestURL)
        {
            this._sRequestURL = requestURL;
        }

        public void SetRequestEncoding(Encoding requestEncodingParam)
        {
            this._encRequestEncoding = requestEncodingParam;
        }

        public void SetPatternList(List<string> patternListParam)
        {
            this._lstPatternList = patternListParam;
        }

        #endregion
    }
}
