/*
 * Describes one application error and shows it to the user in a custom modal window. An AppError
 * holds an error number, a type string, text for the user, error details and developer details.
 * HandleError maps the type to a window title, picture code and button code from AppDefs, then
 * builds an AppCustomMessageWindow and shows it through frmCustomMessageWindow. The button the
 * user pressed is kept in IsOkOrCancel, so callers read that property only after HandleError
 * returns. The shared AppCurrentContext decides whether the developer details replace the error
 * details before the window opens.
 */
using System;
using System.Windows.Forms;

/*
 * Class: AppError
 * Description: Represents an error that could potentially occur in any part of the application.
 *              This error is displayed to the user on the screen with a custom created error window.
 *              The custom created error message window shows the user various options to display
 *              the error message.
 */
namespace GarmeDor.FastWhoIs
{
    public class AppError
    {
        private int _iErrorNumber;
        /// <summary>
        /// Compared with the AppDefs type constants by ordinal, case-sensitive Equals, so it must
        /// not be null when HandleError shows the window.
        /// </summary>
        private string _sErrorType; //Error, Warning, Info, Question.
        private string _sUserText;
        private string _sDeveloperDetails;
        /// <summary>
        /// HandleError may overwrite this with the developer details, and the ErrorDetails getter
        /// then returns the replaced text.
        /// </summary>
        private string _sErrorDetails;
        /// <summary>
        /// Stays false until HandleError has shown the window and read the user's choice from it.
        /// </summary>
        private bool _bIsOkOrCancel;

        /// <summary>
        /// Builds an empty Error-type entry with number 0 and empty strings; IsOkOrCancel keeps its
        /// default of false.
        /// </summary>
        public AppError()
        {
            _iErrorNumber = 0;
            _sErrorType = AppDefs.ERROR_TYPE_ERROR;
            _sErrorDetails = "";
            _sUserText = "";
            _sDeveloperDetails = "";
            _sErrorDetails = "";
        }

        /// <summary>
        /// The type is fixed to Error. The parameters come in the order details, developer details,
        /// user text, which differs from the field order, so check argument order at call sites.
        /// </summary>
        public AppError(int _iErrorNumberParam, string _sErrorDetailsParam,
            string _sDeveloperDetailsParam, string _sUserTextParam)
        {
            _iErrorNumber = _iErrorNumberParam;
            _sErrorType = AppDefs.ERROR_TYPE_ERROR;
            _sUserText = _sUserTextParam;
            _sDeveloperDetails = _sDeveloperDetailsParam;
            _sErrorDetails = _sErrorDetailsParam;
        }

        /// <summary>
        /// Same as the constructor above, but the type is given. A value outside the four AppDefs
        /// type constants still shows a window, with an empty title, the info picture and an OK
        /// button.
        /// </summary>
        public AppError(int _iErrorNumberParam, string _sErrorTypeParam, string _sErrorDetailsParam,
            string _sDeveloperDetailsParam, string _sUserTextParam)
        {
            _iErrorNumber = _iErrorNumberParam;
            _sErrorType = _sErrorTypeParam;
            _sUserText = _sUserTextParam;
            _sDeveloperDetails = _sDeveloperDetailsParam;
            _sErrorDetails = _sErrorDetailsParam;
        }

        /// <summary>
        /// Nothing happens unless toScreen is true. The call blocks until the user closes the
        /// window.
        /// </summary>
        public void HandleError(bool toScreen, bool toDB)
        {
            if (toScreen)
            {
                string messageWindowTitle = "";
                if (_sErrorType.Equals(AppDefs.ERROR_TYPE_ERROR))
                {
                    messageWindowTitle = AppDefs.ERROR_TYPE_ERROR_TITLE;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_WARNING))
                {
                    messageWindowTitle = AppDefs.ERROR_TYPE_WARNING_TITLE;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_INFO))
                {
                    messageWindowTitle = AppDefs.ERROR_TYPE_INFO_TITLE;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_QUESTION))
                {
                    messageWindowTitle = AppDefs.ERROR_TYPE_QUESTION_TITLE;
                }

                // The info picture and OK button defaults apply only when the type matches none
                // of the four known values; the title then stays empty.
                int messageWindowPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_INFO;
                if (_sErrorType.Equals(AppDefs.ERROR_TYPE_ERROR))
                {
                    messageWindowPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_ERROR;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_WARNING))
                {
                    messageWindowPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_WARNING;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_INFO))
                {
                    messageWindowPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_INFO;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_QUESTION))
                {
                    messageWindowPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_QUESTION;
                }

                // Question is the only type that gets Yes/No buttons; every other type, known or
                // not, gets OK.
                int messageWindowButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
                if (_sErrorType.Equals(AppDefs.ERROR_TYPE_ERROR))
                {
                    messageWindowButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_WARNING))
                {
                    messageWindowButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_INFO))
                {
                    messageWindowButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
                }
                else if (_sErrorType.Equals(AppDefs.ERROR_TYPE_QUESTION))
                {
                    messageWindowButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_YES_NO;
                }

                // The replacement is stored on the object, so it lasts. For example, with details
                // "a" and developer details "b", ErrorDetails returns "b" after the call, and a
                // second call shows "b" again.
                if (AppCurrentContext.GetInstance().ShowDeveloperDetails)
                {
                    _sErrorDetails = _sDeveloperDetails;
                }

                // The window model gets both texts, so with the context flag set the developer
                // details are passed twice.
                AppCustomMessageWindow appCustomMessageWindow =
                new AppCustomMessageWindow(messageWindowPictureType, messageWindowButtonType,
                    _sUserText, _sErrorDetails, _sDeveloperDetails, messageWindowTitle);

                frmCustomMessageWindow appFormCustomMessageWindow = new frmCustomMessageWindow(appCustomMessageWindow);
                // TopMost keeps the modal window in front of other windows while it waits for the
                // user.
                appFormCustomMessageWindow.TopMost = true;
                appFormCustomMessageWindow.InitializeForm();
                appFormCustomMessageWindow.ShowDialog();

                // The result must be read before Dispose, while the form object is still usable.
                _bIsOkOrCancel = appFormCustomMessageWindow.IsOKOrCancel;
                // A window shown with ShowDialog is only hidden when it closes.
                appFormCustomMessageWindow.Dispose();
                return;
            }
        }

        public int ErrorNumber
        {
            get { return _iErrorNumber; }
            set { _iErrorNumber = value; }
        }

        public string ErrorType
        {
            get { return _sErrorType; }
            set { _sErrorType = value; }
        }

        public string UserText
        {
            get { return _sUserText; }
            set { _sUserText = value; }
        }

        /// <summary>
        /// After HandleError this may hold the developer details instead of the text given to the
        /// constructor.
        /// </summary>
        public string ErrorDetails
        {
            get { return _sErrorDetails; }
            set { _sErrorDetails = value; }
        }

        /// <summary>
        /// Only meaningful after HandleError has shown a window. The setter lets a caller reset the
        /// value before reuse.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _bIsOkOrCancel; }
            set { _bIsOkOrCancel = value; }
        }
    }
}
