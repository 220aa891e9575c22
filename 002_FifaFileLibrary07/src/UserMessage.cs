/*
 * Maps numbered messages to texts and shows each in one of three dialog kinds chosen by its id
 * range. The texts are static and filled once from a flat id/text array, while the set of
 * switched-off notices is kept per instance, so each UserMessage object remembers only its own
 * choices. Both shorter overloads pass into the string-detail overload, which checks that set
 * first.
 */
using System.Collections;
using System.Windows.Forms;

namespace FifaFileLibrary07
{
	/// <summary>
	/// The programs' messages by number. Questions (below 1000) answer Yes, No or Cancel;
	/// notices (1000 to 9999) can be switched off with "Do not show again", and then answer OK
	/// at once until EnableMessages; errors (10000 and above) always show.
	/// </summary>
	public class UserMessage
	{
		/// <summary>
		/// Id (boxed int) to text, shared by all instances.
		/// </summary>
		private static Hashtable s_Texts = new Hashtable();
		/// <summary>
		/// Ids ticked "Do not show again"; only the notice branch adds to it.
		/// </summary>
		private Hashtable m_Disabled = new Hashtable();

		static UserMessage()
		{
			string[] texts = {
				"1", "Save the changes?",
				"2", "Remove the selected chant sounds from the audio folder?",
				"3", "Remove the selected chant references?",
				"4", "Remove the speech of the selected player?",
				"10", "Remove it?",
				"12", "Create the players of the new team?",
				"13", "Replace every attribute of the player?",
				"1000", "The game folder is not in the registry: the default audio folder is used.",
				"1001", "No sound selected.",
				"1002", "A sound is being edited already.",
				"1003", "No reference selected.",
				"1004", "No player selected.",
				"1005", "No song selected.",
				"5021", "More than 14 players on the tribune: the others are not shown.",
				"5038", "Textures can be loaded only for a player with a specific head model.",
				"5039", "Textures can be removed only for a player with a specific head model.",
				"5040", "The tournament is used by another tournament:",
				"5042", "A picture of the patch cannot be read.",
				"5043", "No new item can be made: every id is taken.",
				"5044", "A team of the database is missing:",
				"5045", "A player of the database is missing:",
				"5046", "The picture must be of this size:",
				"10000", "The database cannot be opened.",
				"10001", "The audio archive cannot be opened.",
				"10002", "chants.bin cannot be read.",
				"10003", "The speech header archive cannot be opened or written.",
				"10004", "The speech data archive cannot be opened.",
				"10005", "File not found or cannot be imported.",
				"10006", "The song cannot be imported.",
				"10007", "This file is not a chants patch.",
				"10008", "This file is not a commentary patch.",
				"10009", "The player has speech already.",
				"10010", "This file is not a database patch." };
			// The array alternates id and text, so it is read in pairs; an odd length would
			// overrun at texts[i + 1].
			for (int i = 0; i < texts.Length; i += 2)
				s_Texts[int.Parse(texts[i])] = texts[i + 1];
		}

		public DialogResult ShowMessage(int id)
		{
			// A null detail adds no extra line.
			return ShowMessage(id, null);
		}

		public DialogResult ShowMessage(int id, int value)
		{
			// The number becomes the detail line, e.g. 5040 with 3 shows the tournament text then
			// "3".
			return ShowMessage(id, value.ToString());
		}

		/// <summary>Shows the message of an id, with a detail line when given.</summary>
		public DialogResult ShowMessage(int id, string detail)
		{
			// Checked before the id range, though only notice ids are ever added.
			if (m_Disabled.Contains(id))
				return DialogResult.OK;
			// An id without text still shows, e.g. 42 gives "Message 42".
			string text = s_Texts.Contains(id) ? (string)s_Texts[id] : "Message " + id;
			if (detail != null)
				text += "\r\n" + detail;
			if (id < 1000)
				return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (id >= 10000)
				return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

			// The check box is added to the form after it is built, below the text.
			QuestionForm form = new QuestionForm(Application.ProductName, text, new string[] { "OK" }, new DialogResult[] { DialogResult.OK });
			CheckBox hide = new CheckBox();
			hide.Text = "Do not show again";
			hide.SetBounds(12, 66, 200, 24);
			form.Controls.Add(hide);
			form.ShowDialog();
			// Read after ShowDialog returns and before Dispose, while the control still exists.
			if (hide.Checked)
				m_Disabled[id] = true;
			form.Dispose();
			// A notice answers OK however its dialog was closed.
			return DialogResult.OK;
		}

		/// <summary>True shows again every message switched off.</summary>
		public void EnableMessages(bool enable)
		{
			// False leaves the switched-off notices as they are.
			if (enable)
				m_Disabled.Clear();
		}
	}
}
