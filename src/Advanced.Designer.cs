using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace lusrmgr
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class Advanced : Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new Label();
			this.TextBox1 = new TextBox();
			this.CheckBox1 = new CheckBox();
			this.CheckBox2 = new CheckBox();
			this.CheckBox3 = new CheckBox();
			this.Label2 = new Label();
			this.ComboBox1 = new ComboBox();
			this.AddButton = new Button();
			this.ListView1 = new ListView();
			this.OkButton = new Button();
			this.SuspendLayout();
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Text = "Password:";
			this.TextBox1.Location = new Point(90, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new Size(232, 23);
			this.TextBox1.TabIndex = 0;
			this.TextBox1.UseSystemPasswordChar = true;
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new Point(15, 45);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.TabIndex = 1;
			this.CheckBox1.Text = "User must change password at next logon";
			this.CheckBox2.AutoSize = true;
			this.CheckBox2.Location = new Point(15, 70);
			this.CheckBox2.Name = "CheckBox2";
			this.CheckBox2.TabIndex = 2;
			this.CheckBox2.Text = "User cannot change password";
			this.CheckBox3.AutoSize = true;
			this.CheckBox3.Location = new Point(15, 95);
			this.CheckBox3.Name = "CheckBox3";
			this.CheckBox3.TabIndex = 3;
			this.CheckBox3.Text = "Password never expires";
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(12, 128);
			this.Label2.Name = "Label2";
			this.Label2.Text = "Member of:";
			this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBox1.Location = new Point(90, 125);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new Size(151, 23);
			this.ComboBox1.TabIndex = 4;
			this.AddButton.Location = new Point(247, 124);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new Size(75, 25);
			this.AddButton.TabIndex = 5;
			this.AddButton.Text = "Add";
			this.ListView1.Location = new Point(15, 155);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new Size(307, 100);
			this.ListView1.TabIndex = 6;
			this.ListView1.View = View.List;
			this.OkButton.DialogResult = DialogResult.OK;
			this.OkButton.Location = new Point(247, 263);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new Size(75, 25);
			this.OkButton.TabIndex = 7;
			this.OkButton.Text = "OK";
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(334, 300);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.CheckBox2);
			this.Controls.Add(this.CheckBox3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.ComboBox1);
			this.Controls.Add(this.AddButton);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.OkButton);
			this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Advanced";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Advanced";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label _Label1;
		private Label Label1
		{
			get { return this._Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Label1 = value; }
		}
		private TextBox _TextBox1;
		internal virtual TextBox TextBox1
		{
			get { return this._TextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._TextBox1 = value; }
		}
		private CheckBox _CheckBox1;
		internal virtual CheckBox CheckBox1
		{
			get { return this._CheckBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._CheckBox1 = value; }
		}
		private CheckBox _CheckBox2;
		internal virtual CheckBox CheckBox2
		{
			get { return this._CheckBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._CheckBox2 = value; }
		}
		private CheckBox _CheckBox3;
		internal virtual CheckBox CheckBox3
		{
			get { return this._CheckBox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._CheckBox3 = value; }
		}
		private Label _Label2;
		private Label Label2
		{
			get { return this._Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Label2 = value; }
		}
		private ComboBox _ComboBox1;
		internal virtual ComboBox ComboBox1
		{
			get { return this._ComboBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ComboBox1 = value; }
		}
		private Button _AddButton;
		internal virtual Button AddButton
		{
			get { return this._AddButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.AddButton_Click);
				if (this._AddButton != null)
				{
					this._AddButton.Click -= handler;
				}
				this._AddButton = value;
				if (this._AddButton != null)
				{
					this._AddButton.Click += handler;
				}
			}
		}
		private ListView _ListView1;
		internal virtual ListView ListView1
		{
			get { return this._ListView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ListView1 = value; }
		}
		private Button _OkButton;
		internal virtual Button OkButton
		{
			get { return this._OkButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._OkButton = value; }
		}
	}
}
