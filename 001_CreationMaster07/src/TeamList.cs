/*
 * Keeps the game's teams in memory as a list sorted by team id, so lookups by id can use binary
 * search. The constructor builds every team from the teams table and its names from the language
 * table. The LoadFrom methods then attach national links, rosters, teamwrite data, country ids and
 * kits by looking up each record's team id, so they need the constructor to have run first. New
 * teams take the first free id and the list is re-sorted after each add. Save resizes the
 * team-related tables to fit the list and rewrites them in list order.
 */
using System;
using System.Collections;
using FifaFileLibrary07;
using System.Windows.Forms;

namespace CreationMaster07
{
	public class TeamList : ArrayList
	{
		/// <summary>
		/// Orders teams by m_teamid; every Sort and BinarySearch here uses it, which is what lets
		/// SearchTeam find entries.
		/// </summary>
		TeamComparer s_TeamComparer = new TeamComparer();

		public TeamList()
		{
		}

		public TeamList(DbFile fifaDbFile, DbFile langDbFile)
		{
			Table team_table = fifaDbFile.Table[TI.teams];
			// The 100 extra slots let teams be added without the list reallocating right away.
			Capacity = team_table.NRecords + 100;
			
			for (int i = 0; i < team_table.NRecords; i++)
			{
				Record record = team_table.Records[i];
				Team team = new Team(record);
				team.LoadFromLanguage(langDbFile.Table[TI.lang]);
				Add(team);
			}
			// Records are sorted by id after loading because SearchTeam relies on that order.
			Sort(s_TeamComparer);
		}

		public void LoadFromInternationalIds(DbFile fifaDbFile)
		{
			Table table = fifaDbFile.Table[TI.international_ids];
			for ( int i=0; i<table.NRecords; i++ )
			{
				Record record = table.Records[i];
				int teamid = record.KeyField[0];
				int country_id = record.GetAndCheckExtendedIntField(0);
				Team team = SearchTeam(teamid);
				Country country = CM07.m_CountryList.SearchCountry(country_id);
				if( country != null )
				{
					// The country is linked even when no team has this id, keeping the raw teamid;
					// the team side is linked only when found.
					country.SetNationalTeam(team, teamid);
					if( team != null )
						team.SetNationalTeam(country);
				}
			}
		}

		public void LoadFromTeamplayerlinks(DbFile fifaDbFile)
		{
			Table table = fifaDbFile.Table[TI.teamplayerlinks];
			for( int i=0; i<table.NRecords; i++ )
			{
				Record record = table.Records[i];
				int teamid = record.KeyField[0];
				Team team = SearchTeam(teamid);
				// A link whose team or player is not found is reported and skipped, so rosters
				// hold only resolved players.
				if( team == null )
				{
					CM07.m_UserMessages.ShowMessage(Message.TEAM_NOT_FOUND, teamid);
				}
				else
				{
					int playerid = record.KeyField[1];
					Player player = CM07.m_PlayerList.SearchPlayer(playerid);
					if( player == null )
					{
						CM07.m_UserMessages.ShowMessage(Message.PLAYER_NOT_FOUND, playerid);
					}
					else
					{
						// The player records its team, and the link record's own fields become the
						// roster entry.
						player.PlayFor(team);
						TeamPlayer teamplayer = new TeamPlayer(record, player);
						team.m_Roster.Add(teamplayer);
					}
				}
			}
		}

		public void LoadFromTeamwrite(DbFile fifaDbFile)
		{
			Table table = fifaDbFile.Table[TI.teamwrite];
			for(int i=0; i<table.NRecords; i++)
			{
				Record record = table.Records[i];
				int teamid = record.KeyField[0];
				Team team = SearchTeam(teamid);
				if( team != null )
				{
					team.LoadFromTeamwrite(record);
				}
			}
		}

		public void LoadFromTeamCountry(DbFile fifaDbFile)
		{
			Table table = fifaDbFile.Table[TI.team_country];
			for(int i=0; i<table.NRecords; i++)
			{
				Record record = table.Records[i];
				int teamid = record.KeyField[0];
				int country_id = record.GetAndCheckIntField(0);
				Team team = SearchTeam(teamid);
				if( team != null )
				{
					team.m_country_id = country_id;
					team.SearchCountry();
				}
			}
		}

