using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// This is the form that renders with support 
    /// information and links for the application.
    /// </summary>
    public class frmSupport : AppGeneralForm
    {
        /// <summary>
        /// This is my private ArrayList that contains a list of my 
        /// Panel controls.
        /// </summary>
        private ArrayList _arrPanels;
        
        /// <summary>
        /// This is my private local component collection.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This is my private local main panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;

        
        /// <summary>
        /// Usage contact panel
        /// </summary>
        private System.Windows.Forms.Panel pnlUseContact;
        
        /// <summary>
        /// Top panel
        /// </summary>
        private System.Windows.Forms.Panel grpTop;
        
        /// <summary>
        /// Exit panel
        /// </summary>
        private System.Windows.Forms.Panel pnlFirstCommand;
        
        /// <summary>
        /// Use panel 
        /// </summary>
        private System.Windows.Forms.Panel pnlUseThird;
        
        /// <summary>
        /// Use panel - second
        /// </summary>
        private System.Windows.Forms.Panel pnlUseSecond;
        
        /// <summary>
        /// Contact command panel
        /// </summary>
        private System.Windows.Forms.Panel pnlSecondCommand;
        
        /// <summary>
        /// Label for the how to panel
        /// </summary>
        private System.Windows.Forms.Label lblUseSecond;
        
        /// <summary>
        /// Label for the usage panel
        /// </summary>
        private System.Windows.Forms.Label lblUseContact;
        
        /// <summary>
        /// Label for the close form title
        /// </summary>
        private System.Windows.Forms.Label lblCloseForm;
        
        /// <summary>
        /// Label for the about panel
        /// </summary>
        private System.Windows.Forms.Label lblUseThird;
        
        /// <summary>
        /// Panel for the about command
        /// </summary>
        private System.Windows.Forms.Panel pnlFourthCommand;

        /// <summary>
        /// This is my ucPanel user control button 
        /// that is used to "Contact".
        /// </summary>
        private ucPanel ucContact;
        
        /// <summary>
        /// This is my ucPanel user control button 
        /// that is used to "Exit".
        /// </summary>
        private ucPanel ucExit;

        /// <summary>
        /// This is my ucPanel user control button 
        /// that is used to "About".
        /// </summary>
        private ucPanel ucThird;

        /// <summary>
        /// Command panel for the how to
        /// </summary>
        private System.Windows.Forms.Panel pnlThirdCommand;

        /// <summary>
        /// This is my ucPanel user control button 
        /// that is used to "How To".
        /// </summary>
        private ucPanel ucAfterInstall;
        
        /// <summary>
        /// Application name picture
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxName;

        /// <summary>
        /// This is my constructor method.
        /// </summary>
        public frmSupport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Create my new ArrayList
            //
            _arrPanels = new ArrayList();
            // The list is filled only after InitializeComponent, because the panel fields are null
            // until then. Only panels in this list take part in highlighting; a row left out keeps
            // whatever color it already has.
            _arrPanels.Add(this.pnlUseContact);

            _arrPanels.Add(this.pnlUseSecond);
            _arrPanels.Add(this.pnlUseThird);
            // grpTop, the Quit row, is listed too so that moving over the close label highlights
            // it and so InitializeForm can start with it as the active row.
            _arrPanels.Add(this.grpTop);
        }

        /// <summary>
        /// This is my public method that initializes the user 
        /// interface controls for this form.
        /// </summary>
        public bool InitializeForm()
        {
            // A failure here is only recorded in this.error, not shown; the false return tells the
            // caller to report it, the same pattern ucThird_ClickedUp follows for the about form.
            // On success the top row starts highlighted and the other rows pale cyan.
            try
            {
                //
                // Set up the simulated buttons
                //
                this.ucAfterInstall.SetUpPanel(27,28,29,"");
                this.ucContact.SetUpPanel(21,22,23,"");
                this.ucThird.SetUpPanel(24,25,26,"");

                //
                // Activate the color of any simulated buttons
                //
                this.ActivatePanel(_arrPanels,this.grpTop);

                //
                // Tool tip
                //
                this.toolTip1.SetToolTip(this.pictureBoxName,AppDefs.APPLICATION_POWERED_BY);

            }
                //
                // If I have an exception error
                //
            catch(System.Exception exc)
            {
                //
                // Show a message
                //
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_DETAILS,
                    exc.StackTrace + " " + exc.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_TEXT);
                return false;
            }
            //
            // Send back a good code
            //
            return true;
        }

        #region UC Panel (Visual State Controls) Events for All Supported Controls
        /// <summary>
        /// Quit command button
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucExit_ClickedUp(object sender, System.EventArgs e, object extra)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// This is my public method used to activate/inactivate 
        /// the main panels on this form.
        /// </summary>
        public void ActivatePanel(ArrayList panels,
            System.Windows.Forms.Panel activePanel)
        {
            // Coloring rules: a null list changes nothing; a null activePanel paints every listed
            // panel LightBlue; otherwise the active panel turns LemonChiffon and every other
            // listed panel the pale cyan 192,255,255, which is also what all of them get when
            // activePanel is not in the list. Equals on controls compares references, so only that
            // same instance matches. Every item must be a Panel: a null or other item throws
            // inside the loop, the catch swallows it, and the panels after that item keep their
            // old color. The command panels inside each row set no BackColor of their own, so they
            // take the row's color as an ambient property, and the transparent ucPanel buttons
            // show it.
            try
            {
                //
                // If there are some panels
                //
                if (panels != null)
                {
                    //
                    // Iterate through all panels passed to this method
                    //
                    foreach (System.Windows.Forms.Panel thePanel in panels)
                    {
                        //
                        // Is there an active panel give to this method
                        //
                        if (activePanel != null)
                        {
                            //
                            // Check the active panel
                            //
                            if (thePanel.Equals(activePanel) == true)
                            {
                                //
                                // Set the color
                                //
                                thePanel.BackColor = System.Drawing.Color.LemonChiffon;
                            }
                            else
                            {
                                //
                                // Set the color
                                //
                                thePanel.BackColor = System.Drawing.Color.FromArgb(
                                    192,
                                    255, 
                                    255);
                            }
                        }
                        else
                        {
                            //
                            // Set the color
                            //
                            thePanel.BackColor = System.Drawing.Color.LightBlue;
                        }
                    }
                }
            }
                //
                // If I have an exception error
                //
            catch
            {
                //
                // Ignore coloring issues
                //
            }
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// mouse events on the group box.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        private void grpTop_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucExit_MouseMovedOver(object sender, System.EventArgs e, object extra)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.grpTop);
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        private void lblCloseForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.grpTop);
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        private void lblUseSecond_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.pnlUseSecond);
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        private void lblUseThird_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.pnlUseThird);
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        private void lblUseContact_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.pnlUseContact);
        }

        #region UC Panel Events for All Supported Controls
        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucAfterInstall_MouseMovedOver(object sender, System.EventArgs e, object extra)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.pnlUseSecond);
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucContact_MouseMovedOver(object sender, System.EventArgs e, object extra)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.pnlUseContact);
        }

        /// <summary>
        /// This is my public event handler method that processes 
        /// any mouse moved over events.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucThird_MouseMovedOver(object sender, System.EventArgs e, object extra)
        {
            //
            // Reset the other panels of the simulated buttons
            //
            this.ActivatePanel(_arrPanels,this.pnlUseThird);
        }

        /// <summary>
        /// This is my public event handler method used to handle 
        /// the contact link.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucContact_ClickedUp(object sender, System.EventArgs e, object extra)
        {
            //
            // Try to show the contact web page
            //
            try
            {
                //
                // Show the page
                //
                Process.Start(AppDefs.A_C_W_P);
            }
                //
                // If I have an exception error
                //
            catch(System.Exception exc)
            {
                //
                // Show a message
                //
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    exc.StackTrace + " " + exc.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                //
                // Show an error message
                //
                this.error.HandleError(true,false);
            }
        }

        /// <summary>
        /// This is my public event handler method used to handle 
        /// the how to panel.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucAfterInstall_ClickedUp(object sender, System.EventArgs e, object extra)
        {
            //
            // Try to show the page
            //
            try
            {
                //
                // Show the page
                //
                Process.Start(AppDefs.A_AI_W_P);
            }
                //
                // If I have an exception error
                //
            catch(System.Exception exc)
            {
                //
                // Show a message
                //
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    exc.StackTrace + " " + exc.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                //
                // Show an error message
                //
                this.error.HandleError(true,false);
            }
        }

        /// <summary>
        /// This is my public event handler method used to handle 
        /// the third panel.
        /// </summary>
        /// <param name="sender">Affected object</param>
        /// <param name="e">Event</param>
        /// <param name="extra">Extra data</param>
        private void ucThird_ClickedUp(object sender, System.EventArgs e, object extra)
        {

            //
            // Get the next form
            //
            frmAbout frmAbt = new frmAbout();

            //
            // Initialize the form
            //
            if(frmAbt.InitializeForm() == false)
            {
                //
                // Clean up
                //
                frmAbt.Error.HandleError(true,false);
                // An about form that failed to initialize is never shown; its own error is
                // reported instead.
                frmAbt.Dispose();
                return;
            }

            //
            // Show the dialog
            //
            frmAbt.ShowDialog();

            //
            // Clean up
            //
            frmAbt.Dispose();
            // A form shown with ShowDialog is only hidden when it closes, not disposed, so the
            // Dispose call above is what releases its window handle and controls.
            frmAbt = null;
        }
        #endregion

        /// <summary>
        /// This is my public method that is called when this object is being disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when run from the finalizer; other managed objects are touched
            // only when it is true.
            if (disposing)
            {
                // Nothing in this class assigns components, so this check is what keeps Dispose
                // from throwing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs on both paths; it disposes the form's child controls, which
            // covers every panel, label and ucPanel added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is my private method that initializes the user interface controls for this form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupport));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlUseThird = new System.Windows.Forms.Panel();
            this.pictureBoxName = new System.Windows.Forms.PictureBox();
            this.lblUseThird = new System.Windows.Forms.Label();
            this.pnlFourthCommand = new System.Windows.Forms.Panel();
            this.ucThird = new FastWhoIs.ucPanel();
            this.pnlUseSecond = new System.Windows.Forms.Panel();
            this.lblUseSecond = new System.Windows.Forms.Label();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucAfterInstall = new FastWhoIs.ucPanel();
            this.pnlUseContact = new System.Windows.Forms.Panel();
            this.lblUseContact = new System.Windows.Forms.Label();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucContact = new FastWhoIs.ucPanel();
            this.grpTop = new System.Windows.Forms.Panel();
            this.lblCloseForm = new System.Windows.Forms.Label();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new FastWhoIs.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlUseThird.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).BeginInit();
            this.pnlFourthCommand.SuspendLayout();
            this.pnlUseSecond.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlUseContact.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.grpTop.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            this.toolTip1.ToolTipTitle = "";
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlUseThird);
            this.pnlMain.Controls.Add(this.pnlUseSecond);
            this.pnlMain.Controls.Add(this.pnlUseContact);
            this.pnlMain.Controls.Add(this.grpTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(643, 215);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlUseThird
            // 
            this.pnlUseThird.Controls.Add(this.pictureBoxName);
            this.pnlUseThird.Controls.Add(this.lblUseThird);
            this.pnlUseThird.Controls.Add(this.pnlFourthCommand);
            this.pnlUseThird.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUseThird.Location = new System.Drawing.Point(0, 162);
            this.pnlUseThird.Name = "pnlUseThird";
            this.pnlUseThird.Size = new System.Drawing.Size(643, 54);
            this.pnlUseThird.TabIndex = 4;
            // 
            // pictureBoxName
            // 
            this.pictureBoxName.Image = global::FastWhoIs.Properties.Resources.FastWhoisPic;
            this.pictureBoxName.Location = new System.Drawing.Point(63, 5);
            this.pictureBoxName.Name = "pictureBoxName";
            this.pictureBoxName.Size = new System.Drawing.Size(375, 48);
            this.pictureBoxName.TabIndex = 8;
            this.pictureBoxName.TabStop = false;
            // 
            // lblUseThird
            // 
            this.lblUseThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseThird.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseThird.ForeColor = System.Drawing.Color.Blue;
            this.lblUseThird.Location = new System.Drawing.Point(61, 0);
            this.lblUseThird.Name = "lblUseThird";
            this.lblUseThird.Size = new System.Drawing.Size(582, 54);
            this.lblUseThird.TabIndex = 7;
            this.lblUseThird.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUseThird.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUseThird_MouseMove);
            // 
            // pnlFourthCommand
            // 
            this.pnlFourthCommand.Controls.Add(this.ucThird);
            this.pnlFourthCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFourthCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlFourthCommand.Name = "pnlFourthCommand";
            this.pnlFourthCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFourthCommand.TabIndex = 6;
            // 
            // ucThird
            // 
            this.ucThird.BackColor = System.Drawing.Color.Transparent;
            this.ucThird.ButtonCaption = "About";
            this.ucThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucThird.ForeColor = System.Drawing.Color.Gray;
            this.ucThird.ImageIndexActive = 0;
            this.ucThird.ImageIndexInactive = 1;
            this.ucThird.Location = new System.Drawing.Point(0, 0);
            this.ucThird.Name = "ucThird";
            this.ucThird.Size = new System.Drawing.Size(60, 53);
            this.ucThird.SizeX = 60;
            this.ucThird.SizeY = 53;
            this.ucThird.TabIndex = 8;
            this.ucThird.ToolTip = "";
            this.ucThird.MouseMovedOver += new FastWhoIs.ucPanel.FunctionToHandleMouseMovedOver(this.ucThird_MouseMovedOver);
            this.ucThird.ClickedUp += new FastWhoIs.ucPanel.FunctionToHandle(this.ucThird_ClickedUp);
            // 
            // pnlUseSecond
            // 
            this.pnlUseSecond.Controls.Add(this.lblUseSecond);
            this.pnlUseSecond.Controls.Add(this.pnlThirdCommand);
            this.pnlUseSecond.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUseSecond.Location = new System.Drawing.Point(0, 108);
            this.pnlUseSecond.Name = "pnlUseSecond";
            this.pnlUseSecond.Size = new System.Drawing.Size(643, 54);
            this.pnlUseSecond.TabIndex = 3;
            // 
            // lblUseSecond
            // 
            this.lblUseSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseSecond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseSecond.ForeColor = System.Drawing.Color.Blue;
            this.lblUseSecond.Location = new System.Drawing.Point(61, 0);
            this.lblUseSecond.Name = "lblUseSecond";
            this.lblUseSecond.Size = new System.Drawing.Size(582, 54);
            this.lblUseSecond.TabIndex = 6;
            this.lblUseSecond.Text = "Read the \"How To\" web page for the application.";
            this.lblUseSecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUseSecond.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUseSecond_MouseMove);
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucAfterInstall);
            this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlThirdCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlThirdCommand.TabIndex = 5;
            // 
            // ucAfterInstall
            // 
            this.ucAfterInstall.BackColor = System.Drawing.Color.Transparent;
            this.ucAfterInstall.ButtonCaption = "How To";
            this.ucAfterInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAfterInstall.ForeColor = System.Drawing.Color.Gray;
            this.ucAfterInstall.ImageIndexActive = 0;
            this.ucAfterInstall.ImageIndexInactive = 1;
            this.ucAfterInstall.Location = new System.Drawing.Point(0, 0);
            this.ucAfterInstall.Name = "ucAfterInstall";
            this.ucAfterInstall.Size = new System.Drawing.Size(60, 53);
            this.ucAfterInstall.SizeX = 60;
            this.ucAfterInstall.SizeY = 53;
            this.ucAfterInstall.TabIndex = 7;
            this.ucAfterInstall.ToolTip = "";
            this.ucAfterInstall.MouseMovedOver += new FastWhoIs.ucPanel.FunctionToHandleMouseMovedOver(this.ucAfterInstall_MouseMovedOver);
            this.ucAfterInstall.ClickedUp += new FastWhoIs.ucPanel.FunctionToHandle(this.ucAfterInstall_ClickedUp);
            // 
            // pnlUseContact
            // 
            this.pnlUseContact.Controls.Add(this.lblUseContact);
            this.pnlUseContact.Controls.Add(this.pnlSecondCommand);
            this.pnlUseContact.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUseContact.Location = new System.Drawing.Point(0, 54);
            this.pnlUseContact.Name = "pnlUseContact";
            this.pnlUseContact.Size = new System.Drawing.Size(643, 54);
            this.pnlUseContact.TabIndex = 2;
            // 
            // lblUseContact
            // 
            this.lblUseContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseContact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseContact.ForeColor = System.Drawing.Color.Blue;
            this.lblUseContact.Location = new System.Drawing.Point(61, 0);
            this.lblUseContact.Name = "lblUseContact";
            this.lblUseContact.Size = new System.Drawing.Size(582, 54);
            this.lblUseContact.TabIndex = 5;
            this.lblUseContact.Text = "Go to contact information web page.";
            this.lblUseContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUseContact.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUseContact_MouseMove);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucContact);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlSecondCommand.TabIndex = 4;
            // 
            // ucContact
            // 
            this.ucContact.BackColor = System.Drawing.Color.Transparent;
            this.ucContact.ButtonCaption = "Contact";
            this.ucContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContact.ForeColor = System.Drawing.Color.Gray;
            this.ucContact.ImageIndexActive = 0;
            this.ucContact.ImageIndexInactive = 1;
            this.ucContact.Location = new System.Drawing.Point(0, 0);
            this.ucContact.Name = "ucContact";
            this.ucContact.Size = new System.Drawing.Size(60, 53);
            this.ucContact.SizeX = 60;
            this.ucContact.SizeY = 53;
            this.ucContact.TabIndex = 6;
            this.ucContact.ToolTip = "";
            this.ucContact.MouseMovedOver += new FastWhoIs.ucPanel.FunctionToHandleMouseMovedOver(this.ucContact_MouseMovedOver);
            this.ucContact.ClickedUp += new FastWhoIs.ucPanel.FunctionToHandle(this.ucContact_ClickedUp);
            // 
            // grpTop
            // 
            this.grpTop.Controls.Add(this.lblCloseForm);
            this.grpTop.Controls.Add(this.pnlFirstCommand);
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Location = new System.Drawing.Point(0, 0);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(643, 54);
            this.grpTop.TabIndex = 1;
            this.grpTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grpTop_MouseMove);
            // 
            // lblCloseForm
            // 
            this.lblCloseForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCloseForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseForm.ForeColor = System.Drawing.Color.Blue;
            this.lblCloseForm.Location = new System.Drawing.Point(0, 0);
            this.lblCloseForm.Name = "lblCloseForm";
            this.lblCloseForm.Size = new System.Drawing.Size(582, 54);
            this.lblCloseForm.TabIndex = 6;
            this.lblCloseForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCloseForm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCloseForm_MouseMove);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(582, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFirstCommand.TabIndex = 3;
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ForeColor = System.Drawing.Color.Gray;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.ucExit.ClickedUp += new FastWhoIs.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            this.ucExit.MouseMovedOver += new FastWhoIs.ucPanel.FunctionToHandleMouseMovedOver(this.ucExit_MouseMovedOver);
            // 
            // frmSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 215);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSupport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fast WhoIs - Support";
            this.pnlMain.ResumeLayout(false);
            this.pnlUseThird.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).EndInit();
            this.pnlFourthCommand.ResumeLayout(false);
            this.pnlUseSecond.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlUseContact.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.grpTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
