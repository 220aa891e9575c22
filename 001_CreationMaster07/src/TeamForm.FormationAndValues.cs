/*
 * Renders a team's roster onto the formation page and keeps the team and kit objects in step with
 * the editor's controls. InitVisualFormation resets every position label, then walks the roster
 * once. It puts each player on the label for its position number, fills up to seven substitute
 * slots and fourteen tribune slots in roster order, and finally calls InitSpecialPlayers for the
 * set-piece takers. Most event handlers write a control's value straight into m_CurrentTeam or
 * m_CurrentKit as it changes, so those fields must refer to the objects being edited before any
 * control fires. Several stored values are offset from the control index, such as colour ids that
 * are stored 1-based while the ColorSelector dialogs handle them as 0-based indices.
 */
#define CoreCode
using System;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksums;
using FifaFileLibrary07;

namespace CreationMaster07
{
	public partial class TeamForm : Form
	{
        #region private functions
        /// <summary>
        /// Afterwards each filled or placeholder label's Tag holds a TeamPlayer: either the roster
        /// entry shown there or, for an empty substitute or tribune slot, a new placeholder that
        /// only carries its role. Positions 0 to 31 each have one label, position 32 is a bench of
        /// seven labels A to G, and position 33 is a tribune of fourteen labels A to N.
        /// </summary>
        private void InitVisualFormation(Roster roster)
        {
            // Labels 0 to 31 are only hidden here. Their Text and Tag keep whatever an earlier
            // call left until a roster entry with that position overwrites them, so a hidden label
            // can still carry a Tag from a team shown before.
            labelPos0.Visible = false;
            labelPos1.Visible = false;
            labelPos2.Visible = false;
            labelPos3.Visible = false;
            labelPos4.Visible = false;
            labelPos5.Visible = false;
            labelPos6.Visible = false;
            labelPos7.Visible = false;
            labelPos8.Visible = false;
            labelPos9.Visible = false;
            labelPos10.Visible = false;
            labelPos11.Visible = false;
            labelPos12.Visible = false;
            labelPos13.Visible = false;
            labelPos14.Visible = false;
            labelPos15.Visible = false;
            labelPos16.Visible = false;
            labelPos17.Visible = false;
            labelPos18.Visible = false;
            labelPos19.Visible = false;
            labelPos20.Visible = false;
            labelPos21.Visible = false;
            labelPos22.Visible = false;
            labelPos23.Visible = false;
            labelPos24.Visible = false;
            labelPos25.Visible = false;
            labelPos26.Visible = false;
            labelPos27.Visible = false;
            labelPos28.Visible = false;
            labelPos29.Visible = false;
            labelPos30.Visible = false;
            labelPos31.Visible = false;

            // Bench and tribune labels stay visible even when empty, so all 21 slots appear and
            // the empty ones show the underscore placeholder set below.
            labelPos32A.Visible = true;
            labelPos32B.Visible = true;
            labelPos32C.Visible = true;
            labelPos32D.Visible = true;
            labelPos32E.Visible = true;
            labelPos32F.Visible = true;
            labelPos32G.Visible = true;

            labelPos33A.Visible = true;
            labelPos33B.Visible = true;
            labelPos33C.Visible = true;
            labelPos33D.Visible = true;
            labelPos33E.Visible = true;
            labelPos33F.Visible = true;
            labelPos33G.Visible = true;
            labelPos33H.Visible = true;
            labelPos33I.Visible = true;
            labelPos33J.Visible = true;
            labelPos33K.Visible = true;
            labelPos33L.Visible = true;
            labelPos33M.Visible = true;
            labelPos33N.Visible = true;	

            // This chained assignment gives all 21 bench and tribune labels the same placeholder
            // text, which the roster loop then replaces for each slot it fills.
            labelPos32A.Text =
            labelPos32B.Text =
            labelPos32C.Text =
            labelPos32D.Text =
            labelPos32E.Text =
            labelPos32F.Text =
            labelPos32G.Text =
            labelPos33A.Text =
            labelPos33B.Text =
            labelPos33C.Text =
            labelPos33D.Text =
            labelPos33E.Text =
            labelPos33F.Text =
            labelPos33G.Text =
            labelPos33H.Text =
            labelPos33I.Text =
            labelPos33J.Text =
            labelPos33K.Text =
            labelPos33L.Text =
            labelPos33M.Text =
            labelPos33N.Text = "______";

            // Placeholders are new objects on every call. An empty slot's Tag therefore still
            // records which group the slot belongs to (ERole.Substitute here, ERole.Tribune below)
            // without pointing at any roster entry.
            labelPos32A.Tag = new TeamPlayer(ERole.Substitute);
            labelPos32B.Tag = new TeamPlayer(ERole.Substitute);
            labelPos32C.Tag = new TeamPlayer(ERole.Substitute);
            labelPos32D.Tag = new TeamPlayer(ERole.Substitute);
            labelPos32E.Tag = new TeamPlayer(ERole.Substitute);
            labelPos32F.Tag = new TeamPlayer(ERole.Substitute);
            labelPos32G.Tag = new TeamPlayer(ERole.Substitute);

            labelPos33A.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33B.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33C.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33D.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33E.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33F.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33G.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33H.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33I.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33J.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33K.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33L.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33M.Tag = new TeamPlayer(ERole.Tribune);
            labelPos33N.Tag = new TeamPlayer(ERole.Tribune);	


            // These are fill counters for the bench and the tribune. Each holds the index of the
            // next free letter slot, so players land in A, B, C and onward in the order they
            // appear in the roster.
            int NrPos32 = 0;
            int NrPos33 = 0;

            // Roster order decides who gets the bench and tribune slots, and an empty roster
            // leaves only the placeholders. A position outside 0 to 33 matches no case, so that
            // entry is skipped and not shown anywhere.
            for (int iPlayer = 0; iPlayer < roster.Count; ++iPlayer)
            {
                TeamPlayer teamPlayer = ((TeamPlayer)roster[iPlayer]);

                // If two entries share a position from 0 to 31, they go to the same label. The
                // later one in the roster then overwrites the earlier one's text and Tag, and the
                // earlier one no longer appears on the page.
                switch (teamPlayer.m_position)
                {
                    case 0:
                        // The label text has two lines: the jersey number, a line break, then the
                        // surname. For example, number 9 gives "9\n" followed by the surname. The
                        // surname is read through m_Player, so every entry that gets shown needs
                        // m_Player set, or a NullReferenceException is thrown.
                        labelPos0.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos0.Text += teamPlayer.m_Player.m_surname;
                        labelPos0.Visible = true;
                        // The Tag is set to the TeamPlayer taken from the roster, which ties this
                        // label back to its roster entry rather than to a placeholder.
                        labelPos0.Tag = teamPlayer;
                        break;
                    case 1:
                        labelPos1.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos1.Text += teamPlayer.m_Player.m_surname;
                        labelPos1.Visible = true;
                        labelPos1.Tag = teamPlayer;
                        break;
                    case 2:
                        labelPos2.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos2.Text += teamPlayer.m_Player.m_surname;
                        labelPos2.Visible = true;
                        labelPos2.Tag = teamPlayer;
                        break;
                    case 3:
                        labelPos3.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos3.Text += teamPlayer.m_Player.m_surname;
                        labelPos3.Visible = true;
                        labelPos3.Tag = teamPlayer;
                        break;
                    case 4:
                        labelPos4.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos4.Text += teamPlayer.m_Player.m_surname;
                        labelPos4.Visible = true;
                        labelPos4.Tag = teamPlayer;
                        break;
                    case 5:
                        labelPos5.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos5.Text += teamPlayer.m_Player.m_surname;
                        labelPos5.Visible = true;
                        labelPos5.Tag = teamPlayer;
                        break;
                    case 6:
                        labelPos6.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos6.Text += teamPlayer.m_Player.m_surname;
                        labelPos6.Visible = true;
                        labelPos6.Tag = teamPlayer;
                        break;
                    case 7:
                        labelPos7.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos7.Text += teamPlayer.m_Player.m_surname;
                        labelPos7.Visible = true;
                        labelPos7.Tag = teamPlayer;
                        break;
                    case 8:
                        labelPos8.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos8.Text += teamPlayer.m_Player.m_surname;
                        labelPos8.Visible = true;
                        labelPos8.Tag = teamPlayer;
                        break;
                    case 9:
                        labelPos9.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos9.Text += teamPlayer.m_Player.m_surname;
                        labelPos9.Visible = true;
                        labelPos9.Tag = teamPlayer;
                        break;
                    case 10:
                        labelPos10.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos10.Text += teamPlayer.m_Player.m_surname;
                        labelPos10.Visible = true;
                        labelPos10.Tag = teamPlayer;
                        break;
                    case 11:
                        labelPos11.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos11.Text += teamPlayer.m_Player.m_surname;
                        labelPos11.Visible = true;
                        labelPos11.Tag = teamPlayer;
                        break;
                    case 12:
                        labelPos12.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos12.Text += teamPlayer.m_Player.m_surname;
                        labelPos12.Visible = true;
                        labelPos12.Tag = teamPlayer;
                        break;
                    case 13:
                        labelPos13.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos13.Text += teamPlayer.m_Player.m_surname;
                        labelPos13.Visible = true;
                        labelPos13.Tag = teamPlayer;
                        break;
                    case 14:
                        labelPos14.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos14.Text += teamPlayer.m_Player.m_surname;
                        labelPos14.Visible = true;
                        labelPos14.Tag = teamPlayer;
                        break;
                    case 15:
                        labelPos15.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos15.Text += teamPlayer.m_Player.m_surname;
                        labelPos15.Visible = true;
                        labelPos15.Tag = teamPlayer;
                        break;
                    case 16:
                        labelPos16.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos16.Text += teamPlayer.m_Player.m_surname;
                        labelPos16.Visible = true;
                        labelPos16.Tag = teamPlayer;
                        break;
                    case 17:
                        labelPos17.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos17.Text += teamPlayer.m_Player.m_surname;
                        labelPos17.Visible = true;
                        labelPos17.Tag = teamPlayer;
                        break;
                    case 18:
                        labelPos18.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos18.Text += teamPlayer.m_Player.m_surname;
                        labelPos18.Visible = true;
                        labelPos18.Tag = teamPlayer;
                        break;
                    case 19:
                        labelPos19.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos19.Text += teamPlayer.m_Player.m_surname;
                        labelPos19.Visible = true;
                        labelPos19.Tag = teamPlayer;
                        break;
                    case 20:
                        labelPos20.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos20.Text += teamPlayer.m_Player.m_surname;
                        labelPos20.Visible = true;
                        labelPos20.Tag = teamPlayer;
                        break;
                    case 21:
                        labelPos21.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos21.Text += teamPlayer.m_Player.m_surname;
                        labelPos21.Visible = true;
                        labelPos21.Tag = teamPlayer;
                        break;
                    case 22:
                        labelPos22.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos22.Text += teamPlayer.m_Player.m_surname;
                        labelPos22.Visible = true;
                        labelPos22.Tag = teamPlayer;
                        break;
                    case 23:
                        labelPos23.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos23.Text += teamPlayer.m_Player.m_surname;
                        labelPos23.Visible = true;
                        labelPos23.Tag = teamPlayer;
                        break;
                    case 24:
                        labelPos24.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos24.Text += teamPlayer.m_Player.m_surname;
                        labelPos24.Visible = true;
                        labelPos24.Tag = teamPlayer;
                        break;
                    case 25:
                        labelPos25.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos25.Text += teamPlayer.m_Player.m_surname;
                        labelPos25.Visible = true;
                        labelPos25.Tag = teamPlayer;
                        break;
                    case 26:
                        labelPos26.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos26.Text += teamPlayer.m_Player.m_surname;
                        labelPos26.Visible = true;
                        labelPos26.Tag = teamPlayer;
                        break;
                    case 27:
                        labelPos27.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos27.Text += teamPlayer.m_Player.m_surname;
                        labelPos27.Visible = true;
                        labelPos27.Tag = teamPlayer;
                        break;
                    case 28:
                        labelPos28.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos28.Text += teamPlayer.m_Player.m_surname;
                        labelPos28.Visible = true;
                        labelPos28.Tag = teamPlayer;
                        break;
                    case 29:
                        labelPos29.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos29.Text += teamPlayer.m_Player.m_surname;
                        labelPos29.Visible = true;
                        labelPos29.Tag = teamPlayer;
                        break;
                    case 30:
                        labelPos30.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos30.Text += teamPlayer.m_Player.m_surname;
                        labelPos30.Visible = true;
                        labelPos30.Tag = teamPlayer;
                        break;
                    case 31:
                        labelPos31.Text = teamPlayer.m_jerseynumber + "\n";
                        labelPos31.Text += teamPlayer.m_Player.m_surname;
                        labelPos31.Visible = true;
                        labelPos31.Tag = teamPlayer;
                        break;
                    case 32:
                        // NrPos32 picks the next free bench label. The first substitute met goes
                        // to 32A, the second to 32B, and so on up to the seventh in 32G.
                        switch (NrPos32)
                        {
                            case 0:
                                labelPos32A.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos32A.Text += teamPlayer.m_Player.m_surname;
                                labelPos32A.Visible = true;
                                labelPos32A.Tag = teamPlayer;
                                break;
                            case 1:
                                labelPos32B.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos32B.Text += teamPlayer.m_Player.m_surname;
                                labelPos32B.Visible = true;
                                labelPos32B.Tag = teamPlayer;
                                break;
                            case 2:
                                labelPos32C.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos32C.Text += teamPlayer.m_Player.m_surname;
                                labelPos32C.Visible = true;
                                labelPos32C.Tag = teamPlayer;
                                break;
                            case 3:
                                labelPos32D.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos32D.Text += teamPlayer.m_Player.m_surname;
                                labelPos32D.Visible = true;
                                labelPos32D.Tag = teamPlayer;
                                break;
                            case 4:
                                labelPos32E.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos32E.Text += teamPlayer.m_Player.m_surname;
                                labelPos32E.Visible = true;
                                labelPos32E.Tag = teamPlayer;
                                break;
                            case 5:
                                labelPos32F.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos32F.Text += teamPlayer.m_Player.m_surname;
                                labelPos32F.Visible = true;
                                labelPos32F.Tag = teamPlayer;
                                break;
                            case 6:
                                labelPos32G.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos32G.Text += teamPlayer.m_Player.m_surname;
                                labelPos32G.Visible = true;
                                labelPos32G.Tag = teamPlayer;
                                break;
                            case 7: // if more then 7 subs, move rest to tribune.
                                teamPlayer.m_position = 33;
                                // The decrement here and the NrPos32++ after the inner switch
                                // cancel out, so the counter stays at 7 and every later substitute
                                // also takes this path. Stepping iPlayer back makes the loop's
                                // ++iPlayer return to the same index, so this entry goes through
                                // the outer switch again with m_position now 33.
                                NrPos32--;// save this one to tribune, correct iterator
                                iPlayer--;
                                break;
                        }
                        // This increment runs after every bench case, including the overflow case,
                        // where the earlier decrement cancels it.
                        NrPos32++;
                        break;
                    case 33:
                        // NrPos33 fills tribune labels A to N in roster order. A substitute moved
                        // over from the bench is handled right after the move, so it takes
                        // whichever tribune slot is free at that point and is mixed in with the
                        // tribune players by roster order.
                        switch (NrPos33)
                        {
                            case 0:
                                labelPos33A.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33A.Text += teamPlayer.m_Player.m_surname;
                                labelPos33A.Visible = true;
                                labelPos33A.Tag = teamPlayer;
                                break;
                            case 1:
                                labelPos33B.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33B.Text += teamPlayer.m_Player.m_surname;
                                labelPos33B.Visible = true;
                                labelPos33B.Tag = teamPlayer;
                                break;
                            case 2:
                                labelPos33C.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33C.Text += teamPlayer.m_Player.m_surname;
                                labelPos33C.Visible = true;
                                labelPos33C.Tag = teamPlayer;
                                break;
                            case 3:
                                labelPos33D.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33D.Text += teamPlayer.m_Player.m_surname;
                                labelPos33D.Visible = true;
                                labelPos33D.Tag = teamPlayer;
                                break;
                            case 4:
                                labelPos33E.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33E.Text += teamPlayer.m_Player.m_surname;
                                labelPos33E.Visible = true;
                                labelPos33E.Tag = teamPlayer;
                                break;
                            case 5:
                                labelPos33F.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33F.Text += teamPlayer.m_Player.m_surname;
                                labelPos33F.Visible = true;
                                labelPos33F.Tag = teamPlayer;
                                break;
                            case 6:
                                labelPos33G.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33G.Text += teamPlayer.m_Player.m_surname;
                                labelPos33G.Visible = true;
                                labelPos33G.Tag = teamPlayer;
                                break;
                            case 7:
                                labelPos33H.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33H.Text += teamPlayer.m_Player.m_surname;
                                labelPos33H.Visible = true;
                                labelPos33H.Tag = teamPlayer;
                                break;
                            case 8:
                                labelPos33I.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33I.Text += teamPlayer.m_Player.m_surname;
                                labelPos33I.Visible = true;
                                labelPos33I.Tag = teamPlayer;
                                break;
                            case 9:
                                labelPos33J.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33J.Text += teamPlayer.m_Player.m_surname;
                                labelPos33J.Visible = true;
                                labelPos33J.Tag = teamPlayer;
                                break;
                            case 10:
                                labelPos33K.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33K.Text += teamPlayer.m_Player.m_surname;
                                labelPos33K.Visible = true;
                                labelPos33K.Tag = teamPlayer;
                                break;
                            case 11:
                                labelPos33L.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33L.Text += teamPlayer.m_Player.m_surname;
                                labelPos33L.Visible = true;
                                labelPos33L.Tag = teamPlayer;
                                break;
                            case 12:
                                labelPos33M.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33M.Text += teamPlayer.m_Player.m_surname;
                                labelPos33M.Visible = true;
                                labelPos33M.Tag = teamPlayer;
                                break;
                            case 13:
                                labelPos33N.Text = teamPlayer.m_jerseynumber + "\n";
                                labelPos33N.Text += teamPlayer.m_Player.m_surname;
                                labelPos33N.Visible = true;
                                labelPos33N.Tag = teamPlayer;
                                break;
                            case 14: // more than 14 on the tribune: warn the user
                            default:
                                // A fifteenth or later tribune player is not shown anywhere, and
                                // message 5021 appears once for each such player. This happens
                                // because NrPos33 keeps rising past 14, so every later value falls
                                // to default. An overflow substitute that arrives when the tribune
                                // is full ends up here too.
                                CM07.m_UserMessages.ShowMessage(5021);
                                break;
                        }
                        // The counter is incremented even when no label was filled, so after the
                        // fourteenth slot it stays on the default branch for the rest of the
                        // roster.
                        NrPos33++;
                        break;
                }
            }

            // Set-piece takers are read from m_CurrentTeam, not from the roster argument. That
            // field has to refer to the team whose roster was passed in, or the two parts of the
            // page will describe different teams.
            InitSpecialPlayers(m_CurrentTeam);
        }

