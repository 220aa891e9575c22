/*
 * Fills the team editor's tabs from a Team object and from shared lists held in static CM07
 * fields. LoadTeam stores the team and makes sure kit slot 0 exists. Then, like RefreshTeam, it
 * runs the Load method of the selected tab only, so the other tabs keep whatever they last showed.
 * Each page loader copies team or kit fields into controls and rebuilds a shared combo box only
 * when its item count differs from the source list; Clean empties those combos so the next load
 * rebuilds them. Change flags are cleared around programmatic updates, and the GetAndShow helpers
 * move bitmaps from the team or current kit into picture boxes with size labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml.Xsl;

using FifaFileLibrary07;

namespace CreationMaster07
{
	public partial class TeamForm : Form
	{
		/// <summary>
		/// Makes the given team current for every page loader below; these loaders all read
		/// m_CurrentTeam, so it must be assigned first.
		/// </summary>
		public void LoadTeam(Team team)
		{
			m_CurrentTeam = team;
			labelTeamName.Text = team.m_Name;
			
			// m_ChangeKitFlag is false while the home radio button is set in code, because setting
			// Checked raises the control's change event. It goes back to true only after the
			// selection is in place.
			m_ChangeKitFlag = false;
			m_CurrentKit = team.m_Kits[0];
			// Kit slot 0 may be empty. A new Kit built from the team id and slot 0 is stored both
			// in the team's array and in m_CurrentKit, so LoadKitPage always has a kit to read.
			if (m_CurrentKit == null)
				m_CurrentTeam.m_Kits[0] = m_CurrentKit = new Kit(m_CurrentTeam.m_teamid, 0);
			radioHomeKit.Checked = true;
			m_ChangeKitFlag = true;

			// Only the visible tab is filled. A tab that is not selected keeps the data of the
			// previously loaded team until its Load method runs.
			TabPage actualTab = tabEditTeam.SelectedTab;
			if (actualTab == pageTeamAssets)
				LoadAssetsPage();
			else if (actualTab == pageTeamKits)
				LoadKitPage();
			else if (actualTab == pageTeamGeneric)
				LoadGenericPage();
			else if (actualTab == pageTeamFormation)
				LoadFormationPage();
			else if (actualTab == pageTeamRoster)
				LoadRosterPage();
		}
	
		
		/// <summary>
		/// The page loaders rebuild these combos only when their count differs from the source
		/// list, or, for the training combo, when it is empty. Emptying them here therefore forces
		/// a full repopulation on the next load.
		/// </summary>
		public void Clean()
		{
			comboOpponent.Items.Clear();
			comboPlayerFilterByCountry.Items.Clear();
			comboPlayerFilterByTeam.Items.Clear();
			comboPrimaryPlayers.Items.Clear();
			comboSecondaryPlayers.Items.Clear();
			comboStadiums.Items.Clear();
			comboTeamCountry.Items.Clear();
			comboTeamFormation.Items.Clear();
			comboTrainingStadium.Items.Clear();
			comboYouthPlayers.Items.Clear();
		}
        /// <summary>
        /// Same tab dispatch as the end of LoadTeam, without changing the team or resetting the
        /// current kit, so it re-reads the current team after its data changed.
        /// </summary>
        public void RefreshTeam()
        {
            TabPage actualTab = tabEditTeam.SelectedTab;
            if (actualTab == pageTeamAssets)
                LoadAssetsPage();
            else if (actualTab == pageTeamKits)
                LoadKitPage();
            else if (actualTab == pageTeamGeneric)
                LoadGenericPage();
            else if (actualTab == pageTeamFormation)
                LoadFormationPage();
            else if (actualTab == pageTeamRoster)
                LoadRosterPage();
        }


		/// <summary>
		/// Fills the generic tab. The remove buttons are enabled only when the team actually
		/// returned an image, so a team without a banner or logo shows an empty box with its button
		/// disabled.
		/// </summary>
		public void LoadGenericPage()
		{
			pictureTeamGuiBanner.Image = m_CurrentTeam.GetGuiBanner();
			buttonRemoveGuiBanner.Enabled = (pictureTeamGuiBanner.Image != null);

			pictureTeamGuiLogo.Image = m_CurrentTeam.GetGuiLogo();
			buttonRemoveGuiLogo.Enabled = (pictureTeamGuiLogo.Image != null);

			if (m_CurrentTeam.m_League != null)
				pictureLeagueLogo.Image = m_CurrentTeam.m_League.GetLogo();
			else
				pictureLeagueLogo.Image = null;

			buttonRemoveGuiLogo.Enabled = (pictureTeamGuiLogo.Image != null);
			
		
			//stadiums
			if (comboStadiums.Items.Count != CM07.m_StadiumList.Count)
			{
				// The combo is rebuilt only when its count no longer matches the stadium list.
				// Otherwise the existing items are reused and only the selection moves to the
				// team's stadium.
				comboStadiums.Items.Clear();
				comboStadiums.Items.AddRange(CM07.m_StadiumList.ToArray());
			}
            comboStadiums.SelectedItem = m_CurrentTeam.m_Stadium;   

			//training stadiums
			if (comboTrainingStadium.Items.Count == 0)
			{
				comboTrainingStadium.Items.Clear();
				// The training combo is built once, from whichever of stadium ids 38 and 39 the
				// search finds. A missing id is skipped, so the combo may hold zero, one or two
				// entries.
				Stadium temp = CM07.m_StadiumList.SearchStadium(38);
				if (temp != null)
					comboTrainingStadium.Items.Add(temp);
				temp = CM07.m_StadiumList.SearchStadium(39);
				if (temp != null)
					comboTrainingStadium.Items.Add(temp);
			}
            comboTrainingStadium.SelectedItem = m_CurrentTeam.m_TrainingStadium;			
			
			// SelectedIndex must be -1 or below the item count; a speech country id outside that
			// range makes the ComboBox throw.
			comboSpeechLanguage.SelectedIndex = m_CurrentTeam.m_speechcountryid;

			//opponents
			if (comboOpponent.Items.Count != CM07.m_TeamList.Count)
			{
				comboOpponent.Items.Clear();
				comboOpponent.Items.AddRange(CM07.m_TeamList.ToArray());
			}
			comboOpponent.SelectedItem = m_CurrentTeam.m_OpponentTeam;

			if (comboYouthPlayers.Items.Count != CM07.m_CountryList.Count)
			{
				comboYouthPlayers.Items.Clear();
				comboYouthPlayers.Items.AddRange(CM07.m_CountryList.ToArray());
			}
            comboYouthPlayers.SelectedItem = m_CurrentTeam.m_YouthCountry;

			if (comboPrimaryPlayers.Items.Count != CM07.m_CountryList.Count)
			{
				comboPrimaryPlayers.Items.Clear();
				comboPrimaryPlayers.Items.AddRange(CM07.m_CountryList.ToArray());
			}
            comboPrimaryPlayers.SelectedItem = m_CurrentTeam.m_PrimaryCountry;

			if (comboSecondaryPlayers.Items.Count!= CM07.m_CountryList.Count)
			{
				comboSecondaryPlayers.Items.Clear();
				comboSecondaryPlayers.Items.AddRange(CM07.m_CountryList.ToArray());
			}
			comboSecondaryPlayers.SelectedItem = m_CurrentTeam.m_SecondaryCountry;

						
			// national team check
			m_ChangeNationalFlag = false;
			// m_ChangeNationalFlag stays false from here until the country combo and the national
			// check box have both been set in code. The check box is enabled or disabled by
			// ManageNationalTeamCheck before its Checked value is written.
			if (comboTeamCountry.Items.Count != CM07.m_CountryList.Count)
			{
				comboTeamCountry.Items.Clear();
				comboTeamCountry.Items.AddRange(CM07.m_CountryList.ToArray());
			}
			comboTeamCountry.SelectedItem = m_CurrentTeam.m_Country;
			ManageNationalTeamCheck();
			// Any non-zero nationality id counts as a national team; for example, id 0 leaves the
			// box unchecked and id 14 checks it.
			checkIsNationalTeam.Checked = !(m_CurrentTeam.m_nationalityid == 0);
			m_ChangeNationalFlag = true;
			
			//other stuff
			textTeamId.Text = m_CurrentTeam.m_teamid.ToString();
			textDatabaseTeamName.Text = m_CurrentTeam.m_teamname;
			textFullTeamName.Text = m_CurrentTeam.m_FullName;
			textStandardTeamName.Text = m_CurrentTeam.m_Name;
			textShortTeamName.Text = m_CurrentTeam.m_ShortName;
			// NumericUpDown and TrackBar throw when Value is outside their Minimum and Maximum, so
			// the stored budget, prestige, chemistry and rating values must fit the ranges set on
			// these controls.
			numericInitialBudget.Value = m_CurrentTeam.m_initialtransferbudget;

			numericDomesticPrestige.Value = m_CurrentTeam.m_domesticprestige;
			numericInternationalPrestige.Value = m_CurrentTeam.m_internationalprestige;
			domainHomeCrowd.SelectedIndex = m_CurrentTeam.m_homecrowdsize;
			// Team colour ids start at 1 while the palette array starts at 0. For example, primary
			// colour 3 shows c_TeamColorPalette[2]; a colour of 0 would index -1 and throw.
			pictureTeamPrimColor.BackColor = c_TeamColorPalette[m_CurrentTeam.m_teamprimarycolor - 1];
			pictureTeamSecColor.BackColor = c_TeamColorPalette[m_CurrentTeam.m_teamsecondarycolor - 1];
			trackChemistry.Value = m_CurrentTeam.m_teamchemistry;
			trackOverall.Value = m_CurrentTeam.m_overallrating;
		}

		/// <summary>
		/// Chooses which national-team controls the user may change, in three cases. With no
		/// country or country id 0, the check box is disabled and the country combo stays editable.
		/// When the country already has a national team, the check box is disabled and the combo is
		/// locked only if this team is that national team. Otherwise the combo stays editable and
		/// the check box is enabled only when CanBeNationalTeam allows it.
		/// </summary>
		private void ManageNationalTeamCheck()
		{
			if (m_CurrentTeam.m_Country == null || m_CurrentTeam.m_Country.m_countryid == 0)
			{
				checkIsNationalTeam.Enabled = false;
				comboTeamCountry.Enabled = true;
				return;
			}			
			else if (m_CurrentTeam.m_Country.m_NationalTeam != null)
			{
				checkIsNationalTeam.Enabled = false;
				if (m_CurrentTeam.IsNationalTeam())
					comboTeamCountry.Enabled = false;
				else
					comboTeamCountry.Enabled = true;
			}
			else
			{
				comboTeamCountry.Enabled = true;
				checkIsNationalTeam.Enabled = m_CurrentTeam.CanBeNationalTeam();
			}			
		}

		/// <summary>
		/// Unlike the other combos, the formation combo is always cleared and refilled here, with
		/// m_ChangeFormationFlag false during the whole update.
		/// </summary>
		public void LoadFormationPage()
		{
			m_ChangeFormationFlag = false;

			comboTeamFormation.Items.Clear();
			comboTeamFormation.Items.AddRange(CM07.m_FormationList.ToArray());
            comboTeamFormation.SelectedItem = m_CurrentTeam.m_Formation ;
			checkOffsideTrap.Checked = m_CurrentTeam.m_offsidetrap;

			// Stored tactic values are shifted to zero-based list positions. Attack tactic 1 and
			// mentality subtract 1, so a stored 1 selects index 0. Both defence tactics subtract
			// 5, so a stored 5 selects index 0 and a stored 7 selects index 2. Attack, attack
			// tactic 2 and without-ball are used unchanged.
			domainAttackTactic1.SelectedIndex = m_CurrentTeam.m_attacktactic1 - 1;
			domainAttack.SelectedIndex = m_CurrentTeam.m_attack; ;
			domainAttackTactic2.SelectedIndex = m_CurrentTeam.m_attacktactic2;
			domainDefenseTactics1.SelectedIndex = m_CurrentTeam.m_defensetactic1 - 5;
			domainDefenseTactics2.SelectedIndex = m_CurrentTeam.m_defensetactic2 - 5;
			domainMentality.SelectedIndex = m_CurrentTeam.m_teammentality - 1;
			domainWithoutBall.SelectedIndex = m_CurrentTeam.m_withoutball;

			// Both the roster list and the visual formation are built from the same roster after
			// the tactic controls are set.
			InitListViewRoster(m_CurrentTeam.m_Roster);
			InitVisualFormation(m_CurrentTeam.m_Roster);

			m_ChangeFormationFlag = true;
		}

		/// <summary>
		/// Clearing a combo's items drops its selection, so the current team and country filters
		/// are read first and written back after any rebuild. When no country filter is selected
		/// yet, country id 0 is used as the default.
		/// </summary>
		public void LoadRosterPage()
		{			
			m_ChangeAvailablePlayerFlag = false;

			Team temp1 = (Team)comboPlayerFilterByTeam.SelectedItem;
			Country temp2 = (Country)comboPlayerFilterByCountry.SelectedItem;
			if (temp2 == null)
				temp2 = CM07.m_CountryList.SearchCountry(0);

			if (comboPlayerFilterByTeam.Items.Count != CM07.m_TeamList.Count)
			{
				comboPlayerFilterByTeam.Items.Clear();
				comboPlayerFilterByTeam.Items.AddRange(CM07.m_TeamList.ToArray());
			}
			comboPlayerFilterByTeam.SelectedItem = temp1;

			if (comboPlayerFilterByCountry.Items.Count != CM07.m_CountryList.Count)
			{
				comboPlayerFilterByCountry.Items.Clear();
				comboPlayerFilterByCountry.Items.AddRange(CM07.m_CountryList.ToArray());
			}
			comboPlayerFilterByCountry.SelectedItem = temp2;
			
			// The flag is restored before the team player list is rebuilt, so only the filter
			// combo updates run with it cleared.
			m_ChangeAvailablePlayerFlag = true;
			
			InitListViewTeamPlayers(m_CurrentTeam.m_Roster);
		}

		/// <summary>
		/// Enables roster actions from the selections. Let-free needs a selected team player.
		/// Transfer also needs a selected available team that is neither the current team nor team
		/// id 0. Transfer-from and call need an available player who is not already playing for the
		/// current team.
		/// </summary>
		private void EnableRosterButtons()
		{
			if (m_CurrentTeamPlayer != null)
			{
				buttonRosterLetFree.Enabled = true;
				if (m_CurrentAvailableTeam != null
					&& m_CurrentAvailableTeam != m_CurrentTeam
					&& m_CurrentAvailableTeam.m_teamid != 0)
					buttonTransferPlayer.Enabled = true;			
				else
					buttonTransferPlayer.Enabled = false;
			}
			else
			{
				buttonTransferPlayer.Enabled = false;
				buttonRosterLetFree.Enabled = false;
			}

			if (m_CurrentAvailablePlayer == null)
			{
				buttonTransferFrom.Enabled = false;
				buttonCall.Enabled = false;
			}
			else if (m_CurrentAvailablePlayer.IsPlayingFor(m_CurrentTeam))
			{
				buttonTransferFrom.Enabled = false;
				buttonCall.Enabled = false;
			}
			else
			{
				buttonTransferFrom.Enabled = true;
				buttonCall.Enabled = true;
			}
		}

		/// <summary>
		/// Both save buttons start disabled on every load, so they reflect edits made after the
		/// page was filled, not earlier ones.
		/// </summary>
		public void LoadAssetsPage()
		{
			//Flags
			buttonSaveFlags.Enabled = false;

            //AdBoards
			buttonSaveAdBoards.Enabled = false;

            //Others.
            numericBall.Value = m_CurrentTeam.m_balltype;
            numericAdBoards.Value = m_CurrentTeam.m_adboardid;
            // The generic banner box is set before GetAndShowFlags runs, because that method
            // decides from this box whether to fetch team flags at all.
            checkGenericBanner.Checked = m_CurrentTeam.m_genericbanner;
            GetAndShowFlags();
			
            

            //Logo 
            System.Drawing.Bitmap logo = m_CurrentTeam.GetGameLogo();
            FifaFileLibrary07.FshUtil.LoadPictureImage(pictureTeamLogo, logo);            
		}

        /// <summary>
        /// Shows the ball for the team's ball type. The ball name and icon are shown only when
        /// m_IsUCL07 is set and are cleared otherwise. The texture from the team is shown with its
        /// width x height text, for example 512 x 512. When no ball is found, all four outputs are
        /// cleared.
        /// </summary>
        private void GetAndShowBall()        
        {
            Ball ball = CM07.m_BallList.SearchBall(m_CurrentTeam.m_balltype);
            if (ball != null)
            {
                if (CM07.m_IsUCL07)
                {
                    textBallName.Text = ball.m_LanguageName;
                    pictureBallIcon.Image = ball.GetIcon();
                }
                else
                {
                    textBallName.Text = null;
                    pictureBallIcon.Image = null;
                }
                m_BallPicture = m_CurrentTeam.GetBall();
                if (m_BallPicture != null)  
                {
                    FshUtil.LoadPictureImage(pictureBallTexture, m_BallPicture);
                    labelBall2g.Text = m_BallPicture.Width.ToString() + " x " + m_BallPicture.Height.ToString();
                }
                else
                {
                    labelBall2g.Text = "";
                    pictureBallTexture.Image = null;
                }
            }
            else
            {
                textBallName.Text = null;
                pictureBallIcon.Image = null;
                labelBall2g.Text = "";
                pictureBallTexture.Image = null;
            }
        } 

        /// <summary>
        /// Expects GetAdboards to return either null or at least three bitmaps, since indexes 0 to
        /// 2 are read without a length check. On null, the clearing branch writes into the existing
        /// m_AdBoardPictures array, so that field must already hold a three-slot array.
        /// </summary>
        private void GetAndShowAdBoards()        
        {            
            Bitmap [] adboardPictures = m_CurrentTeam.GetAdboards();
            if (adboardPictures != null)
            {
                m_AdBoardPictures = adboardPictures;                    
                FshUtil.LoadPictureImage(pictureAdBoard1, m_AdBoardPictures[0]);
                FshUtil.LoadPictureImage(pictureAdBoard2, m_AdBoardPictures[1]);
                FshUtil.LoadPictureImage(pictureAdBoard3, m_AdBoardPictures[2]);                
                labelAdBoards2g1.Text = m_AdBoardPictures[0].Width.ToString() + " x " + m_AdBoardPictures[0].Height.ToString();
                labelAdBoards2g2.Text = m_AdBoardPictures[1].Width.ToString() + " x " + m_AdBoardPictures[1].Height.ToString();
                labelAdBoards2g3.Text = m_AdBoardPictures[2].Width.ToString() + " x " + m_AdBoardPictures[2].Height.ToString();
            }
            else
            {
                m_AdBoardPictures[0] = null;
                pictureAdBoard1.Image = null;
                labelAdBoards2g1.Text = "";
                m_AdBoardPictures[1] = null;
                pictureAdBoard2.Image = null;
                labelAdBoards2g2.Text = "";
                m_AdBoardPictures[2] = null;
                pictureAdBoard3.Image = null;
                labelAdBoards2g3.Text = "";
            }
            buttonSaveAdBoards.Enabled = false;
        }    

        /// <summary>
        /// With the generic banner checked, flagPictures stays null and the six flag slots are
        /// cleared even if the team has flags. Otherwise the team's flags are shown.
        /// </summary>
        private void GetAndShowFlags()        
        {
            Bitmap [] flagPictures = null;
            if (checkGenericBanner.Checked == false)
                flagPictures = m_CurrentTeam.GetFlags();
            
            // A non-null result must hold at least six bitmaps, since indexes 0 to 5 are read
            // directly. The clearing branch needs m_FlagPictures to already be a six-slot array.
            if (flagPictures != null)
            {
                m_FlagPictures = flagPictures;                    
                FshUtil.LoadPictureImage(pictureFlag1, m_FlagPictures[0]);
                FshUtil.LoadPictureImage(pictureFlag2, m_FlagPictures[1]);
                FshUtil.LoadPictureImage(pictureFlag3, m_FlagPictures[2]);
                FshUtil.LoadPictureImage(pictureFlag4, m_FlagPictures[3]);
                FshUtil.LoadPictureImage(pictureFlag5, m_FlagPictures[4]);
                FshUtil.LoadPictureImage(pictureFlag6, m_FlagPictures[5]);
                labelFlag2g1.Text = m_FlagPictures[0].Width.ToString() + " x " + m_FlagPictures[0].Height.ToString();
                labelFlag2g2.Text = m_FlagPictures[1].Width.ToString() + " x " + m_FlagPictures[1].Height.ToString();
                labelFlag2g3.Text = m_FlagPictures[2].Width.ToString() + " x " + m_FlagPictures[2].Height.ToString();
                labelFlag2g4.Text = m_FlagPictures[3].Width.ToString() + " x " + m_FlagPictures[3].Height.ToString();
                labelFlag2g5.Text = m_FlagPictures[4].Width.ToString() + " x " + m_FlagPictures[4].Height.ToString();
                labelFlag2g6.Text = m_FlagPictures[5].Width.ToString() + " x " + m_FlagPictures[5].Height.ToString(); 
            }
            else
            {
                m_FlagPictures[0] = null;
                m_FlagPictures[1] = null;
                m_FlagPictures[2] = null;
                m_FlagPictures[3] = null;
                m_FlagPictures[4] = null;
                m_FlagPictures[5] = null;
                pictureFlag1.Image = null;
                pictureFlag2.Image = null;
                pictureFlag3.Image = null;
                pictureFlag4.Image = null;
                pictureFlag5.Image = null;
                pictureFlag6.Image = null;
                labelFlag2g1.Text = "";
                labelFlag2g2.Text = "";
                labelFlag2g3.Text = "";
                labelFlag2g4.Text = "";
                labelFlag2g5.Text = "";
                labelFlag2g6.Text = "";
            }
            buttonSaveFlags.Enabled = false;
        }

        /// <summary>
        /// Reads the kit selected in m_CurrentKit, which LoadTeam sets to slot 0. Each "used" check
        /// box also enables or disables the matching radio button, so an unused kit cannot be
        /// chosen.
        /// </summary>
        public void LoadKitPage()
		{
			Kit kit = m_CurrentKit;
			
			 //uses
			checkHomeKit.Checked = m_CurrentTeam.m_IsKitUsed[0];
			checkAwayKit.Checked = m_CurrentTeam.m_IsKitUsed[1];
			checkGkKit.Checked = m_CurrentTeam.m_IsKitUsed[2];
			checkThirdKit.Checked = m_CurrentTeam.m_IsKitUsed[3];
			// Slot 6 of m_IsKitUsed drives the training kit; slots 4 and 5 are not read here.
			checkTrainingKit.Checked = m_CurrentTeam.m_IsKitUsed[6];
		 
			radioHomeKit.Enabled = checkHomeKit.Checked;
			radioAwayKit.Enabled = checkAwayKit.Checked;
			radioGoalkeeperKit.Enabled = checkGkKit.Checked;
			radioThirdKit.Enabled = checkThirdKit.Checked;
			radioTrainingKit.Enabled = checkTrainingKit.Checked;
			// The extra kit slots 17, 18, 19 and 27 are read only when m_IsUCL07 is set; otherwise
			// those check boxes and radio buttons keep their previous state.
			if (CM07.m_IsUCL07)
			{
				checkUclHomeKit.Checked = m_CurrentTeam.m_IsKitUsed[17];
				checkUclAwayKit.Checked = m_CurrentTeam.m_IsKitUsed[18];
				checkUclGoalieKit.Checked = m_CurrentTeam.m_IsKitUsed[19];
				checkUclThirdKit.Checked = m_CurrentTeam.m_IsKitUsed[27];
                			 
				radioUclHomeKit.Enabled = checkUclHomeKit.Checked;
				radioUclAwayKit.Enabled = checkUclAwayKit.Checked;
				radioUclGoalieKit.Enabled = checkUclGoalieKit.Checked;
				radioUclThirdKit.Enabled = checkUclThirdKit.Checked;
			}	
			// specs
			numericCollar.Value = kit.m_collargeometry;
			numericJerseyNumberColorId.Value = kit.m_jerseynumbercolorid;
			numericShortsNumberColorId.Value = kit.m_shortsnumbercolorid;
			// others
			numericWrinkle.Value = kit.m_wrinkle;
			numericKitFont.Value = kit.m_kitfont;
			numericJerseyType.Value = kit.m_jerseytype;
			numericJerseyFontSize.Value = kit.m_jerseyfontsize;
			numericJerseyFontSize2.Value = kit.m_jerseydoubledigitfontsize;
			
			numericShortType.Value = kit.m_shorttype;
			numericShortNumberFontSize.Value = kit.m_shortnumberfontsize;
			numericShortNumberX.Value = kit.m_shortnumberx;
			numericShortNumberY.Value = kit.m_shortnumbery;
			numericShortsNumberHotSpotId.Value = kit.m_shortsnumberhotspotid;
			numericSockType.Value = kit.m_socktype;
			numericKitClashavrhsvH.Value = kit.m_kitclashavrhsv_h;
			numericKitClashavrhsvS.Value = kit.m_kitclashavrhsv_s;
			numericKitClashavrhsvV.Value = kit.m_kitclashavrhsv_v;

			checkWetKit.Checked = kit.m_wetkit;
			checkNumberBack.Checked = kit.m_numberplacementback;
			checkNumberFront.Checked = kit.m_numberplacementfront;
			domainNamePlacement.SelectedIndex = kit.m_nameplacement;
			domainShortNumberPlacement.SelectedIndex = kit.m_shortnumberplacement;

			//colors
            pictureJerseyColor1.BackColor = CM07.m_ColorList[kit.m_jerseycolor1 - 1];
            pictureJerseyColor2.BackColor = CM07.m_ColorList[kit.m_jerseycolor2 - 1];
			pictureJerseyColor3.BackColor = CM07.m_ColorList[kit.m_jerseycolor3 - 1];
            pictureShortColors1.BackColor = CM07.m_ColorList[kit.m_shortcolor1 - 1];
            pictureShortColors2.BackColor = CM07.m_ColorList[kit.m_shortcolor2 - 1];
            pictureShortColors3.BackColor = CM07.m_ColorList[kit.m_shortcolor3 - 1];
            pictureShortNumberColor.BackColor = CM07.m_ColorList[kit.m_shortnumbercolor - 1];
            pictureNameColor.BackColor = CM07.m_ColorList[kit.m_namecolor - 1];
            pictureNumberColor.BackColor = CM07.m_ColorList[kit.m_numbercolor - 1];
			picturelSockColor1.BackColor = CM07.m_ColorList[kit.m_sockcolor1 - 1];
            picturelSockColor2.BackColor = CM07.m_ColorList[kit.m_sockcolor2 - 1];
            picturelSockColor3.BackColor = CM07.m_ColorList[kit.m_sockcolor3 - 1];

			// The mini kit and textures come from m_CurrentKit, so they follow the same kit as the
			// fields above.
			GetAndShowMiniKit();
			GetAndShowKitTextures();
		}
		
		/// <summary>
		/// All texture outputs are reset first, so a kit with fewer textures leaves no picture from
		/// the previous kit. The first bitmap is the kit picture with its size label and the second
		/// is the captain sleeve; further entries are ignored.
		/// </summary>
		private void GetAndShowKitTextures()
		{
			Bitmap [] kitTextures = m_CurrentKit.GetKitTextures();
			m_CurrentKitPicture = null;
			m_CaptainSleevePicture = null;
			pictureKit.Image = null;
			labelKitTexture2g.Text = "";
			pictureCaptainSleeve.Image = null;

			if (kitTextures != null)
			{
				if (kitTextures.Length >= 1)
				{
					m_CurrentKitPicture = kitTextures[0];
					FshUtil.LoadPictureImage(pictureKit, kitTextures[0]);
					labelKitTexture2g.Text = kitTextures[0].Width.ToString() + " x " + kitTextures[0].Height.ToString();
				}
				if (kitTextures.Length >= 2)
				{
					m_CaptainSleevePicture = kitTextures[1];
					pictureCaptainSleeve.Image = m_CaptainSleevePicture;
				}
			}
			// Removing the kit is possible only when a main texture was found.
			buttonRemoveKit.Enabled = (m_CurrentKitPicture != null);
		}

		private void GetAndShowMiniKit()
		{
			pictureMiniKit.Image = m_CurrentKit.GetMiniKit();
			buttonRemoveMiniKit.Enabled = (pictureMiniKit.Image != null);			
		}
		

		/// <summary>
		/// Lists the roster for the formation page inside BeginUpdate and EndUpdate so the list is
		/// redrawn once. Null roster entries are skipped, each item's Tag holds its TeamPlayer, and
		/// the first row is selected when any exist.
		/// </summary>
		private void InitListViewRoster(Roster roster)
		{
			listViewRoster.BeginUpdate();
			listViewRoster.Items.Clear();
			foreach(TeamPlayer teamPlayer in roster)
			{
				if (teamPlayer != null)
				{
					ListViewItem avItem = new ListViewItem(teamPlayer.m_Player.m_surname);
					avItem.Tag = teamPlayer;
					avItem.SubItems.Add(teamPlayer.m_Player.m_firstname);
                    // The preferred position code is turned into a short role text using the first
                    // table of the language database.
                    string preferredRoleFix = FifaUtil.GetRoleShortString(CM07.m_LangDbFile.Table[0], teamPlayer.m_Player.m_preferredposition1); 
                    avItem.SubItems.Add(preferredRoleFix);
					int avgRoleAttributes = teamPlayer.m_Player.GetAverageRoleAttribute();
					avItem.SubItems.Add(avgRoleAttributes.ToString());
					listViewRoster.Items.Add(avItem);
				}
			}
			if (listViewRoster.Items.Count > 0)
				listViewRoster.Items[0].Selected = true;
			listViewRoster.EndUpdate();
		}

		/// <summary>
		/// Builds the roster page list with jersey number, names, contract year, role and average
		/// attribute, keeping the TeamPlayer in each item's Tag. Entries are read by index and
		/// cast, so every entry must be a non-null TeamPlayer.
		/// </summary>
		private void InitListViewTeamPlayers(Roster roster)
		{
			listViewTeamPlayers.BeginUpdate();
			listViewTeamPlayers.Items.Clear();
			for (int pid = 0; pid < roster.Count; pid++)
			{
				TeamPlayer teamPlayer = (TeamPlayer)roster[pid];

				string jerseynumber = teamPlayer.m_jerseynumber.ToString();
				// The jersey number text is passed through PadBlanks with length 2 before it
				// becomes the first column.
				jerseynumber = FifaFileLibrary07.FifaUtil.PadBlanks(jerseynumber, 2);
				ListViewItem item = new ListViewItem(jerseynumber);
				item.Tag = teamPlayer;
				item.SubItems.Add(teamPlayer.m_Player.m_surname);
				item.SubItems.Add(teamPlayer.m_Player.m_firstname);
				item.SubItems.Add(teamPlayer.m_yearcontractvalidtil.ToString());
					
				string preferredRoleFix = FifaUtil.GetRoleShortString(CM07.m_LangDbFile.Table[0], teamPlayer.m_Player.m_preferredposition1); 
				item.SubItems.Add(preferredRoleFix);
				int avgRoleAttributes = teamPlayer.m_Player.GetAverageRoleAttribute();
				item.SubItems.Add(avgRoleAttributes.ToString());
				listViewTeamPlayers.Items.Add(item);
			}
			// Selecting the first row after filling gives the list a current player whenever the
			// roster is not empty.
			if (listViewTeamPlayers.Items.Count > 0)
				listViewTeamPlayers.Items[0].Selected = true;
			listViewTeamPlayers.EndUpdate();
		}

    }
}