		public void LoadFromTeamKits(DbFile fifaDbFile)
		{
			Table table = fifaDbFile.Table[TI.teamkits];
			for(int i=0; i<table.NRecords; i++)
			{
				Record record = table.Records[i];
				int teamid = record.KeyField[0];
				Team team = SearchTeam(teamid);
				if( team != null )
				{
					Kit kit = new Kit(record);
					// Kits are stored by kit type, so a later record with the same team and type
					// replaces an earlier one; the flag marks the slot for Save.
					team.m_Kits[kit.m_kittype] = kit;
					team.m_IsKitUsed[kit.m_kittype] = true;
				}
			}
		}

		public Team SearchTeam(int teamid)
		{
			// The probe team carries only the id the comparer reads; a negative BinarySearch
			// result means not found and gives null.
			Team tseek = new Team(teamid);
			int index = this.BinarySearch(tseek, s_TeamComparer);
			if( index < 0 )
				return null;

			return (Team)this[index];
		}

		public Team FitTeam(Team team)
		{
			foreach(Team t in this)
			{
				// Matches on m_teamname alone; the first match in id order wins.
				if( t.m_teamname == team.m_teamname )
					return t;
			}
			return null;
		}

		public Team FitTeam(string name, int id)
		{
			foreach(Team t in this)
			{
				// A team matches if any of its four name fields equals name; the first such team
				// in id order is returned.
				if( t.m_teamname == name || t.m_Name == name || t.m_ShortName == name || t.m_FullName == name )
					return t;
			}
			return null;
		}

		public Team AddNewTeam()
		{	return AddNewTeam(null);
		}

		public int GetNewId()
		{
			int id = -1;
			// Returns the first id from 120000 up that is not in the list, skipping 120002 and
			// 120003, or -1 if every id up to 199999 is taken. For example, with 120000 and 120001
			// taken the result is 120004.
			for(int i= 120000; i<200000; i++)
			{
				if( i!=120002 && i!=120003 && SearchTeam(i) == null )
				{
					id = i;
					break;
				}
			}
			
			return id;
		}

		public Team AddNewTeam(Country country)
		{
			int id = GetNewId();
			if( id < 0 )
				return null;

			Team team = new Team(id);
			if( country != null )
			{
				team.m_Country = country;
				team.m_country_id = country.m_countryid;
			}

			DialogResult dr = CM07.m_UserMessages.ShowMessage(Message.CREATE_PLAYERS_IN_TEAM_Y_N);
			// Any answer other than No or Cancel creates the players.
			if( dr != DialogResult.No && dr != DialogResult.Cancel )
			{
				TeamPlayer[] players = new TeamPlayer[16];
				for(int i=0; i<16; i++)
				{
					Player player = CM07.m_PlayerList.AddNewPlayer();
					// Stops early when no new player can be made, leaving a shorter roster.
					if( player == null )
						break;
					if( country != null )
					{
						player.m_Country = country;
						player.m_nationality = country.m_countryid;
					}
					players[i] = new TeamPlayer(player);
					// The first 11 players take formation roles 0 to 10. Players 11 to 15 take
					// roles 0, 2, 4, 6 and 8, e.g. i=13 gives (13-11)*2 = 4.
					if( i < 11 )
					{
						player.m_preferredposition1 = (int) team.m_Formation.Roles[i];
					}
					else
					{
						player.m_preferredposition1 = (int) team.m_Formation.Roles[(i-11)*2];
					}
					team.AddTeamPlayer(players[i]);
				}
				// Lineup, bench and set-piece takers are assigned only after the whole roster is
				// built.
				team.AssignRoles();
				team.AssignBench();
				team.AssignCaptain();
				team.AssignFreeKick();
				team.AssignPenalty();
				team.AssignLeftCorner();
				team.AssignRightCorner();
			}

			Add(team);
			// Re-sorting keeps the id order that SearchTeam needs.
			Sort(s_TeamComparer);
			return team;
		}

		public Team AddNewEmptyTeam()
		{
			int id = GetNewId();
			if( id < 0 )
				return null;

			Team team = new Team(id);
			Add(team);
			Sort(s_TeamComparer);
			return team;
		}

		public void DeleteTeam( Team team )
		{
			if( team == null )
				return;
			
			// Removal does not disturb the id order, so no re-sort is needed.
			team.PrepareToRemove();
			this.Remove(team);
		}

		public void AddTeam(Team team)
		{
			Add(team);
			Sort(s_TeamComparer);
		}

