/*
 * Reads a whole file into a string and cuts the useful part out of a WHOIS server response. The
 * cut starts at the server's StartReading marker, found without regard to case, and runs for a
 * number of lines set by the server's OrReadNLines. Both methods report failure the same way: they
 * store an AppError in the inherited error field and return null. Callers must therefore check for
 * null before they use the result, and can then read the error.
 */
using System;
using System.Text;
using System.IO;

namespace GarmeDor.FastWhoIs
{
    /*
 * Class: AppHttpOperations
 * Description: Handles solving the HTML codes that are present in the returned HTML from 
 *              querying WHOIS servers.
 *              It also provides the ability to parse the returned HTML.
 */
    class AppHttpOperations : AppGeneralOperations
    {
        //------------------------------------------------------------------------------------//
        public AppHttpOperations()
        {
        }

        //------------------------------------------------------------------------------------//
        public string GetHtmlContentFromFile(string filePath)
        {
            string htmlstr = null;
            try
            {
                // The file is read as UTF-8, unless a byte order mark names another encoding.
                StreamReader sr = new StreamReader(filePath);
                htmlstr = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception ex)
            {
                // The developer details join the stack trace and the exception message; no window
                // is shown here.
                error = new AppError(AppDefs.ERROR_HTTP_OPERATIONS_COULD_NOT_GET_HTML_FROM_FILE,
                   AppDefs.ERROR_HTTP_OPERATIONS_COULD_NOT_GET_HTML_FROM_FILE_DETAILS,
                   ex.StackTrace + " " + ex.Message,
                   AppDefs.ERROR_HTTP_OPERATIONS_COULD_NOT_GET_HTML_FROM_FILE_TEXT);
                // A null return is the only failure signal; the partly read text is thrown away.
                return null;
            }
            return htmlstr;
        }

        //------------------------------------------------------------------------------------//
        public AppComDomain FullyParseWhoIsServerResponse(string response, AppWhoIsServer paramWhoIsServer)
        {
            // Starts empty, and only the contact flag and the parsed text get set below.
            AppComDomain appComDomain = new AppComDomain();

            try
            {

                string responsestr = response;
                AppWhoIsServer appCurrentWhoIsServer = paramWhoIsServer;

                // Both strings are lowercased, so the match ignores case. An empty marker matches
                // at position 0, and then reading starts at the top of the response. A null
                // response or marker throws, and the catch below handles it.
                if (responsestr.ToLower().Contains(appCurrentWhoIsServer.StartReading.ToLower()))
                {
                    // The index is taken in the lowercased text, and that same lowercased text is
                    // read, so the stored response loses its original letter case.
                    int iIndex = responsestr.ToLower().IndexOf(appCurrentWhoIsServer.StartReading.ToLower());
                    // The next call asks for OrReadNLines + 1 lines starting at the marker, for
                    // example 21 lines with the server default of 20.
                    AppStringOperations appStringOperations = new AppStringOperations();

                    //Retrive the number of lines required.
                    appComDomain.WhoIsParsedResponse = appStringOperations.ReadCharsToEndOfLineForNLines(responsestr.ToLower(),
                        iIndex, appCurrentWhoIsServer.OrReadNLines + 1);
                    appComDomain.ContactSectionFound = AppDefs.WHOIS_SERVER_PARSING_CONTACT_SECTION_WAS_FOUND;
                }
                else
                {
                    // Leaves WhoIsParsedResponse unset when the marker is absent; the flag is the
                    // only signal of this.
                    appComDomain.ContactSectionFound = AppDefs.WHOIS_SERVER_PARSING_CONTACT_SECTION_NOT_FOUND;
                }

            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_HTTP_OPERATIONS_COULD_NOT_FULLY_PARSE_WHOIS_SERVER_RESPONSE,
                   AppDefs.ERROR_HTTP_OPERATIONS_COULD_NOT_FULLY_PARSE_WHOIS_SERVER_RESPONSE_DETAILS,
                   ex.StackTrace + " " + ex.Message,
                   AppDefs.ERROR_HTTP_OPERATIONS_COULD_NOT_FULLY_PARSE_WHOIS_SERVER_RESPONSE_TEXT);
                // A null return discards any fields already set on appComDomain.
                return null;
            }
            return appComDomain;
        }
    }
}
