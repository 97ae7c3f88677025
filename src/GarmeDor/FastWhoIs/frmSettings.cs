/*
 * Lets the user edit the working folder and the background colors of the main, queue and Http
 * Domains windows, and saves them. The constructor only builds the controls and keeps the main
 * form; InitializeForm must be called afterwards to load the folder text and the three color
 * previews from the AppCurrentContext singleton. Each color handler follows the same order: set
 * the preview panel, write the shared context, then repaint the main or queue window where that
 * window is reachable. Saving checks the folder, stores it in the context, then hands the main
 * form's controls to AppSettingsOperations.SaveSettings. Failures are reported through
 * AppError.HandleError(true, false).
 */
#region Namespace Settings
namespace GarmeDor.FastWhoIs {
#endregion

	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using System.Diagnostics;

	using global::FastWhoIs.ObjectOperations;

	#endregion

	/// <summary>
	/// Summary description for frmSettings.
	/// </summary>
	public class frmSettings : AppGeneralForm {

		#region Variables, Components Declaration etc.

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// Misc containers
		frmMain _frmMainForm = null;

		// GUI variables
		private System.Windows.Forms.Panel pnlMain;
		/// <summary>
		/// Strip docked to the top, 54 pixels high, that holds the Save, ToolTips and Quit command
		/// panels.
		/// </summary>
		private System.Windows.Forms.Panel pnlTop;
		/// <summary>
		/// Host panel for the ToolTips toggle; it docks left beside the Save panel, and Quit docks
		/// right.
		/// </summary>
		private System.Windows.Forms.Panel pblFifthCommand;
		private ucPanel ucToolTip;
		private System.Windows.Forms.Panel pnlFirstCommand;
		private ucPanel ucExit;
		private System.Windows.Forms.GroupBox grpPaths;
		/// <summary>
		/// Working folder text; it is read again at browse, open and save time, so edits made here
		/// count even if Browse is never used.
		/// </summary>
		private System.Windows.Forms.TextBox txtDefaultFolderPath;
		private System.Windows.Forms.Label lblDefaultFolderPath;
		private System.Windows.Forms.Button btnOpenFile;
		private System.Windows.Forms.Button btnBrowseWorkingFolder;
		private System.Windows.Forms.Panel pnlSecondCommand;
		private ucPanel ucSave;
		private System.Windows.Forms.TabControl tabControlSettings;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Panel pnlTabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label lblSelectMainWindowBackgroundColor;
		private System.Windows.Forms.Button btnSelectColorBackMainWindow;
		/// <summary>
		/// Preview of the main window color; its BackColor is also the source value for the
		/// transfer buttons, not just a display.
		/// </summary>
		private System.Windows.Forms.Panel pnlSelectColorBackMainWindow;
		private System.Windows.Forms.Button btnShowColorBackMainWindow;
		private System.Windows.Forms.Panel pnlTabPage2;
		private System.Windows.Forms.Label lblFolderPaths;
		private System.Windows.Forms.Label lblSelectQueueWindowBackgroundColor;
		private System.Windows.Forms.Button btnShowColorBackQueueWindow;
		private System.Windows.Forms.Button btnSelectColorBackQueueWindow;
		/// <summary>
		/// Preview of the queue window color; it is the middle row, so colors can be copied from it
		/// up to main or down to Http.
		/// </summary>
		private System.Windows.Forms.Panel pnlSelectColorBackQueueWindow;
		private System.Windows.Forms.Label lblSetColors;
		/// <summary>
		/// The four transfer buttons move a color only between neighboring rows (main, queue,
		/// Http), so main and Http never exchange colors directly.
		/// </summary>
		private System.Windows.Forms.Button btnTransferColorQueueToMain;
		private System.Windows.Forms.Button btnTransferColorMainToQueue;
		private System.Windows.Forms.Button btnTransferColorHttpToQueue;
		private System.Windows.Forms.Button btnTransferColorQueueToHttp;
		private System.Windows.Forms.Label lblSelectHttpWindowBackgroundColor;
		private System.Windows.Forms.Button btnShowColorBackHttpWindow;
		private System.Windows.Forms.Button btnSelectColorBackHttpWindow;
		/// <summary>
		/// Preview of the Http Domains color; picking, resetting or transferring into this row
		/// updates only this panel and the context, and no window is repainted from this form.
		/// </summary>
		private System.Windows.Forms.Panel pnlSelectColorBackHttpWindow;

		#endregion

		#region Cleanum up

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {

			// The designer container is released only on an explicit Dispose, not from the
			// finalizer path.
			if( disposing && components != null ) {

				components.Dispose();

			}//if

			// The base form is disposed in both cases so its own handles and resources are
			// released.
			base.Dispose( disposing );

		}//Dispose()

		#endregion

		#region Private Components Initialization and ReInitialization

