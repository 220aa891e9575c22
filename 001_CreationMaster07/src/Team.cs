/*
 * Holds one team's data from its teams and teamwrite records and the language table, and ties it
 * to shared objects found through the CM07 lists: countries, stadiums, formation, opposing team
 * and the roster's players. Load order matters: LoadFromTeamwrite resolves the set-piece takers
 * from m_Roster, so a roster filled earlier is what gives them non-null values. The roster methods
 * keep each player's team list, the jersey numbers and the takers' ids in step, and
 * PrepareToRemove clears every link before the team is dropped. The picture methods build archive
 * names from the team id and pass them to CM07.
 */
using System.Collections;
using System.Drawing;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>
	/// A team: its teams and teamwrite records, its names in the language table, its kits (28
	/// slots, the kit type), its roster and its pictures in the game's archives.
	/// </summary>
	public class Team
	{
		// teams
		public int m_teamid;
		public string m_teamname;
		public int m_generickitid;
		public int m_balltype;
		public int m_adboardid;
		public int m_stadiumid;
		public bool m_genericbanner;
		public int m_trainingstadiumid;
		public int m_speechcountryid;
		public int m_opponent;
		public int m_assetid;
		public int m_teamchemistry;
		public int m_overallrating;
		public int m_signsyouthplayersfrom;
		public int m_signsplayersfromprimary;
		public int m_signsplayersfromsecondary;
		public int m_initialtransferbudget;
		public int m_internationalprestige;
		public int m_domesticprestige;
		public int m_homecrowdsize;
		public int m_teamprimarycolor;
		public int m_teamsecondarycolor;
		// teamwrite
		public bool m_offsidetrap;
		public int m_withoutball;
		public int m_formationid;
		public int m_attack;
		public int m_teammentality;
		public int m_attacktactic1;
		public int m_attacktactic2;
		public int m_defensetactic1;
		public int m_defensetactic2;
		public int m_captain;
		public int m_penaltytakerid;
		public int m_kicktakerid;
		public int m_leftcornerkicktakerid;
		public int m_rightcornerkicktakerid;
		public int m_numtransfersin;
		// team_country and international_ids
		public int m_country_id;
		public int m_nationalityid;
		// language table
		public string m_FullName;
		public string m_ShortName;
		public string m_Name;
		// links
		public Country m_Country;
		public Stadium m_Stadium;
		public Stadium m_TrainingStadium;
		public Team m_OpponentTeam;
		public Country m_YouthCountry;
		public Country m_PrimaryCountry;
		public Country m_SecondaryCountry;
		public Formation m_Formation;
		public League m_League;
		public Player m_PlayerCaptain;
		public Player m_PlayerPenalty;
		public Player m_PlayerFreeKick;
		public Player m_PlayerLeftCorner;
		public Player m_PlayerRightCorner;
		/// <summary>
		/// Parallel to m_IsKitUsed: slot i is counted as used only by its flag, not by a non-null
		/// Kit.
		/// </summary>
		public Kit[] m_Kits = new Kit[28];
		public bool[] m_IsKitUsed = new bool[28];
		/// <summary>
		/// Created here so the roster loops never meet a null list, even for a team with no
		/// players.
		/// </summary>
		public Roster m_Roster = new Roster();

		/// <summary>
		/// A new team, also the probe of TeamList.SearchTeam, so it stays cheap: defaults inside
		/// the editor's ranges, the first formation, the home kits.
		/// </summary>
		public Team(int teamid)
		{
			m_teamid = teamid;
			m_teamname = "Team " + teamid.ToString();
			m_FullName = m_ShortName = m_Name = m_teamname;
			m_balltype = 1;
			m_adboardid = 1;
			m_teamchemistry = 50;
			m_overallrating = 50;
			m_internationalprestige = 5;
			m_domesticprestige = 5;
			m_teamprimarycolor = 1;
			m_teamsecondarycolor = 1;
			m_formationid = 0;
			m_attacktactic1 = 1;
			m_teammentality = 1;
			m_defensetactic1 = 5;
			m_defensetactic2 = 5;
			// Without a loaded formation list, m_Formation stays null and m_formationid stays 0,
			// so AssignRoles must not run until a formation is set.
			if (CM07.m_FormationList != null && CM07.m_FormationList.Count > 0)
			{
				m_Formation = (Formation)CM07.m_FormationList[0];
				m_formationid = m_Formation.m_formationid;
			}
		}

		public Team(int teamid, string teamname)
			: this(teamid)
		{
			m_teamname = teamname;
			m_FullName = m_ShortName = m_Name = teamname;
		}

		/// <summary>
		/// Key field 0 is the team id; the chained constructor sets the defaults first, then
		/// LoadFromTeams overwrites them.
		/// </summary>
		public Team(Record r)
			: this(r.KeyField[0])
		{
			LoadFromTeams(r);
		}

		public override string ToString()
		{
			// Falls back to the teams-record name when the language name is null or empty.
			return (m_Name != null && m_Name != "") ? m_Name : m_teamname;
		}

		#region Database
		public void LoadFromTeams(Record r)
		{
			// Int field indexes 0 to 19 here must match the order of the array in SaveTeam, or
			// saving would shift values into the wrong columns.
			m_teamname = r.StringField[0];
			m_generickitid = r.GetAndCheckIntField(0);
			m_balltype = r.GetAndCheckIntField(1);
			m_adboardid = r.GetAndCheckIntField(2);
			m_stadiumid = r.GetAndCheckIntField(3);
			// Any non-zero value reads as true; SaveTeam writes it back as 1.
			m_genericbanner = r.GetAndCheckIntField(4) != 0;
			m_trainingstadiumid = r.GetAndCheckIntField(5);
			m_speechcountryid = r.GetAndCheckIntField(6);
			m_opponent = r.GetAndCheckIntField(7);
			m_assetid = r.GetAndCheckIntField(8);
			m_teamchemistry = r.GetAndCheckIntField(9);
			m_overallrating = r.GetAndCheckIntField(10);
			m_signsyouthplayersfrom = r.GetAndCheckIntField(11);
			m_signsplayersfromprimary = r.GetAndCheckIntField(12);
			m_signsplayersfromsecondary = r.GetAndCheckIntField(13);
			m_initialtransferbudget = r.GetAndCheckIntField(14);
			m_internationalprestige = r.GetAndCheckIntField(15);
			m_domesticprestige = r.GetAndCheckIntField(16);
			m_homecrowdsize = r.GetAndCheckIntField(17);
			m_teamprimarycolor = r.GetAndCheckIntField(18);
			m_teamsecondarycolor = r.GetAndCheckIntField(19);
		}

		/// <summary>The roster is loaded before teamwrite, so the takers are resolved here.</summary>
		public void LoadFromTeamwrite(Record r)
		{
			m_offsidetrap = r.GetAndCheckIntField(0) != 0;
			m_withoutball = r.GetAndCheckIntField(1);
			m_formationid = r.GetAndCheckIntField(2);
			m_attack = r.GetAndCheckIntField(3);
			m_teammentality = r.GetAndCheckIntField(4);
			m_attacktactic1 = r.GetAndCheckIntField(5);
			m_attacktactic2 = r.GetAndCheckIntField(6);
			m_defensetactic1 = r.GetAndCheckIntField(7);
			m_defensetactic2 = r.GetAndCheckIntField(8);
			// The five taker ids are read through IntField rather than GetAndCheckIntField, then
			// resolved to players by SearchSpecialPlayers below.
			m_captain = r.IntField[9];
			m_penaltytakerid = r.IntField[10];
			m_kicktakerid = r.IntField[11];
			m_leftcornerkicktakerid = r.IntField[12];
			m_rightcornerkicktakerid = r.IntField[13];
			m_numtransfersin = r.GetAndCheckIntField(14);
			// Formation first, then the takers; both only read fields set above.
			SearchFormation();
			SearchSpecialPlayers();
		}

		public void LoadFromLanguage(Table langTable)
		{
			// Indexes 0, 1 and 2 are the full, short and plain names; SaveLangTable writes the
			// same indexes.
			m_FullName = FifaUtil.GetTeamString(langTable, m_teamid, 0);
			m_ShortName = FifaUtil.GetTeamString(langTable, m_teamid, 1);
			m_Name = FifaUtil.GetTeamString(langTable, m_teamid, 2);
		}

		public void SaveTeam(Record r)
		{
			r.KeyField[0] = m_teamid;
			r.StringField[0] = m_teamname;
			// Twenty values in the order LoadFromTeams reads them; the bool becomes 1 or 0.
			int[] v = { m_generickitid, m_balltype, m_adboardid, m_stadiumid, m_genericbanner ? 1 : 0, m_trainingstadiumid,
				m_speechcountryid, m_opponent, m_assetid, m_teamchemistry, m_overallrating, m_signsyouthplayersfrom,
				m_signsplayersfromprimary, m_signsplayersfromsecondary, m_initialtransferbudget, m_internationalprestige,
				m_domesticprestige, m_homecrowdsize, m_teamprimarycolor, m_teamsecondarycolor };
			// Array.CopyTo throws when the record's IntField holds fewer than 20 slots.
			v.CopyTo(r.IntField, 0);
		}

		public void SaveTeamWrite(Record r)
		{
			r.KeyField[0] = m_teamid;
			// Fifteen values mirroring LoadFromTeamwrite's indexes 0 to 14; a missing taker is
			// written as id 0.
			int[] v = { m_offsidetrap ? 1 : 0, m_withoutball, m_formationid, m_attack, m_teammentality, m_attacktactic1,
				m_attacktactic2, m_defensetactic1, m_defensetactic2, m_captain, m_penaltytakerid, m_kicktakerid,
				m_leftcornerkicktakerid, m_rightcornerkicktakerid, m_numtransfersin };
			v.CopyTo(r.IntField, 0);
		}

		public void SaveLangTable(Table langTable)
		{
			FifaUtil.SetTeamString(langTable, m_teamid, 0, m_FullName);
			FifaUtil.SetTeamString(langTable, m_teamid, 1, m_ShortName);
			FifaUtil.SetTeamString(langTable, m_teamid, 2, m_Name);
		}

		public void SavePlayerLink(Record r, TeamPlayer teamPlayer)
		{
			// A team-player link record is keyed by both ids, so one player can have links to
			// several teams.
			r.KeyField[0] = m_teamid;
			r.KeyField[1] = teamPlayer.m_playerid;
			r.IntField[0] = teamPlayer.m_jerseynumber;
			r.IntField[1] = teamPlayer.m_position;
			r.IntField[2] = teamPlayer.m_yearcontractvalidtil;
			r.IntField[3] = teamPlayer.m_transferdone ? 1 : 0;
		}

		public void SaveInternational(Record r)
		{
			r.KeyField[0] = m_teamid;
			r.IntField[0] = m_nationalityid;
		}

		public void SaveTeamCountry(Record r)
		{
			r.KeyField[0] = m_teamid;
			r.IntField[0] = m_country_id;
		}

		public int CountUsedKits()
		{
			int n = 0;
			for (int i = 0; i < 28; i++)
				if (m_IsKitUsed[i]) n++;
			return n;
		}
		#endregion

		#region Links
		public void SearchCountry()
		{
			m_Country = CM07.m_CountryList.SearchCountry(m_country_id);
		}

		public void SearchOpponent()
		{
			m_OpponentTeam = CM07.m_TeamList.SearchTeam(m_opponent);
		}

		public void SearchSignCountries()
		{
			m_YouthCountry = CM07.m_CountryList.SearchCountry(m_signsyouthplayersfrom);
			m_PrimaryCountry = CM07.m_CountryList.SearchCountry(m_signsplayersfromprimary);
			m_SecondaryCountry = CM07.m_CountryList.SearchCountry(m_signsplayersfromsecondary);
		}

		public void SearchStadiums()
		{
			m_Stadium = CM07.m_StadiumList.SearchStadium(m_stadiumid);
			m_TrainingStadium = CM07.m_StadiumList.SearchStadium(m_trainingstadiumid);
		}

		/// <summary>An unknown formation id keeps the default formation.</summary>
		public void SearchFormation()
		{
			// Example: with id 7 unknown and the default first formation in m_Formation, the id is
			// reset to that formation's id, so a later save writes an id that exists; if
			// m_Formation is null too, the id stays as read.
			Formation formation = CM07.m_FormationList.SearchFormation(m_formationid);
			if (formation != null)
				m_Formation = formation;
			else if (m_Formation != null)
				m_formationid = m_Formation.m_formationid;
		}

		/// <summary>Takers are looked up in the roster; an id not in it gives no taker.</summary>
		public void SearchSpecialPlayers()
		{
			m_PlayerCaptain = SearchRosterPlayer(m_captain);
			m_PlayerPenalty = SearchRosterPlayer(m_penaltytakerid);
			m_PlayerFreeKick = SearchRosterPlayer(m_kicktakerid);
			m_PlayerLeftCorner = SearchRosterPlayer(m_leftcornerkicktakerid);
			m_PlayerRightCorner = SearchRosterPlayer(m_rightcornerkicktakerid);
		}

		private Player SearchRosterPlayer(int playerid)
		{
			// Returns the first entry whose id matches and that has a linked player; an id with no
			// such entry gives null.
			foreach (TeamPlayer tp in m_Roster)
				if (tp.m_Player != null && tp.m_playerid == playerid)
					return tp.m_Player;
			return null;
		}
		#endregion

		#region National team
		/// <summary>
		/// Sets the team's ids only; IsNationalTeam stays false until the country's own
		/// m_NationalTeam points back to this team.
		/// </summary>
		public void SetNationalTeam(Country country)
		{
			m_Country = country;
			m_country_id = country.m_countryid;
			m_nationalityid = country.m_countryid;
		}

		public bool IsNationalTeam()
		{
			return m_Country != null && m_Country.m_NationalTeam == this;
		}

		public bool CanBeNationalTeam()
		{
			// True only when the team has a country whose national-team slot is still empty.
			return m_Country != null && m_Country.m_NationalTeam == null;
		}
		#endregion

		#region Roster
		public void AddTeamPlayer(TeamPlayer teamPlayer)
		{
			// Free numbers come back in ascending order: a roster wearing 1, 2 and 4 gets 3. With
			// all 99 taken, the player keeps the number already set.
			string[] free = m_Roster.GetFreeNumbers();
			if (free.Length > 0)
				teamPlayer.m_jerseynumber = int.Parse(free[0]);
			m_Roster.Add(teamPlayer);
			// Added to the roster first, then the player side is updated through PlayFor.
			teamPlayer.m_Player.PlayFor(this);
		}

		/// <summary>Takes the player out of the roster and out of the takers.</summary>
		public void RemoveTeamPlayer(TeamPlayer teamPlayer)
		{
			// Removal comes before the reassignments so BestStarter cannot pick the leaving player
			// again; a role with no starter left becomes null with id 0.
			m_Roster.Remove(teamPlayer);
			teamPlayer.m_Player.m_PlayingForTeams.Remove(this);
			Player p = teamPlayer.m_Player;
			if (m_PlayerCaptain == p) AssignCaptain();
			if (m_PlayerPenalty == p) AssignPenalty();
			if (m_PlayerFreeKick == p) AssignFreeKick();
			if (m_PlayerLeftCorner == p) AssignLeftCorner();
			if (m_PlayerRightCorner == p) AssignRightCorner();
		}

		public void LetFreeAllPlayers()
		{
			// Each player drops this team from its list before the roster is cleared, and all
			// taker ids go to 0 so SaveTeamWrite writes none.
			foreach (TeamPlayer tp in m_Roster)
				if (tp.m_Player != null)
					tp.m_Player.m_PlayingForTeams.Remove(this);
			m_Roster.Clear();
			m_PlayerCaptain = m_PlayerPenalty = m_PlayerFreeKick = m_PlayerLeftCorner = m_PlayerRightCorner = null;
			m_captain = m_penaltytakerid = m_kicktakerid = m_leftcornerkicktakerid = m_rightcornerkicktakerid = 0;
		}

		/// <summary>Frees the players and unlinks the team from its country, league, stadiums and the other teams.</summary>
		public void PrepareToRemove()
		{
			// Players are freed first, which also clears the takers, then every object that could
			// still point at this team is unlinked.
			LetFreeAllPlayers();
			if (IsNationalTeam())
				m_Country.SetNationalTeam(null, 0);
			if (m_League != null)
				m_League.m_PlayingTeams.Remove(this);
			foreach (Stadium stadium in CM07.m_StadiumList)
				if (stadium.m_HomeTeam == this)
					stadium.m_HomeTeam = null;
			// The opponent id is zeroed along with the link so a save does not write this team's
			// id.
			foreach (Team team in CM07.m_TeamList)
				if (team.m_OpponentTeam == this)
				{
					team.m_OpponentTeam = null;
					team.m_opponent = 0;
				}
			foreach (Player player in CM07.m_PlayerList)
			{
				if (player.m_WouldSignTeam == this) { player.m_WouldSignTeam = null; player.m_wouldsignfor = 0; }
				if (player.m_WouldNotSignTeam == this) { player.m_WouldNotSignTeam = null; player.m_wouldnotsignfor = 0; }
			}
		}

		/// <summary>The first eleven take the formation's roles.</summary>
		public void AssignRoles()
		{
			// Roster order decides the eleven starters; entry i takes the formation's role i.
			for (int i = 0; i < m_Roster.Count && i < 11; i++)
				((TeamPlayer)m_Roster[i]).m_position = (int)m_Formation.Roles[i];
		}

		/// <summary>The next seven go to the bench, the rest to the tribune.</summary>
		public void AssignBench()
		{
			// Example: with 20 players, entries 11 to 17 (seven) become substitutes and 18 and 19
			// tribune.
			for (int i = 11; i < m_Roster.Count; i++)
				((TeamPlayer)m_Roster[i]).m_position = (int)(i < 18 ? ERole.Substitute : ERole.Tribune);
		}

		public void AssignCaptain()
		{
			m_PlayerCaptain = BestStarter(delegate (Player p) { return p.m_leadership; });
			m_captain = PlayerId(m_PlayerCaptain);
		}

		public void AssignFreeKick()
		{
			m_PlayerFreeKick = BestStarter(delegate (Player p) { return p.m_freekicks; });
			m_kicktakerid = PlayerId(m_PlayerFreeKick);
		}

		public void AssignPenalty()
		{
			// Finishing plus composure: 70 + 80 = 150 beats 90 + 50 = 140.
			m_PlayerPenalty = BestStarter(delegate (Player p) { return p.m_finishing + p.m_playercomposure; });
			m_penaltytakerid = PlayerId(m_PlayerPenalty);
		}

		public void AssignLeftCorner()
		{
			m_PlayerLeftCorner = BestStarter(delegate (Player p) { return p.m_crossing; });
			m_leftcornerkicktakerid = PlayerId(m_PlayerLeftCorner);
		}

		public void AssignRightCorner()
		{
			// Same skill and the same roster walk as the left corner, so both corners go to the
			// same player.
			m_PlayerRightCorner = BestStarter(delegate (Player p) { return p.m_crossing; });
			m_rightcornerkicktakerid = PlayerId(m_PlayerRightCorner);
		}

		private delegate int Skill(Player p);

		/// <summary>The starter (not on the bench or tribune) best at the skill; the first on ties.</summary>
		private Player BestStarter(Skill skill)
		{
			Player best = null;
			foreach (TeamPlayer tp in m_Roster)
				if (tp.m_Player != null && tp.m_position < (int)ERole.Substitute && (best == null || skill(tp.m_Player) > skill(best)))
					best = tp.m_Player;
			return best;
		}

		private static int PlayerId(Player p)
		{
			// Null maps to 0, the id written for no taker.
			return p == null ? 0 : p.m_playerid;
		}
		#endregion

		#region Pictures
		public static string GuiLogoBaseFileName(int teamid)
		{
			// Example: team 21 gives "data/gui/assets/crests/l21"; the get and delete methods add
			// ".big".
			return "data/gui/assets/crests/l" + teamid.ToString();
		}

		public string GuiLogoBaseFileName()
		{
			return GuiLogoBaseFileName(m_teamid);
		}

		public Bitmap GetGuiLogo()
		{
			return CM07.GetBmpFromGui(GuiLogoBaseFileName() + ".big");
		}

		public bool SetGuiLogo(Bitmap bitmap)
		{
			// Passes the name pattern, the team id and the folder to CM07 and returns its success
			// flag.
			return CM07.ImportBmpIntoGui("l#", m_teamid, bitmap, "data/gui/assets/crests/");
		}

		public bool SetGuiLogo(Fsh fsh)
		{
			return CM07.ImportFshIntoGui("l#", m_teamid, fsh, "data/gui/assets/crests/");
		}

		public void DeleteGuiLogo()
		{
			CM07.DeleteFileFromGui(GuiLogoBaseFileName() + ".big");
		}

		/// <summary>The same banner as a country's whose national team this is.</summary>
		public static string GuiBannerBaseFileName(int teamid)
		{
			return "data/gui/assets/banners/b" + teamid.ToString();
		}

		public string GuiBannerBaseFileName()
		{
			return GuiBannerBaseFileName(m_teamid);
		}

		public Bitmap GetGuiBanner()
		{
			return CM07.GetBmpFromGui(GuiBannerBaseFileName() + ".big");
		}

		public bool SetGuiBanner(Bitmap bitmap)
		{
			return CM07.ImportBmpIntoGui("b#", m_teamid, bitmap, "data/gui/assets/banners/");
		}

		public bool SetGuiBanner(Fsh fsh)
		{
			return CM07.ImportFshIntoGui("b#", m_teamid, fsh, "data/gui/assets/banners/");
		}

		public void DeleteGuiBanner()
		{
			CM07.DeleteFileFromGui(GuiBannerBaseFileName() + ".big");
		}

		public static string GameLogoFileName(int teamid)
		{
			// Example: team 21 gives "t5__21.fsh".
			return "t5__" + teamid.ToString() + ".fsh";
		}

		public string GameLogoFileName()
		{
			return GameLogoFileName(m_teamid);
		}

		public Bitmap GetGameLogo()
		{
			// Reads image 0 of the file.
			return CM07.GetBmpFromZdata(GameLogoFileName(), 0);
		}

		public bool SetGameLogo(Bitmap bitmap)
		{
			return CM07.ImportBmpIntoZdata("t5__#.fsh", m_teamid, bitmap);
		}

		public bool SetGameLogo(Fsh fsh)
		{
			return CM07.ImportFshIntoZdataAs(fsh, GameLogoFileName());
		}

		/// <summary>Six flag images in one file.</summary>
		public static string FlagsFileName(int teamid)
		{
			return "t6__" + teamid.ToString() + ".fsh";
		}

		public string FlagsFileName()
		{
			return FlagsFileName(m_teamid);
		}

		public Bitmap[] GetFlags()
		{
			Bitmap[] flags = CM07.GetBmpsFromZdata(FlagsFileName());
			// A file with fewer than six images, or none, is treated as having no flags.
			return (flags != null && flags.Length >= 6) ? flags : null;
		}

		public bool SetFlags(Bitmap[] bitmaps)
		{
			return CM07.ImportBmpsIntoZdata("t6__#.fsh", m_teamid, bitmaps);
		}

		public bool SetFlags(Fsh fsh)
		{
			return CM07.ImportFshIntoZdataAs(fsh, FlagsFileName());
		}

		/// <summary>The team's adboard: three images or more.</summary>
		public Bitmap[] GetAdboards()
		{
			// Keyed by m_adboardid, not the team id, so teams with the same adboard id share these
			// images and SetAdboards changes them for all of them.
			Bitmap[] adboards = CM07.GetBmpsFromZdata(Adboard.AdboardFileName(m_adboardid));
			return (adboards != null && adboards.Length >= 3) ? adboards : null;
		}

		public bool SetAdboards(Bitmap[] bitmaps)
		{
			return CM07.ImportBmpsIntoZdata("t7__#.fsh", m_adboardid, bitmaps);
		}

		public Bitmap GetBall()
		{
			// Likewise keyed by m_balltype, so the ball is shared by every team with that type.
			return Ball.GetBall(m_balltype);
		}

		public bool SetBall(Bitmap bitmap)
		{
			return Ball.SetBall(m_balltype, bitmap);
		}
		#endregion
	}

	/// <summary>The players of a team.</summary>
	public class Roster : ArrayList
	{
		/// <summary>The jersey numbers 1 to 99 that no player of the roster wears.</summary>
		public string[] GetFreeNumbers()
		{
			// 100 slots so a jersey number is its own index; 0 and numbers outside 1 to 99 are
			// ignored, and duplicates just set the same flag.
			bool[] used = new bool[100];
			foreach (TeamPlayer tp in this)
				if (tp.m_jerseynumber > 0 && tp.m_jerseynumber < 100)
					used[tp.m_jerseynumber] = true;
			ArrayList free = new ArrayList();
			for (int n = 1; n < 100; n++)
				if (!used[n]) free.Add(n.ToString());
			// Strings in ascending order, "1" to "99"; an empty roster gives all 99.
			return (string[])free.ToArray(typeof(string));
		}
	}
}
