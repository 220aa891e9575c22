using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FifaFileLibrary07;

namespace FileMaster07
{
	/// <summary>
	/// Finds files by name (wildcards allowed) in the master's current folder and below, both on
	/// disk and inside the archives there. A file on disk opens in its editor on a double-click;
	/// OK closes the dialog with Goto set to the chosen line.
	/// </summary>
	public class FormSearch : Form
	{
		private FileMasterForm m_MasterForm;
		private TextBox textName = new TextBox();
		private Button buttonSearch = new Button();
		private ListBox listFound = new ListBox();
		private int m_Goto = -1;

		public int Goto { get { return m_Goto; } }

		public FormSearch(FileMasterForm masterForm)
		{
			m_MasterForm = masterForm;
			Text = "Search in " + masterForm.CurrentFolder;
			ClientSize = new Size(480, 320);
			StartPosition = FormStartPosition.CenterParent;
			textName.SetBounds(12, 12, 370, 20);
			textName.Text = "*.*";
			buttonSearch.SetBounds(393, 10, 75, 23);
			buttonSearch.Text = "Search";
			buttonSearch.Click += new EventHandler(buttonSearch_Click);
			listFound.SetBounds(12, 42, 456, 234);
			listFound.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listFound.DoubleClick += new EventHandler(listFound_DoubleClick);
			Button buttonOK = new Button();
			buttonOK.SetBounds(312, 286, 75, 23);
			buttonOK.Text = "OK";
			buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOK.Click += new EventHandler(buttonOK_Click);
			Button buttonCancel = new Button();
			buttonCancel.SetBounds(393, 286, 75, 23);
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			AcceptButton = buttonSearch;
			CancelButton = buttonCancel;
			Controls.AddRange(new Control[] { textName, buttonSearch, listFound, buttonOK, buttonCancel });
		}

		/// <summary>Lists each matching file on disk by its path, and each matching archived file as "archive: name".</summary>
		private void buttonSearch_Click(object sender, EventArgs e)
		{
			listFound.Items.Clear();
			foreach (string path in Directory.GetFiles(m_MasterForm.CurrentFolder, "*", SearchOption.AllDirectories))
			{
				if (FifaUtil.CompareWildcardString(textName.Text, Path.GetFileName(path)))
					listFound.Items.Add(path);
				string extension = Path.GetExtension(path).ToLower();
				if (extension == ".big" || extension == ".viv")
					foreach (FifaFile file in new FifaBigFile(path).GetArchivedFiles(textName.Text))
						listFound.Items.Add(path + ": " + file.Name);
			}
		}

		private void listFound_DoubleClick(object sender, EventArgs e)
		{
			if (listFound.SelectedItem != null && File.Exists((string)listFound.SelectedItem))
				m_MasterForm.EditFile((string)listFound.SelectedItem);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			m_Goto = listFound.SelectedIndex;
			DialogResult = DialogResult.OK;
		}
	}
}
