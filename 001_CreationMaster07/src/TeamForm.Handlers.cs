/*
 * Holds the team editor's shared selection state and the handlers for its General, Roster,
 * Formation, Kits and Assets pages, each writing control changes straight into the current Team,
 * Kit, TeamPlayer or Ball. Handlers that the code itself can trigger while filling controls check
 * one of the guard flags first and return when it is false. Every roster move ends in
 * RefreshRoster, which drops both player selections and rebuilds both lists and the main window's
 * roster nodes. The asset handlers find their target file from whichever picture box opened the
 * context menu.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>The team pane's state, and the handlers its designer wires that no other part defines.</summary>
	public partial class TeamForm
	{
		/// <summary>
		/// The team every page edits; most handlers read it without a null check, so a team must be
		/// loaded before these controls raise events.
		/// </summary>
		private Team m_CurrentTeam;
		private Kit m_CurrentKit;
		/// <summary>
		/// The row selected in listViewTeamPlayers; the number, contract, release and transfer
		/// handlers do nothing while it is null.
		/// </summary>
		private TeamPlayer m_CurrentTeamPlayer;
		/// <summary>
		/// The row selected in the available-players list; it is the player BringPlayer adds.
		/// </summary>
		private Player m_CurrentAvailablePlayer;
		/// <summary>
		/// Set only while the available list is filtered by team, and null otherwise; it is both
		/// the transfer destination and the source BringPlayer removes from.
		/// </summary>
		private Team m_CurrentAvailableTeam;
		/// <summary>
		/// Set in labelPos_MouseDown before the drag starts and read by both drop handlers.
		/// </summary>
		private Label m_DraggedLabel;
		// Guards: false while the code itself sets the controls.
		private bool m_ChangeKitFlag = true;
		private bool m_ChangeNationalFlag = true;
		private bool m_ChangeFormationFlag = true;
		private bool m_ChangeAvailablePlayerFlag = true;
		private bool m_ChangeNumberFlag = true;
		/// <summary>
		/// Full-size bitmaps kept beside the scaled previews so the export menu can save them
		/// unscaled; removing the kit sets the kit and sleeve entries back to null.
		/// </summary>
		private Bitmap m_CurrentKitPicture;
		private Bitmap m_CaptainSleevePicture;
		private Bitmap m_BallPicture;
		private Bitmap m_JerseyFontPicture;
		/// <summary>
		/// Six flag and three ad board slots, staged here until the matching Save button hands the
		/// whole array to the team.
		/// </summary>
		private Bitmap[] m_FlagPictures = new Bitmap[6];
		private Bitmap[] m_AdBoardPictures = new Bitmap[3];
		/// <summary>The team colours, by colour id less one.</summary>
		private static Color[] c_TeamColorPalette = { Color.White, Color.Black, Color.Red, Color.Blue, Color.Yellow,
			Color.Green, Color.Orange, Color.Purple, Color.Gray, Color.Brown, Color.SkyBlue, Color.DarkRed };

		#region General page
		private void checkIsNationalTeam_CheckedChanged(object sender, EventArgs e)
		{
			// Without a country there is no side of the national-team link to update.
			if (!m_ChangeNationalFlag || m_CurrentTeam.m_Country == null)
				return;
			if (checkIsNationalTeam.Checked)
			{
				// Both directions of the link are set: the country names this team, and the team
				// takes that country.
				m_CurrentTeam.m_Country.SetNationalTeam(m_CurrentTeam, m_CurrentTeam.m_teamid);
				m_CurrentTeam.SetNationalTeam(m_CurrentTeam.m_Country);
			}
			else if (m_CurrentTeam.IsNationalTeam())
			{
				// Unticking only clears a link that exists, and it clears both sides: the
				// country's national team becomes null and the team's nationality id becomes 0.
				m_CurrentTeam.m_Country.SetNationalTeam(null, 0);
				m_CurrentTeam.m_nationalityid = 0;
			}
			ManageNationalTeamCheck();
		}

		private void comboTeamCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_ChangeNationalFlag || comboTeamCountry.SelectedItem == null)
				return;
			// The object and its id are written together so they stay in step.
			m_CurrentTeam.m_Country = (Country)comboTeamCountry.SelectedItem;
			m_CurrentTeam.m_country_id = m_CurrentTeam.m_Country.m_countryid;
			ManageNationalTeamCheck();
		}

		private void pictureLeagueLogo_DoubleClick(object sender, EventArgs e)
		{
			// The Count check keeps an empty league from indexing element 0.
			if (m_CurrentTeam.m_League != null && m_CurrentTeam.m_League.m_PlayingTeams.Count > 0)
				CM07.s_Instance.SelectTeam((Team)m_CurrentTeam.m_League.m_PlayingTeams[0]);
		}

		private void labelStadium_DoubleClick(object sender, EventArgs e)
		{
			if (m_CurrentTeam.m_Stadium != null && m_CurrentTeam.m_Stadium.m_HomeTeam != null)
				CM07.s_Instance.SelectTeam(m_CurrentTeam.m_Stadium.m_HomeTeam);
		}

		private void labelTrainingStadium_DoubleClick(object sender, EventArgs e)
		{
			if (m_CurrentTeam.m_TrainingStadium != null && m_CurrentTeam.m_TrainingStadium.m_HomeTeam != null)
				CM07.s_Instance.SelectTeam(m_CurrentTeam.m_TrainingStadium.m_HomeTeam);
		}
		#endregion

		#region Roster page
		private void comboRosterNumber_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Item 0 is the player's current number.
			if (!m_ChangeNumberFlag || comboRosterNumber.SelectedIndex <= 0 || m_CurrentTeamPlayer == null)
				return;
			// The selected string comes from GetFreeNumbers (index 0 is excluded above), so it is
			// expected to parse as an int.
			m_CurrentTeamPlayer.m_jerseynumber = int.Parse((string)comboRosterNumber.SelectedItem);
			if (listViewTeamPlayers.SelectedItems.Count > 0)
				listViewTeamPlayers.SelectedItems[0].Text = FifaUtil.PadBlanks(m_CurrentTeamPlayer.m_jerseynumber.ToString(), 2);
			// The new number becomes item 0 among the free ones.
			listViewTeamPlayers_SelectedIndexChanged(sender, e);
		}

		private void numericRosterYear_ValueChanged(object sender, EventArgs e)
		{
			if (!m_ChangeNumberFlag || m_CurrentTeamPlayer == null)
				return;
			// Sub-item 3 of the roster row is the contract-year column, so only that cell is
			// redrawn.
			m_CurrentTeamPlayer.m_yearcontractvalidtil = (int)numericRosterYear.Value;
			if (listViewTeamPlayers.SelectedItems.Count > 0)
				listViewTeamPlayers.SelectedItems[0].SubItems[3].Text = m_CurrentTeamPlayer.m_yearcontractvalidtil.ToString();
		}

		// The roster lists and buttons after a player moved.
		private void RefreshRoster()
		{
			// The lists are rebuilt below, so the old selections would point at removed rows.
			m_CurrentTeamPlayer = null;
			m_CurrentAvailablePlayer = null;
			InitListViewTeamPlayers(m_CurrentTeam.m_Roster);
			// The country combo's selection is passed even when that combo is hidden.
			InitListViewPlayersAvailable(m_CurrentAvailableTeam, (Country)comboPlayerFilterByCountry.SelectedItem);
			EnableRosterButtons();
			CM07.s_Instance.UpdateRosterNodes();
		}

		private void buttonRosterLetFree_Click(object sender, EventArgs e)
		{
			if (m_CurrentTeamPlayer == null)
				return;
			// Releasing only removes the player from this roster and leaves his other teams
			// unchanged.
			m_CurrentTeam.RemoveTeamPlayer(m_CurrentTeamPlayer);
			RefreshRoster();
		}

		private void buttonTransferPlayer_Click(object sender, EventArgs e)
		{
			// A transfer needs a destination, which exists only while the available list is
			// filtered by team.
			if (m_CurrentTeamPlayer == null || m_CurrentAvailableTeam == null)
				return;
			// The Player is kept before removal, and the destination gets a new TeamPlayer instead
			// of the removed one.
			Player player = m_CurrentTeamPlayer.m_Player;
			m_CurrentTeam.RemoveTeamPlayer(m_CurrentTeamPlayer);
			m_CurrentAvailableTeam.AddTeamPlayer(new TeamPlayer(player));
			RefreshRoster();
		}

		/// <summary>Brings the chosen player in; a transfer takes him from his club, a call keeps his other teams.</summary>
		private void BringPlayer(bool keepOtherTeams)
		{
			Player player = m_CurrentAvailablePlayer;
			// A player already on this team is never added twice.
			if (player == null || player.IsPlayingFor(m_CurrentTeam))
				return;
			if (!keepOtherTeams)
			{
				// With no team filter, the source is the first non-national team he plays for, so
				// a transfer from the all or by-nation list still takes him from his club; a
				// national team is never the source.
				Team from = m_CurrentAvailableTeam;
				if (from == null)
					foreach (Team t in player.m_PlayingForTeams)
						if (!t.IsNationalTeam()) { from = t; break; }
				if (from != null)
					foreach (TeamPlayer tp in from.m_Roster.ToArray())
						if (tp.m_Player == player)
							from.RemoveTeamPlayer(tp);
			}
			m_CurrentTeam.AddTeamPlayer(new TeamPlayer(player));
			RefreshRoster();
		}

		private void buttonTransferFrom_Click(object sender, EventArgs e)
		{
			BringPlayer(false);
		}

		private void buttonCall_Click(object sender, EventArgs e)
		{
			BringPlayer(true);
		}

		private void checkExcludeYoungPlayers_CheckedChanged(object sender, EventArgs e)
		{
			// Re-running the filter handler rebuilds the list under the current filter type with
			// the new young-player setting.
			comboPlayerFilterType_SelectedIndexChanged(sender, e);
		}

		private void listViewTeamPlayers_DoubleClick(object sender, EventArgs e)
		{
			if (listViewTeamPlayers.SelectedItems.Count > 0)
				CM07.s_Instance.SelectPlayer(((TeamPlayer)listViewTeamPlayers.SelectedItems[0].Tag).m_Player);
		}

		private void listViewPlayersAvailable_DoubleClick(object sender, EventArgs e)
		{
			if (listViewPlayersAvailable.SelectedItems.Count > 0)
				CM07.s_Instance.SelectPlayer((Player)listViewPlayersAvailable.SelectedItems[0].Tag);
		}

		private void listViewRoster_DoubleClick(object sender, EventArgs e)
		{
			if (listViewRoster.SelectedItems.Count > 0)
				CM07.s_Instance.SelectPlayer(((TeamPlayer)listViewRoster.SelectedItems[0].Tag).m_Player);
		}

		/// <summary>Sorts a list by the clicked column, the other way on each click; numbers as numbers.</summary>
		private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			ListView list = (ListView)sender;
			// A list that has never been sorted (None) becomes Ascending. The direction is shared
			// by all columns, so clicking a new column also flips it.
			list.Sorting = list.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
			list.ListViewItemSorter = new ListViewItemComparer(e.Column, list.Sorting);
			list.Sort();
		}

		private class ListViewItemComparer : IComparer
		{
			private int m_Col;
			private SortOrder m_Sorting;

			public ListViewItemComparer(int column, SortOrder sorting)
			{
				m_Col = column;
				m_Sorting = sorting;
			}

			public int Compare(object x, object y)
			{
				// Trimming lets blank-padded numbers parse.
				string a = ((ListViewItem)x).SubItems[m_Col].Text.Trim(), b = ((ListViewItem)y).SubItems[m_Col].Text.Trim();
				int na, nb;
				// Two numeric cells compare as numbers, so 9 sorts before 10 where text order
				// would put "10" first; if either cell is not a number, both compare as text.
				int result = int.TryParse(a, out na) && int.TryParse(b, out nb) ? na.CompareTo(nb) : string.Compare(a, b);
				return m_Sorting == SortOrder.Descending ? -result : result;
			}
		}
		#endregion

		#region Formation page
		private void comboTeamFormation_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_ChangeFormationFlag || comboTeamFormation.SelectedItem == null)
				return;
			m_CurrentTeam.m_Formation = (Formation)comboTeamFormation.SelectedItem;
			m_CurrentTeam.m_formationid = m_CurrentTeam.m_Formation.m_formationid;
			// Roles are reassigned for the new formation before the line-up labels are redrawn
			// from the roster.
			m_CurrentTeam.AssignRoles();
			InitVisualFormation(m_CurrentTeam.m_Roster);
		}

		private void labelTeamFormation_DoubleClick(object sender, EventArgs e)
		{
			comboTeamFormation.DroppedDown = true;
		}

		private void labelSpecial_DragEnter(object sender, DragEventArgs e)
		{
			// Accepting Move here is what lets DragDrop fire on the taker labels.
			e.Effect = DragDropEffects.Move;
		}

		/// <summary>A player dropped on a taker's label takes that duty; the starters only, unless all players are allowed.</summary>
		private void labelSpecial_DragDrop(object sender, DragEventArgs e)
		{
			TeamPlayer tp = m_DraggedLabel == null ? null : (TeamPlayer)m_DraggedLabel.Tag;
			// Positions from ERole.Substitute upward are bench players; they are refused unless
			// checkUseAllPlayers is ticked.
			if (tp == null || tp.m_Player == null || (!checkUseAllPlayers.Checked && tp.m_position >= (int)ERole.Substitute))
				return;
			// Each duty stores both the Player and its id. Any sender not matched here falls to
			// the last branch and becomes the right-corner taker.
			if (sender == labelCaptain) { m_CurrentTeam.m_PlayerCaptain = tp.m_Player; m_CurrentTeam.m_captain = tp.m_playerid; }
			else if (sender == labelPenalty) { m_CurrentTeam.m_PlayerPenalty = tp.m_Player; m_CurrentTeam.m_penaltytakerid = tp.m_playerid; }
			else if (sender == labelFreeKick) { m_CurrentTeam.m_PlayerFreeKick = tp.m_Player; m_CurrentTeam.m_kicktakerid = tp.m_playerid; }
			else if (sender == labelLeftCorner) { m_CurrentTeam.m_PlayerLeftCorner = tp.m_Player; m_CurrentTeam.m_leftcornerkicktakerid = tp.m_playerid; }
			else { m_CurrentTeam.m_PlayerRightCorner = tp.m_Player; m_CurrentTeam.m_rightcornerkicktakerid = tp.m_playerid; }
			InitSpecialPlayers(m_CurrentTeam);
		}
		#endregion

		#region Kits page
		private void buttonRemoveKit_Click(object sender, EventArgs e)
		{
			// Message 10 asks for confirmation; only No and Cancel stop the delete.
			DialogResult result = CM07.m_UserMessages.ShowMessage(10);
			if (result == DialogResult.No || result == DialogResult.Cancel)
				return;
			// The texture is deleted first, then both previews and both cached bitmaps are cleared
			// so the export has nothing stale left.
			m_CurrentKit.DeleteKitTexture();
			pictureKit.Image = null;
			m_CurrentKitPicture = null;
			labelKitTexture2g.Text = "";
			pictureCaptainSleeve.Image = null;
			m_CaptainSleevePicture = null;
			buttonRemoveKit.Enabled = false;
		}

		// Ticking a UCL kit (slots 17, 18, 19 and 27) as used, as checkHomeKit does.
		private void UseKit(int slot, CheckBox check, RadioButton radio)
		{
			// Unticking only clears the used flag; an existing Kit in the slot is kept.
			m_CurrentTeam.m_IsKitUsed[slot] = check.Checked;
			radio.Enabled = check.Checked;
			if (check.Checked && m_CurrentTeam.m_Kits[slot] == null)
				m_CurrentTeam.m_Kits[slot] = new Kit(m_CurrentTeam.m_teamid, slot);
		}

		private void checkUclHomeKit_CheckedChanged(object sender, EventArgs e) { UseKit(17, checkUclHomeKit, radioUclHomeKit); }
		private void checkUclAwayKit_CheckedChanged(object sender, EventArgs e) { UseKit(18, checkUclAwayKit, radioUclAwayKit); }
		private void checkUclGoalieKit_CheckedChanged(object sender, EventArgs e) { UseKit(19, checkUclGoalieKit, radioUclGoalieKit); }
		private void checkUclThirdKit_CheckedChanged(object sender, EventArgs e) { UseKit(27, checkUclThirdKit, radioUclThirdKit); }

		// Showing a UCL kit, as radioHomeKit does.
		private void ShowKit(int slot, RadioButton radio)
		{
			if (!m_ChangeKitFlag || !radio.Checked)
				return;
			// While the flag is false, radio events raised by LoadKitPage refilling the page
			// return at once.
			m_ChangeKitFlag = false;
			m_CurrentKit = m_CurrentTeam.m_Kits[slot];
			if (m_CurrentKit == null)
				m_CurrentTeam.m_Kits[slot] = m_CurrentKit = new Kit(m_CurrentTeam.m_teamid, slot);
			LoadKitPage();
			m_ChangeKitFlag = true;
		}

		private void radioUclHomeKit_CheckedChanged(object sender, EventArgs e) { ShowKit(17, radioUclHomeKit); }
		private void radioUclAwayKit_CheckedChanged(object sender, EventArgs e) { ShowKit(18, radioUclAwayKit); }
		private void radioUclGoalieKit_CheckedChanged(object sender, EventArgs e) { ShowKit(19, radioUclGoalieKit); }
		private void radioUclThirdKit_CheckedChanged(object sender, EventArgs e) { ShowKit(27, radioUclThirdKit); }

		private void exportImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This may pass null after the kit was removed.
			CM07.AskAndSaveBitmap(m_CurrentKitPicture);
		}

		private void exportfshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CM07.AskAndExportFromZdata(m_CurrentKit.KitTextureFileName());
		}

		private void importfshToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// BrowseFsh returns null on cancel, and the kit is left untouched.
			Fsh fsh = CM07.BrowseFsh();
			if (fsh == null)
				return;
			m_CurrentKit.SetKitTextures(fsh);
			GetAndShowKitTextures();
		}

		// Stores a kit of the older 512 x 512 or 768 x 768 layout, remapped, with the captain's sleeve.
		private void StoreConvertedKit(Bitmap old)
		{
			// A null source or a null result from Remap627 both lead to message 5046, which lists
			// the accepted sizes.
			Bitmap kit = old == null ? null : new KitConverter().Remap627(old);
			if (kit == null)
			{
				CM07.m_UserMessages.ShowMessage(5046, "512 x 512, 768 x 768");
				return;
			}
			if (m_CaptainSleevePicture == null)
			{
				// Like buttonLoadKit, a missing sleeve becomes a plain white 8 x 8 so the second
				// texture is never null.
				m_CaptainSleevePicture = new Bitmap(8, 8);
				using (Graphics g = Graphics.FromImage(m_CaptainSleevePicture)) g.Clear(Color.White);
			}
			// Index 0 is the kit and index 1 is the sleeve.
			m_CurrentKit.SetKitTextures(new Bitmap[] { kit, m_CaptainSleevePicture });
			GetAndShowKitTextures();
		}

		private void convertBitmapFromFIFA06_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Bitmaps (*.bmp)|*.bmp|All files (*.*)|*.*";
			if (dialog.ShowDialog() == DialogResult.OK)
				StoreConvertedKit(new Bitmap(dialog.FileName));
		}

		private void convertFshFromFIFA06_Click(object sender, EventArgs e)
		{
			Fsh fsh = CM07.BrowseFsh();
			// Only the first bitmap of the fsh is converted.
			if (fsh != null)
				StoreConvertedKit(fsh.GetBitmap(0));
		}
		#endregion

		#region Assets page
		private Ball CurrentBall()
		{
			// This looks up the ball by the team's ball type and may return null.
			return CM07.m_BallList.SearchBall(m_CurrentTeam.m_balltype);
		}

		private void buttonLoadBallIcon_Click(object sender, EventArgs e)
		{
			Ball ball = CurrentBall();
			// The file dialog opens only when a ball exists, and the preview changes only when
			// SetIcon reports success.
			Bitmap bm = ball == null ? null : CM07.BrowseAndCheckBitmap(128, 128, 0, 1);
			if (bm != null && ball.SetIcon(bm))
				pictureBallIcon.Image = bm;
		}

		private void buttonRemoveBallIcon_Click(object sender, EventArgs e)
		{
			Ball ball = CurrentBall();
			// The question is asked before the ball is checked, and a missing ball stops the
			// delete after any answer.
			DialogResult result = CM07.m_UserMessages.ShowMessage(10);
			if (ball == null || result == DialogResult.No || result == DialogResult.Cancel)
				return;
			ball.DeleteIcon();
			pictureBallIcon.Image = null;
		}

		private void textBallName_TextChanged(object sender, EventArgs e)
		{
			// The team can still be null when this fires, so it is checked before the ball lookup;
			// the name is stored only in UCL07 mode.
			Ball ball = m_CurrentTeam == null ? null : CurrentBall();
			if (ball != null && CM07.m_IsUCL07)
				ball.m_LanguageName = textBallName.Text;
		}

		private void buttonLoadBallNearModel_Click(object sender, EventArgs e)
		{
			string model = CM07.BrowseAndCheckModel();
			if (model != null)
				Ball.SetBallNearModel(m_CurrentTeam.m_balltype, model);
		}

		private void buttonLoadBallFarModel_Click(object sender, EventArgs e)
		{
			string model = CM07.BrowseAndCheckModel();
			if (model != null)
				Ball.SetBallFarModel(m_CurrentTeam.m_balltype, model);
		}

		private void exportAsoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// SourceControl is the picture box that opened the menu; the far-model box exports the
			// far model, and any other box exports the near model.
			Control box = ((ContextMenuStrip)((ToolStripItem)sender).Owner).SourceControl;
			CM07.AskAndExportFromZdata(box == pictureBallFarModel ? Ball.BallFarModelFileName(m_CurrentTeam.m_balltype) : Ball.BallNearModelFileName(m_CurrentTeam.m_balltype));
		}

		/// <summary>The gui base name (or else the archived file name) of the picture a box shows.</summary>
		private string PictureFileName(Control box, out bool gui)
		{
			// gui stays true for the four GUI pictures and turns false for the archived ones; any
			// box not listed gets the flags file name.
			gui = true;
			Ball ball = CurrentBall();
			if (box == pictureTeamGuiLogo) return m_CurrentTeam.GuiLogoBaseFileName();
			if (box == pictureTeamGuiBanner) return m_CurrentTeam.GuiBannerBaseFileName();
			if (box == pictureMiniKit) return m_CurrentKit.MiniKitBaseFileName();
			// A missing ball yields null, and the export caller returns on null.
			if (box == pictureBallIcon) return ball == null ? null : ball.IconBaseFileName();
			gui = false;
			if (box == pictureTeamLogo) return m_CurrentTeam.GameLogoFileName();
			if (box == pictureKit || box == pictureCaptainSleeve) return m_CurrentKit.KitTextureFileName();
			if (box == pictureBallTexture) return Ball.BallTextureFileName(m_CurrentTeam.m_balltype);
			if (box == pictureJerseyNumberColorId) return JerseyFont.JerseyFontFileName(m_CurrentKit.m_jerseynumbercolorid);
			if (box == pictureShortsNumberColorId) return ShortsFont.ShortsFontFileName(m_CurrentKit.m_shortsnumbercolorid);
			if (box == pictureAdBoard1 || box == pictureAdBoard2 || box == pictureAdBoard3) return Adboard.AdboardFileName(m_CurrentTeam.m_adboardid);
			return Team.FlagsFileName(m_CurrentTeam.m_teamid);
		}

		private void exportAsfshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bool gui;
			// The gui flag picks which archive the export reads from.
			string fileName = PictureFileName(((ContextMenuStrip)((ToolStripItem)sender).Owner).SourceControl, out gui);
			if (fileName == null)
				return;
			if (gui)
				CM07.AskAndExportFromGui(fileName);
			else
				CM07.AskAndExportFromZdata(fileName);
		}

		private void importfshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control box = ((ContextMenuStrip)((ToolStripItem)sender).Owner).SourceControl;
			Fsh fsh = CM07.BrowseFsh();
			if (fsh == null)
				return;
			Ball ball = CurrentBall();
			// Matching is by control reference and follows PictureFileName's mapping; the last
			// branch makes any other box set the flags.
			if (box == pictureTeamGuiLogo) m_CurrentTeam.SetGuiLogo(fsh);
			else if (box == pictureTeamGuiBanner) m_CurrentTeam.SetGuiBanner(fsh);
			else if (box == pictureMiniKit) m_CurrentKit.SetMiniKit(fsh);
			else if (box == pictureBallIcon) { if (ball != null) ball.SetIcon(fsh); }
			else if (box == pictureTeamLogo) m_CurrentTeam.SetGameLogo(fsh);
			else if (box == pictureKit || box == pictureCaptainSleeve) m_CurrentKit.SetKitTextures(fsh);
			else if (box == pictureBallTexture) Ball.SetBall(m_CurrentTeam.m_balltype, fsh);
			else if (box == pictureJerseyNumberColorId) m_CurrentKit.SetJerseyFont(fsh);
			else if (box == pictureShortsNumberColorId) m_CurrentKit.SetShortsFont(fsh);
			else if (box == pictureAdBoard1 || box == pictureAdBoard2 || box == pictureAdBoard3) Adboard.SetAdboard(m_CurrentTeam.m_adboardid, fsh);
			else m_CurrentTeam.SetFlags(fsh);
			// The whole team view is redrawn because the import can change any of these pictures.
			RefreshTeam();
		}
		#endregion
	}
}
