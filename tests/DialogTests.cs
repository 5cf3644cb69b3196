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
	private readonly string accounts = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
	private readonly List<string> messages = new List<string>();
	private readonly Timer closer = new Timer { Interval = 100 };
	private readonly Form1 main;

	public DialogTests()
	{
		string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
		Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
		Environment.SetEnvironmentVariable("STUB_ACCOUNTS", accounts);
		// Message boxes are modal: their text is kept and they are closed.
		closer.Tick += (s, e) =>
		{
			foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
			{
				messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				box.Close();
			}
		};
		closer.Start();
		main = MyProject.Forms.Form1;
		main.Show();
		Application.DoEvents();
	}

	public void Dispose()
	{
		closer.Dispose();
		main.Dispose();
		File.Delete(accounts);
	}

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

	private JObject Stored => JObject.Parse(File.ReadAllText(accounts));

	private string[] Listed => main.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

	private string[] GroupsOf(string user) => Stored["groups"].Cast<JProperty>().Where(g => g.Value.Any(m => (string)m == user)).Select(g => g.Name).ToArray();

	[Fact]
	public void StartListsUsersAndGroups()
	{
		Assert.Equal(new[] { "Administrator", "Guest" }, Listed);
		main.TreeView1.SelectedNode = main.TreeView1.Nodes[1];
		Assert.Equal(new[] { "Administrators", "Users", "Guests" }, Listed);
	}

	[Fact]
	public void MenuItemOpensDialogAndAdvancedListsGroups()
	{
		string[] offered = null;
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
		main.NewUserMenuItem.PerformClick();
		Assert.Equal(new[] { "Administrators", "Users", "Guests" }, offered);
	}
}