		/// <summary>
		/// Required method for Designer support - do not use code editor to modify
		/// the contents of this method.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.grpPaths = new System.Windows.Forms.GroupBox();
			this.tabControlSettings = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.pnlTabPage1 = new System.Windows.Forms.Panel();
			this.lblFolderPaths = new System.Windows.Forms.Label();
			this.txtDefaultFolderPath = new System.Windows.Forms.TextBox();
			this.btnOpenFile = new System.Windows.Forms.Button();
			this.lblDefaultFolderPath = new System.Windows.Forms.Label();
			this.btnBrowseWorkingFolder = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.pnlTabPage2 = new System.Windows.Forms.Panel();
			this.btnTransferColorHttpToQueue = new System.Windows.Forms.Button();
			this.btnTransferColorQueueToHttp = new System.Windows.Forms.Button();
			this.lblSelectHttpWindowBackgroundColor = new System.Windows.Forms.Label();
			this.btnShowColorBackHttpWindow = new System.Windows.Forms.Button();
			this.btnSelectColorBackHttpWindow = new System.Windows.Forms.Button();
			this.pnlSelectColorBackHttpWindow = new System.Windows.Forms.Panel();
			this.btnTransferColorQueueToMain = new System.Windows.Forms.Button();
			this.btnTransferColorMainToQueue = new System.Windows.Forms.Button();
			this.lblSelectQueueWindowBackgroundColor = new System.Windows.Forms.Label();
			this.btnShowColorBackQueueWindow = new System.Windows.Forms.Button();
			this.btnSelectColorBackQueueWindow = new System.Windows.Forms.Button();
			this.pnlSelectColorBackQueueWindow = new System.Windows.Forms.Panel();
			this.lblSetColors = new System.Windows.Forms.Label();
			this.lblSelectMainWindowBackgroundColor = new System.Windows.Forms.Label();
			this.btnShowColorBackMainWindow = new System.Windows.Forms.Button();
			this.btnSelectColorBackMainWindow = new System.Windows.Forms.Button();
			this.pnlSelectColorBackMainWindow = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pblFifthCommand = new System.Windows.Forms.Panel();
			this.ucToolTip = new FastWhoIs.ucPanel();
			this.pnlSecondCommand = new System.Windows.Forms.Panel();
			this.ucSave = new FastWhoIs.ucPanel();
			this.pnlFirstCommand = new System.Windows.Forms.Panel();
			this.ucExit = new FastWhoIs.ucPanel();
			this.pnlMain.SuspendLayout();
			this.grpPaths.SuspendLayout();
			this.tabControlSettings.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.pnlTabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.pnlTabPage2.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pblFifthCommand.SuspendLayout();
			this.pnlSecondCommand.SuspendLayout();
			this.pnlFirstCommand.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolTip1
			// 
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
			this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
			this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
			this.imgListGeneral2020.Images.SetKeyName(2, "browse.gif");
			this.imgListGeneral2020.Images.SetKeyName(3, "openFile.gif");
			this.imgListGeneral2020.Images.SetKeyName(4, "colorPicker2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(5, "horizontalRight2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(6, "folder2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(7, "goDown.gif");
			this.imgListGeneral2020.Images.SetKeyName(8, "goUp.gif");
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.grpPaths);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(752, 325);
			this.pnlMain.TabIndex = 0;
			// 
			// grpPaths
			// 
			this.grpPaths.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.grpPaths.Controls.Add(this.tabControlSettings);
			this.grpPaths.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpPaths.Location = new System.Drawing.Point(0, 54);
			this.grpPaths.Name = "grpPaths";
			this.grpPaths.Size = new System.Drawing.Size(752, 271);
			this.grpPaths.TabIndex = 0;
			this.grpPaths.TabStop = false;
			// 
			// tabControlSettings
			// 
			this.tabControlSettings.Controls.Add(this.tabPage1);
			this.tabControlSettings.Controls.Add(this.tabPage2);
			this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlSettings.ImageList = this.imgListGeneral2020;
			this.tabControlSettings.Location = new System.Drawing.Point(3, 16);
			this.tabControlSettings.Name = "tabControlSettings";
			this.tabControlSettings.SelectedIndex = 0;
			this.tabControlSettings.Size = new System.Drawing.Size(746, 252);
			this.tabControlSettings.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.tabPage1.Controls.Add(this.pnlTabPage1);
			this.tabPage1.ImageIndex = 6;
			this.tabPage1.Location = new System.Drawing.Point(4, 27);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(738, 221);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Folders";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// pnlTabPage1
			// 
			this.pnlTabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlTabPage1.Controls.Add(this.lblFolderPaths);
			this.pnlTabPage1.Controls.Add(this.txtDefaultFolderPath);
			this.pnlTabPage1.Controls.Add(this.btnOpenFile);
			this.pnlTabPage1.Controls.Add(this.lblDefaultFolderPath);
			this.pnlTabPage1.Controls.Add(this.btnBrowseWorkingFolder);
			this.pnlTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTabPage1.Location = new System.Drawing.Point(3, 3);
			this.pnlTabPage1.Name = "pnlTabPage1";
			this.pnlTabPage1.Size = new System.Drawing.Size(732, 215);
			this.pnlTabPage1.TabIndex = 0;
			// 
			// lblFolderPaths
			// 
			this.lblFolderPaths.AutoSize = true;
			this.lblFolderPaths.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFolderPaths.Location = new System.Drawing.Point(7, 13);
			this.lblFolderPaths.Name = "lblFolderPaths";
			this.lblFolderPaths.Size = new System.Drawing.Size(95, 13);
			this.lblFolderPaths.TabIndex = 0;
			this.lblFolderPaths.Text = "Set Folder Path";
			// 
			// txtDefaultFolderPath
			// 
			this.txtDefaultFolderPath.Location = new System.Drawing.Point(167, 33);
			this.txtDefaultFolderPath.Name = "txtDefaultFolderPath";
			this.txtDefaultFolderPath.Size = new System.Drawing.Size(562, 20);
			this.txtDefaultFolderPath.TabIndex = 2;
			this.toolTip1.SetToolTip(this.txtDefaultFolderPath, "Enter the working folder path");
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpenFile.ImageIndex = 3;
			this.btnOpenFile.ImageList = this.imgListGeneral2020;
			this.btnOpenFile.Location = new System.Drawing.Point(473, 55);
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size(125, 28);
			this.btnOpenFile.TabIndex = 3;
			this.btnOpenFile.Text = " Open Folder";
			this.toolTip1.SetToolTip(this.btnOpenFile, " Open Folder");
			this.btnOpenFile.UseVisualStyleBackColor = true;
			this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
			// 
			// lblDefaultFolderPath
			// 
			this.lblDefaultFolderPath.AutoSize = true;
			this.lblDefaultFolderPath.Location = new System.Drawing.Point(48, 36);
			this.lblDefaultFolderPath.Name = "lblDefaultFolderPath";
			this.lblDefaultFolderPath.Size = new System.Drawing.Size(104, 13);
			this.lblDefaultFolderPath.TabIndex = 1;
			this.lblDefaultFolderPath.Text = "Working Folder Path";
			// 
			// btnBrowseWorkingFolder
			// 
			this.btnBrowseWorkingFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrowseWorkingFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrowseWorkingFolder.ImageIndex = 2;
			this.btnBrowseWorkingFolder.ImageList = this.imgListGeneral2020;
			this.btnBrowseWorkingFolder.Location = new System.Drawing.Point(604, 55);
			this.btnBrowseWorkingFolder.Name = "btnBrowseWorkingFolder";
			this.btnBrowseWorkingFolder.Size = new System.Drawing.Size(125, 28);
			this.btnBrowseWorkingFolder.TabIndex = 4;
			this.btnBrowseWorkingFolder.Text = "   Browse Folder";
			this.toolTip1.SetToolTip(this.btnBrowseWorkingFolder, "Browse Folder");
			this.btnBrowseWorkingFolder.UseVisualStyleBackColor = true;
			this.btnBrowseWorkingFolder.Click += new System.EventHandler(this.btnBrowseWorkingFolder_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.tabPage2.Controls.Add(this.pnlTabPage2);
			this.tabPage2.ImageIndex = 4;
			this.tabPage2.Location = new System.Drawing.Point(4, 27);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(738, 221);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Colors";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// pnlTabPage2
			// 
			this.pnlTabPage2.Controls.Add(this.btnTransferColorHttpToQueue);
			this.pnlTabPage2.Controls.Add(this.btnTransferColorQueueToHttp);
			this.pnlTabPage2.Controls.Add(this.lblSelectHttpWindowBackgroundColor);
			this.pnlTabPage2.Controls.Add(this.btnShowColorBackHttpWindow);
			this.pnlTabPage2.Controls.Add(this.btnSelectColorBackHttpWindow);
			this.pnlTabPage2.Controls.Add(this.pnlSelectColorBackHttpWindow);
			this.pnlTabPage2.Controls.Add(this.btnTransferColorQueueToMain);
			this.pnlTabPage2.Controls.Add(this.btnTransferColorMainToQueue);
			this.pnlTabPage2.Controls.Add(this.lblSelectQueueWindowBackgroundColor);
			this.pnlTabPage2.Controls.Add(this.btnShowColorBackQueueWindow);
			this.pnlTabPage2.Controls.Add(this.btnSelectColorBackQueueWindow);
			this.pnlTabPage2.Controls.Add(this.pnlSelectColorBackQueueWindow);
			this.pnlTabPage2.Controls.Add(this.lblSetColors);
			this.pnlTabPage2.Controls.Add(this.lblSelectMainWindowBackgroundColor);
			this.pnlTabPage2.Controls.Add(this.btnShowColorBackMainWindow);
			this.pnlTabPage2.Controls.Add(this.btnSelectColorBackMainWindow);
			this.pnlTabPage2.Controls.Add(this.pnlSelectColorBackMainWindow);
			this.pnlTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTabPage2.Location = new System.Drawing.Point(3, 3);
			this.pnlTabPage2.Name = "pnlTabPage2";
			this.pnlTabPage2.Size = new System.Drawing.Size(732, 215);
			this.pnlTabPage2.TabIndex = 0;
			// 
			// btnTransferColorHttpToQueue
			// 
			this.btnTransferColorHttpToQueue.FlatAppearance.BorderSize = 0;
			this.btnTransferColorHttpToQueue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTransferColorHttpToQueue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTransferColorHttpToQueue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTransferColorHttpToQueue.ImageIndex = 8;
			this.btnTransferColorHttpToQueue.ImageList = this.imgListGeneral2020;
			this.btnTransferColorHttpToQueue.Location = new System.Drawing.Point(592, 123);
			this.btnTransferColorHttpToQueue.Name = "btnTransferColorHttpToQueue";
			this.btnTransferColorHttpToQueue.Size = new System.Drawing.Size(28, 28);
			this.btnTransferColorHttpToQueue.TabIndex = 12;
			this.toolTip1.SetToolTip(this.btnTransferColorHttpToQueue, "Transfer Color");
			this.btnTransferColorHttpToQueue.UseVisualStyleBackColor = true;
			this.btnTransferColorHttpToQueue.Click += new System.EventHandler(this.btnTransferColorHttpToQueue_Click);
			// 
			// btnTransferColorQueueToHttp
			// 
			this.btnTransferColorQueueToHttp.FlatAppearance.BorderSize = 0;
			this.btnTransferColorQueueToHttp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTransferColorQueueToHttp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTransferColorQueueToHttp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTransferColorQueueToHttp.ImageIndex = 7;
			this.btnTransferColorQueueToHttp.ImageList = this.imgListGeneral2020;
			this.btnTransferColorQueueToHttp.Location = new System.Drawing.Point(558, 123);
			this.btnTransferColorQueueToHttp.Name = "btnTransferColorQueueToHttp";
			this.btnTransferColorQueueToHttp.Size = new System.Drawing.Size(28, 28);
			this.btnTransferColorQueueToHttp.TabIndex = 11;
			this.toolTip1.SetToolTip(this.btnTransferColorQueueToHttp, "Transfer Color");
			this.btnTransferColorQueueToHttp.UseVisualStyleBackColor = true;
			this.btnTransferColorQueueToHttp.Click += new System.EventHandler(this.btnTransferColorQueueToHttp_Click);
			// 
			// lblSelectHttpWindowBackgroundColor
			// 
			this.lblSelectHttpWindowBackgroundColor.AutoSize = true;
			this.lblSelectHttpWindowBackgroundColor.Location = new System.Drawing.Point(48, 161);
			this.lblSelectHttpWindowBackgroundColor.Name = "lblSelectHttpWindowBackgroundColor";
			this.lblSelectHttpWindowBackgroundColor.Size = new System.Drawing.Size(195, 13);
			this.lblSelectHttpWindowBackgroundColor.TabIndex = 13;
			this.lblSelectHttpWindowBackgroundColor.Text = "Http Domains: Select Background Color";
			// 
			// btnShowColorBackHttpWindow
			// 
			this.btnShowColorBackHttpWindow.FlatAppearance.BorderSize = 0;
			this.btnShowColorBackHttpWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShowColorBackHttpWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnShowColorBackHttpWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShowColorBackHttpWindow.ImageIndex = 5;
			this.btnShowColorBackHttpWindow.ImageList = this.imgListGeneral2020;
			this.btnShowColorBackHttpWindow.Location = new System.Drawing.Point(393, 153);
			this.btnShowColorBackHttpWindow.Name = "btnShowColorBackHttpWindow";
			this.btnShowColorBackHttpWindow.Size = new System.Drawing.Size(28, 28);
			this.btnShowColorBackHttpWindow.TabIndex = 15;
			this.toolTip1.SetToolTip(this.btnShowColorBackHttpWindow, "Reset Color");
			this.btnShowColorBackHttpWindow.UseVisualStyleBackColor = true;
			this.btnShowColorBackHttpWindow.Click += new System.EventHandler(this.btnShowColorBackHttpWindow_Click);
			// 
			// btnSelectColorBackHttpWindow
			// 
			this.btnSelectColorBackHttpWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSelectColorBackHttpWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSelectColorBackHttpWindow.ImageIndex = 4;
			this.btnSelectColorBackHttpWindow.ImageList = this.imgListGeneral2020;
			this.btnSelectColorBackHttpWindow.Location = new System.Drawing.Point(262, 155);
			this.btnSelectColorBackHttpWindow.Name = "btnSelectColorBackHttpWindow";
			this.btnSelectColorBackHttpWindow.Size = new System.Drawing.Size(125, 28);
			this.btnSelectColorBackHttpWindow.TabIndex = 14;
			this.btnSelectColorBackHttpWindow.Text = "   Http Domains";
			this.toolTip1.SetToolTip(this.btnSelectColorBackHttpWindow, "Select Color for Http Window Background");
			this.btnSelectColorBackHttpWindow.UseVisualStyleBackColor = true;
			this.btnSelectColorBackHttpWindow.Click += new System.EventHandler(this.btnSelectColorBackHttpWindow_Click);
			// 
			// pnlSelectColorBackHttpWindow
			// 
			this.pnlSelectColorBackHttpWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSelectColorBackHttpWindow.Location = new System.Drawing.Point(430, 154);
			this.pnlSelectColorBackHttpWindow.Name = "pnlSelectColorBackHttpWindow";
			this.pnlSelectColorBackHttpWindow.Size = new System.Drawing.Size(299, 28);
			this.pnlSelectColorBackHttpWindow.TabIndex = 16;
			this.toolTip1.SetToolTip(this.pnlSelectColorBackHttpWindow, "Preview Color for Http Domains Window Background");
			// 
			// btnTransferColorQueueToMain
			// 
			this.btnTransferColorQueueToMain.FlatAppearance.BorderSize = 0;
			this.btnTransferColorQueueToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTransferColorQueueToMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTransferColorQueueToMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTransferColorQueueToMain.ImageIndex = 8;
			this.btnTransferColorQueueToMain.ImageList = this.imgListGeneral2020;
			this.btnTransferColorQueueToMain.Location = new System.Drawing.Point(592, 61);
			this.btnTransferColorQueueToMain.Name = "btnTransferColorQueueToMain";
			this.btnTransferColorQueueToMain.Size = new System.Drawing.Size(28, 28);
			this.btnTransferColorQueueToMain.TabIndex = 6;
			this.toolTip1.SetToolTip(this.btnTransferColorQueueToMain, "Transfer Color");
			this.btnTransferColorQueueToMain.UseVisualStyleBackColor = true;
			this.btnTransferColorQueueToMain.Click += new System.EventHandler(this.btnTransferColorQueueToMain_Click);
			// 
			// btnTransferColorMainToQueue
			// 
			this.btnTransferColorMainToQueue.FlatAppearance.BorderSize = 0;
			this.btnTransferColorMainToQueue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTransferColorMainToQueue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTransferColorMainToQueue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTransferColorMainToQueue.ImageIndex = 7;
			this.btnTransferColorMainToQueue.ImageList = this.imgListGeneral2020;
			this.btnTransferColorMainToQueue.Location = new System.Drawing.Point(558, 61);
			this.btnTransferColorMainToQueue.Name = "btnTransferColorMainToQueue";
			this.btnTransferColorMainToQueue.Size = new System.Drawing.Size(28, 28);
			this.btnTransferColorMainToQueue.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnTransferColorMainToQueue, "Transfer Color");
			this.btnTransferColorMainToQueue.UseVisualStyleBackColor = true;
			this.btnTransferColorMainToQueue.Click += new System.EventHandler(this.btnTransferColorMainToQueue_Click);
			// 
			// lblSelectQueueWindowBackgroundColor
			// 
			this.lblSelectQueueWindowBackgroundColor.AutoSize = true;
			this.lblSelectQueueWindowBackgroundColor.Location = new System.Drawing.Point(48, 99);
			this.lblSelectQueueWindowBackgroundColor.Name = "lblSelectQueueWindowBackgroundColor";
			this.lblSelectQueueWindowBackgroundColor.Size = new System.Drawing.Size(205, 13);
			this.lblSelectQueueWindowBackgroundColor.TabIndex = 7;
			this.lblSelectQueueWindowBackgroundColor.Text = "Queue Window: Select Background Color";
			// 
			// btnShowColorBackQueueWindow
			// 
			this.btnShowColorBackQueueWindow.FlatAppearance.BorderSize = 0;
			this.btnShowColorBackQueueWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShowColorBackQueueWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnShowColorBackQueueWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShowColorBackQueueWindow.ImageIndex = 5;
			this.btnShowColorBackQueueWindow.ImageList = this.imgListGeneral2020;
			this.btnShowColorBackQueueWindow.Location = new System.Drawing.Point(393, 91);
			this.btnShowColorBackQueueWindow.Name = "btnShowColorBackQueueWindow";
			this.btnShowColorBackQueueWindow.Size = new System.Drawing.Size(28, 28);
			this.btnShowColorBackQueueWindow.TabIndex = 9;
			this.toolTip1.SetToolTip(this.btnShowColorBackQueueWindow, "Reset Color");
			this.btnShowColorBackQueueWindow.UseVisualStyleBackColor = true;
			this.btnShowColorBackQueueWindow.Click += new System.EventHandler(this.btnShowColorBackQueueWindow_Click);
			// 
			// btnSelectColorBackQueueWindow
			// 
			this.btnSelectColorBackQueueWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSelectColorBackQueueWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSelectColorBackQueueWindow.ImageIndex = 4;
			this.btnSelectColorBackQueueWindow.ImageList = this.imgListGeneral2020;
			this.btnSelectColorBackQueueWindow.Location = new System.Drawing.Point(262, 93);
			this.btnSelectColorBackQueueWindow.Name = "btnSelectColorBackQueueWindow";
			this.btnSelectColorBackQueueWindow.Size = new System.Drawing.Size(125, 28);
			this.btnSelectColorBackQueueWindow.TabIndex = 8;
			this.btnSelectColorBackQueueWindow.Text = "   Color Queue";
			this.toolTip1.SetToolTip(this.btnSelectColorBackQueueWindow, "Select Color for Queue Window Background");
			this.btnSelectColorBackQueueWindow.UseVisualStyleBackColor = true;
			this.btnSelectColorBackQueueWindow.Click += new System.EventHandler(this.btnSelectColorBackQueueWindow_Click);
			// 
			// pnlSelectColorBackQueueWindow
			// 
			this.pnlSelectColorBackQueueWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSelectColorBackQueueWindow.Location = new System.Drawing.Point(430, 92);
			this.pnlSelectColorBackQueueWindow.Name = "pnlSelectColorBackQueueWindow";
			this.pnlSelectColorBackQueueWindow.Size = new System.Drawing.Size(299, 28);
			this.pnlSelectColorBackQueueWindow.TabIndex = 10;
			this.toolTip1.SetToolTip(this.pnlSelectColorBackQueueWindow, "Preview Color for Queue Window Background");
			// 
			// lblSetColors
			// 
			this.lblSetColors.AutoSize = true;
			this.lblSetColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSetColors.Location = new System.Drawing.Point(3, 15);
			this.lblSetColors.Name = "lblSetColors";
			this.lblSetColors.Size = new System.Drawing.Size(65, 13);
			this.lblSetColors.TabIndex = 0;
			this.lblSetColors.Text = "Set Colors";
			// 
			// lblSelectMainWindowBackgroundColor
			// 
			this.lblSelectMainWindowBackgroundColor.AutoSize = true;
			this.lblSelectMainWindowBackgroundColor.Location = new System.Drawing.Point(48, 39);
			this.lblSelectMainWindowBackgroundColor.Name = "lblSelectMainWindowBackgroundColor";
			this.lblSelectMainWindowBackgroundColor.Size = new System.Drawing.Size(196, 13);
			this.lblSelectMainWindowBackgroundColor.TabIndex = 1;
			this.lblSelectMainWindowBackgroundColor.Text = "Main Window: Select Background Color";
			// 
			// btnShowColorBackMainWindow
			// 
			this.btnShowColorBackMainWindow.FlatAppearance.BorderSize = 0;
			this.btnShowColorBackMainWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShowColorBackMainWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnShowColorBackMainWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShowColorBackMainWindow.ImageIndex = 5;
			this.btnShowColorBackMainWindow.ImageList = this.imgListGeneral2020;
			this.btnShowColorBackMainWindow.Location = new System.Drawing.Point(393, 31);
			this.btnShowColorBackMainWindow.Name = "btnShowColorBackMainWindow";
			this.btnShowColorBackMainWindow.Size = new System.Drawing.Size(28, 28);
			this.btnShowColorBackMainWindow.TabIndex = 3;
			this.toolTip1.SetToolTip(this.btnShowColorBackMainWindow, "Reset Color");
			this.btnShowColorBackMainWindow.UseVisualStyleBackColor = true;
			this.btnShowColorBackMainWindow.Click += new System.EventHandler(this.btnShowColorBackMainWindow_Click);
			// 
			// btnSelectColorBackMainWindow
			// 
			this.btnSelectColorBackMainWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSelectColorBackMainWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSelectColorBackMainWindow.ImageIndex = 4;
			this.btnSelectColorBackMainWindow.ImageList = this.imgListGeneral2020;
			this.btnSelectColorBackMainWindow.Location = new System.Drawing.Point(262, 33);
			this.btnSelectColorBackMainWindow.Name = "btnSelectColorBackMainWindow";
			this.btnSelectColorBackMainWindow.Size = new System.Drawing.Size(125, 28);
			this.btnSelectColorBackMainWindow.TabIndex = 2;
			this.btnSelectColorBackMainWindow.Text = "   Color Main";
			this.toolTip1.SetToolTip(this.btnSelectColorBackMainWindow, "Select Color for Main Window Background");
			this.btnSelectColorBackMainWindow.UseVisualStyleBackColor = true;
			this.btnSelectColorBackMainWindow.Click += new System.EventHandler(this.btnSelectColorBackMainWindow_Click);
			// 
			// pnlSelectColorBackMainWindow
			// 
			this.pnlSelectColorBackMainWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSelectColorBackMainWindow.Location = new System.Drawing.Point(430, 32);
			this.pnlSelectColorBackMainWindow.Name = "pnlSelectColorBackMainWindow";
			this.pnlSelectColorBackMainWindow.Size = new System.Drawing.Size(299, 28);
			this.pnlSelectColorBackMainWindow.TabIndex = 4;
			this.toolTip1.SetToolTip(this.pnlSelectColorBackMainWindow, "Preview Color for Main Window Background");
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlTop.Controls.Add(this.pblFifthCommand);
			this.pnlTop.Controls.Add(this.pnlSecondCommand);
			this.pnlTop.Controls.Add(this.pnlFirstCommand);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(752, 54);
			this.pnlTop.TabIndex = 1;
			// 
			// pblFifthCommand
			// 
			this.pblFifthCommand.Controls.Add(this.ucToolTip);
			this.pblFifthCommand.Dock = System.Windows.Forms.DockStyle.Left;
			this.pblFifthCommand.Location = new System.Drawing.Point(61, 0);
			this.pblFifthCommand.Name = "pblFifthCommand";
			this.pblFifthCommand.Size = new System.Drawing.Size(61, 54);
			this.pblFifthCommand.TabIndex = 5;
			// 
			// ucToolTip
			// 
			this.ucToolTip.BackColor = System.Drawing.Color.Transparent;
			this.ucToolTip.ButtonCaption = "ToolTips";
			this.ucToolTip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucToolTip.ForeColor = System.Drawing.Color.Gray;
			this.ucToolTip.ImageIndexActive = 0;
			this.ucToolTip.ImageIndexInactive = 1;
			this.ucToolTip.Location = new System.Drawing.Point(0, 0);
			this.ucToolTip.Name = "ucToolTip";
			this.ucToolTip.Size = new System.Drawing.Size(60, 53);
			this.ucToolTip.SizeX = 60;
			this.ucToolTip.SizeY = 53;
			this.ucToolTip.TabIndex = 0;
			this.ucToolTip.ToolTip = "Close";
			this.toolTip1.SetToolTip(this.ucToolTip, "Show ToolTips");
			this.ucToolTip.ClickedUp += new FastWhoIs.ucPanel.FunctionToHandle(this.ucToolTip_ClickedUp);
			// 
			// pnlSecondCommand
			// 
			this.pnlSecondCommand.Controls.Add(this.ucSave);
			this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
			this.pnlSecondCommand.Name = "pnlSecondCommand";
			this.pnlSecondCommand.Size = new System.Drawing.Size(61, 54);
			this.pnlSecondCommand.TabIndex = 6;
			// 
			// ucSave
			// 
			this.ucSave.BackColor = System.Drawing.Color.Transparent;
			this.ucSave.ButtonCaption = "Save";
			this.ucSave.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucSave.ForeColor = System.Drawing.Color.Gray;
			this.ucSave.ImageIndexActive = 0;
			this.ucSave.ImageIndexInactive = 1;
			this.ucSave.Location = new System.Drawing.Point(0, 0);
			this.ucSave.Name = "ucSave";
			this.ucSave.Size = new System.Drawing.Size(60, 53);
			this.ucSave.SizeX = 60;
			this.ucSave.SizeY = 53;
			this.ucSave.TabIndex = 0;
			this.ucSave.ToolTip = "Save Settings";
			this.ucSave.ClickedUp += new FastWhoIs.ucPanel.FunctionToHandle(this.ucSave_ClickedUp);
			// 
			// pnlFirstCommand
			// 
			this.pnlFirstCommand.Controls.Add(this.ucExit);
			this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFirstCommand.Location = new System.Drawing.Point(691, 0);
			this.pnlFirstCommand.Name = "pnlFirstCommand";
			this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
			this.pnlFirstCommand.TabIndex = 1;
			this.pnlFirstCommand.Tag = "";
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
			this.toolTip1.SetToolTip(this.ucExit, "Close");
			this.ucExit.ClickedUp += new FastWhoIs.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
			// 
			// frmSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ClientSize = new System.Drawing.Size(752, 325);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmSettings";
			this.pnlMain.ResumeLayout(false);
			this.grpPaths.ResumeLayout(false);
			this.tabControlSettings.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.pnlTabPage1.ResumeLayout(false);
			this.pnlTabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.pnlTabPage2.ResumeLayout(false);
			this.pnlTabPage2.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pblFifthCommand.ResumeLayout(false);
			this.pnlSecondCommand.ResumeLayout(false);
			this.pnlFirstCommand.ResumeLayout(false);
			this.ResumeLayout(false);

		}		

