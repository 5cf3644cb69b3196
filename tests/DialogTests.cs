/*
 * Runs the program's forms under xUnit, each test against its own fresh temporary accounts file,
 * and checks the stored users and groups, the main list and the message boxes shown. The
 * constructor prepends stubs to PATH, names the file in STUB_ACCOUNTS, starts a timer that records
 * and closes message boxes, and shows Form1. Dispose undoes all of this. Steps inside a dialog are
 * scheduled with Later before the click that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lusrmgr;
using lusrmgr.My;
using Newtonsoft.Json.Linq;
using Xunit;

// Each test runs the program's own forms on a fresh accounts file of the stand-ins in stubs/.
public class DialogTests : IDisposable
{
	/// <summary>
	/// A new GUID name for each instance keeps tests from sharing an accounts file.
	/// </summary>
	private readonly string accounts = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
	private readonly List<string> messages = new List<string>();
	/// <summary>
	/// This is a Forms timer, so its ticks still arrive while a modal box runs its own message
	/// loop.
	/// </summary>
	private readonly Timer closer = new Timer { Interval = 100 };
	private readonly Form1 main;

	public DialogTests()
	{
		string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
		// The stubs directory is prepended with a colon separator, so commands are found there
		// before anywhere else on PATH.
		Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
		Environment.SetEnvironmentVariable("STUB_ACCOUNTS", accounts);
		// Message boxes are modal: their text is kept and they are closed.
		closer.Tick += (s, e) =>
		{
			// ToList copies the matches first, because closing a box removes it from OpenForms
			// during the loop.
			foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
			{
				messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				box.Close();
			}
		};
		closer.Start();
		main = MyProject.Forms.Form1;
		main.Show();
		// Pumps pending messages once, so the shown form has handled its startup before a test
		// reads its list.
		Application.DoEvents();
	}

	public void Dispose()
	{
		closer.Dispose();
		main.Dispose();
		File.Delete(accounts);
	}

	/// <summary>
	/// Runs action once on the UI thread after about 50 ms; the timer disposes itself first, so it
	/// never ticks again.
	/// </summary>
	private static void Later(Action action)
	{
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) => { timer.Dispose(); action(); };
		timer.Start();
	}

	// Opens a new "Create new user" dialog and runs the steps in it while it is shown.
	private AddUser Create(Action<AddUser> steps)
	{
		AddUser dialog = new AddUser();
		Later(() => steps(dialog));
		dialog.Show();
		return dialog;
	}

	/// <summary>
	/// The file is reparsed on every access, so each read sees what the program last wrote.
	/// </summary>
	private JObject Stored => JObject.Parse(File.ReadAllText(accounts));

	private string[] Listed => main.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

	/// <summary>
	/// Returns the names of the groups whose member array holds user, in file order. With Users
	/// holding bob and Guests empty, GroupsOf("bob") gives only Users.
	/// </summary>
	private string[] GroupsOf(string user) => Stored["groups"].Cast<JProperty>().Where(g => g.Value.Any(m => (string)m == user)).Select(g => g.Name).ToArray();

	[Fact]
	public void StartListsUsersAndGroups()
	{
		Assert.Equal(new[] { "Administrator", "Guest" }, Listed);
		// Nodes[1] is Groups; setting SelectedNode raises AfterSelect, which refills the list.
		main.TreeView1.SelectedNode = main.TreeView1.Nodes[1];
		Assert.Equal(new[] { "Administrators", "Users", "Guests" }, Listed);
	}

	[Fact]
	public void MenuItemOpensDialogAndAdvancedListsGroups()
	{
		string[] offered = null;
		// This is scheduled before the click, so it runs while AddUser is shown; the inner Later
		// likewise comes before MoreOptions.
		Later(() =>
		{
			AddUser dialog = Application.OpenForms.OfType<AddUser>().Single();
			Later(() =>
			{
				offered = MyProject.Forms.Advanced.ComboBox1.Items.Cast<string>().ToArray();
				MyProject.Forms.Advanced.OkButton.PerformClick();
				dialog.CloseButton.PerformClick();
			});
			dialog.MoreOptions.PerformClick();
		});
		// The click returns only after the nested steps have closed both dialogs, since offered is
		// read right after it.
		main.NewUserMenuItem.PerformClick();
		Assert.Equal(new[] { "Administrators", "Users", "Guests" }, offered);
	}

	[Fact]
	public void CreateByName()
	{
		AddUser dialog = Create(d => { d.UserNameTextBox.Text = "bob"; d.OkButton.PerformClick(); });
		Assert.True(dialog.IsDisposed);
		Assert.Equal(new[] { "The Useraccount has been successfully created." }, messages);
		// With no Advanced step, the user joins only Users and the stored password is empty.
		Assert.Equal(new[] { "Users" }, GroupsOf("bob"));
		Assert.Equal("", (string)Stored["users"]["bob"]["password"]);
		Assert.Equal(new[] { "Administrator", "Guest", "bob" }, Listed);
		main.TreeView1.SelectedNode = main.TreeView1.Nodes[1];
		// Creating a user while Groups is shown keeps the group list; going back to Users then
		// shows ann after bob.
		Create(d => { d.UserNameTextBox.Text = "ann"; d.OkButton.PerformClick(); });
		Assert.Equal(new[] { "Administrators", "Users", "Guests" }, Listed);
		main.TreeView1.SelectedNode = main.TreeView1.Nodes[0];
		Assert.Equal(new[] { "Administrator", "Guest", "bob", "ann" }, Listed);
	}

	[Fact]
	public void FullNameDescriptionAndDisabled()
	{
		Create(d =>
		{
			d.UserNameTextBox.Text = "bob";
			d.FullName.Text = "Bob Builder";
			d.Comment.Text = "Builds things";
			d.CheckBox1.Checked = true;
			d.OkButton.PerformClick();
		});
		JToken bob = Stored["users"]["bob"];
		// Checking CheckBox1 stores active as NO.
		Assert.Equal(new[] { "Bob Builder", "Builds things", "NO" }, new[] { (string)bob["fullname"], (string)bob["comment"], (string)bob["active"] });
	}

	// Sets the password, its options and the groups in Advanced, then creates the user.
	private void CreateWithAdvanced(Action<Advanced> options, string name = "bob")
	{
		Create(d =>
		{
			// This is scheduled first, because clicking MoreOptions returns only once Advanced is
			// closed by its OK button.
			Later(() => { options(MyProject.Forms.Advanced); MyProject.Forms.Advanced.OkButton.PerformClick(); });
			d.MoreOptions.PerformClick();
			d.UserNameTextBox.Text = name;
			d.OkButton.PerformClick();
			// A failed create leaves the dialog open.
			d.Close();
		});
	}

	[Fact]
	public void PasswordAndItsOptions()
	{
		CreateWithAdvanced(a =>
		{
			a.TextBox1.Text = "s3cret";
			a.CheckBox1.Checked = a.CheckBox2.Checked = a.CheckBox3.Checked = true;
		});
		JToken bob = Stored["users"]["bob"];
		Assert.Equal(new[] { "s3cret", "YES", "NO", "False" }, new[] { (string)bob["password"], (string)bob["logonpasswordchg"], (string)bob["passwordchg"], (string)bob["PasswordExpires"] });
	}

	[Fact]
	public void ChosenGroupsReplaceUsers()
	{
		CreateWithAdvanced(a =>
		{
			foreach (string group in new[] { "Administrators", "Guests" })
			{
				a.ComboBox1.SelectedItem = group;
				a.AddButton.PerformClick();
			}
		});
		// The chosen groups take the place of the default Users membership.
		Assert.Equal(new[] { "Administrators", "Guests" }, GroupsOf("bob"));
	}

	[Fact]
	public void CreateOnlyWithAName()
	{
		bool[] enabled = null;
		Create(d =>
		{
			bool before = d.OkButton.Enabled;
			d.UserNameTextBox.Text = "bob";
			bool typed = d.OkButton.Enabled;
			d.UserNameTextBox.Text = "";
			enabled = new[] { before, typed, d.OkButton.Enabled };
			d.CloseButton.PerformClick();
		});
		// OK is enabled only while the user name is not empty.
		Assert.Equal(new[] { false, true, false }, enabled);
	}

	[Fact]
	public void QuotationMarksAreRefused()
	{
		Create(d =>
		{
			// Reaches the tooltip's private window by reflection to test whether the balloon is
			// shown.
			object tip = d.GetType().GetProperty("ToolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
			Control balloon = (Control)tip.GetType().GetField("tooltip_window", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tip);
			foreach (TextBox box in new[] { d.UserNameTextBox, d.FullName, d.Comment })
			{
				// Hidden before each box, so Visible reflects only that box's rejected key.
				balloon.Hide();
				box.Text = "bob";
				// A typed key reaches the box as WM_CHAR.
				Message key = Message.Create(box.Handle, 0x0102, (IntPtr)'"', IntPtr.Zero);
				// Invoking the protected WndProc delivers the key at once, without going through
				// the message queue.
				typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { key });
				Assert.Equal("bob", box.Text);
				Assert.True(balloon.Visible);
			}
			// Text set directly gets past the key filter; the quotes are removed on create, so the
			// user is stored as bob.
			d.UserNameTextBox.Text = "b\"o\"b";
			d.FullName.Text = "Bob \"the\" Builder";
			d.OkButton.PerformClick();
		});
		Assert.Equal("Bob the Builder", (string)Stored["users"]["bob"]["fullname"]);
	}

	[Fact]
	public void CancelCreatesNothingAndOptionsStartFresh()
	{
		Create(d =>
		{
			Later(() =>
			{
				MyProject.Forms.Advanced.CheckBox3.Checked = true;
				MyProject.Forms.Advanced.ComboBox1.SelectedItem = "Guests";
				MyProject.Forms.Advanced.AddButton.PerformClick();
				MyProject.Forms.Advanced.OkButton.PerformClick();
			});
			d.MoreOptions.PerformClick();
			d.UserNameTextBox.Text = "bob";
			d.CloseButton.PerformClick();
		});
		// The file still holds only the two starting accounts.
		Assert.Equal(2, Stored["users"].Count());
		// A later Advanced starts with no option checked and no group listed.
		Assert.False(MyProject.Forms.Advanced.CheckBox3.Checked);
		Assert.Empty(MyProject.Forms.Advanced.ListView1.Items);
	}

	[Fact]
	public void FailureIsShown()
	{
		CreateWithAdvanced(a => { a.ComboBox1.SelectedItem = "Administrators"; a.AddButton.PerformClick(); }, "Guest");
		// Guest already exists, so the failure text is recorded and Guest's groups stay unchanged.
		Assert.Equal(new[] { "The account already exists.\n" }, messages);
		Assert.Equal(new[] { "Guests" }, GroupsOf("Guest"));
	}
}
