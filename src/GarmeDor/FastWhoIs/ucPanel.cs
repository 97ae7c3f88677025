/*
 * A WinForms image button: a 40x40 picture above a caption label, showing one of three images from
 * the embedded image list for the inactive, hover and pressed states. The constructor builds the
 * child controls, then calls SetUpPanel, which reads from that image list. The picture and the
 * label share their mouse logic, so both areas act as one button. A left release inside the
 * control raises ClickedUp, and any mouse movement over it raises MouseMovedOver. Unless docked,
 * the control keeps the SizeX by SizeY size.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
        public class ucPanel : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblButtonInfo;

		private int _iSizeX;
		private int _iSizeY;
		private int _iImageIndexActive;
		private int _iImageIndexInactive;
		private int _iImageIndexPressed;
		private Image activeImage;
		private Image inactiveImage;
		private Image pressedImage;
		private string _sToolTip;
		private string _sButtonCaption;

		#region Events
		/// <summary>
		/// Both events are raised with this control as sender and null for extra.
		/// </summary>
		public delegate void FunctionToHandle(object sender, EventArgs e, object extra);
		/// <summary>
		/// Register for the ClickedUp event to handle what happens when the button is pressed.
		/// </summary>
		public event FunctionToHandle ClickedUp;

		public delegate void FunctionToHandleMouseMovedOver(object sender, EventArgs e, object extra);
		/// <summary>
		/// Register for the MouseMovedOver event to handle what happens when the mouse moves over the button.
		/// </summary>
		public event FunctionToHandleMouseMovedOver MouseMovedOver;
		#endregion
 
		#region Control Methods
		public ucPanel()
		{
			InitializeComponent();
			_iSizeX = 60;
			_iSizeY = 53;
			// This call must follow InitializeComponent, since SetUpPanel reads imgList, which is
			// created there.
			this.SetUpPanel(0,1,2,"Close");
			// The label keeps its designer text because the ButtonCaption getter reloads this
			// field from the label.
			_sButtonCaption = String.Empty;
		}

		/// <summary>
		/// Each index must exist in imgList (0 to 38), or the Images indexer throws. The button
		/// always resets to the inactive image, even while hovered. The tooltip is bound to the
		/// picture only, not the label.
		/// </summary>
		public void SetUpPanel(int active, int inactive, int pressed, string tip)
		{
			_iImageIndexActive = active;
			_iImageIndexInactive = inactive;
			_iImageIndexPressed = pressed;

			activeImage = imgList.Images[_iImageIndexActive];
			inactiveImage = imgList.Images[_iImageIndexInactive];
			pressedImage = imgList.Images[_iImageIndexPressed];

			_sToolTip = tip;

			this.pictureBox.Image = inactiveImage;
			toolTip1.SetToolTip(this.pictureBox, _sToolTip);
		}

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPanel));
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblButtonInfo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "");
			this.imgList.Images.SetKeyName(1, "");
			this.imgList.Images.SetKeyName(2, "");
			this.imgList.Images.SetKeyName(3, "");
			this.imgList.Images.SetKeyName(4, "");
			this.imgList.Images.SetKeyName(5, "");
			this.imgList.Images.SetKeyName(6, "");
			this.imgList.Images.SetKeyName(7, "");
			this.imgList.Images.SetKeyName(8, "");
			this.imgList.Images.SetKeyName(9, "");
			this.imgList.Images.SetKeyName(10, "");
			this.imgList.Images.SetKeyName(11, "");
			this.imgList.Images.SetKeyName(12, "toolTipActive.gif");
			this.imgList.Images.SetKeyName(13, "toolTipInactive.gif");
			this.imgList.Images.SetKeyName(14, "toolTipPressed.gif");
			this.imgList.Images.SetKeyName(15, "toolTipActive_none.gif");
			this.imgList.Images.SetKeyName(16, "toolTipInactive_none.gif");
			this.imgList.Images.SetKeyName(17, "toolTipPressed_none.gif");
			this.imgList.Images.SetKeyName(18, "supportActive.gif");
			this.imgList.Images.SetKeyName(19, "supportInactive.gif");
			this.imgList.Images.SetKeyName(20, "supportPressed.gif");
			this.imgList.Images.SetKeyName(21, "emailActive.gif");
			this.imgList.Images.SetKeyName(22, "emailInactive.gif");
			this.imgList.Images.SetKeyName(23, "emailPressed.gif");
			this.imgList.Images.SetKeyName(24, "helpActive.gif");
			this.imgList.Images.SetKeyName(25, "helpInactive.gif");
			this.imgList.Images.SetKeyName(26, "helpPressed.gif");
			this.imgList.Images.SetKeyName(27, "helpDocuments40Active.gif");
			this.imgList.Images.SetKeyName(28, "helpDocuments40Inactive.gif");
			this.imgList.Images.SetKeyName(29, "helpDocuments40Pressed.gif");
			this.imgList.Images.SetKeyName(30, "domainLists.gif");
			this.imgList.Images.SetKeyName(31, "domainListsInactive.gif");
			this.imgList.Images.SetKeyName(32, "domainListsPressed.gif");
			this.imgList.Images.SetKeyName(33, "webHttp.gif");
			this.imgList.Images.SetKeyName(34, "webHttpInactive.gif");
			this.imgList.Images.SetKeyName(35, "webHttpPressed.gif");
			this.imgList.Images.SetKeyName(36, "save4040Active.gif");
			this.imgList.Images.SetKeyName(37, "save4040Inactive.gif");
			this.imgList.Images.SetKeyName(38, "save4040Pressed.gif");
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(11, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(40, 40);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.pictureBox.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
			this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.InitialDelay = 1000;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 100;
			// 
			// lblButtonInfo
			// 
			this.lblButtonInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblButtonInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblButtonInfo.ForeColor = System.Drawing.Color.Gray;
			this.lblButtonInfo.Location = new System.Drawing.Point(0, 40);
			this.lblButtonInfo.Margin = new System.Windows.Forms.Padding(0);
			this.lblButtonInfo.Name = "lblButtonInfo";
			this.lblButtonInfo.Size = new System.Drawing.Size(60, 13);
			this.lblButtonInfo.TabIndex = 1;
			this.lblButtonInfo.Text = "Requests";
			this.lblButtonInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblButtonInfo.MouseLeave += new System.EventHandler(this.lblButtonInfo_MouseLeave);
			this.lblButtonInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblButtonInfo_MouseMove);
			this.lblButtonInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblButtonInfo_MouseDown);
			this.lblButtonInfo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblButtonInfo_MouseUp);
			// 
			// ucPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblButtonInfo);
			this.Controls.Add(this.pictureBox);
			this.Name = "ucPanel";
			this.Size = new System.Drawing.Size(60, 53);
			this.SizeChanged += new System.EventHandler(this.ucPanel_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Control Events
		/// <summary>
		/// Any resize is undone, unless the control is docked: then its parent decides the size,
		/// or the two would resize each other without end once font scaling has grown the parent.
		/// Assigning Width and Height raises SizeChanged again, but the values already match, so
		/// it stops. New SizeX or SizeY values apply only on the next resize.
		/// </summary>
		private void ucPanel_SizeChanged(object sender, EventArgs e)
		{
			if (this.Dock != DockStyle.None) return;
			this.Width = _iSizeX;
			this.Height  = _iSizeY;
		}


		#endregion

		#region mouse events
		/// <summary>
		/// MouseMove fires on every movement, so MouseMovedOver is raised repeatedly, not once on
		/// entry.
		/// </summary>
		private void pictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			this.lblButtonInfo.ForeColor = Color.Black;
				this.pictureBox.Image = activeImage;

			if (MouseMovedOver != null) 
				MouseMovedOver(this, new EventArgs(), null);
		}

		private void pictureBox_MouseLeave(object sender, System.EventArgs e)
		{
			this.pictureBox.Image = inactiveImage;
			this.lblButtonInfo.ForeColor = Color.Gray;
		}

		/// <summary>
		/// The pressed image stays until a later move or leave replaces it, because MouseUp does
		/// not restore it.
		/// </summary>
		private void pictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				this.pictureBox.Image = pressedImage;		
		}
		#endregion
		#region Menu Get Set's
		public string ToolTip
		{
			get{return _sToolTip;}
			// Only the text is stored; the visible tooltip changes on the next SetUpPanel call or
			// click.
			set{_sToolTip = value;}
		}

    	public int SizeX
		{
			get{return _iSizeX;}
			set{_iSizeX = value;}
		}
		public int SizeY
		{
			get{return _iSizeY;}
			set{_iSizeY = value;}
		}

		public int ImageIndexActive
		{
			get{return _iImageIndexActive;}
			// Going through SetUpPanel reloads all three images and shows the inactive one.
			set{SetUpPanel(value, _iImageIndexInactive, _iImageIndexPressed, _sToolTip);}
		}
		public int ImageIndexInactive
		{
			get{return _iImageIndexInactive;}
			set{SetUpPanel(_iImageIndexActive, value, _iImageIndexPressed, _sToolTip);}
		}

		public string ButtonCaption
		{
			get
			{
				_sButtonCaption = lblButtonInfo.Text;
				return _sButtonCaption;
			}
			set
			{
				_sButtonCaption = value;
				lblButtonInfo.Text = _sButtonCaption;
			}
		}
		#endregion
		private void pictureBox_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The release point is taken from the picture or the caption to this control.
				Point p = this.PointToClient(((Control)sender).PointToScreen(e.Location));
				// The bounds are inclusive. For example, on a 60x53 control a release at X 60
				// still counts, but one at X 70 after dragging off does not.
				if (p.X >= 0 && p.X <= this.Width && p.Y >= 0 && p.Y <= this.Height)
				{
				    // ClickedUp fires only on a left-button release inside this control.
				    if (ClickedUp != null) 
					{
						// This hides a balloon still showing and rebinds the current _sToolTip
						// text, so an earlier ToolTip change takes effect.
						toolTip1.Hide(pictureBox);
						toolTip1.SetToolTip(pictureBox, _sToolTip);
						ClickedUp(this, new EventArgs(), null);
					}
				}	
			}	
		}

		private void lblButtonInfo_MouseMove(object sender, MouseEventArgs e)
		{
			this.lblButtonInfo.ForeColor = Color.Black;
			this.pictureBox.Image = activeImage;

			if (MouseMovedOver != null) 
				MouseMovedOver(this, new EventArgs(), null);
		}

		private void lblButtonInfo_MouseLeave(object sender, EventArgs e)
		{
			this.pictureBox.Image = inactiveImage;
			this.lblButtonInfo.ForeColor = Color.Gray;
		}

		/// <summary>
		/// The label is passed on as sender, so its own coordinates are converted through the
		/// screen before the bounds check.
		/// </summary>
		private void lblButtonInfo_MouseUp(object sender, MouseEventArgs e)
		{
			this.pictureBox_MouseUp(sender, e);
		}

		private void lblButtonInfo_MouseDown(object sender, MouseEventArgs e)
		{
			this.pictureBox_MouseDown(sender, e);
		}
	}
}
