/*
 * Class: AppLayoutSettings
 * Description: Defines the properties that tell the application how it should behave in terms
 *              of it's interface and sending data to output locations.
 */
namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Holds the user's choices for clipboard polling, query timing, server choice and output to a
    /// list or file. The setters store any value unchecked, so zero or negative intervals and empty
    /// names are passed on as they are.
    /// </summary>
    public class AppLayoutSettings
    { 
        private bool _bReadClipboardTextEvery;
        /// <summary>
        /// A decimal count of seconds, 10 by default. Nothing here limits its range.
        /// </summary>
        private decimal _dReadClipboardTextEveryXSeconds;
        private bool _bRunWhoisQueryEvery;
        /// <summary>
        /// A decimal count of seconds, 1 by default, so by default queries run ten times as often
        /// as the clipboard is read.
        /// </summary>
        private decimal _dRunWhoisQueryEveryYSeconds;
        /// <summary>
        /// Empty by default, even though UseSelectedServer starts as true, so a fresh object asks
        /// for a server without naming one.
        /// </summary>
        private string _sSelectedServer;
        private bool _bUseSelectedServer;
        private bool _bAppendQueryResultToList;
        private bool _bWriteQueryToFile;
        /// <summary>
        /// This flag is kept separately from WriteQueryToFile, so appending can be on while file
        /// output is off.
        /// </summary>
        private bool _bAppendToFile;
        /// <summary>
        /// Empty by default, even though WriteQueryToFile and AppendToFile start as true.
        /// </summary>
        private string _sFileName;

        //------------------------------------------------------------------------------------//
        public AppLayoutSettings()
        {
            _bReadClipboardTextEvery = true;
            _dReadClipboardTextEveryXSeconds = 10m;
            _bRunWhoisQueryEvery = true;
            _dRunWhoisQueryEveryYSeconds = 1m;
            _sSelectedServer = string.Empty;
            _bUseSelectedServer = true;
            _bAppendQueryResultToList = true;
            _bWriteQueryToFile = true;
            _bAppendToFile = true;
            _sFileName = string.Empty;
        }

        //------------------------------------------------------------------------------------//
        //GETTERS AND SETTERS.
        //------------------------------------------------------------------------------------//
        public bool ReadClipboardTextEvery
        {
            get { return _bReadClipboardTextEvery; }
            set 
            {
                _bReadClipboardTextEvery = value;
            }
        }

        public decimal ReadClipboardTextEveryXSeconds
        {
            get { return _dReadClipboardTextEveryXSeconds; }
            set
            {
                _dReadClipboardTextEveryXSeconds = value;
            }
        }
        public bool RunWhoisQueryEvery
        {
            get { return _bRunWhoisQueryEvery; }
            set
            {
                _bRunWhoisQueryEvery = value;
            }
        }
        public decimal RunWhoisQueryEveryYSeconds
        {
            get { return _dRunWhoisQueryEveryYSeconds; }
            set
            {
                _dRunWhoisQueryEveryYSeconds = value;
            }
        }
        public string SelectedServer
        {
            get { return _sSelectedServer; }
            set
            {
                _sSelectedServer = value;
            }
        }
        public bool UseSelectedServer
        {
            get { return _bUseSelectedServer; }
            set
            {
                _bUseSelectedServer = value;
            }
        }
        public bool AppendQueryResultToList
        {
            get { return _bAppendQueryResultToList; }
            set
            {
                _bAppendQueryResultToList = value;
            }
        }
        public bool WriteQueryToFile
        {
            get { return _bWriteQueryToFile; }
            set
            {
                _bWriteQueryToFile = value;
            }
        }
        public bool AppendToFile
        {
            get { return _bAppendToFile; }
            set
            {
                _bAppendToFile = value;
            }
        }
        public string FileName
        {
            get { return _sFileName; }
            set { _sFileName = value; }
        }
    }
}