		public void Save(DbFile fifaDbFile, DbFile langDbFile)
		{
			Table team_table = fifaDbFile.Table[TI.teams];
			Table teamwrite_table = fifaDbFile.Table[TI.teamwrite];
			Table teamplayerlinks_table = fifaDbFile.Table[TI.teamplayerlinks];
			Table teamkits_table = fifaDbFile.Table[TI.teamkits];
			Table team_country_table = fifaDbFile.Table[TI.team_country];
			Table international_ids_table = fifaDbFile.Table[TI.international_ids];
			Table lang_table = langDbFile.Table[TI.lang];

			// One teams record and one teamwrite record per team, written in list order.
			team_table.ResizeRecords(this.Count);
			teamwrite_table.ResizeRecords(this.Count);

			int nplayerlinks = 0;
			int nkitlinks = 0;
			int nint_ids = 0;
			int ncountry_ids = 0;
			int index=0;

			foreach(Team team in this)
			{
				Record team_record = team_table.Records[index];
				Record teamwrite_record = teamwrite_table.Records[index];
				index++;
				team.SaveTeam(team_record);
				team.SaveTeamWrite(teamwrite_record);

				team.SaveLangTable(lang_table);

				// The first pass only counts records. Each team needs an international_ids record
				// when m_nationalityid is non-zero and a team_country record otherwise.
				nplayerlinks += team.m_Roster.Count;
                nkitlinks += team.CountUsedKits();
				if( team.m_nationalityid != 0)
					nint_ids++;
				else
					ncountry_ids++;
			}
			teamplayerlinks_table.ResizeRecords(nplayerlinks);
			teamkits_table.ResizeRecords(nkitlinks);
			int nowint_ids = international_ids_table.NRecords;
			// The records already in international_ids are kept and new ones are appended. For
			// example, 30 existing plus 5 national teams gives 35 records, written at 30 to 34.
			international_ids_table.ResizeRecords(nowint_ids + nint_ids);
			team_country_table.ResizeRecords(ncountry_ids);

			index=0;
			int kit_index=0;
			int intern_id = nowint_ids;
			int cntr_id = 0;
			// The second pass goes through the teams in the same order, so the running indexes
			// fill exactly the counted records.
			foreach(Team team in this)
			{
				foreach(TeamPlayer teamplayer in team.m_Roster)
				{
					Record rec = teamplayerlinks_table.Records[index];
					index++;
					team.SavePlayerLink(rec, teamplayer);
				}
				// Only flagged kit slots out of 28 are written; CountUsedKits must agree with
				// these flags or kit_index will not fit the resized table.
				for( int i=0; i< 28; i++)
				{
					if( team.m_IsKitUsed[i] )
					{
						Record rec = teamkits_table.Records[kit_index];
						kit_index++;
						team.m_Kits[i].SaveKit(rec);
					}
				}
				if( team.m_nationalityid != 0 )
				{
					Record rec = international_ids_table.Records[intern_id];
					intern_id++;
					team.SaveInternational(rec);
				}
				else
				{
					Record rec = team_country_table.Records[cntr_id];
					cntr_id++;
					team.SaveTeamCountry(rec);
				}
			}
		}
	}

	public class TeamComparer : IComparer
	{
		int IComparer.Compare( object x, object y )
		{
			// The id difference gives a negative, zero or positive result, which orders teams by
			// ascending id.
			return ((Team)x).m_teamid - ((Team)y).m_teamid;
		}
	}

	/// <summary>
	/// One roster entry: a player's jersey number, position, contract year and transfer flag within
	/// a team.
	/// </summary>
	public class TeamPlayer
	{
		public int m_playerid;
		public int m_jerseynumber;
		public int m_position;
		public int m_yearcontractvalidtil;
		public bool m_transferdone;

		public Player m_Player;

		public TeamPlayer( Record r, Player player )
		{
			m_jerseynumber = r.GetAndCheckIntField(0);
			m_position = r.GetAndCheckIntField(1);
			m_yearcontractvalidtil = r.GetAndCheckIntField(2);
			// Any non-zero value in field 3 counts as a completed transfer.
			m_transferdone = (r.GetAndCheckIntField(3) != 0);
			m_Player = player;
			m_playerid = player.m_playerid;
		}

		public TeamPlayer( Player player )
		{
			// Defaults for a newly created player: jersey 99, position from the player's preferred
			// position, transferdone false.
			m_playerid = player.m_playerid;

			m_jerseynumber = 99;
			m_position = player.m_preferredposition1; 
			m_yearcontractvalidtil = 2010;
			m_transferdone = false;

			m_Player = player;
		}

		public TeamPlayer( ERole role )
		{
			// An entry that holds only a role, with player id 0 and no player object.
			m_playerid = 0;
			m_jerseynumber = 0;
			m_position = (int)role; 
			m_yearcontractvalidtil = 0;
			m_transferdone = false;
			m_Player = null;
		}
	}
}
