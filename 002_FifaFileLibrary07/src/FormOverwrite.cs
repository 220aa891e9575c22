using System.Drawing;
using System.Windows.Forms;

namespace FifaFileLibrary07
{
	/// <summary>
	/// Asks whether an existing file is overwritten. The answer is the dialog result: Yes, No,
	/// OK for yes to all, Ignore for no to all, Cancel.
	/// </summary>
	public class FormOverwrite : QuestionForm
	{
		public FormOverwrite(string fileName)
			: base("Overwrite", fileName + " already exists. Overwrite it?",
				new string[] { "Yes", "Yes to all", "No", "No to all", "Cancel" },
				new DialogResult[] { DialogResult.Yes, DialogResult.OK, DialogResult.No, DialogResult.Ignore, DialogResult.Cancel })
		{
		}
	}

	/// <summary>A message with a row of buttons, each closing the dialog with its result.</summary>
	public class QuestionForm : Form
	{
		public QuestionForm(string caption, string message, string[] texts, DialogResult[] results)
		{
			Text = caption;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(WidthFor(texts.Length), 100);
			Label label = new Label();
			label.Text = message;
			label.SetBounds(12, 12, ClientSize.Width - 24, 48);
			Controls.Add(label);
			for (int i = 0; i < texts.Length; i++)
			{
				Button button = new Button();
				button.Text = texts[i];
				button.DialogResult = results[i];
				button.SetBounds(ClientSize.Width - 87 - 81 * (texts.Length - 1 - i), 66, 75, 24);
				Controls.Add(button);
				if (results[i] == DialogResult.Cancel || texts.Length == 1) CancelButton = button;
			}
		}

		// Room for the buttons, and at least 360 pixels.
		private static int WidthFor(int buttons)
		{
			return System.Math.Max(360, 12 + 81 * buttons);
		}
	}
}
