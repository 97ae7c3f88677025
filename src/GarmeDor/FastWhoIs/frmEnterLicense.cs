/*
 * Lets the user enter, test and save a license string, and shows whether the application currently
 * counts as licensed. After construction the caller runs InitializeForm, which fills the status
 * label from the shared AppCurrentContext instance. Check License only runs
 * AppLicenseOperations.CheckLicense and reports the outcome. Accept License runs the same check
 * and, on success, writes the key returned by CheckLicenseExtendedW to the license file, stores it
 * as the active key and refreshes the label. Every outcome, good or bad, is reported through an
 * AppError held in the error field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Security.Principal;
using System.IO;

namespace GarmeDor.FastWhoIs
{
	/// <summary>
	/// Class that represents the form where the application can be registered.
	/// </summary>
	public class frmEnterLicense : AppGeneralForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlMiddle;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.GroupBox grpEnterLicense;
		private System.Windows.Forms.Label lblEnterLicenseString;
		private System.Windows.Forms.TextBox txtLicense;
		private System.Windows.Forms.GroupBox grpLicenseInfo;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnEnterLicense;
		private System.Windows.Forms.Label lblLicenseInformation;
		private System.Windows.Forms.Button btnCheckLicense;
		private System.Windows.Forms.Panel pnlFirstCommand;
		private System.Windows.Forms.Button btnDefaultLicense;
		private ucPanel ucExit;
		private System.Windows.Forms.Label lblLicenseValidInfo;
		private System.Windows.Forms.LinkLabel lnkRegisterApplication;
	
		/// <summary>
		/// The component container is disposed only when disposing is true; the base form then
		/// releases its own resources in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The Suspend/ResumeLayout pairs batch the layout of each panel and group box so docking
		/// is worked out once at the end. The buttons pick their icons by ImageIndex from
		/// imgListGeneral2020, so the key order set below (0 to 4) must stay in step with those
		/// indices.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnterLicense));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlMiddle = new System.Windows.Forms.Panel();
			this.grpEnterLicense = new System.Windows.Forms.GroupBox();
			this.lblLicenseValidInfo = new System.Windows.Forms.Label();
			this.btnDefaultLicense = new System.Windows.Forms.Button();
			this.btnCheckLicense = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.btnEnterLicense = new System.Windows.Forms.Button();
			this.lblEnterLicenseString = new System.Windows.Forms.Label();
			this.txtLicense = new System.Windows.Forms.TextBox();
			this.grpLicenseInfo = new System.Windows.Forms.GroupBox();
			this.lnkRegisterApplication = new System.Windows.Forms.LinkLabel();
			this.lblLicenseInformation = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlFirstCommand = new System.Windows.Forms.Panel();
			this.ucExit = new GarmeDor.FastWhoIs.ucPanel();
			this.pnlMain.SuspendLayout();
			this.pnlMiddle.SuspendLayout();
			this.grpEnterLicense.SuspendLayout();
			this.grpLicenseInfo.SuspendLayout();
			this.pnlTop.SuspendLayout();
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
			this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
			this.imgListGeneral2020.Images.SetKeyName(2, "check.gif");
			this.imgListGeneral2020.Images.SetKeyName(3, "refresh.gif");
			this.imgListGeneral2020.Images.SetKeyName(4, "reset.gif");
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.pnlMain.Controls.Add(this.pnlMiddle);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(804, 237);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlMiddle
			// 
			this.pnlMiddle.Controls.Add(this.grpEnterLicense);
			this.pnlMiddle.Controls.Add(this.grpLicenseInfo);
			this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
			this.pnlMiddle.Name = "pnlMiddle";
			this.pnlMiddle.Size = new System.Drawing.Size(804, 183);
			this.pnlMiddle.TabIndex = 1;
			// 
			// grpEnterLicense
			// 
			this.grpEnterLicense.Controls.Add(this.lblLicenseValidInfo);
			this.grpEnterLicense.Controls.Add(this.btnDefaultLicense);
			this.grpEnterLicense.Controls.Add(this.btnCheckLicense);
			this.grpEnterLicense.Controls.Add(this.btnReset);
			this.grpEnterLicense.Controls.Add(this.btnEnterLicense);
			this.grpEnterLicense.Controls.Add(this.lblEnterLicenseString);
			this.grpEnterLicense.Controls.Add(this.txtLicense);
			this.grpEnterLicense.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpEnterLicense.Location = new System.Drawing.Point(0, 47);
			this.grpEnterLicense.Name = "grpEnterLicense";
			this.grpEnterLicense.Size = new System.Drawing.Size(804, 141);
			this.grpEnterLicense.TabIndex = 1;
			this.grpEnterLicense.TabStop = false;
			this.grpEnterLicense.Text = "License String";
			// 
			// lblLicenseValidInfo
			// 
			this.lblLicenseValidInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLicenseValidInfo.Location = new System.Drawing.Point(137, 93);
			this.lblLicenseValidInfo.Name = "lblLicenseValidInfo";
			this.lblLicenseValidInfo.Size = new System.Drawing.Size(661, 13);
			this.lblLicenseValidInfo.TabIndex = 6;
			// 
			// btnDefaultLicense
			// 
			this.btnDefaultLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDefaultLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDefaultLicense.ImageIndex = 3;
			this.btnDefaultLicense.ImageList = this.imgListGeneral2020;
			this.btnDefaultLicense.Location = new System.Drawing.Point(545, 109);
			this.btnDefaultLicense.Name = "btnDefaultLicense";
			this.btnDefaultLicense.Size = new System.Drawing.Size(130, 28);
			this.btnDefaultLicense.TabIndex = 4;
			this.btnDefaultLicense.Text = "     Restore License";
			this.btnDefaultLicense.UseVisualStyleBackColor = true;
			this.btnDefaultLicense.Visible = false;
			this.btnDefaultLicense.Click += new System.EventHandler(this.btnDefaultLicense_Click);
			// 
			// btnCheckLicense
			// 
			this.btnCheckLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCheckLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCheckLicense.ImageIndex = 2;
			this.btnCheckLicense.ImageList = this.imgListGeneral2020;
			this.btnCheckLicense.Location = new System.Drawing.Point(273, 109);
			this.btnCheckLicense.Name = "btnCheckLicense";
			this.btnCheckLicense.Size = new System.Drawing.Size(130, 28);
			this.btnCheckLicense.TabIndex = 3;
			this.btnCheckLicense.Text = "    Check License";
			this.btnCheckLicense.UseVisualStyleBackColor = true;
			this.btnCheckLicense.Click += new System.EventHandler(this.btnCheckLicense_Click);
			// 
			// btnReset
			// 
			this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReset.ImageIndex = 4;
			this.btnReset.ImageList = this.imgListGeneral2020;
			this.btnReset.Location = new System.Drawing.Point(409, 109);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(130, 28);
			this.btnReset.TabIndex = 5;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnEnterLicense
			// 
			this.btnEnterLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEnterLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEnterLicense.ImageIndex = 1;
			this.btnEnterLicense.ImageList = this.imgListGeneral2020;
			this.btnEnterLicense.Location = new System.Drawing.Point(137, 109);
			this.btnEnterLicense.Name = "btnEnterLicense";
			this.btnEnterLicense.Size = new System.Drawing.Size(130, 28);
			this.btnEnterLicense.TabIndex = 2;
			this.btnEnterLicense.Text = "   Accept License";
			this.btnEnterLicense.UseVisualStyleBackColor = true;
			this.btnEnterLicense.Click += new System.EventHandler(this.btnEnterLicense_Click);
			// 
			// lblEnterLicenseString
			// 
			this.lblEnterLicenseString.AutoSize = true;
			this.lblEnterLicenseString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEnterLicenseString.Location = new System.Drawing.Point(9, 19);
			this.lblEnterLicenseString.Name = "lblEnterLicenseString";
			this.lblEnterLicenseString.Size = new System.Drawing.Size(122, 13);
			this.lblEnterLicenseString.TabIndex = 0;
			this.lblEnterLicenseString.Text = "Enter License String";
			// 
			// txtLicense
			// 
			this.txtLicense.Location = new System.Drawing.Point(137, 19);
			this.txtLicense.Multiline = true;
			this.txtLicense.Name = "txtLicense";
			this.txtLicense.Size = new System.Drawing.Size(661, 71);
			this.txtLicense.TabIndex = 1;
			// 
			// grpLicenseInfo
			// 
			this.grpLicenseInfo.Controls.Add(this.lnkRegisterApplication);
			this.grpLicenseInfo.Controls.Add(this.lblLicenseInformation);
			this.grpLicenseInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpLicenseInfo.Location = new System.Drawing.Point(0, 0);
			this.grpLicenseInfo.Name = "grpLicenseInfo";
			this.grpLicenseInfo.Size = new System.Drawing.Size(804, 47);
			this.grpLicenseInfo.TabIndex = 0;
			this.grpLicenseInfo.TabStop = false;
			this.grpLicenseInfo.Text = "Registration Information";
			// 
			// lnkRegisterApplication
			// 
			this.lnkRegisterApplication.Location = new System.Drawing.Point(338, 29);
			this.lnkRegisterApplication.Name = "lnkRegisterApplication";
			this.lnkRegisterApplication.Size = new System.Drawing.Size(185, 17);
			this.lnkRegisterApplication.TabIndex = 1;
			this.lnkRegisterApplication.TabStop = true;
			this.lnkRegisterApplication.Text = "Register The Fast WhoIs Application";
			this.lnkRegisterApplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRegisterApplication_LinkClicked);
			// 
			// lblLicenseInformation
			// 
			this.lblLicenseInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLicenseInformation.Location = new System.Drawing.Point(9, 16);
			this.lblLicenseInformation.Name = "lblLicenseInformation";
			this.lblLicenseInformation.Size = new System.Drawing.Size(783, 29);
			this.lblLicenseInformation.TabIndex = 0;
			this.lblLicenseInformation.Text = "If you have a valid license then please enter your license string in the text bel" +
				"low and then press the \'Accept License\' button. If you want to register Fast Who" +
				"is then go to the following link:";
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.pnlFirstCommand);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(804, 54);
			this.pnlTop.TabIndex = 0;
			// 
			// pnlFirstCommand
			// 
			this.pnlFirstCommand.Controls.Add(this.ucExit);
			this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFirstCommand.Location = new System.Drawing.Point(743, 0);
			this.pnlFirstCommand.Name = "pnlFirstCommand";
			this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
			this.pnlFirstCommand.TabIndex = 2;
			// 
			// ucExit
			// 
			this.ucExit.BackColor = System.Drawing.Color.Transparent;
			this.ucExit.ButtonCaption = "Quit";
			this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucExit.ImageIndexActive = 0;
			this.ucExit.ImageIndexInactive = 1;
			this.ucExit.Location = new System.Drawing.Point(0, 0);
			this.ucExit.Name = "ucExit";
			this.ucExit.Size = new System.Drawing.Size(60, 53);
			this.ucExit.SizeX = 60;
			this.ucExit.SizeY = 53;
			this.ucExit.TabIndex = 0;
			this.ucExit.ToolTip = "Close";
			this.ucExit.ClickedUp += new GarmeDor.FastWhoIs.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
			// 
			// frmEnterLicense
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(804, 237);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmEnterLicense";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Fast WhoIs - Enter License";
			this.pnlMain.ResumeLayout(false);
			this.pnlMiddle.ResumeLayout(false);
			this.grpEnterLicense.ResumeLayout(false);
			this.grpEnterLicense.PerformLayout();
			this.grpLicenseInfo.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlFirstCommand.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Constructors and Destructors
		
		public frmEnterLicense()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion
				
		#region Methods
		/// <summary>
		/// Function to initialize the components of the form components.
		/// </summary>
		/// <returns>true if the components were correctly initialized, false otherwise.</returns>
		public bool InitializeForm()
		{
			// Any exception raised while reading the context or filling the label becomes an
			// AppError and a false result; the error is recorded but not displayed here.
			try
			{
				//Populate the license status.
				String licenseFile = AppCurrentContext.GetInstance().LicenseFileFolder;
				String licenseFilePath = Path.Combine( licenseFile, AppDefs.LICENSE_FILE );

				PopulateLicenseStatus();

			}

			catch ( Exception e )
			{
				//Handle this error scenario.
				error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_DETAILS,
					e.StackTrace + " " + e.Message,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_TEXT );

				return false;
			}

			return true;
		}

		/// <summary>
		/// Function to show whether the application is licensed.
		/// </summary>
		private void	PopulateLicenseStatus()
		{
			// Any non-null, non-empty active key counts as licensed, and the key is not
			// re-validated here, so the label only reflects what AppCurrentContext holds.
			if ( AppCurrentContext.GetInstance().ActiveLicenseKey != null &&
				!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
			{
				lblLicenseValidInfo.Text = AppDefs.APPLICATION_NAME.ToUpper() + " IS LICENSED";
				lblLicenseValidInfo.ForeColor = Color.Green;
			}

			else
			{
				lblLicenseValidInfo.Text = AppDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED";
				lblLicenseValidInfo.ForeColor = Color.Red;
			}
			
		}

		#endregion

		#region Event Handlers


		private void btnReset_Click(object sender, System.EventArgs e)
		{
			// Any exception while clearing is swallowed, so Reset never reports an error.
			try
			{
				txtLicense.Text = "";
			}
			catch ( Exception )
			{
			}
		}

		/// <summary>
		/// Validates the entered string without saving it or touching the active key.
		/// </summary>
		private void btnCheckLicense_Click(object sender, System.EventArgs e)
		{
			try
			{
				String licenceKey = txtLicense.Text;

				// An empty box is rejected before any AppLicenseOperations object is created, and
				// it gets the same warning as an invalid key.
				if( licenceKey.Equals (String.Empty))
				{
					//handle the error.
					error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
						AppDefs.ERROR_TYPE_WARNING,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT );
					error.HandleError(true, false);

					return;
				}

				AppLicenseOperations appLicenseOpts = new AppLicenseOperations();

				bool result = appLicenseOpts.CheckLicense ( licenceKey );

				// Whatever error the checker records, a failed check shows the same warning as an
				// empty box.
				if( result == false )
				{
					long err = appLicenseOpts.Error.ErrorNumber;

					//handle the error.
					error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
						AppDefs.ERROR_TYPE_WARNING,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT );
					error.HandleError(true, false);
				}

				else
				{
					//Inform the user that the license is valid.
					error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID,
						AppDefs.ERROR_TYPE_INFO,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_TEXT );
					error.HandleError(true, false);
				}
			}

			catch ( Exception ex )
			{
				error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT );
				error.HandleError(true, false);
			}
		}

		/// <summary>
		/// Follows the same validation path as Check License, then persists the key when it passes.
		/// </summary>
		private void btnEnterLicense_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Check the license for a match.
				String licenceKey = txtLicense.Text;

				if( licenceKey.Equals (String.Empty))
				{
					//handle the error.
					error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
						AppDefs.ERROR_TYPE_WARNING,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT );
					error.HandleError(true, false);

					return;
				}

				AppLicenseOperations appLicenseOpts = new AppLicenseOperations();

				bool result = appLicenseOpts.CheckLicense ( licenceKey );

				if( result == false )
				{
					long err = appLicenseOpts.Error.ErrorNumber;

					//handle the error.
					error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
						AppDefs.ERROR_TYPE_WARNING,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT );
					error.HandleError(true, false);
				}


				else
				{
					//Build the license file path.
					String licenseFile = AppCurrentContext.GetInstance().LicenseFileFolder;
					String licenseFilePath = Path.Combine( licenseFile, AppDefs.LICENSE_FILE );

					if( licenceKey.Equals ( String.Empty ) == false )
					{
						AppLicenseOperations appLicOpts = new AppLicenseOperations();
						// The string that is saved and made active is the value returned by
						// CheckLicenseExtendedW, not the text as typed.
						licenceKey = appLicOpts.CheckLicenseExtendedW ( licenceKey );
					}

					// A StreamWriter built from only a path replaces any existing license file. If
					// opening or writing fails, the catch below reports it as a check failure. The
					// active key keeps its old value in that case, because it is set only after
					// the file is written.
					TextWriter tw = new StreamWriter( licenseFilePath );
					tw.Write( licenceKey );
					tw.Close();

					//Inform the user that the license was saved.
					error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY,
						AppDefs.ERROR_TYPE_INFO,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT );
					error.HandleError(true, false);

					//Set the active license key.
					AppCurrentContext.GetInstance().ActiveLicenseKey = licenceKey;
					// Runs after ActiveLicenseKey is assigned so the label turns green from the
					// new key.
					PopulateLicenseStatus();
				}
			}

			catch( Exception ex )
			{
				error = new AppError ( AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT );
				error.HandleError(true, false);
			}
		}


		/// <summary>
		/// The third parameter matches the ucPanel.FunctionToHandle delegate used for ClickedUp;
		/// closing the form is the only action.
		/// </summary>
		private void ucExit_ClickedUp(object sender, System.EventArgs e, Object extra)
		{
			this.Close();
		}

		private void btnDefaultLicense_Click(object sender, System.EventArgs e)
		{

		}

		private void lnkRegisterApplication_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Process.Start hands the constant to the shell. Any failure is reported as a
				// browser start error instead of escaping the handler.
				Process.Start( AppDefs.A_R_W_P );
			}


			catch ( Exception ce )
			{
				error = new AppError ( AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
					AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
					ce.StackTrace + " " + ce.Message,
					AppDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT );
				error.HandleError(true, false);
			}
		}
	
	
	#endregion

	}
}
