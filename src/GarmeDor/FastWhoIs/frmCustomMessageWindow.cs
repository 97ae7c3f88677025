/*
 * Shows one application message as a fixed dialog. The constructor only stores the message data
 * and builds the controls; InitializeForm must be called before showing the window, because it
 * copies the title, text and details, picks the icon and the button set, and shrinks the window
 * with the details hidden. The Details button switches the details box and the window height
 * between two AppDefs sizes. OK and Cancel record the answer in a flag and close the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// The message window every AppError is shown in: title, picture, text, details that can be
    /// shown or hidden, and OK, OK/Cancel or Yes/No. IsOKOrCancel holds the answer.
    /// </summary>
    public class frmCustomMessageWindow : Form
    {
        private System.Windows.Forms.PictureBox pictureBoxType;
        private System.Windows.Forms.Label lblUserText;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtDetails;

        private AppCustomMessageWindow _appCustomMessageWindow;
        /// <summary>
        /// False by default, so closing the window without pressing OK or Yes reads as Cancel or
        /// No.
        /// </summary>
        private bool _bIsOKOrCancel = false;
        private bool _bShowDetails = false;

        #region Form Initialization Code
        /// <summary>
        /// The buttons sit in a row at y = 112 and the details box sits below them at y = 150. The
        /// 280-pixel client height is tall enough to show the details; InitializeForm then shrinks
        /// the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxType = new System.Windows.Forms.PictureBox();
            this.lblUserText = new System.Windows.Forms.Label();
            this.btnDetails = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pictureBoxType
            // 
            this.pictureBoxType.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxType.Name = "pictureBoxType";
            this.pictureBoxType.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblUserText
            // 
            this.lblUserText.Location = new System.Drawing.Point(56, 12);
            this.lblUserText.Name = "lblUserText";
            this.lblUserText.Size = new System.Drawing.Size(356, 90);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(12, 112);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(100, 26);
            this.btnDetails.Text = "Show Details";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(232, 112);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 26);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(326, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new System.Drawing.Point(12, 150);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetails.Size = new System.Drawing.Size(400, 120);
            // 
            // frmCustomMessageWindow
            // 
            this.ClientSize = new System.Drawing.Size(424, 280);
            this.Controls.Add(this.pictureBoxType);
            this.Controls.Add(this.lblUserText);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomMessageWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion

        public frmCustomMessageWindow(AppCustomMessageWindow appCustomMessageWindow)
        {
            // The message data is only stored here and is first read in InitializeForm.
            _appCustomMessageWindow = appCustomMessageWindow;
            InitializeComponent();
        }

        /// <summary>
        /// Fills the window from its AppCustomMessageWindow; the details start hidden.
        /// </summary>
        public bool InitializeForm()
        {
            // Any exception, such as a null message object, makes the method return false and can
            // leave the window only partly filled.
            try
            {
                Text = _appCustomMessageWindow.Title;
                lblUserText.Text = _appCustomMessageWindow.UserText;
                txtDetails.Text = _appCustomMessageWindow.UserDetails;

                // Any picture type other than warning, error or question gets the information
                // icon.
                int pictureType = _appCustomMessageWindow.PictureType;
                if (pictureType == AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_WARNING)
                {
                    pictureBoxType.Image = SystemIcons.Warning.ToBitmap();
                }
                else if (pictureType == AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_ERROR)
                {
                    pictureBoxType.Image = SystemIcons.Error.ToBitmap();
                }
                else if (pictureType == AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_QUESTION)
                {
                    pictureBoxType.Image = SystemIcons.Question.ToBitmap();
                }
                else
                {
                    pictureBoxType.Image = SystemIcons.Information.ToBitmap();
                }

                int buttonType = _appCustomMessageWindow.ButtonType;
                // Yes/No reuses the same two buttons with new labels, so Yes still sets
                // IsOKOrCancel to true and No sets it to false.
                if (buttonType == AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_YES_NO)
                {
                    btnOK.Text = "Yes";
                    btnCancel.Text = "No";
                }
                else if (buttonType != AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK_CANCEL)
                {
                    // Every button type other than Yes/No and OK/Cancel gets a single OK button,
                    // moved to Cancel's place at (326, 112) so it sits at the right edge.
                    btnCancel.Visible = false;
                    btnOK.Location = btnCancel.Location;
                }
                // Enter presses OK (or Yes), which sets the answer to true.
                AcceptButton = btnOK;

                _bShowDetails = false;
                txtDetails.Visible = false;
                // Height is the whole window height including the border, not the client size. The
                // details start hidden whatever the message holds.
                Height = AppDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            _bShowDetails = !_bShowDetails;
            btnDetails.Text = _bShowDetails ? "Hide Details" : "Show Details";
            txtDetails.Visible = _bShowDetails;
            // The window grows or shrinks together with the details box, so the box is never cut
            // off or left as empty space.
            Height = _bShowDetails ? AppDefs.MESSAGE_WINDOW_SHOW_DETAILS_SIZE : AppDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _bIsOKOrCancel = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _bIsOKOrCancel = false;
            Close();
        }

        /// <summary>
        /// True for OK or Yes; false for Cancel or No, and when the window was closed otherwise.
        /// </summary>
        public bool IsOKOrCancel
        {
            get { return _bIsOKOrCancel; }
        }
    }
}
