/*
 * Binds one Player object to the controls of the player editor and writes each user edit back into
 * that same object. LoadPlayer stores the player in m_CurrentPlayer, and LoadPlayerAppearance and
 * LoadPlayerAttributes then read from it, so LoadPlayer must run before either of them. Lookup
 * lists for countries, teams, positions and playing styles are built once and kept across players.
 * The control handlers copy values back into the player. The attribute sliders also recompute the
 * summary box for their skill group. The flag m_AttributesSema is cleared while the form fills
 * controls in bulk, so those summary recomputations are skipped until the load finishes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms; 

namespace CreationMaster07
{
	public partial class PlayerForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the player that every later load and every handler in this form reads and writes.
		/// Callers must pass a player before calling LoadPlayerAppearance or LoadPlayerAttributes.
		/// </summary>
		public void LoadPlayer(Player player)
		{
			m_CurrentPlayer = player;

			// The header label joins the names with one space, so "Ana" and "Silva" show as "Ana
			// Silva". The name text-box handlers rebuild it the same way.
			labelPlayerName.Text = m_CurrentPlayer.m_firstname + " " + m_CurrentPlayer.m_surname;
			// Calls the tab-change handler directly with a null sender and null arguments, so
			// whatever that handler loads for the selected tab runs again for the new player.
			tabEditPlayer_SelectedIndexChanged(null,null);
		}		

		/// <summary>
		/// Empties the four combo boxes whose contents come from the shared country and team lists.
		/// The next LoadPlayerAppearance then sees a count mismatch and rebuilds them from the
		/// current lists.
		/// </summary>
		public void Clean()
		{
			comboClubTeam.Items.Clear();
			comboCountry.Items.Clear();
			comboNotSignFor.Items.Clear();
			comboSignFor.Items.Clear();
		}

		/// <summary>
		/// Fills the general and appearance controls from m_CurrentPlayer. Several of these
		/// assignments fire the controls' change handlers, which write the same values back into
		/// the player.
		/// </summary>
		public void LoadPlayerAppearance()
		{
			// Load strings for preferred position
			if(domainPreferredPosition.Items.Count == 0)
			{
				// The position names come from the language table, one string per role index from
				// 0 to 31. Each item's position in the domain is therefore the stored role code.
				FifaFileLibrary07.Table langTable = CM07.m_LangDbFile.Table[FifaFileLibrary07.TI.lang];
				domainPreferredPosition.Items.Clear();
				for(int i = 0; i < 32; i++)
					domainPreferredPosition.Items.Add(FifaFileLibrary07.FifaUtil.GetRoleLongString(langTable,i));
			}

			// Load nationalities
			if(comboCountry.Items.Count != CM07.m_CountryList.Count)
			{
				// The list is rebuilt only when its size differs from CM07.m_CountryList, so
				// loading another player reuses the items already there.
				comboCountry.Items.Clear();
				comboCountry.Items.AddRange(CM07.m_CountryList.ToArray());
			}
			// Selecting the player's Country object fires comboCountry_SelectedIndexChanged when
			// the selection actually changes.
			comboCountry.SelectedItem = m_CurrentPlayer.m_Country;

			// Load would sign for
			if(comboSignFor.Items.Count != CM07.m_TeamList.Count + 1)
			{
				// The expected count is the team count plus one, because m_DontCare is kept at
				// index 0 ahead of the teams. With 20 teams the combo holds 21 items.
				comboSignFor.Items.Clear();
				comboSignFor.Items.Add(m_DontCare);
				comboSignFor.Items.AddRange(CM07.m_TeamList.ToArray());
			}
			// A stored team code of 0, or no resolved team object, shows as m_DontCare instead of
			// a team.
			if(m_CurrentPlayer.m_wouldsignfor==0 || m_CurrentPlayer.m_WouldSignTeam == null)
				comboSignFor.SelectedItem = m_DontCare;
			else
				comboSignFor.SelectedItem = m_CurrentPlayer.m_WouldSignTeam;

			// Load would not sign for
			if(comboNotSignFor.Items.Count != CM07.m_TeamList.Count + 1)
			{
				// Same layout as the sign-for list: m_DontCare first, then every team in
				// CM07.m_TeamList order.
				comboNotSignFor.Items.Clear();
				comboNotSignFor.Items.Add(m_DontCare);
				comboNotSignFor.Items.AddRange(CM07.m_TeamList.ToArray());
			}
			if(m_CurrentPlayer.m_wouldnotsignfor==0 || m_CurrentPlayer.m_WouldNotSignTeam == null)
				comboNotSignFor.SelectedItem = m_DontCare;
			else
				comboNotSignFor.SelectedItem = m_CurrentPlayer.m_WouldNotSignTeam;
        
			// We init the other teams he can play for list
			InitListViewPlayingTeams(m_CurrentPlayer.m_PlayingForTeams);

			// The two radio buttons are set as a complementary pair from the head-model check, so
			// exactly one of them is checked after loading.
			bool specific = m_CurrentPlayer.HasSpecificHeadModel();
			radioSpecificAppearance.Checked = specific;
			radioGenericAppearance.Checked = !specific;
			
			// Load Specific face photo
			GetAndShowTextures();

			// Load player generic informations			
			textPlayerId.Text = m_CurrentPlayer.m_playerid.ToString();
			// Setting these boxes fires the TextChanged handlers when the text differs. Those
			// handlers write the same names back, update the names through CM07.s_Instance and set
			// CM07.m_RefreshTeam.
			textFirstName.Text = m_CurrentPlayer.m_firstname;
			textSurname.Text = m_CurrentPlayer.m_surname;
			textJerseyName.Text = m_CurrentPlayer.m_jerseyname;
			dateBirthDate.Value = m_CurrentPlayer.m_birthdate;
			numericHeight.Value = m_CurrentPlayer.m_height;
			numericWeight.Value = m_CurrentPlayer.m_weight;

			// These domain controls take the stored codes directly as item indexes, so code 0
			// selects the first item. The matching SelectedItemChanged handlers store
			// SelectedIndex back without any offset.
			domainLegs.SelectedIndex = m_CurrentPlayer.m_legs;
			domainBody.SelectedIndex = m_CurrentPlayer.m_bodysizecode;
			domainSleeves.SelectedIndex = m_CurrentPlayer.m_sleevelength;
			domainSocks.SelectedIndex = m_CurrentPlayer.m_socks;
			// Only if version is ucl07
			if(CM07.m_IsUCL07)
			{
				// These three controls are loaded only when CM07.m_IsUCL07 is true. Otherwise they
				// keep whatever values they had before.
				domainJesreyStyle.SelectedIndex = m_CurrentPlayer.m_JerseyStyle;
				checkWinterGloves.Checked = m_CurrentPlayer.m_WinterGloves;
				checkStarIndicator.Checked = m_CurrentPlayer.m_StarIndicator;
			}


			// The colour swatch beside each accessory is shown only for a nonzero accessory index.
			// The accessory handlers apply the same rule when the user changes the selection.
			domainAccessory1.SelectedIndex = m_CurrentPlayer.m_accessoryid1;
			// Accessory colours are stored starting at 1, so colour 1 reads palette entry 0.
			// Player.Fill reads a stored colour of 0 as 1, so the index is never -1.
			pictureColorAcc1.BackColor = c_AccPalette[m_CurrentPlayer.m_accessorycolor1 - 1];
			pictureColorAcc1.Visible = (m_CurrentPlayer.m_accessoryid1 != 0);

			domainAccessory2.SelectedIndex = m_CurrentPlayer.m_accessoryid2;
			pictureColorAcc2.BackColor = c_AccPalette[m_CurrentPlayer.m_accessorycolor2 - 1];
			pictureColorAcc2.Visible = (m_CurrentPlayer.m_accessoryid2 != 0);

			domainAccessory3.SelectedIndex = m_CurrentPlayer.m_accessoryid3;
			pictureColorAcc3.BackColor = c_AccPalette[m_CurrentPlayer.m_accessorycolor3 - 1];
			pictureColorAcc3.Visible = (m_CurrentPlayer.m_accessoryid3 != 0);

			domainAccessory4.SelectedIndex = m_CurrentPlayer.m_accessoryid4;
			pictureColorAcc4.BackColor = c_AccPalette[m_CurrentPlayer.m_accessorycolor4 - 1];
			pictureColorAcc4.Visible = (m_CurrentPlayer.m_accessoryid4 != 0);

			domainAccessory5.SelectedIndex = m_CurrentPlayer.m_accessoryid5;
			pictureColorAcc5.BackColor = c_AccPalette[m_CurrentPlayer.m_accessorycolor5 - 1];
			pictureColorAcc5.Visible = (m_CurrentPlayer.m_accessoryid5 != 0);

			// Load footware
			numericShoes.Value = m_CurrentPlayer.m_shoecolor;
			// NumericUpDown raises ValueChanged only when the value really changes. This explicit
			// call therefore refreshes the shoe picture even when the new player's shoe colour
			// equals the previous one.
			GetAndShowShoes();
			
			// Generic appearance
			m_GenericAppearanceSema = false;
			// m_GenericAppearanceSema is false only while these four controls are being set, and
			// true again right after. Any handler that checks it can tell this bulk fill apart
			// from a user edit.
			numericHairType.Value = m_CurrentPlayer.m_hairtypeid;
			numericFaceType.Value = m_CurrentPlayer.m_facetypeid;
			// Facial hair and hair colour are stored starting at 1, so a stored value of 3 selects
			// index 2.
			domainFacialHair.SelectedIndex = m_CurrentPlayer.m_facialhairstyleid-1;
			domainHairColor.SelectedIndex = m_CurrentPlayer.m_haircolorid-1;
			m_GenericAppearanceSema = true;

			// load player pic if exists
			picturePlayer.Image = m_CurrentPlayer.GetPhoto();
            // The generic-photo button is enabled only when the player has neither a specific
            // photo nor a generic photo.
            buttonGenericPhoto.Enabled = !m_CurrentPlayer.m_HasSpecificPhoto && !m_CurrentPlayer.m_HasGenericPhoto;
			
			// Generic info
			numericLowMedHairType.Value = m_CurrentPlayer.m_lowmedhairtypeid;
			domainPreferredPosition.SelectedIndex = m_CurrentPlayer.m_preferredposition1;
			domainPreferredFoot.SelectedIndex = m_CurrentPlayer.m_preferredfoot;
			domainWeakFootAbility.SelectedIndex = m_CurrentPlayer.m_weakfootability;
		}

		/// <summary>
		/// Rebuilds the list view of extra teams, with their logos, from the given team list, and
		/// selects the first team if there is one.
		/// </summary>
		private void InitListViewPlayingTeams(TeamList playingTeams)
		{
			// BeginUpdate and EndUpdate suspend redrawing while the items and images are replaced,
			// so the list repaints once at the end.
			listViewPlayingTeams.BeginUpdate();
			listViewPlayingTeams.Items.Clear();
			// The logo image list is cleared together with the items, so logos from the previously
			// loaded player do not stay behind.
			imageListTeamLogos.Images.Clear();

			for(int i = 0; i < playingTeams.Count; i++)
			{
				Team team = (Team) playingTeams[i];

				Bitmap logo = null;
				logo = team.GetGameLogo();
				if(logo != null)
					imageListTeamLogos.Images.Add(team.ToString(),logo);
				ListViewItem item = new ListViewItem(team.ToString());
				item.Tag = team;
				listViewPlayingTeams.Items.Add(item);
				// Items[i] is the item added just above, because the list was cleared and items
				// are appended in loop order.
				listViewPlayingTeams.Items[i].ImageKey = team.ToString();
			}
			if(listViewPlayingTeams.Items.Count > 0)
				listViewPlayingTeams.Items[0].Selected = true;
			listViewPlayingTeams.EndUpdate();
			return;
		}

		/// <summary>
		/// Fills the attribute tab from m_CurrentPlayer: flags, numeric traits, domain codes, the
		/// skill sliders and the six group averages.
		/// </summary>
		public void LoadPlayerAttributes()
		{       
			// Load playing styles
			if(domainPlayingStyle.Items.Count == 0)
			{
				// Playing-style names are built once from the language table for codes 0 to 12,
				// giving 13 items.
				FifaFileLibrary07.Table langTable = CM07.m_LangDbFile.Table[FifaFileLibrary07.TI.lang];

				domainPlayingStyle.Items.Clear();
				for(int i = 0; i < 13; i++)
					domainPlayingStyle.Items.Add(FifaFileLibrary07.FifaUtil.GetPlayingStyleString(langTable,i));
			}

			checkAdaptability.Checked = m_CurrentPlayer.m_adaptability;
			checkAmbition.Checked = m_CurrentPlayer.m_ambition;
			checkFansFavourite.Checked = m_CurrentPlayer.m_fansfavourite;
			checkFlexible.Checked = m_CurrentPlayer.m_flexibility;
			checkHighClubIdentification.Checked = m_CurrentPlayer.m_highclubidentification;
			checkHighTraining.Checked = m_CurrentPlayer.m_hightrainingworkrate;
			checkInflexible.Checked = m_CurrentPlayer.m_inflexible;
			checkInjuryProne.Checked = m_CurrentPlayer.m_injuryprone;
			checkLowClubIdentification.Checked = m_CurrentPlayer.m_lowclubidentification;
			checkLowTraining.Checked = m_CurrentPlayer.m_lowtrainingworkrate;
			checkMediaDarling.Checked = m_CurrentPlayer.m_mediadarling;
			checkScandalProne.Checked = m_CurrentPlayer.m_scandalprone;

			numericRetirementAge.Value = m_CurrentPlayer.m_retirementage;
			numericCelebration.Value = m_CurrentPlayer.m_celebration;
			numericLearningSpeed.Value = m_CurrentPlayer.m_learningspeed;
        
			// Codes above 12 would index past the 13 items, so they are capped at 12. The cap is
			// also written back into the player, so a stored 15 becomes 12.
			if(m_CurrentPlayer.m_playingstyle > 12)
				m_CurrentPlayer.m_playingstyle = 12;
			domainPlayingStyle.SelectedIndex = m_CurrentPlayer.m_playingstyle;
			// Reputation and both development codes are stored starting at 1. A reputation of 3
			// selects index 2.
			domainInternationalReputation.SelectedIndex = m_CurrentPlayer.m_internationalreputation - 1;
			domainDevelopmentType.SelectedIndex = m_CurrentPlayer.m_developmenttypecode - 1;
			domainDevelopmentStyle.SelectedIndex = m_CurrentPlayer.m_developmentstylecode - 1;
			// To avoid updating of General tab's information every time
			// we update some attribute track
			m_AttributesSema = false;
			// While m_AttributesSema is false, each slider assignment below updates its label and
			// the player field but skips the group recomputation in its handler.
			trackAcceleration.Value = m_CurrentPlayer.m_acceleration;
			trackAggression.Value = m_CurrentPlayer.m_aggression;
			trackBallControl.Value = m_CurrentPlayer.m_ballcontrol;
			trackCrossing.Value = m_CurrentPlayer.m_crossing;
			trackDiving.Value = m_CurrentPlayer.m_gkdiving;
			trackDribbling.Value = m_CurrentPlayer.m_dribbling;
			trackFinishing.Value = m_CurrentPlayer.m_finishing;
			trackFreeKick.Value = m_CurrentPlayer.m_freekicks;
			trackHandling.Value = m_CurrentPlayer.m_handling;
			trackHeading.Value = m_CurrentPlayer.m_heading;
			trackLeadership.Value = m_CurrentPlayer.m_leadership;
			trackLongPassing.Value = m_CurrentPlayer.m_longpassing;
			trackLongShot.Value = m_CurrentPlayer.m_longshotaccuracy;
			trackMarking.Value = m_CurrentPlayer.m_marking;
			trackPlayerComposure.Value = m_CurrentPlayer.m_playercomposure;
			trackPositioning.Value = m_CurrentPlayer.m_gkpositioning;
			trackPotential.Value = m_CurrentPlayer.m_potential;
			trackReactions.Value = m_CurrentPlayer.m_reactions;
			trackStrength.Value = m_CurrentPlayer.m_strength;
			trackReflexes.Value = m_CurrentPlayer.m_reflexes;
			trackShortPassing.Value = m_CurrentPlayer.m_shortpassing;
			trackShotPower.Value = m_CurrentPlayer.m_shotpower;
			trackSprintSpeed.Value = m_CurrentPlayer.m_sprintspeed;
			trackStamina.Value = m_CurrentPlayer.m_stamina;
			trackTackling.Value = m_CurrentPlayer.m_tackling;

			// After all sliders are set, each group's average is computed once here, using indexes
			// 0 through 5 of ComputeMeanAttributes.
			numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);
			numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);
			numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);
			numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);
			numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
			numericMentalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(5);


			// Turning the flag back on lets later slider moves by the user recompute their group's
			// summary.
			m_AttributesSema = true;

		}

		/// <summary>
		/// Reloads the same player through LoadPlayer, which refreshes the name header and reruns
		/// the tab handler.
		/// </summary>
		public void RefreshPlayer()
		{
			LoadPlayer(m_CurrentPlayer);
		}

		/// <summary>
		/// Looks up the shoe picture for the player's current shoe colour and shows it, with its
		/// size in the label. A 256 by 128 picture shows "256 x 128". When no picture is found the
		/// label text is cleared.
		/// </summary>
		private void GetAndShowShoes()
		{
			m_CurrentPictureShoes = Shoes.GetShoes(m_CurrentPlayer.m_shoecolor);
			FifaFileLibrary07.FshUtil.LoadPictureImage(pictureShoes,m_CurrentPictureShoes);
			if(m_CurrentPictureShoes != null)
				labelShoes2g.Text = m_CurrentPictureShoes.Width.ToString() + " x " + m_CurrentPictureShoes.Height.ToString();
			else
				labelShoes2g.Text = null;
		}
		/// <summary>
		/// Stores the new colour first, because GetAndShowShoes reads it from the player rather
		/// than from the control.
		/// </summary>
		private void numericShoes_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_shoecolor = (int)numericShoes.Value;
			GetAndShowShoes();
		}

		/// <summary>
		/// Besides updating the player, pushes the new first name through CM07.s_Instance. It sets
		/// CM07.m_RefreshTeam so the team view knows to reload.
		/// </summary>
		private void textFirstName_TextChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_firstname = textFirstName.Text;
			CM07.s_Instance.UpdatePlayerFirstName(m_CurrentPlayer.m_firstname);
			labelPlayerName.Text = m_CurrentPlayer.m_firstname + " " + m_CurrentPlayer.m_surname;
			CM07.m_RefreshTeam = true;
		}

		/// <summary>
		/// Mirrors the first-name handler for the surname: the player, the shared instance, the
		/// header label and the refresh flag are all updated.
		/// </summary>
		private void textSurname_TextChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_surname = textSurname.Text;
			CM07.s_Instance.UpdatePlayerSurname(m_CurrentPlayer.m_surname);
			labelPlayerName.Text = m_CurrentPlayer.m_firstname + " " + m_CurrentPlayer.m_surname;
			CM07.m_RefreshTeam = true;
		}

		/// <summary>
		/// The jersey name is stored only on the player. No header label or refresh flag is
		/// touched.
		/// </summary>
		private void textJerseyName_TextChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_jerseyname = textJerseyName.Text;
		}

		/// <summary>
		/// Stores the chosen country's id and then resolves the Country object again by that id, so
		/// the id and the reference come from the same lookup.
		/// </summary>
		private void comboCountry_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Country c = (Country) comboCountry.SelectedItem;

			if(c!=null)
			{
				m_CurrentPlayer.m_nationality = c.m_countryid;
				m_CurrentPlayer.m_Country = CM07.m_CountryList.SearchCountry(m_CurrentPlayer.m_nationality);
			}
			else
			{
				// With no selection, the player falls back to the first entry of
				// CM07.m_CountryList, and its id becomes the nationality.
				m_CurrentPlayer.m_Country = (Country)CM07.m_CountryList[0];
				m_CurrentPlayer.m_nationality = m_CurrentPlayer.m_Country.m_countryid;
			}
		}

		/// <summary>
		/// The date, height and weight handlers copy the control value straight into the player.
		/// Height and weight are cast from decimal to int.
		/// </summary>
		private void dateBirthDate_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_birthdate = dateBirthDate.Value;
		}

		private void numericHeight_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_height = (int)numericHeight.Value;
		}

		private void numericWeight_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_weight = (int)numericWeight.Value;
		}

		/// <summary>
		/// Each domain handler below stores SelectedIndex as the player's code, so the order of
		/// items in each domain defines the stored codes.
		/// </summary>
		private void domainLegs_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_legs = domainLegs.SelectedIndex;
		}

		private void domainBody_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_bodysizecode = domainBody.SelectedIndex;
		}

		private void domainPreferredFoot_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_preferredfoot = domainPreferredFoot.SelectedIndex;
		}

		private void domainWeakFootAbility_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_weakfootability = domainWeakFootAbility.SelectedIndex;
		}

		private void domainPreferredPosition_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_preferredposition1 = domainPreferredPosition.SelectedIndex;
		}

		private void domainSleeves_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_sleevelength = domainSleeves.SelectedIndex;
		}

		private void domainSocks_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_socks = domainSocks.SelectedIndex;
		}

		/// <summary>
		/// Besides storing the index, shows or hides the colour swatch with the same nonzero rule
		/// used when loading. The other four accessory handlers repeat this for their own slot.
		/// </summary>
		private void domainAccessory1_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid1 = domainAccessory1.SelectedIndex;
			pictureColorAcc1.Visible = (m_CurrentPlayer.m_accessoryid1 != 0);
		}

		private void domainAccessory2_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid2 = domainAccessory2.SelectedIndex;
			pictureColorAcc2.Visible = (m_CurrentPlayer.m_accessoryid2 != 0);
		}

		private void domainAccessory3_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid3 = domainAccessory3.SelectedIndex;
			pictureColorAcc3.Visible = (m_CurrentPlayer.m_accessoryid3 != 0);
		}

		private void domainAccessory4_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid4 = domainAccessory4.SelectedIndex;
			pictureColorAcc4.Visible = (m_CurrentPlayer.m_accessoryid4 != 0);
		}

		private void domainAccessory5_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid5 = domainAccessory5.SelectedIndex;
			pictureColorAcc5.Visible = (m_CurrentPlayer.m_accessoryid5 != 0);
		}

		/// <summary>
		/// Every slider handler follows the same pattern: store the value, rewrite the label, then
		/// recompute its group average if m_AttributesSema allows it. This one and the next three
		/// feed group 0.
		/// </summary>
		private void trackReflexes_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_reflexes = trackReflexes.Value;
			// Keeps the label text before its first space and appends the new value. "Reflexes 70"
			// becomes "Reflexes" and then "Reflexes 75". The label text must contain a space for
			// the Substring call to succeed.
			labelReflexes.Text = labelReflexes.Text.Substring(0,labelReflexes.Text.IndexOf(' '));
			labelReflexes.Text = labelReflexes.Text + " " + m_CurrentPlayer.m_reflexes.ToString();

			// The flag is cleared while the summary box is written, so any handler that checks it
			// treats that write as a programmatic change. It is then restored.
			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);
				m_AttributesSema = true;
			}
		}

		private void trackHandling_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_handling = trackHandling.Value;
			labelHandling.Text = labelHandling.Text.Substring(0,labelHandling.Text.IndexOf(' '));
			labelHandling.Text = labelHandling.Text + " " + m_CurrentPlayer.m_handling.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);
				m_AttributesSema = true;
			}
		}

		private void trackDiving_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_gkdiving = trackDiving.Value;
			labelDiving.Text = labelDiving.Text.Substring(0,labelDiving.Text.IndexOf(' '));
			labelDiving.Text = labelDiving.Text + " " + m_CurrentPlayer.m_gkdiving.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);
				m_AttributesSema = true;
			}
		}

		private void trackPositioning_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_gkpositioning = trackPositioning.Value;
			labelPositioning.Text = labelPositioning.Text.Substring(0,labelPositioning.Text.IndexOf(' '));
			labelPositioning.Text = labelPositioning.Text + " " + m_CurrentPlayer.m_gkpositioning.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);
				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Heading, marking, tackling and aggression recompute group 1, shown in
		/// numericDefensiveSkills.
		/// </summary>
		private void trackHeading_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_heading = trackHeading.Value;
			labelHeading.Text = labelHeading.Text.Substring(0,labelHeading.Text.IndexOf(' '));
			labelHeading.Text = labelHeading.Text + " " + m_CurrentPlayer.m_heading.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);
				m_AttributesSema = true;
			}
		}

		private void trackMarking_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_marking = trackMarking.Value;
			labelMarking.Text = labelMarking.Text.Substring(0,labelMarking.Text.IndexOf(' '));
			labelMarking.Text = labelMarking.Text + " " + m_CurrentPlayer.m_marking.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);
				m_AttributesSema = true;
			}
		}

		private void trackTackling_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_tackling = trackTackling.Value;
			labelTackling.Text = labelTackling.Text.Substring(0,labelTackling.Text.IndexOf(' '));
			labelTackling.Text = labelTackling.Text + " " + m_CurrentPlayer.m_tackling.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);
				m_AttributesSema = true;
			}
		}

		private void trackAggression_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_aggression = trackAggression.Value;
			labelAggression.Text = labelAggression.Text.Substring(0,labelAggression.Text.IndexOf(' '));
			labelAggression.Text = labelAggression.Text + " " + m_CurrentPlayer.m_aggression.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);
				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Short passing, long passing, crossing and ball control recompute group 2, shown in
		/// numericMidfielderSkills.
		/// </summary>
		private void trackShortPassing_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_shortpassing = trackShortPassing.Value;
			labelShortPassing.Text = labelShortPassing.Text.Substring(0,labelShortPassing.Text.IndexOf(' '));
			labelShortPassing.Text = labelShortPassing.Text + " " + m_CurrentPlayer.m_shortpassing.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);
				m_AttributesSema = true;
			}
		}

		private void trackLongPassing_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_longpassing = trackLongPassing.Value;
			labelLongPassing.Text = labelLongPassing.Text.Substring(0,labelLongPassing.Text.IndexOf(' '));
			labelLongPassing.Text = labelLongPassing.Text + " " + m_CurrentPlayer.m_longpassing.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);
				m_AttributesSema = true;
			}
		}

		private void trackCrossing_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_crossing = trackCrossing.Value;
			labelCrossing.Text = labelCrossing.Text.Substring(0,labelCrossing.Text.IndexOf(' '));
			labelCrossing.Text = labelCrossing.Text + " " + m_CurrentPlayer.m_crossing.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);
				m_AttributesSema = true;
			}
		}

		private void trackBallControl_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_ballcontrol = trackBallControl.Value;
			labelBallControl.Text = labelBallControl.Text.Substring(0,labelBallControl.Text.IndexOf(' '));
			labelBallControl.Text = labelBallControl.Text + " " + m_CurrentPlayer.m_ballcontrol.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);
				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Finishing, shot power, long shot, free kick and dribbling recompute group 3, shown in
		/// numericAttackingSkills.
		/// </summary>
		private void trackFinishing_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_finishing = trackFinishing.Value;
			labelFinishing.Text = labelFinishing.Text.Substring(0,labelFinishing.Text.IndexOf(' '));
			labelFinishing.Text = labelFinishing.Text + " " + m_CurrentPlayer.m_finishing.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);
				m_AttributesSema = true;
			}
		}

		private void trackShotPower_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_shotpower = trackShotPower.Value;
			labelShotPower.Text = labelShotPower.Text.Substring(0,labelShotPower.Text.IndexOf(' '));
			labelShotPower.Text = labelShotPower.Text + " " + m_CurrentPlayer.m_shotpower.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);
				m_AttributesSema = true;
			}
		}

		private void trackLongShot_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_longshotaccuracy = trackLongShot.Value;
			labelLongShot.Text = labelLongShot.Text.Substring(0,labelLongShot.Text.IndexOf(' '));
			labelLongShot.Text = labelLongShot.Text + " " + m_CurrentPlayer.m_longshotaccuracy.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);
				m_AttributesSema = true;
			}
		}

		private void trackFreeKick_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_freekicks = trackFreeKick.Value;
			labelFreeKick.Text = labelFreeKick.Text.Substring(0,labelFreeKick.Text.IndexOf(' '));
			labelFreeKick.Text = labelFreeKick.Text + " " + m_CurrentPlayer.m_freekicks.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);
				m_AttributesSema = true;
			}
		}

		private void trackDribbling_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_dribbling = trackDribbling.Value;
			labelDribbling.Text = labelDribbling.Text.Substring(0,labelDribbling.Text.IndexOf(' '));
			labelDribbling.Text = labelDribbling.Text + " " + m_CurrentPlayer.m_dribbling.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);
				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Acceleration, sprint speed, stamina, strength and reactions recompute group 4, shown in
		/// numericPhysicalSkills.
		/// </summary>
		private void trackAcceleration_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_acceleration = trackAcceleration.Value;
			labelAcceleration.Text = labelAcceleration.Text.Substring(0,labelAcceleration.Text.IndexOf(' '));
			labelAcceleration.Text = labelAcceleration.Text + " " + m_CurrentPlayer.m_acceleration.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
				m_AttributesSema = true;
			}
		}

		private void trackSprintSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_sprintspeed = trackSprintSpeed.Value;
			labelSprintSpeed.Text = labelSprintSpeed.Text.Substring(0,labelSprintSpeed.Text.IndexOf(' '));
			labelSprintSpeed.Text = labelSprintSpeed.Text + " " + m_CurrentPlayer.m_sprintspeed.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
				m_AttributesSema = true;
			}
		}

		private void trackStamina_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_stamina = trackStamina.Value;
			labelStamina.Text = labelStamina.Text.Substring(0,labelStamina.Text.IndexOf(' '));
			labelStamina.Text = labelStamina.Text + " " + m_CurrentPlayer.m_stamina.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
				m_AttributesSema = true;
			}
		}

		private void trackStrength_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_strength = trackStrength.Value;
			labelStrength.Text = labelStrength.Text.Substring(0,labelStrength.Text.IndexOf(' '));
			labelStrength.Text = labelStrength.Text + " " + m_CurrentPlayer.m_strength.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Reactions also updates group 4 rather than the mental group. Only LoadPlayerAttributes
		/// computes group 5 in this file.
		/// </summary>
		private void trackReactions_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_reactions = trackReactions.Value;
			labelReactions.Text = labelReactions.Text.Substring(0,labelReactions.Text.IndexOf(' '));
			labelReactions.Text = labelReactions.Text + " " + m_CurrentPlayer.m_reactions.ToString();

			if(m_AttributesSema)
			{
				m_AttributesSema = false;
				numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
				m_AttributesSema = true;
			}
		}
	}
}
