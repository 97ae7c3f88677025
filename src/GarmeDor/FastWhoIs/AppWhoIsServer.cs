/*
 * Describes one WHOIS server entry: its name and URL, the marker and line count used to cut its
 * responses, the text that marks a domain as unregistered, a priority, a contact template and some
 * flags. ToString and Equals both work on WhoIsServerURL alone. So when an entry is displayed in a
 * list, its URL is shown, and two entries with different IDs or settings still match if their URLs
 * match.
 */
using System;

/*
 * Class: AppWhoIsServer
 * Description: This class represents a WHOIS server. It comes with properties related to the WHOIS server 
 *              as well as special formatting options related to the WHOIS server.
 */
namespace GarmeDor.FastWhoIs
{
    public class AppWhoIsServer
    {
        /// <summary>
        /// Stays 0 unless a caller sets it, as both constructors leave it at 0.
        /// </summary>
        private int _iID;
        private string _sWhoIsServerName;
        private string _sWhoIsServerURL;
        /// <summary>
        /// Searched for without regard to case in a response. Left empty, it matches at the very
        /// start of the response.
        /// </summary>
        private string _sStartReading;
        /// <summary>
        /// Default 20. The response parser reads this many lines plus one from the marker.
        /// </summary>
        private int _iOrReadNLines;
        private string _sWarnIfLastLineIs;
        private string _sTargetWhoIsServer;
        private bool _bSettingsOK;
        /// <summary>
        /// Both constructors start it empty unless given a value.
        /// </summary>
        private string _sDomainNotRegisteredIf;
        private int _iPriorityLevel;
        private AppWhoIsTemplate _appContactTemplate;
        private bool _bIsDefault;
        private bool _bAllowParsingContacts;

        /// <summary>
        /// Starts with empty strings, 20 lines, and a fresh non-null contact template. Contact
        /// parsing is allowed and SettingsOK is false.
        /// </summary>
        public AppWhoIsServer()
        {
            _iID = 0;
            _sWhoIsServerName = "";
            _sWhoIsServerURL = "";
            _sStartReading = "";
            _sWarnIfLastLineIs = "";
            _iOrReadNLines = 20;
            _sTargetWhoIsServer = "";
            _bSettingsOK = false;
            _sDomainNotRegisteredIf = "";
            _iPriorityLevel = 0;
            _appContactTemplate = new AppWhoIsTemplate();
            _bIsDefault = false;
            _bAllowParsingContacts = true;
        }

        /// <summary>
        /// The first argument becomes both the name and the URL, so ToString and Equals use it
        /// straight away.
        /// </summary>
        public AppWhoIsServer(string paramWhoIsServerURL, string paramTargetWhoIsServer, string paramDomainNotRegisteredIf)
        {
            _iID = 0; //ID not defined in database.
            _sWhoIsServerName = paramWhoIsServerURL;
            _sWhoIsServerURL = paramWhoIsServerURL;
            _sStartReading = "";
            _sWarnIfLastLineIs = "";
            _iOrReadNLines = 20;
            _sTargetWhoIsServer = paramTargetWhoIsServer;
            _bSettingsOK = false;
            _sDomainNotRegisteredIf = paramDomainNotRegisteredIf;
            _iPriorityLevel = 0;
            _appContactTemplate = new AppWhoIsTemplate();
            _bIsDefault = false;
            _bAllowParsingContacts = true;
        }

        /// <summary>
        /// Returns the URL, or an empty string when it is null, so a list never shows the type
        /// name.
        /// </summary>
        public override String ToString()
        {
            string whoisurl = string.Empty;
            if (WhoIsServerURL != null)
            {
                whoisurl = WhoIsServerURL;
            }

            return whoisurl;
        }

        /// <summary>
        /// The rules, in order: with a null URL, or a null or DBNull argument, the base reference
        /// comparison decides, which gives false for null and DBNull. Otherwise the argument is
        /// cast to AppWhoIsServer, so any other type throws InvalidCastException. After the cast,
        /// the URLs are compared by case-sensitive ordinal Equals.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (WhoIsServerURL == null)
            {
                return base.Equals(obj);
            }
            else
            {
                if ((WhoIsServerURL != null) && (obj != null) &&  (obj != DBNull.Value))
                {
                    AppWhoIsServer whoisserver = (AppWhoIsServer)obj;
                    // An argument whose URL is null compares unequal here. A URL that differs only
                    // in letter case also compares unequal.
                    return WhoIsServerURL.Equals(whoisserver.WhoIsServerURL);
                }
                return base.Equals(obj); 
            }
        }

        public int ID
        {
            get { return _iID; }
            set { _iID = value; }
        }
        public string WhoIsServerName
        {
            get { return _sWhoIsServerName; }
            set { _sWhoIsServerName = value; }
        }
        public string WhoIsServerURL
        {
            get { return _sWhoIsServerURL; }
            set { _sWhoIsServerURL = value; }
        }
        public string StartReading
        {
            get { return _sStartReading; }
            set { _sStartReading = value; }
        }
        public string WarnIfLastLineIs
        {
            get { return _sWarnIfLastLineIs; }
            set { _sWarnIfLastLineIs = value; }
        }
        public int OrReadNLines
        {
            get { return _iOrReadNLines; }
            set { _iOrReadNLines = value; }
        }
        public string TargetWhoIsServer
        {
            get { return _sTargetWhoIsServer; }
            set { _sTargetWhoIsServer = value; }
        }
        public bool SettingsOK
        {
            get { return _bSettingsOK; }
            set { _bSettingsOK = value; }
        }
        public string DomainNotRegisteredIf
        {
            get { return _sDomainNotRegisteredIf; }
            set { _sDomainNotRegisteredIf = value; }
        }
        public int PriorityLevel
        {
            get { return _iPriorityLevel; }
            set { _iPriorityLevel = value; }
        }
        /// <summary>
        /// Never null after construction, since both constructors create a new template; the setter
        /// can still store null.
        /// </summary>
        public AppWhoIsTemplate ContactTemplate
        {
            get { return _appContactTemplate; }
            set { _appContactTemplate = value; }
        }
        public bool IsDefault
        {
            get { return _bIsDefault; }
            set { _bIsDefault = value; }
        }
        /// <summary>
        /// True by default in both constructors.
        /// </summary>
        public bool AllowParsingContacts
        {
            get { return _bAllowParsingContacts; }
            set { _bAllowParsingContacts = value; }
        }
    }
}
