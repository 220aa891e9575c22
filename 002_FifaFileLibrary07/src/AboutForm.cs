using System.Drawing;
using System.Windows.Forms;

namespace FifaFileLibrary07
{
	/// <summary>
	/// The About box the programs share; each sets the product and release lines before showing it.
	/// </summary>
	public class AboutForm : Form
	{
		public Label labelProduct = new Label();
		public Label labelRelease = new Label();

		public AboutForm()
		{
			Text = "About";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(280, 110);
			labelProduct.SetBounds(12, 12, 256, 20);
			labelProduct.Font = new Font(Font, FontStyle.Bold);
			labelRelease.SetBounds(12, 38, 256, 20);
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.SetBounds(193, 72, 75, 25);
			AcceptButton = CancelButton = buttonOK;
			Controls.AddRange(new Control[] { labelProduct, labelRelease, buttonOK });
		}
	}
}
