using System;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Holds the data for a custom message box: picture, buttons, user text, details and title. It
    /// only stores the values and does no display itself.
    /// </summary>
    public class AppCustomMessageWindow
    {
        #region PRIVATE MEMBERS
        private Int32 _iPictureType;    // THE TYPE OF THE PICTURE OF THE MESSAGE BOX
        private Int32 _iButtonType;     // THE TYPE OF THE BUTTON IN THE MESSAGE BOX
        private string _sUserText;      // THE TEXT THAT THE USER SEES IN THE MESSAGE WINDOW
        private string _sUserDetails;   // THE ADDITIONAL TEXT THAT THE USER SEES AFTER A BUTTON CLICK
        /// <summary>
        /// Developer details are separate from user details, so internal text such as stack traces
        /// can be kept apart from what the user sees.
        /// </summary>
        private string _sDeveloperDetails; // THE ADDITIONAL TEXT THAT THE DEVELOPER SEES IF
                                        // THE MESSAGE WINDOW OVERWRITES THE APPERROR CLASS
        private string _sTitle;         // THE TITLE OF THE MESSAGE WINDOW
        #endregion
        #region INITIALIZATION FUNCTIONS
        // CONSTRUCTOR FUNCTION WITH PARAMETERS
        public AppCustomMessageWindow(Int32 _iPictureTypeParam, Int32 _iButtonTypeParam,
            string _sUserTextParam, string _sUserDetailsParam, string _sDeveloperDetailsParam,
            string _sTitleParam)
        {
            _iPictureType = _iPictureTypeParam;
            _iButtonType = _iButtonTypeParam;
            _sUserText = _sUserTextParam;
            _sUserDetails = _sUserDetailsParam;
            _sDeveloperDetails = _sDeveloperDetailsParam;
            _sTitle = _sTitleParam;
        }
        #endregion
        #region PUBLIC PROPERTIES
        public Int32 PictureType
        {
            get { return _iPictureType; }
            set { _iPictureType = value; }
        }
        public Int32 ButtonType
        {
            get { return _iButtonType; }
            set { _iButtonType = value; }
        }
        public string UserText
        {
            get { return _sUserText; }
            set { _sUserText = value; }
        }
        public string UserDetails
        {
            get { return _sUserDetails; }
            set { _sUserDetails = value; }
        }
        public string DeveloperDetails
        {
            get { return _sDeveloperDetails; }
            set { _sDeveloperDetails = value; }
        }
        public string Title
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }
        #endregion
    }
}
