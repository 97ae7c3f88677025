using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using IWshRuntimeLibrary;
using File = System.IO.File;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FastWhoIs.ObjectOperations
{
    /// <summary>
    /// Saves and loads the search pattern list as XML. On failure, the inherited error field
    /// describes what went wrong.
    /// </summary>
    public class AppXMLSerializeOperations : GarmeDor.FastWhoIs.AppGeneralOperations
    {
        #region INITIALIZE FUNCTION
        public AppXMLSerializeOperations():base()
        {
        }
        #endregion
        #region WRITE AND READ OPERATIONS
        // XML SERIALIZATION OF A GENERIC LIST OF SEARCH PATTERNS
        public bool XMLSerializeSearchPatterns(string filePath,
            List<GarmeDor.FastWhoIs.AppWebSearchPattern>
                                                       searchPatterns)
        {
            System.IO.Stream oStream = null;
            try
            {   // CREATE THE STREAM
                // File.Create truncates an existing file, so a failed serialisation afterwards
                // leaves the previous patterns lost.
                oStream = File.Create(filePath);
            }
            catch (Exception e)
            {   // YOU DO NOT HAVE THE USER'S RIGHTS TO SERIALIZE THE OBJECT
                error = new GarmeDor.FastWhoIs.AppError(GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_ACCESS_FILE_FOR_SERIALIZATION,
                                                               GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_ACCESS_FILE_FOR_SERIALIZATION_DETAILS,
                                                               e.StackTrace + " " + e.Message,
                                                               GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_ACCESS_FILE_FOR_SERIALIZATION_TEXT);
                return false;
            }
            try
            {   // WE NEED TO SERIALIZE THE FILE TO THE XML FORMAT
                if (oStream != null)
                {
                    // Disposing the stream on every path releases the file, also when
                    // serialisation fails.
                    using (oStream)
                    {
                        // The serializer is built from the runtime type of the list, so it must be the
                        // same type the reader expects.
                        XmlSerializer xS = new XmlSerializer(searchPatterns.GetType());
                        xS.Serialize(oStream, searchPatterns);
                        oStream.Flush();
                        oStream.Close();
                        oStream.Dispose();
                    }
                    oStream = null;
                }
            }
            catch (Exception e)
            {
                error = new GarmeDor.FastWhoIs.AppError(GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_NOT_SERIALIZE_SEARCH_PATTERNS,
                                                               GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_NOT_SERIALIZE_SEARCH_PATTERNS_DETAILS,
                                                               e.StackTrace + " " + e.Message,
                                                               GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_NOT_SERIALIZE_SEARCH_PATTERNS_TEXT);
                return false;
            }
            // True only when both the file creation and the serialisation succeeded. Each failure
            // sets error and returns false.
            return true;
        }

        // XML DESERIALIZATION OF A GENERIC LIST OF SEARCH PATTERNS
        public List<GarmeDor.FastWhoIs.AppWebSearchPattern> XMLDeserializeSearchPatterns(
            string filePath)
        {   // THE RESULTANT LIST - EMPTY LIST AT THE BEGINING
            // It stays null, not an empty list, unless deserialisation succeeds.
            List<GarmeDor.FastWhoIs.AppWebSearchPattern> toReturn = null;
            System.IO.FileStream patternsStream = null;

            try
            {   // FORMAT THE XML SERIALIZER TO READ SEARCH PATTERNS
                XmlSerializer des =
                    new XmlSerializer(typeof(List<GarmeDor.FastWhoIs.AppWebSearchPattern>));
                // OPEN THE SEARCH PATTERNS FILE 

                try
                {
                    // FileMode.Open fails on a missing file, which gives null with the access
                    // error rather than an empty list.
                    patternsStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open);
                }
                catch (Exception e)
                {   // YOU DO NOT HAVE THE USER'S RIGHTS TO DESERIALIZE THE OBJECT
                    error = new GarmeDor.FastWhoIs.AppError(GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_ACCESS_FILE_FOR_DESERIALIZATION,
                                                                   GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_ACCESS_FILE_FOR_DESERIALIZATION_DETAILS,
                                                                   e.StackTrace + " " + e.Message,
                                                                   GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_ACCESS_FILE_FOR_DESERIALIZATION_TEXT);
                    return null;
                }
                // DESERIALIZE TO THE GENERIC LIST OF WEB SEARCH PATTERNS
                if (patternsStream != null)
                {
                    object dataFromFile = des.Deserialize(patternsStream);
                    // The cast succeeds only if the XML root matches List<AppWebSearchPattern>.
                    // Otherwise the outer catch reports a deserialisation error.
                    toReturn =
                        (List<GarmeDor.FastWhoIs.AppWebSearchPattern>)dataFromFile;
                    patternsStream.Close();
                }
            }
            catch (Exception e)
            {   // ----THIS EXCEPTION CATCHES THE EXCEPTION FROM THE DESERIALIZE PART
                if (patternsStream != null)
                {
                    patternsStream.Close();
                }
                error = new GarmeDor.FastWhoIs.AppError(GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_NOT_DESERIALIZE_SEARCH_PATTERNS,
                                                               GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_NOT_DESERIALIZE_SEARCH_PATTERNS_DETAILS,
                                                               e.StackTrace + " " + e.Message,
                                                               GarmeDor.FastWhoIs.AppDefs.ERROR_OPERATIONS_COULD_NOT_DESERIALIZE_SEARCH_PATTERNS_TEXT);
                // Callers must check for null and read error to tell the two failure kinds apart.
                return null;
            }
            return toReturn;
        }
        #endregion
    }
}