		#endregion

		#region Constructor

		/// <summary>
		/// CONSTRUCTOR
		/// </summary>
		public frmSettings(frmMain _frmMainFormParam) {

			// Required for Windows Form Designer support
			InitializeComponent();
			// Kept for the whole life of the form: the color handlers repaint through it and the
			// save handler reads its controls, so it must not be null.
			_frmMainForm = _frmMainFormParam;

		}//frmSettings()

		#endregion

		#region Initialize Form

		/// <summary>
		/// Initializes form
		/// </summary>
		public bool InitializeForm() {

			// Any exception while loading values is reported and makes the method return false,
			// letting the caller decide not to show a half-filled form.
			try {

				// Title form
				this.Text = "Fast WhoIs - Settings";

				// Initialize buttons
				ucSave.SetUpPanel(36, 37, 38, "Save Settings");
				// Same image set (12, 13, 14) that the toggle handler uses for the active state,
				// matching toolTip1 starting active.
				ucToolTip.SetUpPanel(12, 13, 14, "Disable ToolTips");

				// Set text
				txtDefaultFolderPath.Text = AppCurrentContext.GetInstance().WorkingFolder;
				// Previews start from the context values, so later transfers copy the stored
				// colors, not designer defaults.
				pnlSelectColorBackMainWindow.BackColor = AppCurrentContext.GetInstance().MainWindowBackgroundColor;
				pnlSelectColorBackQueueWindow.BackColor = AppCurrentContext.GetInstance().QueueWindowBackgroundColor;
				pnlSelectColorBackHttpWindow.BackColor = AppCurrentContext.GetInstance().HttpWindowBackgroundColor;

			}//try

			catch(Exception e) {

				// Stack trace and message are joined into the details field so the handler can
				// show both.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_WINDOW_DETAILS, e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_WINDOW_TEXT);
				error.HandleError(true, false);

				// Error occured... return false
				return false;

			}//catch

			// Return success
			return true;

		}//InitializeForm()

