/*
 * Loads leagues from the leagues table and their names from the language table, then links teams
 * to them through leagueteamlinks. Save writes those tables back in id order. LeagueList stays
 * sorted by id, because SearchLeague finds a league by binary search. Loading needs the country
 * and team lists to be built first, since each league and link looks them up. A league's logo and
 * banner live in the gui folder as l<id>.big and b<id>.big.
 */
using System.Collections;
using System.Drawing;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>
	/// A league: its leagues record, its teams (leagueteamlinks) and its names, which the
	/// language table keeps as a tournament's whose asset id is the league id.
	/// </summary>
	public class League
	{
		public int m_leagueid;
		public string m_leaguename;
		public int m_level;
		public int m_countryid;
		public int m_leagueprestige;
		public Country m_Country;
		public Tournament m_Tournament;
		public string m_ShortName;
		public string m_LongName;
		public string m_AreaName;
		public string m_CountryName;
		public TeamList m_PlayingTeams = new TeamList();

		public League(int leagueid)
		{
			m_leagueid = leagueid;
			m_leaguename = "League " + leagueid.ToString();
			m_ShortName = m_LongName = m_leaguename;
			m_AreaName = m_CountryName = "";
			m_level = 1;
		}

		/// <summary>
		/// The id constructor sets defaults first. The record then overwrites the database fields,
		/// but the names stay at their defaults until LoadFromLanguage runs.
		/// </summary>
		public League(Record r)
			: this(r.KeyField[0])
		{
			LoadFromLeagues(r);
		}

		public override string ToString()
		{
			// Falls back to the database name when the language table gave no short name.
			return (m_ShortName != null && m_ShortName != "") ? m_ShortName : m_leaguename;
		}

		public void LoadFromLeagues(Record r)
		{
			m_leaguename = r.StringField[0];
			m_level = r.GetAndCheckIntField(0);
			m_countryid = r.GetAndCheckIntField(1);
			m_leagueprestige = r.GetAndCheckIntField(2);
		}

		public void LoadFromLanguage(Table langTable)
		{
			// The league's names are tournament string slots 2 to 5 (short, long, area, country),
			// and SaveLangTable writes them to the same slots.
			m_ShortName = FifaUtil.GetTournamentString(langTable, m_leagueid, 2);
			m_LongName = FifaUtil.GetTournamentString(langTable, m_leagueid, 3);
			m_AreaName = FifaUtil.GetTournamentString(langTable, m_leagueid, 4);
			m_CountryName = FifaUtil.GetTournamentString(langTable, m_leagueid, 5);
		}

		public void SaveLeague(Record r)
		{
			r.KeyField[0] = m_leagueid;
			r.StringField[0] = m_leaguename;
			// Writes the same int fields, 0 to 2, that LoadFromLeagues reads.
			r.IntField[0] = m_level;
			r.IntField[1] = m_countryid;
			r.IntField[2] = m_leagueprestige;
		}

		public void SaveLangTable(Table langTable)
		{
			FifaUtil.SetTournamentString(langTable, m_leagueid, 2, m_ShortName);
			FifaUtil.SetTournamentString(langTable, m_leagueid, 3, m_LongName);
			FifaUtil.SetTournamentString(langTable, m_leagueid, 4, m_AreaName);
			FifaUtil.SetTournamentString(langTable, m_leagueid, 5, m_CountryName);
		}

		public void SearchCountry()
		{
			m_Country = CM07.m_CountryList.SearchCountry(m_countryid);
		}

		public static string LogoBaseFileName(int leagueid)
		{
			return "data/gui/assets/leagues/l" + leagueid.ToString();
		}

		public static string BannerBaseFileName(int leagueid)
		{
			return "data/gui/assets/leagues/b" + leagueid.ToString();
		}

		public Bitmap GetLogo()
		{
			return CM07.GetBmpFromGui(LogoBaseFileName(m_leagueid) + ".big");
		}

		public bool SetLogo(Fsh fsh)
		{
			// For league 13, "l#" names the file data/gui/assets/leagues/l13.big holding l13.fsh,
			// the same file that GetLogo reads.
			return CM07.ImportFshIntoGui("l#", m_leagueid, fsh, "data/gui/assets/leagues/");
		}

		public bool SetBanner(Fsh fsh)
		{
			return CM07.ImportFshIntoGui("b#", m_leagueid, fsh, "data/gui/assets/leagues/");
		}
	}

	/// <summary>Every league, sorted by id.</summary>
	public class LeagueList : ArrayList
	{
		private LeagueComparer s_LeagueComparer = new LeagueComparer();

		/// <summary>The leagues and their teams; each team learns its league.</summary>
		public LeagueList(DbFile fifaDbFile, DbFile langDbFile)
		{
			Table table = fifaDbFile.Table[TI.leagues];
			for (int i = 0; i < table.NRecords; i++)
			{
				League league = new League(table.Records[i]);
				league.LoadFromLanguage(langDbFile.Table[TI.lang]);
				league.SearchCountry();
				Add(league);
			}
			// Sorting must come before the link pass, because SearchLeague relies on id order. A
			// link whose league or team is not found is skipped.
			Sort(s_LeagueComparer);
			table = fifaDbFile.Table[TI.leagueteamlinks];
			for (int i = 0; i < table.NRecords; i++)
			{
				League league = SearchLeague(table.Records[i].KeyField[0]);
				Team team = CM07.m_TeamList.SearchTeam(table.Records[i].KeyField[1]);
				if (league != null && team != null)
				{
					league.m_PlayingTeams.AddTeam(team);
					// A team linked to several leagues ends up with the last one read.
					team.m_League = league;
				}
			}
		}

		public League SearchLeague(int leagueid)
		{
			// The probe league carries only the id, and the comparer looks at nothing else.
			int index = BinarySearch(new League(leagueid), s_LeagueComparer);
			return index < 0 ? null : (League)this[index];
		}

		/// <summary>A league with the lowest id that no league and no tournament asset uses.</summary>
		public League AddNewLeague()
		{
			int id = Tournament.AutoAsset();
			// An id of 0 from AutoAsset means no free id is left.
			if (id == 0)
				return null;
			League league = new League(id);
			Add(league);
			Sort(s_LeagueComparer);
			return league;
		}

		public void DeleteLeague(League league)
		{
			if (league == null)
				return;
			// Teams are cleared only if they still point to this league, so a team linked
			// elsewhere keeps its league.
			foreach (Team team in league.m_PlayingTeams)
				if (team.m_League == league)
					team.m_League = null;
			if (league.m_Tournament != null)
				league.m_Tournament.m_League = null;
			Remove(league);
		}

		/// <summary>The first league with the name as database or short name; the id is not used.</summary>
		public League FitLeague(string name, int id)
		{
			foreach (League l in this)
				if (l.m_leaguename == name || l.m_ShortName == name)
					return l;
			return null;
		}

		/// <summary>Writes leagues, leagueteamlinks and the names.</summary>
		public void Save(DbFile fifaDbFile, DbFile langDbFile)
		{
			Sort(s_LeagueComparer);
			Table leagues = fifaDbFile.Table[TI.leagues];
			leagues.ResizeRecords(Count);
			// The links table gets exactly one record per playing team. For example, leagues with
			// 20 and 18 teams give 38 records.
			int nlinks = 0;
			for (int i = 0; i < Count; i++)
			{
				League league = (League)this[i];
				league.SaveLeague(leagues.Records[i]);
				league.SaveLangTable(langDbFile.Table[TI.lang]);
				nlinks += league.m_PlayingTeams.Count;
			}
			Table links = fifaDbFile.Table[TI.leagueteamlinks];
			links.ResizeRecords(nlinks);
			int n = 0;
			// Both passes walk the list in the same sorted order, so the links are written in
			// league id order.
			foreach (League league in this)
				foreach (Team team in league.m_PlayingTeams)
				{
					links.Records[n].KeyField[0] = league.m_leagueid;
					links.Records[n].KeyField[1] = team.m_teamid;
					n++;
				}
		}
	}

	/// <summary>Orders leagues by ascending id.</summary>
	public class LeagueComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			// Subtracting the ids gives a negative, zero or positive result, which orders leagues
			// by ascending id.
			return ((League)x).m_leagueid - ((League)y).m_leagueid;
		}
	}
}
