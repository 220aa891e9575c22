using System;
using System.Drawing;
using System.Windows.Forms;
using FifaFileLibrary07;

namespace SoundMaster
{
	/// <summary>
	/// Loading a patch: the main form lends its check-box list of the patch's items; the user
	/// ticks those to load. The list goes back to its owner when the dialog closes.
	/// </summary>
	public class PatchLoaderForm : Form
	{
		public PatchLoaderForm(ListView list)
		{
			Lend(this, list, "Load Patch", "Load").Click += delegate { DialogResult = DialogResult.OK; };
		}

		/// <summary>Shows the list in the dialog above an action button and Cancel; gives the list back on closing.</summary>
		internal static Button Lend(Form form, ListView list, string title, string action)
		{
			Control owner = list.Parent;
			Rectangle bounds = list.Bounds;
			bool visible = list.Visible;
			form.Text = title;
			form.ClientSize = new Size(420, 360);
			form.StartPosition = FormStartPosition.CenterParent;
			form.ShowInTaskbar = false;
			list.Visible = true;
			list.SetBounds(12, 12, 396, 300);
			list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Button ok = new Button(), cancel = new Button();
			ok.Text = action;
			ok.SetBounds(252, 324, 75, 24);
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(333, 324, 75, 24);
			ok.Anchor = cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			form.CancelButton = cancel;
			form.Controls.AddRange(new Control[] { list, ok, cancel });
			form.FormClosed += delegate
			{
				form.Controls.Remove(list);
				list.Anchor = AnchorStyles.Top | AnchorStyles.Left;
				list.Bounds = bounds;
				list.Visible = visible;
				if (owner != null) owner.Controls.Add(list);
			};
			return ok;
		}
	}

	/// <summary>Creating a patch: the user ticks the items of the lent list and chooses the patch file.</summary>
	public class PatchCreatorForm : Form
	{
		private string m_PatchFileName;

		/// <summary>The patch file chosen, or null when the dialog was cancelled.</summary>
		public string PatchFileName { get { return m_PatchFileName; } }

		public PatchCreatorForm(ListView list)
		{
			PatchLoaderForm.Lend(this, list, "Create Patch", "Create").Click += delegate
			{
				SaveFileDialog save = new SaveFileDialog();
				save.Filter = "Sound Master patch (*.smp)|*.smp";
				save.DefaultExt = "smp";
				save.Title = "Create Patch";
				if (save.ShowDialog(this) == DialogResult.OK)
				{
					m_PatchFileName = save.FileName;
					DialogResult = DialogResult.OK;
				}
				save.Dispose();
			};
		}
	}

	/// <summary>Asks whether a save goes on: Yes for all that follows, No to stop, Ignore for this one.</summary>
	public class AskContinueForm : QuestionForm
	{
		public AskContinueForm(string message)
			: base("Sound Master 07", message, new string[] { "Yes to all", "Continue", "No" },
				new DialogResult[] { DialogResult.Yes, DialogResult.Ignore, DialogResult.No })
		{
		}
	}

	/// <summary>
	/// Picks a player of the database, for cloning speech to him or searching his speech:
	/// m_PlayerId and m_PlayerName hold the choice.
	/// </summary>
	public class ClonePlayerForm : Form
	{
		public int m_PlayerId;
		public string m_PlayerName;
		private ComboBox comboPlayers = new ComboBox();

		public ClonePlayerForm(SoundMasterForm owner)
		{
			Text = "Player";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(320, 80);
			comboPlayers.DropDownStyle = ComboBoxStyle.DropDownList;
			comboPlayers.SetBounds(12, 12, 296, 21);
			// Without a database there is no player to choose.
			if (owner.m_Players != null)
				owner.m_Players.InitializeCombo(comboPlayers);
			Button ok = new Button(), cancel = new Button();
			ok.Text = "OK";
			ok.SetBounds(152, 46, 75, 24);
			ok.Click += delegate
			{
				if (comboPlayers.SelectedItem == null) return;
				m_PlayerName = (string)comboPlayers.SelectedItem;
				m_PlayerId = owner.m_Players.GetId(comboPlayers);
				DialogResult = DialogResult.OK;
			};
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(233, 46, 75, 24);
			AcceptButton = ok;
			CancelButton = cancel;
			Controls.AddRange(new Control[] { comboPlayers, ok, cancel });
		}
	}
}