		#endregion

		#region Events

		/// <summary>
		/// Closing the form keeps no pending state: every color change has already been written to
		/// the context when it was made.
		/// </summary>
		private void ucExit_ClickedUp(object sender, EventArgs e, object extra) {

			// Close form
			this.Close();

		}//ucExit_ClickedUp()

		/// <summary>
		/// Toggles toolTip1 and swaps the button's images to match: active uses set 12–14, inactive
		/// uses set 15–17.
		/// </summary>
		private void ucToolTip_ClickedUp(object sender, EventArgs e, object extra) {

			// Exceptions here are ignored, so a failed image swap leaves the tooltip state already
			// flipped.
			try {

				// Set
				toolTip1.Active = !toolTip1.Active;

				// Is it Active
				if(toolTip1.Active) {

					// Change images
					ucToolTip.SetUpPanel(12, 13, 14, "Switch Tooltips On/Off");

				}//if
				else {

					// Change images
					ucToolTip.SetUpPanel(15, 16, 17, "Switch Tooltips On/Off");

				}//else

			}//try
			catch {
			}//catch

		}//ucToolTip_ClickedUp()

		/// <summary>
		/// Starts the dialog at the typed path, or at the context working folder if the box is
		/// empty; a cancel returns an empty string and leaves the text box untouched.
		/// </summary>
		private void btnBrowseWorkingFolder_Click(object sender, EventArgs e) {

			// Local variables
			string initialFolder = txtDefaultFolderPath.Text;

			// If initial value is an empty string try to set it to the working folder
			if(initialFolder.Equals(String.Empty)) {

				// Try to set it to the working folder
				initialFolder = AppCurrentContext.GetInstance().WorkingFolder;

			}//if

			// Open browser to select Folder
			string PathSelected = BrowserForFolder(initialFolder);

			// Check for cancel
			if(!PathSelected.Equals("")) {

				// Set textbox path
				txtDefaultFolderPath.Text = PathSelected;

			}//if

		}//btnBrowseWorkingFolder_Click()

