/*
 * Two dialog forms built on AppGeneralForm: an about box that reports whether a license key is
 * active, and an editor for one WhoIs server's target server and "not registered" text. Each
 * form's InitializeForm is called after construction and returns false on failure, leaving an
 * AppError in the inherited error field instead of showing it. The configuration form reads from
 * and writes back to the AppWhoIsServer given through WhoIsServer, so that property must be set
 * before InitializeForm. Saving checks the fields, makes sure the folder and file exist, rewrites
 * the file, then updates the server object and closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
	public class frmAbout : AppGeneralForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.PictureBox pictureBoxName;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Label lblPoweredBy;
		private System.Windows.Forms.Label lblLicenseValidInfo;

		#region Form Initialization Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components!=null)
					components.Dispose();
			}

			base.Dispose( disposing );
		}
		
		/// <summary>
		/// The InitializeComponent method. 
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblLicenseValidInfo = new System.Windows.Forms.Label();
			this.lblPoweredBy = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pictureBoxName = new System.Windows.Forms.PictureBox();
			this.pnlMain.SuspendLayout();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).BeginInit();
			this.SuspendLayout();
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
			this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
			this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
			this.imgListGeneral2020.Images.SetKeyName(2, "exit2020.gif");
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblLicenseValidInfo);
			this.pnlMain.Controls.Add(this.lblPoweredBy);
			this.pnlMain.Controls.Add(this.btnExit);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(298, 91);
			this.pnlMain.TabIndex = 1;
			// 
			// lblLicenseValidInfo
			// 
			this.lblLicenseValidInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLicenseValidInfo.Location = new System.Drawing.Point(13, 72);
			this.lblLicenseValidInfo.Name = "lblLicenseValidInfo";
			this.lblLicenseValidInfo.Size = new System.Drawing.Size(222, 13);
			this.lblLicenseValidInfo.TabIndex = 7;
			// 
			// lblPoweredBy
			// 
			this.lblPoweredBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPoweredBy.Location = new System.Drawing.Point(12, 54);
			this.lblPoweredBy.Name = "lblPoweredBy";
			this.lblPoweredBy.Size = new System.Drawing.Size(180, 18);
			this.lblPoweredBy.TabIndex = 2;
			this.lblPoweredBy.Text = "Powered by Raldenor, Inc.";
			// 
			// btnExit
			// 
			this.btnExit.ImageIndex = 2;
			this.btnExit.ImageList = this.imgListGeneral2020;
			this.btnExit.Location = new System.Drawing.Point(268, 60);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(27, 30);
			this.btnExit.TabIndex = 1;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.pictureBoxName);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(298, 57);
			this.pnlTop.TabIndex = 0;
			// 
			// pictureBoxName
			// 
			this.pictureBoxName.Image = global::FastWhoIs.Properties.Resources.FastWhoisPic;
			this.pictureBoxName.Location = new System.Drawing.Point(10, 3);
			this.pictureBoxName.Name = "pictureBoxName";
			this.pictureBoxName.Size = new System.Drawing.Size(283, 48);
			this.pictureBoxName.TabIndex = 9;
			this.pictureBoxName.TabStop = false;
			// 
			// frmAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(298, 91);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Fast WhoIs - About";
			this.pnlMain.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public frmAbout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Fills the tooltip and label from AppDefs and sets the license line; any exception is
		/// only recorded in error, not handled, so the caller must check the false result and
		/// report it.
		/// </summary>
		public bool InitializeForm()
		{
			
			try
			{
				#region Populate tooltips

				toolTip1.SetToolTip(pictureBoxName, AppDefs.APPLICATION_POWERED_BY);
				lblPoweredBy.Text=AppDefs.APPLICATION_POWERED_BY;
				PopulateLicenseStatus();
		
				#endregion
			}
			catch(Exception ex)
			{
				error=new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW,AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_DETAILS,(ex.StackTrace +" "+ex.Message),AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_TEXT);
				return false;
			}
			return true;
		}
		
		private void PopulateLicenseStatus()
		{
			// The key counts as active only when it is both non-null and non-empty; the null test
			// runs first so Equals is never called on null. An empty key gives the red "NOT
			// LICENSED" text.
			if(AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
			{
				lblLicenseValidInfo.Text=AppDefs.APPLICATION_NAME.ToUpper() + " IS LICENSED";
				lblLicenseValidInfo.ForeColor=Color.Green;
			}
			else
			{
				lblLicenseValidInfo.Text=AppDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED"; 
				lblLicenseValidInfo.ForeColor=Color.Red;
			}
		}
        
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        

       

	}

	public class frmConfigureWhoIsServer : AppGeneralForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlMiddle;
		private System.Windows.Forms.GroupBox grpWhoIsServerProperties;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.TextBox txtUrl;
		private System.Windows.Forms.Label lblWhoIsServerUrl;
		private System.Windows.Forms.Label lblNextWhoIsServer;
		private System.Windows.Forms.TextBox txtTargetWhoIsServer;
		private System.Windows.Forms.TextBox txtDomainNotRegisteredIf;
		private System.Windows.Forms.Label lblDomainNotRegisteredIf;
		private System.Windows.Forms.Button btnSaveConfiguration;
		private System.Windows.Forms.Button btnResetConfiguration;
		private System.Windows.Forms.Panel pnlFirstCommand;
		private System.Windows.Forms.Button btnUseDefaultNotRegisteredIf;
		private System.Windows.Forms.Button btnUseDefaultTargetWhoIsServer;
		private ucPanel ucExit;

		/// <summary>
		/// Stays null until WhoIsServer is set; InitializeForm and the save handler dereference it,
		/// so a null here makes InitializeForm return false through its catch.
		/// </summary>
		private AppWhoIsServer _appWhoIsServer=null;

		#region Form Initialization Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// The InitializeComponent method. 
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigureWhoIsServer));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlMiddle = new System.Windows.Forms.Panel();
			this.grpWhoIsServerProperties = new System.Windows.Forms.GroupBox();
			this.btnUseDefaultNotRegisteredIf = new System.Windows.Forms.Button();
			this.btnUseDefaultTargetWhoIsServer = new System.Windows.Forms.Button();
			this.btnResetConfiguration = new System.Windows.Forms.Button();
			this.btnSaveConfiguration = new System.Windows.Forms.Button();
			this.txtDomainNotRegisteredIf = new System.Windows.Forms.TextBox();
			this.lblDomainNotRegisteredIf = new System.Windows.Forms.Label();
			this.txtTargetWhoIsServer = new System.Windows.Forms.TextBox();
			this.lblNextWhoIsServer = new System.Windows.Forms.Label();
			this.txtUrl = new System.Windows.Forms.TextBox();
			this.lblWhoIsServerUrl = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlFirstCommand = new System.Windows.Forms.Panel();
			this.ucExit = new ucPanel();
			this.pnlMain.SuspendLayout();
			this.pnlMiddle.SuspendLayout();
			this.grpWhoIsServerProperties.SuspendLayout();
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
			this.imgListGeneral2020.Images.SetKeyName(2, "arrowLeft.gif");
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.pnlMain.Controls.Add(this.pnlMiddle);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(606, 165);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlMiddle
			// 
			this.pnlMiddle.Controls.Add(this.grpWhoIsServerProperties);
			this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
			this.pnlMiddle.Name = "pnlMiddle";
			this.pnlMiddle.Size = new System.Drawing.Size(606, 125);
			this.pnlMiddle.TabIndex = 1;
			// 
			// grpWhoIsServerProperties
			// 
			this.grpWhoIsServerProperties.Controls.Add(this.btnUseDefaultNotRegisteredIf);
			this.grpWhoIsServerProperties.Controls.Add(this.btnUseDefaultTargetWhoIsServer);
			this.grpWhoIsServerProperties.Controls.Add(this.btnResetConfiguration);
			this.grpWhoIsServerProperties.Controls.Add(this.btnSaveConfiguration);
			this.grpWhoIsServerProperties.Controls.Add(this.txtDomainNotRegisteredIf);
			this.grpWhoIsServerProperties.Controls.Add(this.lblDomainNotRegisteredIf);
			this.grpWhoIsServerProperties.Controls.Add(this.txtTargetWhoIsServer);
			this.grpWhoIsServerProperties.Controls.Add(this.lblNextWhoIsServer);
			this.grpWhoIsServerProperties.Controls.Add(this.txtUrl);
			this.grpWhoIsServerProperties.Controls.Add(this.lblWhoIsServerUrl);
			this.grpWhoIsServerProperties.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpWhoIsServerProperties.Location = new System.Drawing.Point(0, 0);
			this.grpWhoIsServerProperties.Name = "grpWhoIsServerProperties";
			this.grpWhoIsServerProperties.Size = new System.Drawing.Size(606, 125);
			this.grpWhoIsServerProperties.TabIndex = 0;
			this.grpWhoIsServerProperties.TabStop = false;
			this.grpWhoIsServerProperties.Text = "WhoIs Server Properties";
			// 
			// btnUseDefaultNotRegisteredIf
			// 
			this.btnUseDefaultNotRegisteredIf.ImageIndex = 2;
			this.btnUseDefaultNotRegisteredIf.ImageList = this.imgListGeneral2020;
			this.btnUseDefaultNotRegisteredIf.Location = new System.Drawing.Point(576, 63);
			this.btnUseDefaultNotRegisteredIf.Name = "btnUseDefaultNotRegisteredIf";
			this.btnUseDefaultNotRegisteredIf.Size = new System.Drawing.Size(28, 28);
			this.btnUseDefaultNotRegisteredIf.TabIndex = 19;
			this.toolTip1.SetToolTip(this.btnUseDefaultNotRegisteredIf, "Set Default");
			this.btnUseDefaultNotRegisteredIf.UseVisualStyleBackColor = true;
			this.btnUseDefaultNotRegisteredIf.Click += new System.EventHandler(this.btnUseDefaultNotRegisteredIf_Click);
			// 
			// btnUseDefaultTargetWhoIsServer
			// 
			this.btnUseDefaultTargetWhoIsServer.ImageIndex = 2;
			this.btnUseDefaultTargetWhoIsServer.ImageList = this.imgListGeneral2020;
			this.btnUseDefaultTargetWhoIsServer.Location = new System.Drawing.Point(576, 35);
			this.btnUseDefaultTargetWhoIsServer.Name = "btnUseDefaultTargetWhoIsServer";
			this.btnUseDefaultTargetWhoIsServer.Size = new System.Drawing.Size(28, 28);
			this.btnUseDefaultTargetWhoIsServer.TabIndex = 18;
			this.toolTip1.SetToolTip(this.btnUseDefaultTargetWhoIsServer, "Set Default");
			this.btnUseDefaultTargetWhoIsServer.UseVisualStyleBackColor = true;
			this.btnUseDefaultTargetWhoIsServer.Click += new System.EventHandler(this.btnUseDefaultTargetWhoIsServer_Click);
			// 
			// btnResetConfiguration
			// 
			this.btnResetConfiguration.Location = new System.Drawing.Point(309, 87);
			this.btnResetConfiguration.Name = "btnResetConfiguration";
			this.btnResetConfiguration.Size = new System.Drawing.Size(142, 25);
			this.btnResetConfiguration.TabIndex = 7;
			this.btnResetConfiguration.Text = "Reset Configuration";
			this.btnResetConfiguration.UseVisualStyleBackColor = true;
			this.btnResetConfiguration.Click += new System.EventHandler(this.btnResetConfiguration_Click);
			// 
			// btnSaveConfiguration
			// 
			this.btnSaveConfiguration.Location = new System.Drawing.Point(161, 87);
			this.btnSaveConfiguration.Name = "btnSaveConfiguration";
			this.btnSaveConfiguration.Size = new System.Drawing.Size(142, 25);
			this.btnSaveConfiguration.TabIndex = 6;
			this.btnSaveConfiguration.Text = "Save Configuration";
			this.btnSaveConfiguration.UseVisualStyleBackColor = true;
			this.btnSaveConfiguration.Click += new System.EventHandler(this.btnSaveConfiguration_Click);
			// 
			// txtDomainNotRegisteredIf
			// 
			this.txtDomainNotRegisteredIf.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtDomainNotRegisteredIf.Location = new System.Drawing.Point(162, 66);
			this.txtDomainNotRegisteredIf.Name = "txtDomainNotRegisteredIf";
			this.txtDomainNotRegisteredIf.Size = new System.Drawing.Size(408, 20);
			this.txtDomainNotRegisteredIf.TabIndex = 5;
			// 
			// lblDomainNotRegisteredIf
			// 
			this.lblDomainNotRegisteredIf.AutoSize = true;
			this.lblDomainNotRegisteredIf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDomainNotRegisteredIf.Location = new System.Drawing.Point(6, 67);
			this.lblDomainNotRegisteredIf.Name = "lblDomainNotRegisteredIf";
			this.lblDomainNotRegisteredIf.Size = new System.Drawing.Size(150, 13);
			this.lblDomainNotRegisteredIf.TabIndex = 4;
			this.lblDomainNotRegisteredIf.Text = "Domain Not Registered If";
			// 
			// txtTargetWhoIsServer
			// 
			this.txtTargetWhoIsServer.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtTargetWhoIsServer.Location = new System.Drawing.Point(162, 41);
			this.txtTargetWhoIsServer.Name = "txtTargetWhoIsServer";
			this.txtTargetWhoIsServer.Size = new System.Drawing.Size(408, 20);
			this.txtTargetWhoIsServer.TabIndex = 3;
			// 
			// lblNextWhoIsServer
			// 
			this.lblNextWhoIsServer.AutoSize = true;
			this.lblNextWhoIsServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNextWhoIsServer.Location = new System.Drawing.Point(6, 44);
			this.lblNextWhoIsServer.Name = "lblNextWhoIsServer";
			this.lblNextWhoIsServer.Size = new System.Drawing.Size(125, 13);
			this.lblNextWhoIsServer.TabIndex = 2;
			this.lblNextWhoIsServer.Text = "Target WhoIs Server";
			// 
			// txtUrl
			// 
			this.txtUrl.BackColor = System.Drawing.Color.LemonChiffon;
			this.txtUrl.Location = new System.Drawing.Point(162, 16);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.ReadOnly = true;
			this.txtUrl.Size = new System.Drawing.Size(408, 20);
			this.txtUrl.TabIndex = 1;
			// 
			// lblWhoIsServerUrl
			// 
			this.lblWhoIsServerUrl.AutoSize = true;
			this.lblWhoIsServerUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWhoIsServerUrl.Location = new System.Drawing.Point(6, 19);
			this.lblWhoIsServerUrl.Name = "lblWhoIsServerUrl";
			this.lblWhoIsServerUrl.Size = new System.Drawing.Size(113, 13);
			this.lblWhoIsServerUrl.TabIndex = 0;
			this.lblWhoIsServerUrl.Text = "WhoIs Server URL";
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.pnlFirstCommand);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(606, 54);
			this.pnlTop.TabIndex = 0;
			// 
			// pnlFirstCommand
			// 
			this.pnlFirstCommand.Controls.Add(this.ucExit);
			this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFirstCommand.Location = new System.Drawing.Point(545, 0);
			this.pnlFirstCommand.Name = "pnlFirstCommand";
			this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
			this.pnlFirstCommand.TabIndex = 2;
			this.pnlFirstCommand.Tag = "";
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
			// frmConfigureWhoIsServer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(606, 165);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmConfigureWhoIsServer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FastWhoIs - Configure WhoIs Server";
			this.pnlMain.ResumeLayout(false);
			this.pnlMiddle.ResumeLayout(false);
			this.grpWhoIsServerProperties.ResumeLayout(false);
			this.grpWhoIsServerProperties.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlFirstCommand.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public frmConfigureWhoIsServer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Copies the server's three values into the text boxes; txtUrl is read-only, so the URL
		/// cannot be edited and keeps naming the configuration file.
		/// </summary>
		public bool InitializeForm()
		{
			
			try
			{
				txtUrl.Text=_appWhoIsServer.WhoIsServerURL;
				txtTargetWhoIsServer.Text=_appWhoIsServer.TargetWhoIsServer;
				txtDomainNotRegisteredIf.Text=_appWhoIsServer.DomainNotRegisteredIf;
				// Tells the user how several "not registered" phrases are separated inside one
				// text box.
				toolTip1.SetToolTip(txtDomainNotRegisteredIf,"Use " + AppDefs.SEPARATOR_USED_IN_DOMAIN_NOT_REGISTERED_IF + " as separator for multiple elements in this text box");
			}
			catch(Exception ex)
			{
				error=new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_WHOIS_SERVER_CONFIGURATION_WINDOW,AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_WHOIS_SERVER_CONFIGURATION_WINDOW_DETAILS,(ex.StackTrace +" "+ex.Message),AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_WHOIS_SERVER_CONFIGURATION_WINDOW_TEXT);
				return false;
			}
			return true;
		}
		
		public AppWhoIsServer WhoIsServer
		{
			get
			{
				return _appWhoIsServer;
			}
			set
			{
				_appWhoIsServer=value;
			}
		}

		private void btnSaveConfiguration_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Both editable fields must be non-empty; text of only spaces still passes. The
				// URL is not checked because the user cannot change it.
				if(txtTargetWhoIsServer.Text.Equals(string.Empty)
					|| txtDomainNotRegisteredIf.Text.Equals(string.Empty))
				{
					error=new AppError(AppDefs.ERROR_GUI_WHOIS_CONFIGURATION_EVERY_SETTING_SHOULD_BE_FILLED_AND_NOT_LEFT_EMPTY,AppDefs.ERROR_TYPE_WARNING,AppDefs.ERROR_GUI_WHOIS_CONFIGURATION_EVERY_SETTING_SHOULD_BE_FILLED_AND_NOT_LEFT_EMPTY_DETAILS,AppDefs.ERROR_GUI_WHOIS_CONFIGURATION_EVERY_SETTING_SHOULD_BE_FILLED_AND_NOT_LEFT_EMPTY_DETAILS,AppDefs.ERROR_GUI_WHOIS_CONFIGURATION_EVERY_SETTING_SHOULD_BE_FILLED_AND_NOT_LEFT_EMPTY_TEXT);
					error.HandleError(true,false);
					return;
				}
				
				string strNewTargetWhoIsServer=txtTargetWhoIsServer.Text;
				string strNewNotRegisteredIf=txtDomainNotRegisteredIf.Text;
				
				// The configuration folder is the WhoIs configuration folder name inside the
				// license file folder.
				string folderPath=AppCurrentContext.GetInstance().LicenseFileFolder;
				
				//Create WhoIs servers folder patch
				folderPath=System.IO.Path.Combine(folderPath,AppCurrentContext.GetInstance().WhoIsConfigurationFolderName);

				//Create WhoIs folder if it does not exist
				if(!System.IO.Directory.Exists(folderPath))
				{
					try
					{
						System.IO.Directory.CreateDirectory(folderPath);
					}
					catch(Exception ex)
					{
						AppError error=new AppError(AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_WHOIS_CONFIGURATION_FILES,AppDefs.ERROR_TYPE_WARNING,AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_WHOIS_CONFIGURATION_FILES_DETAILS + "Folder Path:" + folderPath ,(ex.StackTrace +" " + ex.Message + "Folder Path:" + folderPath),AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_WHOIS_CONFIGURATION_FILES_TEXT);
						error.HandleError(true,false);
						return;
					}
				}
	
				//Check if existing ini file is present, if not create it
				string filenameConfig=_appWhoIsServer.WhoIsServerURL + AppDefs.CONFIGURATION_SERVER_INI_FILE_EXTENSION;
				string filenameConfigPath=System.IO.Path.Combine(folderPath,filenameConfig);
				
				// Creating the empty file here lets a creation failure be reported with its own
				// message, separate from a later write failure.
				if(!System.IO.File.Exists(filenameConfigPath))
				{
					//Create a new file
					System.IO.FileStream fs=null;

					try
					{
						fs=System.IO.File.Create(filenameConfigPath);
						fs.Close();
					}
					catch(Exception ex)
					{
						AppError error=new AppError(AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FILE_FOR_WHOIS_CONFIGURATION,AppDefs.ERROR_TYPE_WARNING,AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FILE_FOR_WHOIS_CONFIGURATION_DETAILS + " File Path:" + filenameConfigPath,(ex.StackTrace +" " + ex.Message + " File Path:" + filenameConfigPath),AppDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FILE_FOR_WHOIS_CONFIGURATION_TEXT);
						error.HandleError(true,false);
						return;
					}

				}
				
				//Save the Configuration to the file
				string configurationSettings=AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER + "=" + strNewTargetWhoIsServer + AppDefs.NEWLINE +
												AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF  + "=" + strNewNotRegisteredIf;

				try
				{
					// This StreamWriter constructor overwrites any existing file, so old settings
					// are replaced, not appended.
					System.IO.TextWriter tw=new System.IO.StreamWriter(filenameConfigPath);
					tw.Write(configurationSettings);
					tw.Close();
				}
				catch(Exception ex)
				{
					error=new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_WHOISSERVER_CONFIGURATION_TO_FILE,AppDefs.ERROR_GUI_COULD_NOT_SAVE_WHOISSERVER_CONFIGURATION_TO_FILE_DETAILS,(ex.StackTrace +" "+ex.Message),AppDefs.ERROR_GUI_COULD_NOT_SAVE_WHOISSERVER_CONFIGURATION_TO_FILE_TEXT);
					error.HandleError(true,false);
					return;
				}



				// The in-memory object changes only after the file write succeeds; on any earlier
				// failure it keeps its old values and the form stays open.
				_appWhoIsServer.DomainNotRegisteredIf=strNewNotRegisteredIf;
				_appWhoIsServer.TargetWhoIsServer=strNewTargetWhoIsServer;
				
				this.Close();
				
			}
			catch(Exception ex)
			{
				// Catches anything the inner steps did not, reporting it as a save failure; the
				// form stays open.
				error=new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_WHOISSERVER_CONFIGURATION_TO_FILE,AppDefs.ERROR_GUI_COULD_NOT_SAVE_WHOISSERVER_CONFIGURATION_TO_FILE_DETAILS,(ex.StackTrace +" "+ex.Message),AppDefs.ERROR_GUI_COULD_NOT_SAVE_WHOISSERVER_CONFIGURATION_TO_FILE_TEXT);
				error.HandleError(true,false);
			}
		}

		/// <summary>
		/// Only clears the two editable boxes; nothing is saved, and saving straight after would
		/// fail the empty-field check.
		/// </summary>
		private void btnResetConfiguration_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.txtTargetWhoIsServer.Text="";
				this.txtDomainNotRegisteredIf.Text="";
			}
			catch
			{}
		}

		/// <summary>
		/// Closes without saving, so unsaved edits are dropped and the server object is unchanged.
		/// </summary>
		private void ucExit_ClickedUp(object sender, System.EventArgs e, object extra)
		{
			this.Close();
		}

        /// <summary>
        /// Puts the default target server into the box; it is not stored until Save is pressed.
        /// </summary>
        private void btnUseDefaultTargetWhoIsServer_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.txtTargetWhoIsServer.Text = AppDefs.CONFIGURATION_SERVER_INI_TARGET_WHOIS_SERVER_DEFAULT_TEXT;
            }
            catch
            { }
        }

        /// <summary>
        /// Puts the default "not registered" text into the box; like the other default button, it
        /// takes effect only on Save.
        /// </summary>
        private void btnUseDefaultNotRegisteredIf_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.txtDomainNotRegisteredIf.Text = AppDefs.CONFIGURATION_SERVER_INI_NOT_REGISTERED_IF_DEFAULT_TEXT;
            }
            catch
            { }
        }
	}
}
