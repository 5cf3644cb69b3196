/*
 * Loads Form1's GroupList into the combo box; Add appends the selected group to the list and does
 * nothing when none is selected.
 */
using System;
using System.Windows.Forms;
using lusrmgr.My;

namespace lusrmgr
{
	public partial class Advanced : Form
	{
		public Advanced()
		{
			InitializeComponent();
			ComboBox1.Items.AddRange(MyProject.Forms.Form1.GroupList.ToArray());
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			if (ComboBox1.SelectedItem != null)
			{
				ListView1.Items.Add(ComboBox1.SelectedItem.ToString());
			}
		}
	}
}
