/*
 * Collects the details for a new local account and turns them into `net user` and `net localgroup`
 * commands, which `Form1.Command` runs. Options from the shared `Advanced` form are read here, so
 * the `Advanced` dialog must be used before Create is pressed. Creation runs first, and later
 * steps are skipped if it fails. Double quotes are blocked as they are typed and also removed
 * before each value is wrapped in quotes.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using lusrmgr.My;

namespace lusrmgr
{
	public partial class AddUser : Form
    {
	  public AddUser()
	    {
		    InitializeComponent();
	    }

        public new void Show()
	    {
            base.ShowDialog();
            // Disposing `Advanced` here discards its choices (password, flags, groups) together
            // with this dialog.
            MyProject.Forms.Advanced.Dispose();
            Dispose();
        }

        private static string StripQuotes(string value)
        {
            // Removes every double quote, so a value cannot close the quoted command argument it
            // is placed in.
            return value == null ? null : value.Replace("\"", "");
        }

        private void UserNameTextBox_TextChanged(object sender, EventArgs e)
	    {
            // `CompareString` treats null as empty, so Create is enabled only while the user name
            // has at least one character.
            if (Operators.CompareString(UserNameTextBox.Text, null, false) == 0)
            {
                OkButton.Enabled = false;
            }
            else
            {
                OkButton.Enabled = true;
            }
        }

        private void MoreOptions_Click(object sender, EventArgs e)
	    {
            MyProject.Forms.Advanced.ShowDialog();
        }

        private void OkButton_Click(object sender, EventArgs e)
	    {
		// Starts as null, which concatenates as empty; for full name "Ann" with the account
		// disabled it ends as ` /FULLNAME:"Ann" /ACTIVE:NO`.
		string options = null;

		    if (Operators.CompareString(FullName.Text, null, false) != 0)
		    {
			    options = options + " /FULLNAME:\"" + StripQuotes(FullName.Text) + "\"";
		    }

		    if (Operators.CompareString(Comment.Text, null, false) != 0)
		    {
			    options = options + " /COMMENT:\"" + StripQuotes(Comment.Text) + "\"";
		    }

		    if (CheckBox1.Checked)
		    {
			    options += " /ACTIVE:NO";
		    }

		    if (MyProject.Forms.Advanced.CheckBox1.Checked)
            {
                options += " /LOGONPASSWORDCHG:YES";
            }

            if (MyProject.Forms.Advanced.CheckBox2.Checked)
            {
                options += " /PASSWORDCHG:NO";
            }                                                          

            // An empty password from `Advanced` leaves the password argument out of the command
            // entirely.
            if (Operators.CompareString(MyProject.Forms.Advanced.TextBox1.Text, null, false) == 0)
        {
            MyProject.Forms.Form1.Command("net user \"" + StripQuotes(UserNameTextBox.Text) + "\" /ADD " + options, true);
        }
        else
        {
            MyProject.Forms.Form1.Command("net user \"" + StripQuotes(UserNameTextBox.Text) + "\" \"" + StripQuotes(MyProject.Forms.Advanced.TextBox1.Text) + "\" /ADD" + options, true);
        }

        // The error has been shown; the dialog stays open so that the details can be corrected.
        if (MyProject.Forms.Form1.ExitCode != 0)
        {
            return;
        }

        if (MyProject.Forms.Advanced.CheckBox3.Checked)
            {
                // Single quotes are backslash-escaped because the name sits inside a single-quoted
                // `wmic` filter.
                MyProject.Forms.Form1.Command("wmic useraccount where name='" + StripQuotes(UserNameTextBox.Text).Replace("'", "\\'") + "' set PasswordExpires=False", true);
            }

            if (MyProject.Forms.Advanced.ListView1.Items.Count > 0)
		    {
			    // The user is first removed from every group whose net localgroup listing has a
			    // line that is the name. Only the groups chosen in Advanced are then added.
			    foreach (string group in MyProject.Forms.Form1.GroupList)
			    {
				    // The `TextBox` is used only to split the command output into `Lines`.
				    TextBox outputBox = new TextBox();
				    outputBox.Text = MyProject.Forms.Form1.Command("net localgroup \"" + group + "\"", false);
				    foreach (string line in outputBox.Lines)
				    {
					    // This is an exact, case-sensitive match against the whole line.
					    if (Operators.CompareString(line, StripQuotes(UserNameTextBox.Text), false) == 0)
					    {
                            MyProject.Forms.Form1.Command("net localgroup \"" + group + "\" /DELETE \"" + StripQuotes(UserNameTextBox.Text) + "\"", false);
                        }
				    }
			    }

			    foreach (ListViewItem item in MyProject.Forms.Advanced.ListView1.Items)
			    {
                    MyProject.Forms.Form1.Command("net localgroup \"" + item.Text + "\" /ADD \"" + StripQuotes(UserNameTextBox.Text) + "\"", false);
                }
		    }

		    // `RefreshUsers` gets false only while the tree's "Users" node is selected.
		    if (Operators.CompareString(MyProject.Forms.Form1.TreeView1.SelectedNode.Text, "Users", false) == 0)
		    {
			    MyProject.Forms.Form1.RefreshUsers(false);
		    }
		    else
		    {
			    MyProject.Forms.Form1.RefreshUsers(true);
		    }

		    Interaction.MsgBox("The Useraccount has been successfully created.", MsgBoxStyle.Information, "Useraccount created");
		    Close();
	    }

        private void UserNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
	    {
            if (e.KeyChar == '"')
            {
                // Replaces the typed quote with a null character, and the tooltip explains why for
                // 3000 ms.
                e.KeyChar = '\0';
                ToolTip1.Show("Quotation marks are not allowed due to compatibility reasons.", UserNameTextBox, 3000);
            }
        }

        private void FullName_KeyPress(object sender, KeyPressEventArgs e)
	    {
            if (e.KeyChar == '"')
            {
                e.KeyChar = '\0';
                ToolTip1.Show("Quotation marks are not allowed due to compatibility reasons.", FullName, 3000);
            }
        }

        private void Comment_KeyPress(object sender, KeyPressEventArgs e)
	    {
            if (e.KeyChar == '"')
            {
                e.KeyChar = '\0';
                ToolTip1.Show("Quotation marks are not allowed due to compatibility reasons.", Comment, 3000);
            }
        }


    }
}