		/// <summary>
		/// Returns the chosen folder, or string.Empty on cancel. The start folder falls back to the
		/// process's current directory when the given path is null, empty or not an existing
		/// directory; e.g. "C:\nope" opens at the current directory.
		/// </summary>
		public string BrowserForFolder(string initialFolder) {

			// Local variables
			FolderBrowserDialog folderDlg = new FolderBrowserDialog();

			// Check if default path exists
			if(string.IsNullOrEmpty(initialFolder)) {

				// Path not valid, try to set it to current directory
				folderDlg.SelectedPath = Directory.GetCurrentDirectory().ToString();

			}//if
			else if(Directory.Exists(initialFolder)) {

				// Folder is there, set it
				folderDlg.SelectedPath = initialFolder;

			}//else if
			else {

				// Path not valid, try to set it to current directory
				folderDlg.SelectedPath = Directory.GetCurrentDirectory().ToString();

			}//else

			// Config dialog
			folderDlg.ShowNewFolderButton = true;

			// Declare variable to store return value
			string result = string.Empty;

			// Display dialog
			if(folderDlg.ShowDialog() == DialogResult.OK) {

				// Info selected - set
				result = folderDlg.SelectedPath;

			}//if
			else {

				// Info cancelled - set
				result = string.Empty;

			}//else

			// Dispose object
			folderDlg.Dispose();

			// The dialog is disposed before returning, so only the copied path string leaves the
			// method.
			folderDlg = null;

			// Return result
			return result;

		}//BrowserForFolder()

