/*
 * Shows a dialog of coloured swatches, one per palette entry, and keeps the index of the last one
 * clicked. Swatches are 24-pixel squares with a 4-pixel gap, 16 to a row. The OK and Cancel
 * buttons and the window size follow the number of rows.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CreationMaster07
{
	/// <summary>A palette to pick a colour from: a click on a swatch picks it, OK keeps it.</summary>
	public class ColorSelector : Form
	{
		private Color[] m_Palette;
		private int m_SelectedIndex;
		private Panel[] m_Swatches;

		public int SelectedIndex { get { return m_SelectedIndex; } }

		public Color SelectedColor { get { return m_SelectedIndex >= 0 ? m_Palette[m_SelectedIndex] : Color.Empty; } }

		/// <summary>The palette, and the index picked at first (-1: none).</summary>
		public ColorSelector(Color[] palette, int selectedIndex)
		{
			m_Palette = palette;
			// An index past the palette's end starts with nothing picked (-1), so SelectedColor
			// gives Color.Empty instead of reading outside the palette.
			m_SelectedIndex = selectedIndex < palette.Length ? selectedIndex : -1;
			Text = "Colour";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			const int side = 24, perRow = 16;
			m_Swatches = new Panel[palette.Length];
			for (int i = 0; i < palette.Length; i++)
			{
				Panel swatch = new Panel();
				// Example: swatch 17 is in column 1 of row 1, so it sits at (36, 36).
				swatch.SetBounds(8 + (i % perRow) * (side + 4), 8 + (i / perRow) * (side + 4), side, side);
				swatch.BackColor = palette[i];
				swatch.Tag = i;
				swatch.Click += delegate (object sender, System.EventArgs e) { Select((int)((Control)sender).Tag); };
				Controls.Add(m_Swatches[i] = swatch);
			}
			// Rounds up. With 40 colours there are 3 rows, the buttons sit at y = 100, and the
			// window is 464 x 132.
			int rows = (palette.Length + perRow - 1) / perRow;
			Button ok = new Button(), cancel = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			ok.SetBounds(8, 16 + rows * (side + 4), 75, 24);
			cancel.SetBounds(90, 16 + rows * (side + 4), 75, 24);
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(16 + perRow * (side + 4), 48 + rows * (side + 4));
			Select(m_SelectedIndex);
		}

		/// <summary>Picks a colour; its swatch gets a border.</summary>
		public void Select(int index)
		{
			// Only the picked swatch gets a border, so -1 leaves every swatch plain.
			m_SelectedIndex = index;
			for (int i = 0; i < m_Swatches.Length; i++)
				m_Swatches[i].BorderStyle = i == index ? BorderStyle.Fixed3D : BorderStyle.None;
		}
	}
}
