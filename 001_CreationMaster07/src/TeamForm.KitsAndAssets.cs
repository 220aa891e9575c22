/*
 * Event handlers for the team editor form's kit, stadium, recruiting, graphics and roster pages;
 * most copy a control's value into m_CurrentTeam or m_CurrentKit as soon as it changes. Image
 * handlers get a bitmap from CM07.BrowseAndCheckBitmap and either hand it straight to the team or
 * kit, or, for flags and ad boards, hold it in form arrays until a save button writes the whole
 * set. The kit radio buttons point m_CurrentKit at one of the team's kit slots and call
 * LoadKitPage, with m_ChangeKitFlag making any event raised during that reload return early. The
 * available-players list is rebuilt by InitListViewPlayersAvailable under
 * m_ChangeAvailablePlayerFlag in the same way. Position labels on the roster page swap players by
 * drag and drop, each label carrying its TeamPlayer in Tag.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using FifaFileLibrary07;

namespace CreationMaster07
{
	public partial class TeamForm : Form
	{
        private void pictureShortColor2_Click(object sender, System.EventArgs e)
        {
            // The kit stores colours 1-based while the selector list is 0-based, so one is
            // subtracted here and added back on OK: a stored 3 opens the selector at index 2, and
            // picking index 0 stores 1. Cancel leaves both the kit and the swatch unchanged.
            ColorSelector colorSelector = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_shortcolor2 - 1);
            DialogResult result = colorSelector.ShowDialog();
            if (result == DialogResult.OK)
            {
                m_CurrentKit.m_shortcolor2 = colorSelector.SelectedIndex + 1;
                pictureShortColors2.BackColor = colorSelector.SelectedColor;
            }
        }

        private void pictureShortColor3_Click(object sender, System.EventArgs e)
        {
            ColorSelector colorSelector = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_shortcolor3 - 1);
            DialogResult result = colorSelector.ShowDialog();
            if (result == DialogResult.OK)
            {
                m_CurrentKit.m_shortcolor3 = colorSelector.SelectedIndex + 1;
                pictureShortColors3.BackColor = colorSelector.SelectedColor;
            }
        }

        private void pictureSockColor1_Click(object sender, System.EventArgs e)
        {
            ColorSelector colorSelector = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_sockcolor1 - 1);
            DialogResult result = colorSelector.ShowDialog();
            if (result == DialogResult.OK)
            {
                m_CurrentKit.m_sockcolor1 = colorSelector.SelectedIndex + 1;
                picturelSockColor1.BackColor = colorSelector.SelectedColor;
            }
        }

        private void pictureSockColor2_Click(object sender, System.EventArgs e)
        {
            ColorSelector colorSelector = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_sockcolor2 - 1);
            DialogResult result = colorSelector.ShowDialog();
            if (result == DialogResult.OK)
            {
                m_CurrentKit.m_sockcolor2 = colorSelector.SelectedIndex + 1;
                picturelSockColor2.BackColor = colorSelector.SelectedColor;
            }
        }

        private void pictureSockColor3_Click(object sender, System.EventArgs e)
        {
            ColorSelector colorSelector = new ColorSelector(CM07.m_ColorList, m_CurrentKit.m_sockcolor3 - 1);
            DialogResult result = colorSelector.ShowDialog();
            if (result == DialogResult.OK)
            {
                m_CurrentKit.m_sockcolor3 = colorSelector.SelectedIndex + 1;
                picturelSockColor3.BackColor = colorSelector.SelectedColor;
            }
        }

        private void comboStadiums_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The Stadium object is stored even when nothing is selected, but the id is copied
            // only from a non-null stadium, so an empty selection nulls the object and keeps the
            // previous id.
            m_CurrentTeam.m_Stadium = (Stadium)comboStadiums.SelectedItem;
            if (m_CurrentTeam.m_Stadium != null)
            {
                m_CurrentTeam.m_stadiumid = m_CurrentTeam.m_Stadium.m_stadiumid;
            }
        }

        private void comboTrainingStadium_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_TrainingStadium = (Stadium)comboTrainingStadium.SelectedItem;
            if (m_CurrentTeam.m_TrainingStadium != null)
            {
                m_CurrentTeam.m_trainingstadiumid = m_CurrentTeam.m_TrainingStadium.m_stadiumid;
            }
        }

        private void comboSpeechLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo's SelectedIndex is stored directly as the id, so the item order must match
            // the id numbering; with no selection this stores -1.
            m_CurrentTeam.m_speechcountryid = comboSpeechLanguage.SelectedIndex;
        }

        private void comboOpponent_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // As with the stadiums, a null selection clears the object reference but leaves
            // m_opponent at its previous id.
            m_CurrentTeam.m_OpponentTeam = (Team)comboOpponent.SelectedItem;
            if (m_CurrentTeam.m_OpponentTeam != null)
            {
                m_CurrentTeam.m_opponent = m_CurrentTeam.m_OpponentTeam.m_teamid;
            }
        }

        private void comboYouthPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Unlike the stadium and opponent combos, an empty selection resets both the id and
            // the object, with the id set to 0.
            Country country = (Country)comboYouthPlayers.SelectedItem;
            if (country != null)
            {
                m_CurrentTeam.m_signsyouthplayersfrom = country.m_countryid;
                m_CurrentTeam.m_YouthCountry = country;
            }
            else
            {
                m_CurrentTeam.m_signsyouthplayersfrom = 0;
                m_CurrentTeam.m_YouthCountry = null;
            }
        }

        private void comboPrimaryPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Country country = (Country)comboPrimaryPlayers.SelectedItem;
            if (country != null)
            {
                m_CurrentTeam.m_signsplayersfromprimary = country.m_countryid;
                m_CurrentTeam.m_PrimaryCountry = country;
            }
            else
            {
                m_CurrentTeam.m_signsplayersfromprimary = 0;
                m_CurrentTeam.m_PrimaryCountry = null;
            }
        }

        private void comboSecondaryPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Country country = (Country)comboSecondaryPlayers.SelectedItem;
            if (country != null)
            {
                m_CurrentTeam.m_signsplayersfromsecondary = country.m_countryid;
                m_CurrentTeam.m_SecondaryCountry = country;
            }
            else
            {
                m_CurrentTeam.m_signsplayersfromsecondary = 0;
                m_CurrentTeam.m_SecondaryCountry = null;
            }
        }

        private void exportImageAsBmp_Click(object sender, System.EventArgs e)
        {
            // The handler is shared by the context menu of every picture box, so the clicked box
            // is found through the menu's SourceControl and matched by Name.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            ContextMenuStrip strip = (ContextMenuStrip)item.Owner;
            PictureBox box = (PictureBox)strip.SourceControl;
            Bitmap image;
            // For the kit, ball, jersey font, ad boards and flags the bitmap held in the form
            // field is saved rather than what the box displays; any other box falls back to its
            // Image, which must be a Bitmap for the cast to succeed.
            if (box.Name == pictureKit.Name)
            {
                image = m_CurrentKitPicture;
            }
            else if (box.Name == pictureBallTexture.Name)
            {
                image = m_BallPicture;
            }
            else if (box.Name == pictureJerseyNumberColorId.Name)
            {
                image = m_JerseyFontPicture;
            }
            else if (box.Name == pictureAdBoard1.Name)
            {
                image = m_AdBoardPictures[0];
            }
            else if (box.Name == pictureAdBoard2.Name)
            {
                image = m_AdBoardPictures[1];
            }
            else if (box.Name == pictureAdBoard3.Name)
            {
                image = m_AdBoardPictures[2];
            }
            else if (box.Name == pictureFlag1.Name)
            {
                image = m_FlagPictures[0];
            }
            else if (box.Name == pictureFlag2.Name)
            {
                image = m_FlagPictures[1];
            }
            else if (box.Name == pictureFlag3.Name)
            {
                image = m_FlagPictures[2];
            }
            else if (box.Name == pictureFlag4.Name)
            {
                image = m_FlagPictures[3];
            }
            else if (box.Name == pictureFlag5.Name)
            {
                image = m_FlagPictures[4];
            }
            else if (box.Name == pictureFlag6.Name)
            {
                image = m_FlagPictures[5];
            }
            else
            {
                image = (Bitmap)box.Image;
            }
            CM07.AskAndSaveBitmap(image);
        }

		private void buttonLoadGuiLogo_Click(object sender, System.EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 128, 0, 1);
			if(bm != null)
			{
				// The remove button's state comes from SetGuiLogo's return value, so it stays
				// disabled if the team did not accept the logo; the picture is shown in either
				// case.
				buttonRemoveGuiLogo.Enabled = m_CurrentTeam.SetGuiLogo(bm);
				pictureTeamGuiLogo.Image = bm;	
			}
		}
	
		private void buttonLoadGuiBanner_Click(object sender, System.EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(512, 64, 0, 0);
			if(bm != null)
			{
				buttonRemoveGuiBanner.Enabled = m_CurrentTeam.SetGuiBanner(bm);
				pictureTeamGuiBanner.Image = bm;	
			}
		}

		private void buttonRemoveGuiLogo_Click(object sender, System.EventArgs e)
		{
			// Any answer other than No or Cancel goes ahead. The button is disabled and the
			// picture cleared before the team's logo is deleted.
			DialogResult result = CM07.m_UserMessages.ShowMessage(10);
			if( result == DialogResult.No || result == DialogResult.Cancel)
			{
				return;
			}
			buttonRemoveGuiLogo.Enabled = false;
			pictureTeamGuiLogo.Image = null;	
			m_CurrentTeam.DeleteGuiLogo();
		}

		private void buttonRemoveGuiBanner_Click(object sender, System.EventArgs e)
		{
			DialogResult result = CM07.m_UserMessages.ShowMessage(10);
			if( result == DialogResult.No || result == DialogResult.Cancel)
			{
				return;
			}
			buttonRemoveGuiBanner.Enabled = false;
			pictureTeamGuiBanner.Image = null;
			m_CurrentTeam.DeleteGuiBanner();
		}	

		private void checkOffsideTrap_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_offsidetrap = checkOffsideTrap.Checked;
		}

		private void domainNamePlacement_SelectedItemChanged_1(object sender, System.EventArgs e)
		{
			// SelectedIndex is stored as is, so the order of the control's items defines the
			// stored placement value.
			m_CurrentKit.m_nameplacement = (int)domainNamePlacement.SelectedIndex;
		}

		private void checkNumberBack_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_numberplacementback = checkNumberBack.Checked;
		}

		private void checkNumberFront_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_numberplacementfront = checkNumberFront.Checked;
		}

		private void domainShortNumberPlacement_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_shortnumberplacement = (int)domainShortNumberPlacement.SelectedIndex;
		}

		private void checkWetKit_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentKit.m_wetkit = checkWetKit.Checked;
		}

		private void buttonLoadMiniKit_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 128, 0, 1);
			if(bm != null)
			{
				// The same pattern as the GUI logo: SetMiniKit's result decides whether removing
				// the mini kit is offered.
				buttonRemoveMiniKit.Enabled = m_CurrentKit.SetMiniKit(bm);
				pictureMiniKit.Image = bm;
			}
		}

		private void buttonRemoveMiniKit_Click(object sender, EventArgs e)
		{
			DialogResult result = CM07.m_UserMessages.ShowMessage(10);
			if( result == DialogResult.No || result == DialogResult.Cancel)
			{
				return;
			}
			buttonRemoveMiniKit.Enabled = false;
			pictureMiniKit.Image = null;	
			m_CurrentKit.DeleteMiniKit();
		}

		private void buttonLoadShortsNumberColorId_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 16, 0, 1);
			if(bm != null)
			{
				// The shorts font is given to the kit and shown as loaded, with no copy kept on
				// the form, so it cannot be exported through the picture menu's stored-bitmap
				// branches.
				m_CurrentKit.SetShortsFont(bm);				
				pictureShortsNumberColorId.Image = bm;
			}
		}

	
		private void buttonLoadJerseyNumberColorId_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(512, 64, 0, 1);
			if(bm != null)
			{
				// Kept in m_JerseyFontPicture so the export menu saves this full bitmap for the
				// jersey font box.
				m_JerseyFontPicture = bm;
				m_CurrentKit.SetJerseyFont(bm);
				FshUtil.LoadPictureImage(pictureJerseyNumberColorId, m_JerseyFontPicture);
			}
		}

		
		private void radioHomeKit_CheckedChanged(object sender, System.EventArgs e)
		{
			// m_ChangeKitFlag is false while LoadKitPage repopulates the page, so a CheckedChanged
			// raised during that reload returns here instead of switching kits again.
			if(!m_ChangeKitFlag)
			{
				return;
			}
			// CheckedChanged also fires on the button being unchecked; only the newly checked
			// button switches the kit.
			if(!radioHomeKit.Checked)
			{
				return;
			}
			m_ChangeKitFlag = false;
			// An empty slot gets a new Kit for the current team id and slot number, so LoadKitPage
			// always has a kit to show and the slot keeps it afterwards.
			m_CurrentKit = m_CurrentTeam.m_Kits[0];
			if(m_CurrentKit == null)
			{
				m_CurrentTeam.m_Kits[0] = m_CurrentKit = new Kit(m_CurrentTeam.m_teamid, 0);
			}
			LoadKitPage();
			m_ChangeKitFlag = true;
		}

		private void radioAwayKit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!m_ChangeKitFlag)
			{
				return;
			}
			if(!radioAwayKit.Checked)
			{
				return;
			}
			m_ChangeKitFlag = false;
			m_CurrentKit = m_CurrentTeam.m_Kits[1];
			if(m_CurrentKit == null)
			{
				m_CurrentTeam.m_Kits[1] = m_CurrentKit = new Kit(m_CurrentTeam.m_teamid, 1);
			}
			LoadKitPage();
			m_ChangeKitFlag = true;
		}

		private void radioGoalkeeperKit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!m_ChangeKitFlag)
			{
				return;
			}
			if(!radioGoalkeeperKit.Checked)
			{
				return;
			}
			m_ChangeKitFlag = false;
			m_CurrentKit = m_CurrentTeam.m_Kits[2];
			if(m_CurrentKit == null)
			{
				m_CurrentTeam.m_Kits[2] = m_CurrentKit = new Kit(m_CurrentTeam.m_teamid, 2);
			}
			LoadKitPage();
			m_ChangeKitFlag = true;
		}

		private void radioThirdKit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!m_ChangeKitFlag)
			{
				return;
			}
			if(!radioThirdKit.Checked)
			{
				return;
			}
			m_ChangeKitFlag = false;
			m_CurrentKit = m_CurrentTeam.m_Kits[3];
			if(m_CurrentKit == null)
			{
				m_CurrentTeam.m_Kits[3] = m_CurrentKit = new Kit(m_CurrentTeam.m_teamid, 3);
			}
			LoadKitPage();
			m_ChangeKitFlag = true;
		}

		private void radioTrainingKit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!m_ChangeKitFlag)
			{
				return;
			}
			if(!radioTrainingKit.Checked)
			{
				return;
			}
			m_ChangeKitFlag = false;
			// The training kit uses slot 6 of m_Kits, not 4, matching checkTrainingKit and its
			// m_IsKitUsed entry.
			m_CurrentKit = m_CurrentTeam.m_Kits[6];
			if(m_CurrentKit == null)
			{
				m_CurrentTeam.m_Kits[6] = m_CurrentKit = new Kit(m_CurrentTeam.m_teamid, 6);
			}
			LoadKitPage();
			m_ChangeKitFlag = true;
		}

		private void buttonLoadBall_Click(object sender, System.EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 128, 2, 0);
			if(bm != null)
			{
				m_CurrentTeam.SetBall(bm);	
				// The ball is shown by reading it back from the team through GetAndShowBall rather
				// than by displaying the loaded bitmap.
				GetAndShowBall();
			}
		}

		private void buttonLoadTeamLogo_Click(object sender, System.EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 128, 0, 1);
			if(bm != null)
			{
				m_CurrentTeam.SetGameLogo(bm);
				pictureTeamLogo.Image = (Bitmap)bm;
			}
		}

		private void buttonSaveFlags_Click(object sender, System.EventArgs e)
		{
			// All six staged flag bitmaps are written at once, including any never loaded in this
			// session; the save button then stays disabled until another flag is loaded.
			m_CurrentTeam.SetFlags(this.m_FlagPictures);
			buttonSaveFlags.Enabled = false;
		}

		private void buttonSaveAdBoards_Click(object sender, System.EventArgs e)
		{
			m_CurrentTeam.SetAdboards(m_AdBoardPictures);
			buttonSaveAdBoards.Enabled = false;
		}

		private void buttonLoadFlag1_Click(object sender, System.EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 64, 2, 0);
			if(bm != null)
			{
				// Loading a flag only stages it in m_FlagPictures and shows it with its size, for
				// example "128 x 64"; nothing reaches the team until buttonSaveFlags_Click.
				m_FlagPictures[0] = bm;
				FshUtil.LoadPictureImage(pictureFlag1, bm);
				labelFlag2g1.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveFlags.Enabled = true;
			}
		}

		private void buttonLoadFlag2_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 64, 2, 0);
			if(bm != null)
			{
				m_FlagPictures[1] = bm;
				FshUtil.LoadPictureImage(pictureFlag2, bm);
				labelFlag2g2.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveFlags.Enabled = true;
			}
		}

		private void buttonLoadFlag3_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 64, 2, 0);
			if(bm != null)
			{
				m_FlagPictures[2] = bm;
				FshUtil.LoadPictureImage(pictureFlag3, bm);
				labelFlag2g3.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveFlags.Enabled = true;
			}
		}

		private void buttonLoadFlag4_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 64, 2, 0);
			if(bm != null)
			{
				m_FlagPictures[3] = bm;
				FshUtil.LoadPictureImage(pictureFlag4, bm);
				labelFlag2g4.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveFlags.Enabled = true;
			}
		}

		private void buttonLoadFlag5_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 64, 2, 0);
			if(bm != null)
			{
				m_FlagPictures[4] = bm;
				FshUtil.LoadPictureImage(pictureFlag5, bm);
				labelFlag2g5.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveFlags.Enabled = true;
			}
		}

		private void buttonLoadFlag6_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(128, 64, 2, 0);
			if(bm != null)
			{
				m_FlagPictures[5] = bm;
				FshUtil.LoadPictureImage(pictureFlag6, bm);
				labelFlag2g6.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveFlags.Enabled = true;
			}
		}

        private void checkGenericBanner_CheckedChanged(object sender, System.EventArgs e)
        {
            m_CurrentTeam.m_genericbanner = checkGenericBanner.Checked;
            // The flags are reloaded from the team after the setting changes, which also replaces
            // any flag bitmaps loaded but not yet saved.
            GetAndShowFlags();
        }

		private void buttonLoadAdBoards1_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(256, 64, 2, 0);
			if(bm!=null)
			{
				// Ad boards are staged the same way as flags and written together by
				// buttonSaveAdBoards_Click.
				m_AdBoardPictures[0] = bm;
				FshUtil.LoadPictureImage(pictureAdBoard1, bm);
				labelAdBoards2g1.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveAdBoards.Enabled = true;
			}
		}

		private void buttonLoadAdBoards2_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(256, 64, 2, 0);
			if(bm!=null)
			{
				m_AdBoardPictures[1] = bm;
				FshUtil.LoadPictureImage(pictureAdBoard2, bm);
				labelAdBoards2g2.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveAdBoards.Enabled = true;
			}
		}

		private void buttonLoadAdBoards3_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(256, 64, 2, 0);
			if(bm!=null)
			{
				m_AdBoardPictures[2] = bm;
				FshUtil.LoadPictureImage(pictureAdBoard3, bm);
				labelAdBoards2g3.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
				buttonSaveAdBoards.Enabled = true;
			}
		}

		private void buttonLoadCaptainSleeve_Click(object sender, EventArgs e)
		{
			Bitmap bm = CM07.BrowseAndCheckBitmap(8, 8, 0, 0);
			if(bm!=null)
			{
                // The sleeve is only held on the form here; it reaches the kit as the second
                // texture when buttonLoadKit_Click next calls SetKitTextures.
                m_CaptainSleevePicture = bm;
                pictureCaptainSleeve.Image = m_CaptainSleevePicture;
			}
		}
		
		private void buttonLoadKit_Click(object sender, EventArgs e)
		{
            Bitmap bm = CM07.BrowseAndCheckBitmap(512, 512, 1, 0);
			if(bm != null)
			{
				labelKitTexture2g.Text = bm.Width.ToString() + " x " + bm.Height.ToString();
                // SetKitTextures receives two bitmaps: the kit texture at index 0 and the
                // captain's sleeve at index 1.
                Bitmap[] mipmaps = new Bitmap[2];
				mipmaps[0] = bm;
                m_CurrentKitPicture = bm;
                // Without a loaded sleeve, an 8 by 8 all-white bitmap is created so the second
                // texture is never null; an earlier sleeve is reused.
                if (m_CaptainSleevePicture == null)
                {
                    // intialize captain's sleeve
                    m_CaptainSleevePicture = new Bitmap(8, 8, PixelFormat.Format32bppArgb);
                    for (int x = 0; x < 8; x++)
                    {
                        for (int y = 0; y < 8; y++)
                        {
                            m_CaptainSleevePicture.SetPixel(x, y, Color.White);
                        }
                    }
                }
                mipmaps[1] = m_CaptainSleevePicture;
                m_CurrentKit.SetKitTextures(mipmaps);
                pictureCaptainSleeve.Image = m_CaptainSleevePicture;
				FshUtil.LoadPictureImage(pictureKit, m_CurrentKitPicture);
				// bm is non-null in this branch, so the remove button is always enabled here.
				buttonRemoveKit.Enabled = (m_CurrentKitPicture != null);
			}
		}

		private void labelPos_MouseDown(object sender, MouseEventArgs e)
		{
			Label l = (Label)sender;
			// Empty labels cannot start a drag.
			if(l.Text == "")
			{
				return;
			}
			m_DraggedLabel = l;
			// The roster list selection is moved to the item whose Tag is the dragged label's
			// TeamPlayer, so the list highlights the player being moved.
			if(listViewRoster.SelectedItems.Count > 0)
			{
				listViewRoster.SelectedItems[0].Selected = false;
			}
			
			TeamPlayer draggedTeamPlayer = (TeamPlayer)m_DraggedLabel.Tag;

			for(int i = 0; i < listViewRoster.Items.Count; i++)
			{
				ListViewItem item = listViewRoster.Items[i];
				if(item.Tag == draggedTeamPlayer)
				{
					item.Selected = true;
					break;
				}
			}
			// The label text is the drag data; the drop handler reads m_DraggedLabel instead, and
			// labelPos_DragEnter forces the effect to Move.
			m_DraggedLabel.DoDragDrop(m_DraggedLabel.Text, DragDropEffects.Copy | DragDropEffects.Move);
		}

		/// <summary>
		/// Ticking a kit as used makes sure its slot holds a Kit; the radio buttons make a kit the
		/// current one. Unticking keeps the Kit object and only clears m_IsKitUsed.
		/// </summary>
		private void checkHomeKit_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unticking also disables the radio button, so the kit can no longer be chosen for
			// editing.
			m_CurrentTeam.m_IsKitUsed[0] = checkHomeKit.Checked;
			radioHomeKit.Enabled = checkHomeKit.Checked;
			if( checkHomeKit.Checked && m_CurrentTeam.m_Kits[0] == null)
			{
				m_CurrentTeam.m_Kits[0] = new Kit(m_CurrentTeam.m_teamid, 0);
			}
		}

		private void checkAwayKit_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_IsKitUsed[1] = checkAwayKit.Checked;
			radioAwayKit.Enabled = checkAwayKit.Checked;
			if( checkAwayKit.Checked && m_CurrentTeam.m_Kits[1] == null)
			{
				m_CurrentTeam.m_Kits[1] = new Kit(m_CurrentTeam.m_teamid, 1);
			}
		}

		private void checkGkKit_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_IsKitUsed[2] = checkGkKit.Checked;
			radioGoalkeeperKit.Enabled = checkGkKit.Checked;
			if( checkGkKit.Checked && m_CurrentTeam.m_Kits[2] == null)
			{
				m_CurrentTeam.m_Kits[2] = new Kit(m_CurrentTeam.m_teamid, 2);
			}
		}

		private void checkThirdKit_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_IsKitUsed[3] = checkThirdKit.Checked;
			radioThirdKit.Enabled = checkThirdKit.Checked;
			if( checkThirdKit.Checked && m_CurrentTeam.m_Kits[3] == null)
			{
				m_CurrentTeam.m_Kits[3] = new Kit(m_CurrentTeam.m_teamid, 3);
			}
			// Each toggle of the third kit also adds or removes the team id in the reward list,
			// whether or not the slot already held a kit.
			if(checkThirdKit.Checked)
			{
				CM07.m_RewardList.Add3rdKit(m_CurrentTeam.m_teamid);
			}
			else
			{
				CM07.m_RewardList.Remove3rdKit(m_CurrentTeam.m_teamid);
			}
		}

		private void checkTrainingKit_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentTeam.m_IsKitUsed[6] = checkTrainingKit.Checked;
			radioTrainingKit.Enabled = checkTrainingKit.Checked;
			if( checkTrainingKit.Checked && m_CurrentTeam.m_Kits[6] == null)
			{
				m_CurrentTeam.m_Kits[6] = new Kit(m_CurrentTeam.m_teamid, 6);
			}
		}

		private void comboPlayerFilterType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The flag is false while InitListViewPlayersAvailable runs, which keeps changes made
			// during a rebuild from starting another one.
			if(!m_ChangeAvailablePlayerFlag)
			{
				return;
			}
			switch (comboPlayerFilterType.SelectedIndex)
			{
				// Cases 0 and 3 pass the same arguments; InitListViewPlayersAvailable tells them
				// apart by reading SelectedIndex == 3 itself.
				case 0: //all           				
					comboPlayerFilterByTeam.Visible = false;
					comboPlayerFilterByCountry.Visible = false;
					m_CurrentAvailableTeam = null;
					InitListViewPlayersAvailable(null, null);
					break;

				case 1: // by team
					comboPlayerFilterByTeam.Visible = true;
					comboPlayerFilterByCountry.Visible = false;					
					// The team filter uses the team combo's current selection, which may be null,
					// in which case no team filtering applies.
					m_CurrentAvailableTeam = (Team)comboPlayerFilterByTeam.SelectedItem;
					InitListViewPlayersAvailable(m_CurrentAvailableTeam, null);					
					break;

				case 2: // by nation
					comboPlayerFilterByTeam.Visible = false;
					comboPlayerFilterByCountry.Visible = true;
					m_CurrentAvailableTeam = null;
					InitListViewPlayersAvailable(null, (Country)comboPlayerFilterByCountry.SelectedItem);	
					break;

				case 3: // free
					comboPlayerFilterByTeam.Visible = false;
					comboPlayerFilterByCountry.Visible = false;					
					m_CurrentAvailableTeam = null;
					InitListViewPlayersAvailable(null, null);					
					break;
			}
		}

		private void InitListViewPlayersAvailable(Team team, Country country)
		{
			// Returns at once during a rebuild already in progress; otherwise the flag is cleared
			// for the duration and set again at the end.
			if(!m_ChangeAvailablePlayerFlag)
			{
				return;
			}
			CM07.s_Instance.statusBar.Text = "Loading Players";
			m_ChangeAvailablePlayerFlag = false;
			bool excludeyoungplayers = checkExcludeYoungPlayers.Checked;
			bool freeplayers = comboPlayerFilterType.SelectedIndex == 3;
			// The sorter is detached while items are added and restored once filling ends, so
			// items are not sorted again on every Add.
			IComparer tmp = this.listViewPlayersAvailable.ListViewItemSorter;
			this.listViewPlayersAvailable.ListViewItemSorter = null;
			this.listViewPlayersAvailable.BeginUpdate();
			this.listViewPlayersAvailable.Items.Clear();	
			for(int i = 0; i < CM07.m_PlayerList.Count; i++)
			{
				Player player = (Player)CM07.m_PlayerList[i];
				// Filters are applied in turn: ids from 400000 up to but not including 500000 when
				// the exclude box is ticked, players listed for any team when in free mode, then
				// the team and country filters. For example, id 412345 is skipped with the box
				// ticked.
				if(excludeyoungplayers && (player.m_playerid >= 400000 && player.m_playerid < 500000))
				{
					continue;
				}
				if(freeplayers && player.m_PlayingForTeams.Count > 0)
				{
					continue;
				}
				if(team != null && !player.IsPlayingFor(team))
				{
					continue;
				}
				if(country != null)
				{
					// The player's m_Country is compared with the selected country by the !=
					// operator.
					if(player.m_Country != country)
					{
						continue;
					}
				}
				
				
				// Columns are surname, first name, short name of preferred position 1 from the
				// language table, and GetAverageRoleAttribute.
				ListViewItem pitem = new ListViewItem(player.m_surname);
				pitem.Tag = player;
				pitem.SubItems.Add(player.m_firstname);
				string s = FifaUtil.GetRoleShortString(CM07.m_LangDbFile.Table[0], player.m_preferredposition1);
				pitem.SubItems.Add(s);
				int ovr = player.GetAverageRoleAttribute();
				pitem.SubItems.Add(ovr.ToString());
				this.listViewPlayersAvailable.Items.Add(pitem);
			}			
			if(this.listViewPlayersAvailable.Items.Count > 0)
			{
				// Selecting the first item raises the list's SelectedIndexChanged, which makes
				// that player the current available one.
				this.listViewPlayersAvailable.Items[0].Selected = true;
			}
			this.listViewPlayersAvailable.EndUpdate();
			EnableRosterButtons();
			this.listViewPlayersAvailable.ListViewItemSorter = tmp;
			CM07.s_Instance.statusBar.Text = "Ready";
			m_ChangeAvailablePlayerFlag = true;
		}

		private void comboPlayerFilterByTeam_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!m_ChangeAvailablePlayerFlag)
			{
				return;
			}
			Team t = (Team)comboPlayerFilterByTeam.SelectedItem;
			if(t!=null)
			{
				// A null selection leaves the list and m_CurrentAvailableTeam unchanged.
				m_CurrentAvailableTeam = t;
				InitListViewPlayersAvailable(t, null);
			}
		}

		private void comboPlayerFilterByCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!m_ChangeAvailablePlayerFlag)
			{
				return;
			}
			Country t = (Country)comboPlayerFilterByCountry.SelectedItem;
			if(t!=null)
			{
				m_CurrentAvailableTeam = null;
				InitListViewPlayersAvailable(null, t);
			}
		}

		private void listViewTeamPlayers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// m_ChangeNumberFlag is false while the number combo is rebuilt and selected, and is
			// set again at the end even if no player is selected.
			m_ChangeNumberFlag = false;
			if(listViewTeamPlayers.SelectedItems.Count >= 1)
			{
				m_CurrentTeamPlayer = (TeamPlayer)listViewTeamPlayers.SelectedItems[0].Tag;
				comboRosterNumber.Items.Clear();
				// The current number goes first, followed by the roster's free numbers, so index 0
				// always means keep the current number: a player wearing 9 with 1 and 12 free
				// gives items 9, 1, 12.
				comboRosterNumber.Items.Add(m_CurrentTeamPlayer.m_jerseynumber.ToString());
				string[] freenumberstrings = m_CurrentTeam.m_Roster.GetFreeNumbers();
				comboRosterNumber.Items.AddRange(freenumberstrings);
				comboRosterNumber.SelectedIndex = 0;		// this is the current number
				labelRosterName.Text = m_CurrentTeamPlayer.m_Player.ToString();
				numericRosterYear.Value = m_CurrentTeamPlayer.m_yearcontractvalidtil;
				EnableRosterButtons();
			}
			m_ChangeNumberFlag = true;
		}

		private void listViewPlayersAvailable_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(listViewPlayersAvailable.SelectedItems.Count >= 1)
			{
				m_CurrentAvailablePlayer = (Player)listViewPlayersAvailable.SelectedItems[0].Tag;
				labelRosterNameFrom.Text = m_CurrentAvailablePlayer.ToString();
				EnableRosterButtons();

			}
		}

		private void numericRosterNumber_ValueChanged(object sender, EventArgs e)
		{
		}

        private void labelPos_DragDrop(object sender, DragEventArgs e)
        {
            Label l = (Label)sender;
            TeamPlayer assignedPlayer = (TeamPlayer)m_DraggedLabel.Tag;
            // A player whose m_position is below 32 can only be swapped with a filled label; from
            // position 32 up, a drop on an empty label is allowed.
            if (l.Text == "" && assignedPlayer.m_position < 32)
            {
                //only switchable with other non-empty Labels
                return;
            }

            // Text, m_position and Tag are all swapped, so each label keeps showing the player now
            // at its slot: dragging the player at position 3 onto the one at 7 leaves the dragged
            // player at 7 and the other at 3.
            string tmp = m_DraggedLabel.Text;
            m_DraggedLabel.Text = l.Text;
            l.Text = tmp;

            TeamPlayer tmpPlayer = (TeamPlayer)l.Tag;

            int tmpPos = assignedPlayer.m_position;
            assignedPlayer.m_position = tmpPlayer.m_position;
            tmpPlayer.m_position = tmpPos;

            TeamPlayer temp = assignedPlayer;
            m_DraggedLabel.Tag = tmpPlayer;
            l.Tag = temp;
        }

        private void labelPos_DragEnter(object sender, DragEventArgs e)
        {
            // Every label accepts drops as Move, whatever the drag data holds.
            e.Effect = DragDropEffects.Move;
        }
    }
}