		/// <summary>
		/// Hands the typed folder to the shell through Process.Start, which opens it in the file
		/// browser; an empty or missing path shows a warning instead.
		/// </summary>
		private void btnOpenFile_Click(object sender, EventArgs e) {

			// Exceptions from Process.Start are caught and ignored, so a failed launch shows
			// nothing.
			try {

				// Local variables
				AppError _error;

				// Get path
				string _path = txtDefaultFolderPath.Text;

				// Check path
				if(string.IsNullOrEmpty(_path) || !Directory.Exists(_path)) {

					// Inform the user for error
					_error = new AppError(AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER_DETAILS + AppDefs.NEWLINE + _path, AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER_DETAILS + AppDefs.NEWLINE + _path, AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER_TEXT);
					
					// Handle error
					_error.HandleError(true, false);

					// Return
					return;

				}//if

				// We are ok
				Process.Start(_path);

			}//try
			catch { }//catch

		}//btnOpenFile_Click()

		/// <summary>
		/// Order matters: the folder is checked first, so nothing reaches the context or the
		/// settings store unless Directory.Exists passes. Directory.Exists is false for an empty
		/// string, so a blank box also gets the warning.
		/// </summary>
		private void ucSave_ClickedUp(object sender, EventArgs e, object extra) {

			// Colors are not handled here because each color handler has already written its value
			// into the context.
			try {

				// Local variables
				AppError _error;

				// Get path
				string _path = txtDefaultFolderPath.Text;

				// Assign to static application properties and see it is valid
				if(!Directory.Exists(_path)) {

					// Inform the user for error
					_error = new AppError(AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER_DETAILS + AppDefs.NEWLINE + _path, AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER_DETAILS + AppDefs.NEWLINE + _path, AppDefs.ERROR_GUI_SETTINGS_THERE_IS_NO_SUCH_FOLDER_TEXT);

					// Handle error
					_error.HandleError(true, false);

					// Return
					return;

				}//if

				// Assign
				AppCurrentContext.GetInstance().WorkingFolder = _path;

				// Declare object
				AppSettingsOperations appSettingsOperations = new AppSettingsOperations();

				// Save settings
				bool result1 = appSettingsOperations.SaveSettings(_frmMainForm.chkReadFromClipboard, _frmMainForm.txtSeconds, _frmMainForm.chkRunWhoIsQueryOnText, _frmMainForm.txtSecondsWhoIs, _frmMainForm.cmbWhoIsServers, _frmMainForm.rdoUseSelectedServer, _frmMainForm.rdoAppendQueryResultToList, _frmMainForm.chkExportResultToFile, _frmMainForm.chkAppendQueryToFile, _frmMainForm.txtFileToStore);

				// Check for error message
				if(!result1 && appSettingsOperations.Error.ErrorNumber != 0) {

					// Handle error
					appSettingsOperations.Error.HandleError(true, false);

					// Return
					return;

				}//if

			}//try

			catch(Exception ex) {

				// Catches failures from both the context update and SaveSettings, including a null
				// main form.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_SETTINGS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_SETTINGS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_SETTINGS_TEXT);
				// The error is reported but the form stays open, so the user can correct the path
				// and save again.
				error.HandleError(true, false);

			}//catch

		}//ucSave_ClickedUp()

