/*
 * Stages a team and its players read from a patch so they can be merged into the loaded database,
 * either by overwriting an existing team or player or by creating a new one. CheckGraphicFiles
 * records which graphics for each id exist in a temporary folder. ImportPlayer copies a player's
 * attributes and graphics onto its target; ImportTeam then copies team attributes, moves imported
 * players into the target roster, copies kit settings and imports team graphics. ImportTeam reads
 * each player's m_ReplacingPlayer, so players must be imported first.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using FifaFileLibrary07;

namespace CreationMaster07
{
	public class PatchedTeam : Team
	{
		/// <summary>
		/// Global switches shared by all patched teams; a graphic is imported only when its switch
		/// and the matching per-instance m_Has flag are both true.
		/// </summary>
		public static bool s_ImportGuiLogo = true;
		public static bool s_ImportGuiBanner = true;
		public static bool s_ImportGameLogo = true;
		public static bool s_ImportFlags = true;
		public static bool s_ImportKit = true;
		public static bool s_ImportMinikit = true;

		/// <summary>
		/// Set by CheckGraphicFiles; they stay false until it runs, so ImportGraphics imports
		/// nothing before that call.
		/// </summary>
		public bool m_HasGuiLogo = false;
		public bool m_HasGuiBanner = false;
		public bool m_HasGameLogo = false;
		public bool m_HasFlags = false;
		/// <summary>
		/// Seven slots, indexed like the team's m_Kits and m_IsKitUsed and matching the 0 to 6
		/// loops below.
		/// </summary>
		public bool[] m_HasKit = new bool[7];
		public bool[] m_HasMinikit = new bool[7];
		
		/// <summary>
		/// Existing team to overwrite; when null, or when m_ForceCreation is set, ImportTeam
		/// creates a new team and stores it here.
		/// </summary>
		public Team m_ReplacingTeam = null;
		public bool m_IsToImport = true;
		public bool m_ForceCreation = false;

		public string m_GuiLogoFileName;
		public string m_GuiBannerFileName;
		public string m_GameLogoFileName;
		public string m_FlagsFileName;
		public string[] m_KitFileName = new string[7];
		public string[] m_MinikitFileName = new string[7];

		/// <summary>
		/// One converter shared by all instances, used by ImportKits to remap kit textures.
		/// </summary>
		private static KitConverter s_KitConverter = new KitConverter();

		public PatchedTeam(int id)
			: base(id)
		{
			m_HasGuiLogo = false;
			m_HasGuiBanner = false;
			m_HasGameLogo = false;
			m_HasFlags = false;
			m_IsToImport = true;
		}

		/// <summary>
		/// Derives each expected file name from the team's own ids and records whether it exists.
		/// For team id 42 and kit slot 1 the names are t75__1_0_42.fsh and j1_00042.fsh, the
		/// minikit id padded to five digits by "D5".
		/// </summary>
		public void CheckGraphicFiles(string tempFolder)
		{
			m_GuiLogoFileName = tempFolder + "\\" +  Path.GetFileName(GuiLogoBaseFileName()) + ".fsh";
			m_HasGuiLogo = File.Exists(m_GuiLogoFileName);
			m_GuiBannerFileName = tempFolder + "\\" + Path.GetFileName(GuiBannerBaseFileName()) + ".fsh";
			m_HasGuiBanner = File.Exists(m_GuiBannerFileName);
			m_GameLogoFileName = tempFolder + "\\" + GameLogoFileName();
			m_HasGameLogo = File.Exists(m_GameLogoFileName);
			m_FlagsFileName = tempFolder + "\\" + FlagsFileName();
			m_HasFlags = File.Exists(m_FlagsFileName);

			for (int i = 0; i < 7; i++)
			{
				m_KitFileName[i] = tempFolder + "\\t75__" + i.ToString() + "_0_" + m_teamid.ToString() + ".fsh";
				m_HasKit[i] = File.Exists(m_KitFileName[i]);
				m_MinikitFileName[i] = tempFolder + "\\j" + i.ToString() + "_" + m_teamid.ToString("D5") + ".fsh";
				m_HasMinikit[i] = File.Exists(m_MinikitFileName[i]);
			}
		}

		/// <summary>
		/// Returns the target team after overwriting or creating it. A created team takes its id
		/// from CM07.m_TeamList.GetNewId and is added to that list before anything is copied.
		/// </summary>
		public Team ImportTeam()
		{
			int newid;
			if (IsToCreate())
			{
				newid = CM07.m_TeamList.GetNewId();
				m_ReplacingTeam = new Team(newid, m_teamname);
				if (m_ReplacingTeam == null) return null;
				CM07.m_TeamList.AddTeam(m_ReplacingTeam);
			}

			// Releases every current player of the target, so its roster is rebuilt only from this
			// patch's imported players.
			m_ReplacingTeam.LetFreeAllPlayers();

			// Common for replacing and create //
			m_ReplacingTeam.m_teamname = m_teamname;
			m_ReplacingTeam.m_Name = m_Name;
			m_ReplacingTeam.m_ShortName = m_ShortName;
			m_ReplacingTeam.m_FullName = m_FullName;
			m_ReplacingTeam.m_domesticprestige = m_domesticprestige;
			m_ReplacingTeam.m_internationalprestige = m_internationalprestige;
			m_ReplacingTeam.m_balltype = m_balltype;
			m_ReplacingTeam.m_adboardid = m_adboardid;
			m_ReplacingTeam.m_stadiumid = m_stadiumid;
			m_ReplacingTeam.m_Stadium = m_Stadium;
			m_ReplacingTeam.m_genericbanner = m_genericbanner;
			m_ReplacingTeam.m_trainingstadiumid = m_trainingstadiumid;
			m_ReplacingTeam.m_TrainingStadium = m_TrainingStadium;
			m_ReplacingTeam.m_speechcountryid = m_speechcountryid;
			m_ReplacingTeam.m_opponent = m_opponent;
			m_ReplacingTeam.m_OpponentTeam = m_OpponentTeam;
			m_ReplacingTeam.m_teamchemistry = m_teamchemistry;
			m_ReplacingTeam.m_overallrating = m_overallrating;
			m_ReplacingTeam.m_offsidetrap = m_offsidetrap;
			m_ReplacingTeam.m_withoutball = m_withoutball;
			m_ReplacingTeam.m_formationid = m_formationid;
			m_ReplacingTeam.m_Formation = m_Formation;
			m_ReplacingTeam.m_attack = m_attack;
			m_ReplacingTeam.m_teammentality = m_teammentality;
			m_ReplacingTeam.m_attacktactic1 = m_attacktactic1;
			m_ReplacingTeam.m_attacktactic2 = m_attacktactic2;
			m_ReplacingTeam.m_defensetactic1 = m_defensetactic1;
			m_ReplacingTeam.m_defensetactic2 = m_defensetactic2;
			m_ReplacingTeam.m_numtransfersin = m_numtransfersin;

			// Import players //

			bool captainAssigned = true, penaltyAssigned = true, freekickAssigned = true, leftcornerAssigned = true, rightcornerAssigned = true;

			// Every roster entry must hold a PatchedPlayer, or the cast throws, and each imported
			// player must already have m_ReplacingPlayer set, since pl1.m_playerid is read from
			// it.
			foreach (TeamPlayer trpl in m_Roster)
			{
				PatchedPlayer pl = (PatchedPlayer)trpl.m_Player;
				Player pl1 = pl.m_ReplacingPlayer;
				if (pl == m_PlayerCaptain && pl.m_IsToImport)
				{
					m_ReplacingTeam.m_PlayerCaptain = pl1;
					m_ReplacingTeam.m_captain = pl1.m_playerid;
					captainAssigned = false;
				}
				if (pl == m_PlayerPenalty && pl.m_IsToImport)
				{
					m_ReplacingTeam.m_PlayerPenalty = pl1;
					m_ReplacingTeam.m_penaltytakerid = pl1.m_playerid;
					penaltyAssigned = false;
				}
				if (pl == m_PlayerFreeKick && pl.m_IsToImport)
				{
					m_ReplacingTeam.m_PlayerFreeKick = pl1;
					m_ReplacingTeam.m_kicktakerid = pl1.m_playerid;
					freekickAssigned = false;
				}
				if (pl == m_PlayerLeftCorner && pl.m_IsToImport)
				{
					m_ReplacingTeam.m_PlayerLeftCorner = pl1;
					m_ReplacingTeam.m_leftcornerkicktakerid = pl1.m_playerid;
					leftcornerAssigned = false;
				}
				if (pl == m_PlayerRightCorner && pl.m_IsToImport)
				{
					m_ReplacingTeam.m_PlayerRightCorner = pl1;
					m_ReplacingTeam.m_rightcornerkicktakerid = pl1.m_playerid;
					rightcornerAssigned = false;
				}
				// The TeamPlayer object itself is repointed to the target player and added to the
				// target roster, so the patch team's own entry changes too. Players with
				// m_IsToImport false are left out of the target team.
				if (pl.m_IsToImport)
				{
					trpl.m_Player = pl1;
					trpl.m_playerid = pl1.m_playerid;
					m_ReplacingTeam.m_Roster.Add(trpl);
					pl1.PlayFor(m_ReplacingTeam);
				}
			}

			// The Assigned flags start true and turn false once the patch's own taker for a role
			// is imported, so these calls fill only the roles left without one.
			if (captainAssigned) m_ReplacingTeam.AssignCaptain();
			if (freekickAssigned) m_ReplacingTeam.AssignFreeKick();
			if (penaltyAssigned) m_ReplacingTeam.AssignPenalty();
			if (leftcornerAssigned) m_ReplacingTeam.AssignLeftCorner();
			if (rightcornerAssigned) m_ReplacingTeam.AssignRightCorner();

			// Import kits //
			if (s_ImportKit)
			{
				// Only kits used by the patch are copied; a kit missing on the target is first
				// created with the target's id, and target kits the patch does not use are left as
				// they are.
				for (int i = 0; i < 7; i++)
				{
					if (m_IsKitUsed[i])
					{
						if (!m_ReplacingTeam.m_IsKitUsed[i])
						{
							m_ReplacingTeam.m_Kits[i] = new Kit(m_ReplacingTeam.m_teamid, i);
							m_ReplacingTeam.m_IsKitUsed[i] = true;
						}
						m_ReplacingTeam.m_Kits[i].m_wetkit = m_Kits[i].m_wetkit;
		 				m_ReplacingTeam.m_Kits[i].m_wrinkle = m_Kits[i].m_wrinkle;
		 				m_ReplacingTeam.m_Kits[i].m_collargeometry = m_Kits[i].m_collargeometry;
		 				m_ReplacingTeam.m_Kits[i].m_nameplacement = m_Kits[i].m_nameplacement;
		 				m_ReplacingTeam.m_Kits[i].m_namecolor = m_Kits[i].m_namecolor;
		 				m_ReplacingTeam.m_Kits[i].m_kitfont = m_Kits[i].m_kitfont;
		 				m_ReplacingTeam.m_Kits[i].m_jerseytype = m_Kits[i].m_jerseytype;
		 				m_ReplacingTeam.m_Kits[i].m_jerseyfontsize = m_Kits[i].m_jerseyfontsize;
		 				m_ReplacingTeam.m_Kits[i].m_numberplacementback = m_Kits[i].m_numberplacementback;
		 				m_ReplacingTeam.m_Kits[i].m_jerseydoubledigitfontsize = m_Kits[i].m_jerseydoubledigitfontsize;
		 				m_ReplacingTeam.m_Kits[i].m_numberplacementfront = m_Kits[i].m_numberplacementfront;
		 				m_ReplacingTeam.m_Kits[i].m_numbercolor = m_Kits[i].m_numbercolor;
		 				m_ReplacingTeam.m_Kits[i].m_jerseycolor1 = m_Kits[i].m_jerseycolor1;
		 				m_ReplacingTeam.m_Kits[i].m_jerseycolor2 = m_Kits[i].m_jerseycolor2;
		 				m_ReplacingTeam.m_Kits[i].m_jerseycolor3 = m_Kits[i].m_jerseycolor3;
		 				m_ReplacingTeam.m_Kits[i].m_shorttype = m_Kits[i].m_shorttype;
		 				m_ReplacingTeam.m_Kits[i].m_shortcolor1 = m_Kits[i].m_shortcolor1;
		 				m_ReplacingTeam.m_Kits[i].m_shortcolor2 = m_Kits[i].m_shortcolor2;
		 				m_ReplacingTeam.m_Kits[i].m_shortcolor3 = m_Kits[i].m_shortcolor3;
		 				m_ReplacingTeam.m_Kits[i].m_shortnumberplacement = m_Kits[i].m_shortnumberplacement;
		 				m_ReplacingTeam.m_Kits[i].m_shortnumberfontsize = m_Kits[i].m_shortnumberfontsize;
		 				m_ReplacingTeam.m_Kits[i].m_shortnumbercolor = m_Kits[i].m_shortnumbercolor;
		 				m_ReplacingTeam.m_Kits[i].m_shortnumberx = m_Kits[i].m_shortnumberx;
		 				m_ReplacingTeam.m_Kits[i].m_shortnumbery = m_Kits[i].m_shortnumbery;
		 				m_ReplacingTeam.m_Kits[i].m_socktype = m_Kits[i].m_socktype;
		 				m_ReplacingTeam.m_Kits[i].m_sockcolor1 = m_Kits[i].m_sockcolor1;
		 				m_ReplacingTeam.m_Kits[i].m_sockcolor2 = m_Kits[i].m_sockcolor2;
		 				m_ReplacingTeam.m_Kits[i].m_sockcolor3 = m_Kits[i].m_sockcolor3;
						m_ReplacingTeam.m_Kits[i].m_jerseynumbercolorid = m_Kits[i].m_jerseynumbercolorid;
						m_ReplacingTeam.m_Kits[i].m_shortsnumbercolorid = m_Kits[i].m_shortsnumbercolorid;
						m_ReplacingTeam.m_Kits[i].m_shortsnumberhotspotid = m_Kits[i].m_shortsnumberhotspotid;
						m_ReplacingTeam.m_Kits[i].m_kitclashavrhsv_h = m_Kits[i].m_kitclashavrhsv_h;
						m_ReplacingTeam.m_Kits[i].m_kitclashavrhsv_s = m_Kits[i].m_kitclashavrhsv_s;
						m_ReplacingTeam.m_Kits[i].m_kitclashavrhsv_v = m_Kits[i].m_kitclashavrhsv_v;
					}
				}
			}

			// Graphics come after the kit copy so kit textures and minikits find the target's Kit
			// objects.
			ImportGraphics();

			return m_ReplacingTeam;
		}

		public void ImportGraphics()
		{
			ImportGuiLogo();
			ImportGuiBanner();
			ImportGameLogo();
			ImportFlags();
			ImportKits();
			ImportMinikits();
		}

		/// <summary>
		/// Each Import method opens the staged Fsh and hands it to the target's setter, so
		/// m_ReplacingTeam must be set, as it is inside ImportTeam.
		/// </summary>
		public void ImportGuiLogo()
		{
			if (m_HasGuiLogo && s_ImportGuiLogo)
			{
				Fsh fsh = new Fsh(m_GuiLogoFileName);
				if (fsh == null) 
				{
					CM07.m_UserMessages.ShowMessage(5042);
					return;
				}
				m_ReplacingTeam.SetGuiLogo(fsh);
			}
		}

		public void ImportGuiBanner()
		{
			if (m_HasGuiBanner && s_ImportGuiBanner)
			{
				Fsh fsh = new Fsh(m_GuiBannerFileName);
				if (fsh == null) 
				{
					CM07.m_UserMessages.ShowMessage(5042);
					return;
				}
				m_ReplacingTeam.SetGuiBanner(fsh);
			}
		}

		public void ImportGameLogo()
		{
			if (m_HasGameLogo && s_ImportGameLogo)
			{
				Fsh fsh = new Fsh(m_GameLogoFileName);
				if (fsh == null) 
				{
					CM07.m_UserMessages.ShowMessage(5042);
					return;
				}
				m_ReplacingTeam.SetGameLogo(fsh);
			}
		}

		public void ImportFlags()
		{
			if (m_HasFlags && s_ImportFlags)
			{
				Fsh fsh = new Fsh(m_FlagsFileName);
				if (fsh == null) 
				{
					CM07.m_UserMessages.ShowMessage(5042);
					return;
				}
				m_ReplacingTeam.SetFlags(fsh);
			}
		}


		public void ImportMinikits()
		{
			if (s_ImportMinikit)
			{
				for (int i = 0; i < 7; i++)
				{
					// Minikits are skipped for slots where the target has no Kit object, even if
					// the file exists.
					if (m_HasMinikit[i] && m_ReplacingTeam.m_Kits[i] != null)
					{
						Fsh fsh = new Fsh(m_MinikitFileName[i]);
						if (fsh == null) 
						{
							CM07.m_UserMessages.ShowMessage(5042);
						}
						else
						{
							m_ReplacingTeam.m_Kits[i].SetMiniKit(fsh);
						}
					}
				}
			}
		}

		public void ImportKits()
		{
			if (s_ImportKit)
			{
				for (int i = 0; i < 7; i++)
				{
					if (m_HasKit[i])
					{
						Fsh fsh = new Fsh(m_KitFileName[i]);
						if (fsh == null)
						{
							CM07.m_UserMessages.ShowMessage(5042);
						}
						else
						{
							// Only the first bitmap of the file is used: it is remapped, paired
							// with an 8 by 8 opaque white 32-bit image, and both replace the
							// file's bitmaps before the Fsh is saved and the textures are applied
							// to the target kit. A null remap result leaves the file and the kit
							// unchanged.
							Bitmap bmp75 = fsh.GetBitmap(0);
							Bitmap[] bmps75 = new Bitmap[2];
							bmps75[0] = s_KitConverter.Remap627(bmp75);
							bmps75[1] = new Bitmap(8, 8, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
							for (int x = 0; x < 8; x++) 
							for (int y = 0; y < 8; y++)
							{
								bmps75[1].SetPixel(x, y, Color.White);
							}

							if (bmps75[0] != null)
							{
								fsh.ReplaceBitmaps(bmps75);
								fsh.Save();

								m_ReplacingTeam.m_Kits[i].SetKitTextures(bmps75);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// IsToReplace and IsToCreate are always opposites: forced creation wins over an existing
		/// target, otherwise a null target means create.
		/// </summary>
		public bool IsToReplace()
		{
			return !m_ForceCreation && m_ReplacingTeam != null;
		}

		public bool IsToCreate()
		{
			return m_ForceCreation || m_ReplacingTeam == null;
		}
	}

	public class PatchedPlayer : Player
	{
		/// <summary>
		/// Global switches for each player graphic type, combined with the per-instance m_Has flags
		/// in the Import methods below.
		/// </summary>
		public static bool s_ImportFaceTexture = true;
		public static bool s_ImportHairTexture = true;
		public static bool s_ImportHeadModel = true;
		public static bool s_ImportMiniface = true;

		public bool m_HasFaceTexture = false;
		public bool m_HasHairTexture = false;
		public bool m_HasHeadModel = false;
		public bool m_HasMiniface = false;

		public Player m_ReplacingPlayer = null;
		public bool m_IsToImport = true;
		public string m_FaceTexureFileName;
		public string m_HairTexureFileName;
		public string m_HeadModelFileName;
		public string m_MinifaceFileName;

		public bool m_ForceCreation = false;


		public PatchedPlayer(int id)
			: base(id)
		{
			m_HasFaceTexture = false;
			m_HasHairTexture = false;
			m_HasHeadModel = false;
			m_HasMiniface = false;

			m_IsToImport = true;
		}

		/// <summary>
		/// Creates the target through CM07.m_PlayerList.AddNewPlayer when needed and returns null
		/// if no target results; the target stays in m_ReplacingPlayer, where ImportTeam later
		/// reads it.
		/// </summary>
		public Player ImportPlayer()
		{
			if (IsToCreate())
			{
				m_ReplacingPlayer = CM07.m_PlayerList.AddNewPlayer();
			}

			if (m_ReplacingPlayer == null) return null;

			// Copies attributes and appearance from the patch, including the m_Country reference,
			// without touching the target's id or team.
			m_ReplacingPlayer.m_firstname = m_firstname;
			m_ReplacingPlayer.m_surname = m_surname;
			m_ReplacingPlayer.m_height = m_height;
			m_ReplacingPlayer.m_weight = m_weight;
			m_ReplacingPlayer.m_preferredposition1 = m_preferredposition1;
			m_ReplacingPlayer.m_playingstyle = m_playingstyle;
			m_ReplacingPlayer.m_preferredfoot = m_preferredfoot;
			m_ReplacingPlayer.m_facetypeid = m_facetypeid;
			m_ReplacingPlayer.m_haircolorid = m_haircolorid;
			m_ReplacingPlayer.m_hairtypeid = m_hairtypeid;
			m_ReplacingPlayer.m_facialhairstyleid = m_facialhairstyleid;
	
			m_ReplacingPlayer.m_legs = m_legs;
			m_ReplacingPlayer.m_socks = m_socks;
			m_ReplacingPlayer.m_sleevelength = m_sleevelength;
			m_ReplacingPlayer.m_accessoryid1 = m_accessoryid1;
			m_ReplacingPlayer.m_accessorycolor1 = m_accessorycolor1;
			m_ReplacingPlayer.m_accessoryid2 = m_accessoryid2;
			m_ReplacingPlayer.m_accessorycolor2 = m_accessorycolor2;
			m_ReplacingPlayer.m_accessoryid3 = m_accessoryid3;
			m_ReplacingPlayer.m_accessorycolor3 = m_accessorycolor3;
			m_ReplacingPlayer.m_accessoryid4 = m_accessoryid4;
			m_ReplacingPlayer.m_accessorycolor4 = m_accessorycolor4;
			m_ReplacingPlayer.m_accessoryid5 = m_accessoryid5;
			m_ReplacingPlayer.m_accessorycolor5 = m_accessorycolor5;
			m_ReplacingPlayer.m_shoecolor = m_shoecolor;
			m_ReplacingPlayer.m_injuryprone = m_injuryprone;
			m_ReplacingPlayer.m_acceleration = m_acceleration;
			m_ReplacingPlayer.m_sprintspeed = m_sprintspeed;
			m_ReplacingPlayer.m_aggression = m_aggression;
			m_ReplacingPlayer.m_stamina = m_stamina;
			m_ReplacingPlayer.m_reactions = m_reactions;
			m_ReplacingPlayer.m_strength = m_strength;
			m_ReplacingPlayer.m_marking = m_marking;
			m_ReplacingPlayer.m_tackling = m_tackling;
			m_ReplacingPlayer.m_ballcontrol = m_ballcontrol;
			m_ReplacingPlayer.m_dribbling = m_dribbling;
			m_ReplacingPlayer.m_crossing = m_crossing;
			m_ReplacingPlayer.m_heading = m_heading;
			m_ReplacingPlayer.m_shortpassing = m_shortpassing;
			m_ReplacingPlayer.m_longpassing = m_longpassing;
			m_ReplacingPlayer.m_longshotaccuracy = m_longshotaccuracy;
			m_ReplacingPlayer.m_finishing = m_finishing;
			m_ReplacingPlayer.m_freekicks = m_freekicks;
			m_ReplacingPlayer.m_shotpower = m_shotpower;
			m_ReplacingPlayer.m_reflexes = m_reflexes;
			m_ReplacingPlayer.m_handling = m_handling;
			m_ReplacingPlayer.m_gkdiving = m_gkdiving;
			m_ReplacingPlayer.m_gkpositioning = m_gkpositioning;
			m_ReplacingPlayer.m_playercomposure = m_playercomposure;
			m_ReplacingPlayer.m_potential = m_potential;
			m_ReplacingPlayer.m_nationality = m_nationality;
			m_ReplacingPlayer.m_Country = m_Country;
			m_ReplacingPlayer.m_bodysizecode = m_bodysizecode;
			m_ReplacingPlayer.m_leadership = m_leadership;
			m_ReplacingPlayer.m_lowmedhairtypeid = m_lowmedhairtypeid;
			m_ReplacingPlayer.m_retirementage = m_retirementage;
			m_ReplacingPlayer.m_celebration = m_celebration;
	
			m_ReplacingPlayer.m_firstname = m_firstname;
			m_ReplacingPlayer.m_surname = m_surname;
			m_ReplacingPlayer.m_birthdate = m_birthdate;
	
			m_ReplacingPlayer.m_developmentstylecode = m_developmentstylecode;
			m_ReplacingPlayer.m_developmenttypecode = m_developmenttypecode;

			ImportGraphics();

			return m_ReplacingPlayer;
		}

		public void ImportGraphics()
		{
			ImportHeadModel();
			ImportFaceTexture();
			ImportHairTexture();
			ImportMiniface();
		}

		/// <summary>
		/// The head model is passed to the target as a file name, unlike the other player graphics,
		/// which are opened as Fsh first.
		/// </summary>
		public void ImportHeadModel()
		{
			if (m_HasHeadModel && s_ImportHeadModel)
			{
				m_ReplacingPlayer.SetHeadModel(m_HeadModelFileName);
			}
		}

		public void ImportFaceTexture()
		{
			if (m_HasFaceTexture && s_ImportFaceTexture)
			{
				Fsh fsh = new Fsh(m_FaceTexureFileName);
				if (fsh == null) 
				{
					CM07.m_UserMessages.ShowMessage(5042);
					return;
				}
				m_ReplacingPlayer.SetFaceTexture(fsh);
			}
		}

		public void ImportHairTexture()
		{
			if (m_HasHairTexture && s_ImportHairTexture)
			{
				Fsh fsh = new Fsh(m_HairTexureFileName);
				if (fsh == null) 
				{
					CM07.m_UserMessages.ShowMessage(5042);
					return;
				}
				m_ReplacingPlayer.SetHairTexture(fsh);
			}
		}

		public void ImportMiniface()
		{
			if (m_HasMiniface && s_ImportMiniface)
			{
				Fsh fsh = new Fsh(m_MinifaceFileName);
				if (fsh == null) 
				{
					CM07.m_UserMessages.ShowMessage(5042);
					return;
				}
				m_ReplacingPlayer.SetPhoto(fsh);
			}
		}

		/// <summary>
		/// For player id 150 the expected files are t21__150_0_0.fsh, t22__150_0.fsh, m228__150.o
		/// and s_150.fsh in the temp folder; unlike the team minikit name, the id is not padded.
		/// </summary>
		public void CheckGraphicFiles(string tempFolder)
		{
			m_FaceTexureFileName = tempFolder + "\\t21__" + m_playerid.ToString() + "_0_0" + ".fsh";
			m_HairTexureFileName = tempFolder + "\\t22__" + m_playerid.ToString() + "_0" + ".fsh";
			m_HeadModelFileName = tempFolder + "\\m228__" + m_playerid.ToString() + ".o";
			m_MinifaceFileName = tempFolder + "\\s_" + m_playerid.ToString() + ".fsh";

			m_HasFaceTexture = File.Exists(m_FaceTexureFileName);
			m_HasHairTexture = File.Exists(m_HairTexureFileName);
			m_HasHeadModel = File.Exists(m_HeadModelFileName);
			m_HasMiniface = File.Exists(m_MinifaceFileName);
		}

		public bool IsToReplace()
		{
			return !m_ForceCreation && m_ReplacingPlayer != null;
		}

		public bool IsToCreate()
		{
			return m_ForceCreation || m_ReplacingPlayer == null;
		}
	}	
}
