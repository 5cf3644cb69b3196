using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace lusrmgr
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class Form1 : Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.MenuStrip1 = new MenuStrip();
			this.NewUserMenuItem = new ToolStripMenuItem();
			this.TreeView1 = new TreeView();
			this.ListView1 = new ListView();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			this.MenuStrip1.Items.AddRange(new ToolStripItem[] { this.NewUserMenuItem });
			this.MenuStrip1.Location = new Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new Size(584, 24);
			this.MenuStrip1.TabIndex = 0;
			this.NewUserMenuItem.Name = "NewUserMenuItem";
			this.NewUserMenuItem.Size = new Size(80, 20);
			this.NewUserMenuItem.Text = "New User...";
			this.TreeView1.Dock = DockStyle.Left;
			this.TreeView1.HideSelection = false;
			this.TreeView1.Location = new Point(0, 24);
			this.TreeView1.Name = "TreeView1";
			this.TreeView1.Nodes.AddRange(new TreeNode[] { new TreeNode("Users"), new TreeNode("Groups") });
			this.TreeView1.Size = new Size(160, 337);
			this.TreeView1.TabIndex = 1;
			this.ListView1.Dock = DockStyle.Fill;
			this.ListView1.Location = new Point(160, 24);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new Size(424, 337);
			this.ListView1.TabIndex = 2;
			this.ListView1.View = View.List;
			this.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(584, 361);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.TreeView1);
			this.Controls.Add(this.MenuStrip1);
			this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.MainMenuStrip = this.MenuStrip1;
			this.Name = "Form1";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Local Users and Groups";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private MenuStrip _MenuStrip1;
		private MenuStrip MenuStrip1
		{
			get { return this._MenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._MenuStrip1 = value; }
		}
		private ToolStripMenuItem _NewUserMenuItem;
		internal virtual ToolStripMenuItem NewUserMenuItem
		{
			get { return this._NewUserMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.NewUserMenuItem_Click);
				if (this._NewUserMenuItem != null)
				{
					this._NewUserMenuItem.Click -= handler;
				}
				this._NewUserMenuItem = value;
				if (this._NewUserMenuItem != null)
				{
					this._NewUserMenuItem.Click += handler;
				}
			}
		}
		private TreeView _TreeView1;
		internal virtual TreeView TreeView1
		{
			get { return this._TreeView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				TreeViewEventHandler handler = new TreeViewEventHandler(this.TreeView1_AfterSelect);
				if (this._TreeView1 != null)
				{
					this._TreeView1.AfterSelect -= handler;
				}
				this._TreeView1 = value;
				if (this._TreeView1 != null)
				{
					this._TreeView1.AfterSelect += handler;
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
	}
}
