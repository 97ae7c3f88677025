using System;
using System.Text;

/// <summary>
/// Summary description for AppStringOperations
/// </summary>
namespace GarmeDor.FastWhoIs
{
    //contains a list of totally independant  functions that do string operations or returns string
    internal class AppStringOperations : AppGeneralOperations
    {
        public AppStringOperations()
        {
        }

        //-----------------------------
        //reads characters between two tags (an element of the html to be parsed by the whois server instructions
        public string ReadCharsBetweenTags(string response, string strTagStart, string strTagEnd)
        {


            // An empty result means the tags were not found, the input was empty, or the substring
            // was out of range.
            string retString = "";

            if (response.Length == 0)
            {
                return "";
            }

            try
            {
                // Only Environment.NewLine pairs are removed; a bare "\n" from a server stays in
                // the text.
                response = response.Replace(System.Environment.NewLine, "");
                int Index1 = response.IndexOf(strTagStart);
                // The end tag is searched after the start tag, so identical tags work too.
                int Index2 = response.IndexOf(strTagEnd, (Index1 < 0 ? 0 : Index1 + strTagStart.Length));

                if ((Index1 != -1 && Index2 != -1))
                {

                    retString = response.Substring(Index1 + strTagStart.Length, (Index2 - (Index1 + strTagStart.Length)));

                }
                else
                {
                    return "";
                }

            }
            catch
            {
                retString = "";
            }

            return retString;

        }//end method

        //------------------------
        //reads all characters to the end of the line 
        public string ReadCharsToEndOfLine(string source, int offSet)
        {


            string retStr = "";
            StringBuilder sb = new StringBuilder();

            try
            {
                //create substring in case comparison doent work
                string subString = source.Substring(offSet);


                for (int j = 0; j < subString.Length; j++)
                {
                    if (subString[j].ToString().Equals("\r"))
                    {
                        break;
                    }
                    if (subString[j].ToString().Equals("\n"))
                    {
                        break;
                    }
                    // Spaces are left out.
                    if (!subString[j].Equals(AppDefs.SPACE))
                    {
                        sb.Append(subString[j]);
                    }

                }//end for 

            }
            catch
            {
                return "";
            }

            retStr = sb.ToString();


            return retStr;

        }

 public string ReadWhoIsServer_CharsToEndOfLine_OrCommaOrSpace(string source, int offSet)
        {


            string retStr = "";
            StringBuilder sb = new StringBuilder();

            try
            {
                //create substring in case comparison doent work
                string subString = source.Substring(offSet);

                //discard initial spaces
                subString = subString.TrimStart(AppDefs.SPACE.ToString ().ToCharArray ());

                for (int j = 0; j < subString.Length; j++)
                {
                    if (subString[j].ToString().Equals("\r"))
                    {
                        break;
                    }
                    if (subString[j].ToString().Equals("\n"))
                    {
                        break;
                    }
                    if (subString[j].ToString().Equals("\""))
                    {
                        break;
                    }
                    if (subString[j].ToString().Equals("'"))
                    {
                        break;
                    }
                     if (subString[j].ToString().Equals(")"))
                    {
                        break;
                    }


                    // Spaces and commas end the host name, so "whois.x.com, more" gives
                    // "whois.x.com".
                    if (subString[j].Equals(AppDefs.SPACE))
                    {
                         break;
                    }
                    if (subString[j].Equals(AppDefs.COMMA))
                    {
                         break;
                    }
                    else
                    {
                        sb.Append(subString[j]);
                    }

                }//end for 

            }
            catch
            {
                return "";
            }

            retStr = sb.ToString();


            return retStr;

        }//end method


        //********************************
        //reads all characters to the end of the next n-lines
        public System.Collections.ArrayList ReadCharsToEndOfLineForNLines(string source, int offSet, int nLines)
        {


            System.Collections.ArrayList contactInfo = new System.Collections.ArrayList();

            StringBuilder sb = new StringBuilder();
            
            

            try
            {
                //create substring in case comparison doent work
                string subString = source.Substring(offSet);

                //remove carriage returns
                subString = subString.Replace("\r", "");

              
                for (int j = 0; j < subString.Length; j++)
                {
                    //add to collection if new line detected and cleear current string
                    if (!(subString[j].ToString().Equals("\r") || subString[j].ToString().Equals("\n")))
                    {
                        // Spaces are left out.
                        if (subString[j].Equals(AppDefs.SPACE))
                        {
                            continue;//dont  append it and do nothing
                        }
                        else
                        {
                            sb.Append(subString[j]);
                        }
                    }
                    else //
                    {
                                                
                        contactInfo.Add(sb.ToString().Trim ());//adds current content to arry
                        sb = new StringBuilder(); //reset

                        // Stops once nLines lines are collected. Text after the last "\n" is never
                        // added, so the last line is lost if it has no newline.
                        if (contactInfo.Count >= nLines)
                            break;
                    }


                }//end for 

            }
            catch
            {
                // On an exception, the lines collected so far are returned rather than an empty
                // list.
                return contactInfo;
            }


            return contactInfo;

        }//end method



