using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace lusrmgr
{
	public partial class Form1 : Form
	{
		// The names of the local groups and users, as the account commands list them.
		internal List<string> GroupList = new List<string>();
		private List<string> UserList = new List<string>();
		// The exit code of the last command that Command ran.
		internal int ExitCode;

		public Form1()
		{
			base.Load += new EventHandler(this.Form1_Load);
			InitializeComponent();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			foreach (string line in Command("net localgroup", false).Split('\n'))
			{
				if (line.StartsWith("*"))
				{
					GroupList.Add(line.Substring(1).Trim());
				}
			}
			RefreshUsers(true);
			TreeView1.SelectedNode = TreeView1.Nodes[0];
		}

		// Runs the first word of the command line with the rest as its arguments and returns what it
		// printed; ExitCode then holds its exit code. A failure is shown only where the user must see it.
		internal string Command(string command, bool showErrors)
		{
			int space = command.IndexOf(' ');
			ProcessStartInfo info = new ProcessStartInfo(command.Substring(0, space), command.Substring(space + 1));
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			using (Process process = Process.Start(info))
			{
				string output = process.StandardOutput.ReadToEnd();
				string errors = process.StandardError.ReadToEnd();
				process.WaitForExit();
				ExitCode = process.ExitCode;
				if (showErrors && process.ExitCode != 0)
				{
					Interaction.MsgBox(errors, MsgBoxStyle.Critical, "Error");
				}
				return output;
			}
		}

		// Reads the users again. In the background the list keeps showing the node that is selected.
		internal void RefreshUsers(bool background)
		{
			UserList.Clear();
			bool listing = false;
			foreach (string line in Command("net user", false).Split('\n'))
			{
				if (line.StartsWith("The command completed"))
				{
					listing = false;
				}
				else if (listing)
				{
					// The names stand in columns 25 characters wide.
					for (int i = 0; i < line.Length; i += 25)
					{
						string name = line.Substring(i, Math.Min(25, line.Length - i)).Trim();
						if (Operators.CompareString(name, null, false) != 0)
						{
							UserList.Add(name);
						}
					}
				}
				else if (line.StartsWith("---"))
				{
					listing = true;
				}
			}
			if (!background)
			{
				ShowList(UserList);
			}
		}

		private void ShowList(List<string> names)
		{
			ListView1.Items.Clear();
			foreach (string name in names)
			{
				ListView1.Items.Add(name);
			}
		}

		private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (Operators.CompareString(e.Node.Text, "Users", false) == 0)
			{
				ShowList(UserList);
			}
			else
			{
				ShowList(GroupList);
			}
		}

		private void NewUserMenuItem_Click(object sender, EventArgs e)
		{
			new AddUser().Show();
		}
	}
}