		/// <summary>
		/// Shows a color dialog and, on OK, applies the choice to the preview, the context and the
		/// live main window in that order; on cancel nothing changes.
		/// </summary>
		private void btnSelectColorBackMainWindow_Click(object sender, EventArgs e) {

			try {

				// Open select color dialog
				ColorDialog dlgColor = new ColorDialog();
				// Lets the user open the custom color area of the dialog.
				dlgColor.AllowFullOpen = true;
				dlgColor.ShowHelp = true;

				// Show the color window
				DialogResult result = dlgColor.ShowDialog();

				// Is a selection made
				if(result == DialogResult.OK) {

					// Set background color
					pnlSelectColorBackMainWindow.BackColor = Color.FromArgb(dlgColor.Color.R, dlgColor.Color.G, dlgColor.Color.B);

					// Update an object
					AppCurrentContext.GetInstance().MainWindowBackgroundColor = pnlSelectColorBackMainWindow.BackColor;

					// Implement immediately
					_frmMainForm.ChangeAppBackgroundColor(pnlSelectColorBackMainWindow.BackColor);

				}//if

				// Dispose
				dlgColor.Dispose();
				// The dialog is disposed only on the normal path; an exception before this line
				// goes straight to the catch.
				dlgColor = null;

			}//try
			catch(Exception ex) {

				// Reports failures from the dialog or from repainting the main window.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_MAIN_WINDOW_BACKGROUND, AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_MAIN_WINDOW_BACKGROUND_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_MAIN_WINDOW_BACKGROUND_TEXT);
				error.HandleError(true, false);

			}//catch

		}//btnSelectColorBackMainWindow_Click()

		/// <summary>
		/// Resets the main color to RGB 242, 250, 254, the same value the designer gives the form
		/// and its panels.
		/// </summary>
		private void btnShowColorBackMainWindow_Click(object sender, EventArgs e) {

			// Exceptions are ignored here, unlike the select handler.
			try {

				// Set background color
				Color _color = Color.FromArgb(242, 250, 254);

				// Preview, context and main window all get the same Color instance, so the three
				// stay in step.
				pnlSelectColorBackMainWindow.BackColor = _color;

				// Update an object
				AppCurrentContext.GetInstance().MainWindowBackgroundColor = _color;

				// Implement immediately
				_frmMainForm.ChangeAppBackgroundColor(_color);

			}//try
			catch(Exception) {
			}//catch

		}//btnShowColorBackMainWindow_Click()

		/// <summary>
		/// Same flow as the main color picker, but the live repaint goes to the main form's
		/// QueueForm.
		/// </summary>
		private void btnSelectColorBackQueueWindow_Click(object sender, EventArgs e) {

			// Only R, G and B are copied from the dialog, so the stored color is always fully
			// opaque and carries no named-color identity.
			try {

				// Open select color dialog
				ColorDialog dlgColor = new ColorDialog();
				// Lets the user open the custom color area of the dialog.
				dlgColor.AllowFullOpen = true;
				dlgColor.ShowHelp = true;

				// Show the color window
				DialogResult result = dlgColor.ShowDialog();

				// Is a selection made
				if(result == DialogResult.OK) {

					// Set background color
					pnlSelectColorBackQueueWindow.BackColor = Color.FromArgb(dlgColor.Color.R, dlgColor.Color.G, dlgColor.Color.B);

					// Update an object
					AppCurrentContext.GetInstance().QueueWindowBackgroundColor = pnlSelectColorBackQueueWindow.BackColor;

					// Implement immediately
					if(_frmMainForm.QueueForm != null && !_frmMainForm.IsDisposed) {

						// Change queue window background
						_frmMainForm.QueueForm.ChangeAppBackgroundColor(AppCurrentContext.GetInstance().QueueWindowBackgroundColor);

					}//if

				}//if

				// Dispose
				dlgColor.Dispose();
				// Disposal happens after the repaint, so a repaint exception skips it.
				dlgColor = null;

			}//try
			catch(Exception ex) {

				// Reports failures from the dialog, the context or the queue window repaint.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_QUEUE_WINDOW_BACKGROUND, AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_QUEUE_WINDOW_BACKGROUND_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_QUEUE_WINDOW_BACKGROUND_TEXT);
				error.HandleError(true, false);

			}//catch

		}//btnSelectColorBackQueueWindow_Click()

		/// <summary>
		/// Resets the queue color to RGB 242, 250, 254 and repaints the queue window when the main
		/// form holds one.
		/// </summary>
		private void btnShowColorBackQueueWindow_Click(object sender, EventArgs e) {

			// Exceptions are ignored here.
			try {

				// Set background color
				Color _color = Color.FromArgb(242, 250, 254);

				// The preview is set first so it shows the reset even if the later repaint throws.
				pnlSelectColorBackQueueWindow.BackColor = _color;

				// Update an object
				AppCurrentContext.GetInstance().QueueWindowBackgroundColor = _color;

				// Implement immediately
				if(_frmMainForm.QueueForm != null && !_frmMainForm.IsDisposed) {

					// Change queue window background
					_frmMainForm.QueueForm.ChangeAppBackgroundColor(AppCurrentContext.GetInstance().QueueWindowBackgroundColor);

				}//if

			}//try
			catch(Exception) {
			}//catch

		}//btnShowColorBackQueueWindow_Click()

