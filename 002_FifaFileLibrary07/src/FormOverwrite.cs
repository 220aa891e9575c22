using System.Drawing;
using System.Windows.Forms;

namespace FifaFileLibrary07
{
	/// <summary>
	/// Asks whether an existing file is overwritten. The answer is the dialog result: Yes, No,
	/// OK for yes to all, Ignore for no to all, Cancel.
	/// </summary>
	public class FormOverwrite : Form
	{
		public FormOverwrite(string fileName)
		{
			Text = "Overwrite";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 90);
			Label label = new Label();
			label.Text = fileName + " already exists. Overwrite it?";
			label.SetBounds(12, 12, 396, 32);
			Controls.Add(label);
			string[] texts = { "Yes", "Yes to all", "No", "No to all", "Cancel" };
			DialogResult[] results = { DialogResult.Yes, DialogResult.OK, DialogResult.No, DialogResult.Ignore, DialogResult.Cancel };
			for (int i = 0; i < texts.Length; i++)
			{
				Button button = new Button();
				button.Text = texts[i];
				button.DialogResult = results[i];
				button.SetBounds(12 + i * 80, 54, 75, 25);
				Controls.Add(button);
				if (results[i] == DialogResult.Cancel) CancelButton = button;
			}
		}
	}
}
