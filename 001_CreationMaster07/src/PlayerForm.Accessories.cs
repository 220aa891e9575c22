/*
 * Handlers for the player editor's controls copy each control's new value straight into a field of
 * m_CurrentPlayer when it changes. Double-clicking a row in the playing-teams list passes the Team
 * stored in that row's Tag to CM07.s_Instance.SelectTeam.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreationMaster07
{
    public partial class PlayerForm : Form
    {
        private Color[] c_AccPalette =
        {
            Color.White, 
            Color.Black, 
            Color.Blue, 
            Color.Red, 
            Color.Yellow
        };

        private void listViewPlayingTeams_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected returns here; indexing SelectedItems[0] on an
            // empty selection would throw.
            if (listViewPlayingTeams.SelectedItems.Count <= 0)
            {
                return;
            }

            // A null Tag is skipped below, but a non-Team Tag would make this cast throw.
            Team team = (Team)listViewPlayingTeams.SelectedItems[0].Tag;
            if (team != null)
            {
                CM07.s_Instance.SelectTeam(team);
            }
        }

        private void numericCelebration_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, so the cast drops any fractional part.
            m_CurrentPlayer.m_celebration = (int)numericCelebration.Value;
        }

        private void buttonGenericPhoto_Click(object sender, EventArgs e)
        {
            // The cast throws if the picture box holds an Image that is not a Bitmap.
            m_CurrentPlayer.SaveGenericPhoto((Bitmap)picturePlayer.Image);
            buttonGenericPhoto.Enabled = false;
        }

        private void domainJesreyStyle_SelectedItemChanged(object sender, EventArgs e)
        {
            // The stored value is the selected position, not the item text, and is -1 when no item
            // is selected.
            m_CurrentPlayer.m_JerseyStyle = domainJesreyStyle.SelectedIndex;
        }

        private void checkWinterGloves_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_WinterGloves = checkWinterGloves.Checked;
        }

        private void checkStarIndicator_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_StarIndicator = checkStarIndicator.Checked;
        }
    }
}