        /// <summary>
        /// Shows the surname of each of the five set-piece takers held on the team, or an
        /// underscore placeholder when the team has none for that role. Only the surnames are read,
        /// and the team is not changed.
        /// </summary>
        private void InitSpecialPlayers(Team team)
        {
            if (team.m_PlayerCaptain != null)
            {
                labelCaptain.Text = team.m_PlayerCaptain.m_surname;
            }
            else
            {
                // The placeholder is written explicitly because the label is a form field and
                // would otherwise keep the name left from a team shown earlier.
                labelCaptain.Text = "________";
            }

            if (team.m_PlayerPenalty != null)
            {
                labelPenalty.Text = team.m_PlayerPenalty.m_surname;
            }
            else
            {
                labelPenalty.Text = "________";
            }

            if (team.m_PlayerFreeKick != null)
            {
                labelFreeKick.Text = team.m_PlayerFreeKick.m_surname;
            }
            else
            {
                labelFreeKick.Text = "________";
            }

            if (team.m_PlayerLeftCorner != null)
            {
                labelLeftCorner.Text = team.m_PlayerLeftCorner.m_surname;
            }
            else
            {
                labelLeftCorner.Text = "________";
            }

            if (team.m_PlayerRightCorner != null)
            {
                labelRightCorner.Text = team.m_PlayerRightCorner.m_surname;
            }
            else
            {
                labelRightCorner.Text = "________";
            }
        }
        #endregion

// form eventhandlers
        #region form eventhandlers
        private void numericInternationalPrestige_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_internationalprestige = (int)numericInternationalPrestige.Value;
			// The stored prestige is mapped to a star image index. Values below 2 give 0;
			// otherwise the index is (value - 2) / 2 with integer division. For example, 2 and 3
			// give 0, 7 gives 2 and 10 gives 4.
			int nringen = m_CurrentTeam.m_internationalprestige >= 2 ? (m_CurrentTeam.m_internationalprestige - 2) / 2 : 0;
			// The image is picked by index from the label's image list, so the list needs an entry
			// for the largest index the spinner's range can produce.
			labelStarsInternationalPrestige.ImageIndex = nringen;
		}

