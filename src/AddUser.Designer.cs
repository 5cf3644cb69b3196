using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using lusrmgr.My;

namespace lusrmgr
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class AddUser : Form
	{
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		
		//Required by the Windows Form Designer
		private IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(lusrmgr.AddUser));
			this.MoreOptions = new Button();
			this.OkButton = new Button();
			this.CloseButton = new Button();
			this.UserNameTextBox = new TextBox();
			this.Label3 = new Label();
			this.Label2 = new Label();
			this.Label1 = new Label();
			this.FullName = new TextBox();
			this.Comment = new TextBox();
			this.CheckBox1 = new CheckBox();
			this.UserLabel = new Label();
			this.PictureBox1 = new PictureBox();
			this.ToolTip1 = new ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.SuspendLayout();
			this.MoreOptions.FlatStyle = FlatStyle.System;
			this.MoreOptions.Location = new Point(321, 276);
			this.MoreOptions.Name = "MoreOptions";
			this.MoreOptions.Size = new Size(97, 29);
			this.MoreOptions.TabIndex = 22;
			this.MoreOptions.Text = "Advanced...";
			this.MoreOptions.UseVisualStyleBackColor = true;
			this.OkButton.Enabled = false;
			this.OkButton.FlatStyle = FlatStyle.System;
			this.OkButton.Location = new Point(105, 276);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new Size(97, 29);
			this.OkButton.TabIndex = 24;
			this.OkButton.Text = "Create";
			this.OkButton.UseVisualStyleBackColor = true;
			this.CloseButton.DialogResult = DialogResult.Cancel;
			this.CloseButton.FlatStyle = FlatStyle.System;
			this.CloseButton.Location = new Point(214, 276);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new Size(97, 29);
			this.CloseButton.TabIndex = 26;
			this.CloseButton.Text = "Cancel";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.UserNameTextBox.Location = new Point(127, 61);
			this.UserNameTextBox.Name = "UserNameTextBox";
			this.UserNameTextBox.Size = new Size(291, 23);
			this.UserNameTextBox.TabIndex = 14;
			this.Label3.AutoSize = true;
			this.Label3.Location = new Point(60, 64);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(63, 15);
			this.Label3.TabIndex = 25;
			this.Label3.Text = "Username:";
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(60, 104);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(62, 15);
			this.Label2.TabIndex = 23;
			this.Label2.Text = "Full name:";
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(54, 145);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(70, 15);
			this.Label1.TabIndex = 21;
			this.Label1.Text = "Description:";
			this.FullName.Location = new Point(127, 101);
			this.FullName.Name = "FullName";
			this.FullName.Size = new Size(291, 23);
			this.FullName.TabIndex = 15;
			this.Comment.Location = new Point(127, 145);
			this.Comment.Multiline = true;
			this.Comment.Name = "Comment";
			this.Comment.ScrollBars = ScrollBars.Vertical;
			this.Comment.Size = new Size(291, 88);
			this.Comment.TabIndex = 16;
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.FlatStyle = FlatStyle.System;
			this.CheckBox1.Location = new Point(127, 240);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new Size(135, 20);
			this.CheckBox1.TabIndex = 17;
			this.CheckBox1.Text = "Account is disabled";
			this.CheckBox1.UseVisualStyleBackColor = true;
			this.UserLabel.Location = new Point(48, 10);
			this.UserLabel.Name = "UserLabel";
			this.UserLabel.Size = new Size(363, 39);
			this.UserLabel.TabIndex = 12;
			this.UserLabel.Text = "Please enter the acoount details of the user:";
			this.UserLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.Location = new Point(10, 10);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(38, 40);
			this.PictureBox1.TabIndex = 13;
			this.PictureBox1.TabStop = false;
			this.ToolTip1.IsBalloon = true;
			this.ToolTip1.ToolTipIcon = ToolTipIcon.Warning;
			this.ToolTip1.ToolTipTitle = "Unerlaubtes Zeichen";
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.CloseButton;
			this.ClientSize = new Size(429, 317);
			this.Controls.Add(this.MoreOptions);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.UserNameTextBox);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.FullName);
			this.Controls.Add(this.Comment);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.UserLabel);
			this.Controls.Add(this.PictureBox1);
			this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddUser";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Create new user";
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        private Button _MoreOptions;

        internal virtual System.Windows.Forms.Button MoreOptions
        {
            get
            {
                return this._MoreOptions;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.MoreOptions_Click);
                if (this._MoreOptions != null)
                {
                    this._MoreOptions.Click -= handler;
                }
                this._MoreOptions = value;
                if (this._MoreOptions != null)
                {
                    this._MoreOptions.Click += handler;
                }
            }
        }
        private Button _OkButton;

        internal virtual System.Windows.Forms.Button OkButton
        {
            get
            {
                return this._OkButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.OkButton_Click);
                if (this._OkButton != null)
                {
                    this._OkButton.Click -= handler;
                }
                this._OkButton = value;
                if (this._OkButton != null)
                {
                    this._OkButton.Click += handler;
                }
            }
        }
        private Button _CloseButton;
        internal virtual System.Windows.Forms.Button CloseButton
        {
            get
            {
                return this._CloseButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CloseButton = value;
            }
        }
        private TextBox _UserNameTextBox;
        internal virtual System.Windows.Forms.TextBox UserNameTextBox
        {
            get
            {
                return this._UserNameTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler textChangedHandler = new EventHandler(this.UserNameTextBox_TextChanged);
                KeyPressEventHandler keyPressHandler = new KeyPressEventHandler(this.UserNameTextBox_KeyPress);
                if (this._UserNameTextBox != null)
                {
                    this._UserNameTextBox.TextChanged -= textChangedHandler;
                    this._UserNameTextBox.KeyPress -= keyPressHandler;
                }

                this._UserNameTextBox = value;
                if (this._UserNameTextBox != null)
                {
                    this._UserNameTextBox.TextChanged += textChangedHandler;
                    this._UserNameTextBox.KeyPress += keyPressHandler;
                }
            }
        }
        private Label _Label3;
        private Label Label3
        {
            get
            {
                return this._Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }
        private Label _Label2;
        private Label Label2
        {
            get
            {
                return this._Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }
        private Label _Label1;
        private Label Label1
        {
            get
            {
                return this._Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }
        private TextBox _FullName;

        internal virtual System.Windows.Forms.TextBox FullName
        {
            get
            {
                return this._FullName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler handler = new KeyPressEventHandler(this.FullName_KeyPress);
                if (this._FullName != null)
                {
                    this._FullName.KeyPress -= handler;
                }
                this._FullName = value;
                if (this._FullName != null)
                {
                    this._FullName.KeyPress += handler;
                }
            }
        }
        private TextBox _Comment;
        internal virtual System.Windows.Forms.TextBox Comment
        {
            get
            {
                return this._Comment;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler handler = new KeyPressEventHandler(this.Comment_KeyPress);
                if (this._Comment != null)
                {
                    this._Comment.KeyPress -= handler;
                }
                this._Comment = value;
                if (this._Comment != null)
                {
                    this._Comment.KeyPress += handler;
                }
            }
        }
        private CheckBox _CheckBox1;
        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            get
            {
                return this._CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CheckBox1 = value;
            }
        }
        private Label _UserLabel;
        private Label UserLabel
        {
            get
            {
                return this._UserLabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UserLabel = value;
            }
        }
        private PictureBox _PictureBox1;
        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return this._PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox1 = value;
            }
        }
        private ToolTip _ToolTip1;
        private ToolTip ToolTip1
        {
            get
            {
                return this._ToolTip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToolTip1 = value;
            }
        }
    }
}