        //****************************************************
        //-Reads all characters until next blank space or new line in both lefts and right directions this method is
        //used because we dont know if email was enclosed between special characters or what was the prefix-

        //returns empty if it could not parse

        public string FindEmailInLine(string source)
        {


            string retStr = "";

            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();

            try
            {
                string subString = source;


                int indexOfAt = -1;

                // Only the first "@" is used.
                if (subString.Contains("@"))
                {
                    indexOfAt = subString.IndexOf("@");

                }
                else
                {
                    return "";
                }

                //check both sides until hit a non blank character



                int j = indexOfAt;

                //go back one to prevent the @ from being stored
                j--;

                // Walks left from just before the "@", collecting characters in reverse order;
                // they are flipped back after the loop.
                for (; j >= 0; j--)
                {
                    if (subString[j].ToString().Equals("\r"))
                    {
                        break;
                    }
                    else if (subString[j].ToString().Equals("\n"))
                    {
                        break;
                    }
                    else if (subString[j].Equals(AppDefs.SPACE))
                    {
                        break;
                    }
                    else
                    {
                        sb.Append(subString[j]);
                    }

                }//end for 

                // The right-hand scan includes the "@" itself, so the joined result is local part,
                // then "@", then domain.
                j = indexOfAt;

                for (; j < subString.Length; j++)
                {
                    if (subString[j].ToString().Equals("\r"))
                    {
                        break;
                    }
                    else if (subString[j].ToString().Equals("\n"))
                    {
                        break;
                    }
                    else if (subString[j].Equals(AppDefs.SPACE))
                    {
                        break;
                    }
                    else
                    {
                        sb1.Append(subString[j]);
                    }



                }//end for 


            }
            catch
            {
                return "";
            }

            // get reversal from string on the first constructor
            char[] charArray = sb.ToString().ToCharArray();
            Array.Reverse(charArray);
            string reverseString = new string(charArray);


            retStr = reverseString.ToString() + sb1.ToString();


            return retStr;

        }//end method




        public string GetDomainIntoLogFormat(AppComDomain contactInfo)
        {
            string domainInfoLog;

            domainInfoLog = 
                                "                Result fax = " + contactInfo.Fax + AppDefs.NEWLINE +
                                "                Telephone = " + contactInfo.Telephone + AppDefs.NEWLINE +
                                "                Email = " + contactInfo.Email + AppDefs.NEWLINE +
                                "                Ownername = " + contactInfo.OwnerName + AppDefs.NEWLINE +
                                "                Owneraddress = " + contactInfo.OwnerAddress + AppDefs.NEWLINE +
                                "                Ownercountry = " + contactInfo.OwnerCountry + AppDefs.NEWLINE;



            return domainInfoLog;

        }
        public System.Collections.Hashtable ReadPropertiesFromFileInHashTable(string filePath, char separator)
        {




            // Stays null for a missing or empty file, the same as on error. Callers need to check
            // for null.
            System.Collections.Hashtable hstHashTable = null;

            try
            {
                if (System.IO.File.Exists(filePath))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(filePath);
                    string line = sr.ReadToEnd();
                    sr.Close();
                    System.IO.StringReader r = new System.IO.StringReader(line);

                    while ((line = r.ReadLine()) != null)
                    {
                        if (hstHashTable == null)
                        {
                            hstHashTable = new System.Collections.Hashtable();
                        }

                        // Lines that do not split into exactly two parts are skipped, including
                        // lines where the value itself contains the separator. Keys are upper-cased;
                        // values keep their case, since paths are case-sensitive outside Windows.
                        string[] PropertyLine = line.Split(separator);

                        //avoid dups
                        if (PropertyLine.Length == 2 && hstHashTable.Contains(PropertyLine[0].ToUpper()) != true)
                        {
                            hstHashTable.Add((PropertyLine[0]).ToUpper(), PropertyLine[1]);
                        }

                    }//end while

                }//file existes


            }//try

            catch (Exception e)
            {


                error = new AppError(
                                      AppDefs.ERROR_STRING_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE,
                                      AppDefs.ERROR_STRING_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE_DETAILS,
                                      e.StackTrace + " " + e.Message,
                                      AppDefs.ERROR_STRING_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE_TEXT

                                    );

                return null;
            }


            return hstHashTable;


        }//end method



    } //**



}//end namespace