		private void numericDomesticPrestige_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_domesticprestige = (int)numericDomesticPrestige.Value;
			// This uses the same star mapping as international prestige, applied to the domestic
			// value and its own label.
			int nringen = m_CurrentTeam.m_domesticprestige >= 2 ? (m_CurrentTeam.m_domesticprestige - 2) / 2 : 0;
			labelStarsDomesticPrestige.ImageIndex = nringen;
		}

		private void trackChemistry_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_teamchemistry = trackChemistry.Value;
			// The label keeps only its text before the first space and then gets the new value
			// appended after a space. For example, "Chemistry 50" with the slider at 75 becomes
			// "Chemistry 75". Any words after the first space are dropped on the first change. The
			// text must contain a space at all, because IndexOf then returns -1 and Substring(0,
			// -1) throws ArgumentOutOfRangeException.
			labelChemistry.Text = labelChemistry.Text.Substring(0, labelChemistry.Text.IndexOf(' '));
			labelChemistry.Text += " " + m_CurrentTeam.m_teamchemistry.ToString();
		}

		private void trackOverall_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_overallrating = trackOverall.Value;
			// This uses the same truncate-and-append scheme as the chemistry label, driven by the
			// overall rating slider.
			labelOverall.Text = labelOverall.Text.Substring(0, labelOverall.Text.IndexOf(' '));
			labelOverall.Text += " " + m_CurrentTeam.m_overallrating.ToString();
		}

		private void tabEditTeam_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A negative index means no tab is selected, so nothing is loaded.
			if(tabEditTeam.SelectedIndex < 0)
				return;
			else
			{
                // Tabs are matched by reference against the page fields. The matching page's
                // loader runs each time that tab is selected, not only the first time. A tab that
                // is none of these five loads nothing.
                if (object.ReferenceEquals(tabEditTeam.SelectedTab, pageTeamAssets))
                    LoadAssetsPage();
                else if (object.ReferenceEquals(tabEditTeam.SelectedTab, pageTeamKits))
                    LoadKitPage();
                else if (object.ReferenceEquals(tabEditTeam.SelectedTab, pageTeamGeneric))
                    LoadGenericPage();
                else if (object.ReferenceEquals(tabEditTeam.SelectedTab, pageTeamFormation))
                    LoadFormationPage();
                else if (object.ReferenceEquals(tabEditTeam.SelectedTab, pageTeamRoster))
                    LoadRosterPage();
			}
		}

		private void pictureNameColor_Click(object sender, System.EventArgs e)
		{
			// Kit colour ids are stored 1-based while the selector works with 0-based indices. So
			// 1 is subtracted when the dialog is created and added back when the choice is stored.
			// For example, an id of 3 is passed in as index 2, and picking index 4 stores 5.
			ColorSelector cs = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_namecolor-1);
			DialogResult result = cs.ShowDialog();

			// Only OK writes the new id and the swatch colour. Cancelling leaves both the kit
			// field and the picture box as they were.
			if(result == DialogResult.OK)
			{
				m_CurrentKit.m_namecolor = cs.SelectedIndex+1;
				pictureNameColor.BackColor = cs.SelectedColor;
			}
		}

		private void textDatabaseTeamName_TextChanged(object sender, System.EventArgs e)
		{
			// TextChanged fires on every edit, so the team field always holds what the box shows,
			// including an empty string when the box is cleared.
			m_CurrentTeam.m_teamname = textDatabaseTeamName.Text;
		}

		private void textFullName_TextChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_FullName = textFullTeamName.Text;
		}

		private void textStandardTeamName_TextChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_Name = textStandardTeamName.Text;
			// Besides storing the standard name, each change also passes the new name to
			// CM07.s_Instance.UpdateTeamName.
			CM07.s_Instance.UpdateTeamName(m_CurrentTeam.m_Name);
		}

		private void textShortTeamName_TextChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_ShortName = textShortTeamName.Text;
		}

		private void numericBall_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_balltype = (int)numericBall.Value;
			// GetAndShowBall runs only after the new ball type has been stored on the team.
			GetAndShowBall();
		}

		private void numericAdBoard_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_adboardid = (int)numericAdBoards.Value;
			GetAndShowAdBoards();
			// Every change of ad-board id stores the id, refreshes through GetAndShowAdBoards, and
			// then disables buttonSaveAdBoards.
			buttonSaveAdBoards.Enabled = false;
		}

		private void numericInitialBudget_ValueChanged(object sender, System.EventArgs e)
		{
			// The spinner's decimal value is cast to int, and the result goes straight into the
			// team without further checks.
			m_CurrentTeam.m_initialtransferbudget = (int)numericInitialBudget.Value;
		}

		private void numericCollar_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_collargeometry = (int)numericCollar.Value;
			// Collar geometry is stored 1-based while the image list is 0-based, so geometry 1
			// shows image 0 and geometry 4 shows image 3.
			labelCollarPicture.ImageIndex = m_CurrentKit.m_collargeometry-1;
		}

		private void numericWrinkle_ValueChanged(object sender, System.EventArgs e)
		{
			// Kit spinners write into m_CurrentKit the moment they change. These handlers have no
			// separate apply step, so switching m_CurrentKit changes which kit later edits land
			// in.
			m_CurrentKit.m_wrinkle = (int)numericWrinkle.Value;
		}

		private void numerickitFont_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_kitfont = (int)numericKitFont.Value;
		}

		private void numericJersyType_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_jerseytype = (int)numericJerseyType.Value;
		}

		private void numericJersyFontSize1_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_jerseyfontsize = (int)numericJerseyFontSize.Value;
		}

		private void numericJersyFontSize2_ValueChanged(object sender, System.EventArgs e)
		{
			// Two-digit numbers have their own size field, m_jerseydoubledigitfontsize, which is
			// set independently of the single size above.
			m_CurrentKit.m_jerseydoubledigitfontsize = (int)numericJerseyFontSize2.Value;
		}

		private void numericShortType_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_shorttype =  (int)numericShortType.Value;
		}

		private void numericShortNumberFontSize_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_shortnumberfontsize = (int)numericShortNumberFontSize.Value;
		}

		private void numericShortNumberX_ValueChanged(object sender, System.EventArgs e)
		{
			// The shorts number position is kept as two separate values; the X and Y handlers each
			// update only their own coordinate.
			m_CurrentKit.m_shortnumberx = (int)numericShortNumberX.Value;
		}

		private void numericShortNumberY_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_shortnumbery = (int)numericShortNumberY.Value;
		}
		private void numericShortNumberHotspotId_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_shortsnumberhotspotid = (int)numericShortsNumberHotSpotId.Value;
		}

		private void numericSockType_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_socktype = (int)numericSockType.Value;
		}

		private void numericJersyNumberColorId_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_jerseynumbercolorid = (int)numericJerseyNumberColorId.Value;
			// The colour id is stored before the font picture is fetched from the kit. The result
			// is both kept in m_JerseyFontPicture and displayed, whereas the shorts font below is
			// displayed without being kept in a field.
			m_JerseyFontPicture = m_CurrentKit.GetJerseyFont();
			FshUtil.LoadPictureImage(pictureJerseyNumberColorId, m_JerseyFontPicture);
		}

		private void numericShortNumberColorId_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_shortsnumbercolorid = (int)numericShortsNumberColorId.Value;
			// This loads the picture from GetShortsFont after m_shortsnumbercolorid has been
			// updated, in the same order as the jersey version above.
			FshUtil.LoadPictureImage(pictureShortsNumberColorId, m_CurrentKit.GetShortsFont());
		}

		private void numericHSVH_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_kitclashavrhsv_h = (int)numericKitClashavrhsvH.Value;
		}

		private void numericHSVS_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_kitclashavrhsv_s = (int)numericKitClashavrhsvS.Value;
		}

		private void numericHSVV_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_kitclashavrhsv_v = (int)numericKitClashavrhsvV.Value;
		}

        private void domainNamePlacement_SelectedItemChanged(object sender, System.EventArgs e)
        {
            // Domain controls store their SelectedIndex, some with an offset. Name placement,
            // attack, the second attack tactic, home crowd and without-ball store the index
            // unchanged, so their first item stores 0.
            m_CurrentKit.m_nameplacement = domainNamePlacement.SelectedIndex;
        }

		private void domainAttack_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_attack = domainAttack.SelectedIndex;
		}

		private void domainAttackTactic1_SelectedItemChanged(object sender, System.EventArgs e)
		{
			// The first attack tactic stores index + 1, so its first item stores 1. The second
			// attack tactic below stores the raw index, so the same position in that list stores
			// 0.
			m_CurrentTeam.m_attacktactic1 = domainAttackTactic1.SelectedIndex + 1;
		}

		private void domainAttackTactic2_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_attacktactic2 = domainAttackTactic2.SelectedIndex;
		}

		private void domainHomeCrowd_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_homecrowdsize = domainHomeCrowd.SelectedIndex;
		}

		private void domainDefenceTactic1_SelectedItemChanged(object sender, System.EventArgs e)
		{
			// Both defence tactic controls are offset by 5. The first item stores 5 and the third
			// stores 7.
			m_CurrentTeam.m_defensetactic1 = domainDefenseTactics1.SelectedIndex + 5;
		}

		private void domainDefenceTactic2_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_defensetactic2 = domainDefenseTactics2.SelectedIndex + 5;
		}

		private void domainMentality_SelectedItemChanged(object sender, System.EventArgs e)
		{
			// Mentality stores index + 1, so the first item stores 1. When nothing is selected,
			// DomainUpDown.SelectedIndex is -1, which stores 0 here, -1 in the raw-index handlers
			// and 4 for the defence tactics.
			m_CurrentTeam.m_teammentality = domainMentality.SelectedIndex + 1;			
		}

		private void domainWithoutBall_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_withoutball = domainWithoutBall.SelectedIndex;
		}

		private void pictureTeamPrimColor_Click(object sender, System.EventArgs e)
		{
			// Team colours come from c_TeamColorPalette instead of CM07.m_ColorList, with the same
			// 1-based storage. This dialog is disposed once its result has been read.
			ColorSelector cs = new ColorSelector(c_TeamColorPalette, m_CurrentTeam.m_teamprimarycolor-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentTeam.m_teamprimarycolor = cs.SelectedIndex+1;
				pictureTeamPrimColor.BackColor = cs.SelectedColor;
			}
			cs.Dispose();
		}

		private void pictureTeamSecColor_Click(object sender, System.EventArgs e)
		{
			// The secondary team colour follows the same steps as the primary one but writes
			// m_teamsecondarycolor and pictureTeamSecColor.
			ColorSelector cs = new ColorSelector(c_TeamColorPalette, m_CurrentTeam.m_teamsecondarycolor-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentTeam.m_teamsecondarycolor = cs.SelectedIndex+1;
				pictureTeamSecColor.BackColor = cs.SelectedColor;
			}
			cs.Dispose();
		}

		/// <summary>
		/// The three jersey colour pickers share one pattern: pass the stored id minus 1, and on OK
		/// store the selected index plus 1 and copy the selected colour to that slot's picture box.
		/// </summary>
		private void pictureJersyColor1_Click(object sender, System.EventArgs e)
		{
			ColorSelector cs = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_jerseycolor1-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentKit.m_jerseycolor1 = cs.SelectedIndex+1;
				pictureJerseyColor1.BackColor = cs.SelectedColor;
			}
		}

		private void pictureJersyColor2_Click(object sender, System.EventArgs e)
		{
			ColorSelector cs = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_jerseycolor2-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentKit.m_jerseycolor2 = cs.SelectedIndex+1;
				pictureJerseyColor2.BackColor = cs.SelectedColor;
			}
		}

		private void pictureJersyColor3_Click(object sender, System.EventArgs e)
		{
			ColorSelector cs = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_jerseycolor3-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentKit.m_jerseycolor3 = cs.SelectedIndex+1;
				pictureJerseyColor3.BackColor = cs.SelectedColor;
			}
		}

		private void pictureNumberColor_Click(object sender, System.EventArgs e)
		{
			// The kit's number colour uses the same 1-based scheme, written to m_numbercolor.
			ColorSelector cs = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_numbercolor-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentKit.m_numbercolor = cs.SelectedIndex+1;
				pictureNumberColor.BackColor = cs.SelectedColor;
			}
		}

		private void pictureShortNumberColor_Click(object sender, System.EventArgs e)
		{
			// This picker sets m_shortnumbercolor, which is a different kit field from
			// m_shortsnumbercolorid set by the shorts number colour spinner above.
			ColorSelector cs = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_shortnumbercolor-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentKit.m_shortnumbercolor = cs.SelectedIndex+1;
				pictureShortNumberColor.BackColor = cs.SelectedColor;
			}
		}

		private void pictureShortColor1_Click(object sender, System.EventArgs e)
		{
			// The first shorts colour uses the same scheme, storing into m_shortcolor1 and showing
			// the choice on pictureShortColors1.
			ColorSelector cs = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_shortcolor1-1);
			DialogResult result = cs.ShowDialog();

			if(result == DialogResult.OK)
			{
				m_CurrentKit.m_shortcolor1 = cs.SelectedIndex+1;
				pictureShortColors1.BackColor = cs.SelectedColor;
			}
		}
        #endregion
    }
}