		/// <summary>
		/// Copies the main preview color down to the queue row. The queue window is repainted only
		/// when QueueForm is not null and the main form is not disposed; otherwise only the context
		/// keeps the new color.
		/// </summary>
		private void btnTransferColorMainToQueue_Click(object sender, EventArgs e) {

			// The source is the preview panel, so an unsaved pick in the main row is copied as
			// shown.
			try {

				// Set background color
				pnlSelectColorBackQueueWindow.BackColor = pnlSelectColorBackMainWindow.BackColor;

				// Update an object
				AppCurrentContext.GetInstance().QueueWindowBackgroundColor = pnlSelectColorBackQueueWindow.BackColor;

				// Implement immediately
				if(_frmMainForm.QueueForm != null && !_frmMainForm.IsDisposed) {

					// Change queue window background
					_frmMainForm.QueueForm.ChangeAppBackgroundColor(AppCurrentContext.GetInstance().QueueWindowBackgroundColor);

				}//if

			}//try
			catch(Exception ex) {

				// All transfer handlers share one error code, so the message does not say which
				// direction failed.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_TEXT);
				// The error is reported and the form stays open.
				error.HandleError(true, false);

			}//catch

		}//btnTransferColorMainToQueue_Click()

		/// <summary>
		/// Copies the queue preview color up to the main row, then repaints the main window from
		/// the value just stored in the context.
		/// </summary>
		private void btnTransferColorQueueToMain_Click(object sender, EventArgs e) {

			// Preview, context and main window are updated in that order, as in the other color
			// handlers.
			try {

				// Set background color
				pnlSelectColorBackMainWindow.BackColor = pnlSelectColorBackQueueWindow.BackColor;

				// Update an object
				AppCurrentContext.GetInstance().MainWindowBackgroundColor = pnlSelectColorBackMainWindow.BackColor;

				// Implement immediately
				_frmMainForm.ChangeAppBackgroundColor(AppCurrentContext.GetInstance().MainWindowBackgroundColor);

			}//try
			catch(Exception ex) {

				// Reports failures from the context or from repainting the main window.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_TEXT);
				// The error is reported and the form stays open.
				error.HandleError(true, false);

			}//catch

		}//btnTransferColorQueueToMain_Click()

		/// <summary>
		/// Picks the Http Domains color; on OK it sets only the preview and the context.
		/// </summary>
		private void btnSelectColorBackHttpWindow_Click(object sender, EventArgs e) {

			// Like the other pickers, an opaque RGB copy of the dialog color is stored.
			try {

				// Open select color dialog
				ColorDialog dlgColor = new ColorDialog();
				// Lets the user open the custom color area of the dialog.
				dlgColor.AllowFullOpen = true;
				dlgColor.ShowHelp = true;

				// Show the color window
				DialogResult result = dlgColor.ShowDialog();

				// Is a selection made
				if(result == DialogResult.OK) {

					// Set background color
					pnlSelectColorBackHttpWindow.BackColor = Color.FromArgb(dlgColor.Color.R, dlgColor.Color.G, dlgColor.Color.B);

					// Update an object
					AppCurrentContext.GetInstance().HttpWindowBackgroundColor = pnlSelectColorBackHttpWindow.BackColor;

				}//if

				// Dispose
				dlgColor.Dispose();
				// Disposal is skipped if the preview or context update throws.
				dlgColor = null;

			}//try
			catch(Exception ex) {

				// Reports failures from the dialog or the context update.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_HTTP_WINDOW_BACKGROUND, AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_HTTP_WINDOW_BACKGROUND_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SELECT_COLOR_FOR_HTTP_WINDOW_BACKGROUND_TEXT);
				error.HandleError(true, false);

			}//catch

		}//btnSelectColorBackHttpWindow_Click()

		/// <summary>
		/// Resets the Http Domains color to RGB 242, 250, 254 in the preview and the context.
		/// </summary>
		private void btnShowColorBackHttpWindow_Click(object sender, EventArgs e) {

			// Exceptions are ignored here.
			try {

				// Set background color
				Color _color = Color.FromArgb(242, 250, 254);

				// The preview and the context get the same Color instance.
				pnlSelectColorBackHttpWindow.BackColor = _color;

				// Update an object
				AppCurrentContext.GetInstance().HttpWindowBackgroundColor = _color;

			}//try
			catch(Exception) {
			}//catch

		}//btnShowColorBackHttpWindow_Click()

		/// <summary>
		/// Copies the queue preview color down to the Http Domains row; no window is repainted.
		/// </summary>
		private void btnTransferColorQueueToHttp_Click(object sender, EventArgs e) {

			// The source is the queue preview panel, not the context, though the handlers keep the
			// two equal.
			try {

				// Set background color
				pnlSelectColorBackHttpWindow.BackColor = pnlSelectColorBackQueueWindow.BackColor;

				// Update an object
				AppCurrentContext.GetInstance().HttpWindowBackgroundColor = pnlSelectColorBackHttpWindow.BackColor;

			}//try
			catch(Exception ex) {

				// Reports failures from the context update.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_TEXT);
				error.HandleError(true, false);

			}//catch

		}//btnTransferColorQueueToHttp_Click()

		/// <summary>
		/// Copies the Http Domains preview color up to the queue row and repaints the queue window
		/// under the same guard as the other queue handlers.
		/// </summary>
		private void btnTransferColorHttpToQueue_Click(object sender, EventArgs e) {

			// The preview is updated first and the context next, so the repaint reads the value
			// just stored.
			try {

				// Set background color
				pnlSelectColorBackQueueWindow.BackColor = pnlSelectColorBackHttpWindow.BackColor;

				// Update an object
				AppCurrentContext.GetInstance().QueueWindowBackgroundColor = pnlSelectColorBackQueueWindow.BackColor;

				// Implement immediately
				if(_frmMainForm.QueueForm != null && !_frmMainForm.IsDisposed) {

					// Change queue window background
					_frmMainForm.QueueForm.ChangeAppBackgroundColor(AppCurrentContext.GetInstance().QueueWindowBackgroundColor);

				}//if

			}//try
			catch(Exception ex) {

				// Reports failures from the context or the queue window repaint.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_TRANSFER_COLOR_FROM_ONE_WINDOW_TO_ANOTHER_TEXT);
				// The error is reported and the form stays open.
				error.HandleError(true, false);

			}//catch

		}//btnTransferColorHttpToQueue_Click()

		#endregion

	}//frmSettings{}

}//Namespace Settings
