/*
 * Holds one country's database fields, its optional national team link and helpers that build the
 * paths of its map and banner images inside the GUI archives. A country comes either from an id
 * alone, with placeholder names, or from a database Record through Fill. SaveCountry,
 * SaveInternational and SaveLangTable write it back to the country table, the national-team link
 * table and the language table. The national team is kept as an id plus a Team, and
 * SearchNationalTeam fills the Team from the id once the global team list is loaded.
 */
using System.Drawing;
using System.Drawing.Imaging;
using FifaFileLibrary07;

namespace CreationMaster07
{
	public class Country
	{
		public int m_countryid;
		public string m_countryname;
		public int m_continentid;
		public string m_LanguageName;
		public Team m_NationalTeam = null;
		public int m_NationalTeamId = 0;

		public RefereeList m_WorkingRefereeList = new RefereeList();
		
		/// <summary>
		/// Creates a placeholder country: for id 12 both the database name and the display name
		/// become "Country 12", with no continent and no national team.
		/// </summary>
		public Country(int countryid)
		{
			m_countryid = countryid;
			m_countryname = "Country " + countryid.ToString();
			m_LanguageName = m_countryname;
			m_continentid = 0;
			m_NationalTeamId = 0;
			m_NationalTeam = null;
		}

		/// <summary>
		/// Takes the id from the record key before Fill, because Fill reads only the name and
		/// continent. m_LanguageName stays null here, so ToString falls back to the database name.
		/// </summary>
		public Country(Record r)
		{
			m_countryid = r.KeyField[0];
			Fill(r);
		}

		public void Fill(Record r)
		{
			m_countryname = r.StringField[0];
			m_continentid = r.GetAndCheckIntField(0);
		
			// This one country id gets its national team id set here, since the record read above
			// carries no national team id.
			if (m_countryid == 34) m_NationalTeamId = 3145;
		}
		
		public void SetNationalTeam(Team team, int nationalTeamId)
		{
			m_NationalTeam = team;
			m_NationalTeamId = nationalTeamId;
		}
	
		/// <summary>
		/// Resolves the stored id through the global team list; with id 0 the current
		/// m_NationalTeam is left unchanged.
		/// </summary>
		public void SearchNationalTeam()
		{
			if (m_NationalTeamId != 0)
			{
				m_NationalTeam = CM07.m_TeamList.SearchTeam(m_NationalTeamId);
			}
		}
		

        #region Database Save
		public void SaveCountry(Record r)
		{
			r.KeyField[0] = m_countryid;
			r.StringField[0] = m_countryname;
			r.IntField[0] = m_continentid;
		}
		
		/// <summary>
		/// Writes a link row keyed by the national team id with the country id as its value, so it
		/// needs m_NationalTeamId set first.
		/// </summary>
		public void SaveInternational(Record r)
		{
			r.KeyField[0] = m_NationalTeamId;
			r.IntField[0] = m_countryid;
		}
		
		public void SaveLangTable(Table langTable)
		{
			FifaUtil.SetCountryName(langTable, m_countryid, m_LanguageName);
		}

		#endregion


		public override string ToString()
		{
			if (m_LanguageName == null) return m_countryname;
			return m_LanguageName;
		}

		public string DatabaseString()
		{
			return m_countryname;
		}

		#region GUI files
		/// <summary>
		/// Returns the path without extension; for id 12 it is "data/gui/elements/r12", and GetMap
		/// and DeleteMap append ".big".
		/// </summary>
		public string MapBaseFileName()
		{
			return "data/gui/elements" + "/r" + m_countryid.ToString();
		}
		public static string MapBaseFileName(int countryid)
		{
			return "data/gui/elements" + "/r" + countryid.ToString();
		}
		public Bitmap GetMap()
		{
			string filename = MapBaseFileName() + ".big";
			return CM07.GetBmpFromGui(filename);
		}
		public bool SetMap(Bitmap bitmap)
		{
			return CM07.ImportBmpIntoGui("r#", m_countryid, bitmap, "data/gui/elements" + "/");
		}
		public bool SetMap(Fsh fsh)
		{
			return CM07.ImportFshIntoGui("r#", m_countryid, fsh, "data/gui/elements" + "/");
		}
		public bool DeleteMap()
		{
			string filename = MapBaseFileName() + ".big";
			return CM07.DeleteFileFromGui(filename);
		}
		/// <summary>
		/// Banner paths depend on the national team id, not the country id, and are null when that
		/// id is 0, so callers must handle a null path.
		/// </summary>
		public static string BannerBaseFileName(int nationalTeamId)
		{
			if (nationalTeamId != 0)
				return "data/gui/assets" + "/banners/b" + nationalTeamId.ToString();
			else return null;
		}
		public string BannerBaseFileName()
		{
			if (m_NationalTeamId != 0)
				return "data/gui/assets" + "/banners/b" + m_NationalTeamId.ToString();
			else return null;
		}
		public Bitmap GetBanner()
		{
			if (m_NationalTeamId != 0)
			{
				string filename = BannerBaseFileName() + ".big";
				return CM07.GetBmpFromGui(filename);
			}
			else 
				return null;
		}
		public bool SetBanner(Bitmap bitmap)
		{
			return CM07.ImportBmpIntoGui("b#", m_NationalTeamId, bitmap, "data/gui/assets" + "/banners/");
		}
		public bool SetBanner(Fsh fsh)
		{
			return CM07.ImportFshIntoGui("b#", m_NationalTeamId, fsh, "data/gui/assets" + "/banners/");
		}
		public bool DeleteBanner()
		{
			string filename = BannerBaseFileName();
			if (filename != null)
			{
				filename += ".big";
				return CM07.DeleteFileFromGui(filename);
			}
			else
				return false;
		}
		public static string BgBannerBaseFileName(int nationalTeamId)
		{
			if (nationalTeamId != 0)
				return "data/gui/assets" + "/banners/bg" + nationalTeamId.ToString();
			else return null;
		}
		public string BgBannerBaseFileName()
		{
			if (m_NationalTeamId != 0)
				return "data/gui/assets" + "/banners/bg" + m_NationalTeamId.ToString();
			else 
				return null;
		}
		/// <summary>
		/// Builds the same path as BgBannerBaseFileName plus ".big"; team id 7 gives
		/// "data/gui/assets/banners/bg7.big".
		/// </summary>
		public Bitmap GetBgBanner()
		{
			if (m_NationalTeamId != 0)
			{
				string filename, path;
				filename = "bg" + m_NationalTeamId.ToString();
				path = "data/gui/assets" + "/banners/" + filename + ".big";
				return CM07.GetBmpFromGui(path);
			}
			else 
				return null;
		}
		public bool SetBgBanner(Bitmap bitmap)
		{
			return CM07.ImportBmpIntoGui("bg#", m_NationalTeamId, bitmap, "data/gui/assets" + "/banners/");
		}
		public bool SetBgBanner(Fsh fsh)
		{
			return CM07.ImportFshIntoGui("bg#", m_NationalTeamId, fsh, "data/gui/assets" + "/banners/");
		}
		public bool DeleteBgBanner()
		{
			string filename = BgBannerBaseFileName();
			if (filename != null)
			{
				filename += ".big";
				return CM07.DeleteFileFromGui(filename);
			}
			else
				return false;
		}
		#endregion
	}
}
