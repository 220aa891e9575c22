/*
 * Models a player as loaded from one players record and his jerseynames entry, together with his
 * links to a country and to teams and his head art in the game archives. Fill unpacks the record's
 * int fields by position and SavePlayer packs them back in the same order, so the two must always
 * change together. PlayerList builds every player at start and keeps them sorted by id so that
 * SearchPlayer can binary search. On save it rewrites both tables. Texture names are cached and
 * chosen by whether a specific head model exists. Photos fall back from the player's own, to a
 * generic one keyed by his looks, to a picture drawn from his textures.
 */
using System;
using System.Collections;
using System.Drawing;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>The attribute groups whose means the player page shows, in its order.</summary>
	public enum AttributesGroup
	{
		/// <summary>
		/// GroupAttributes casts a group number to this enum, so the order here maps the numbers 0
		/// to 5 onto the groups.
		/// </summary>
		GROUP_GOALKEEPER_SKILLS,
		GROUP_DEFENSIVE_SKILLS,
		GROUP_MIDFIELDER_SKILLS,
		GROUP_ATTACKING_SKILLS,
		GROUP_PHYSICAL_SKILLS,
		GROUP_MENTAL_SKILLS
	}

	/// <summary>The levels of Player.RandomizeAttributes, from poor up.</summary>
	public enum RandomizeLevel
	{
		/// <summary>
		/// RandomizeAttributes uses the level number directly, so LEVEL_AVERAGE, number 2, gives a
		/// mean of 50.
		/// </summary>
		LEVEL_POOR,
		LEVEL_BELOW_AVG,
		LEVEL_AVERAGE,
		LEVEL_ABOVE_AVG,
		LEVEL_GOOD,
		LEVEL_VERY_GOOD,
		LEVEL_SUPERSTAR
	}

	/// <summary>
	/// A player: his players and jerseynames records, his teams, and his head, textures and
	/// photo in the game's archives (a specific set by player id, or generic ones by looks).
	/// </summary>
	public class Player
	{
		/// <summary>Birth dates are stored as days since this day.</summary>
		private static readonly DateTime c_BirthDateBase = new DateTime(1582, 10, 15);
		/// <summary>
		/// One generator shared by every player through the static helpers Random and Near.
		/// </summary>
		private static Random s_Random = new Random();

		public int m_playerid;
		public string m_firstname;
		public string m_surname;
		/// <summary>
		/// Starts empty, so Save writes no jerseynames record for the player until a name is set.
		/// </summary>
		public string m_jerseyname = "";
		public int m_originalname;
		public DateTime m_birthdate;
		public int m_height;
		public int m_weight;
		public int m_preferredposition1;
		public int m_preferredfoot;
		public int m_facetypeid;
		public int m_haircolorid;
		public int m_hairtypeid;
		public int m_facialhairstyleid;
		public int m_legs;
		public int m_socks;
		public int m_sleevelength;
		public int m_accessoryid1, m_accessorycolor1;
		public int m_accessoryid2, m_accessorycolor2;
		public int m_accessoryid3, m_accessorycolor3;
		public int m_accessoryid4, m_accessorycolor4;
		public int m_accessoryid5, m_accessorycolor5;
		public int m_shoecolor;
		public bool m_injuryprone;
		public int m_acceleration;
		public int m_aggression;
		public int m_sprintspeed;
		public int m_stamina;
		public int m_strength;
		public int m_marking;
		public int m_tackling;
		public int m_ballcontrol;
		public int m_dribbling;
		public int m_crossing;
		public int m_heading;
		public int m_shortpassing;
		public int m_longpassing;
		public int m_longshotaccuracy;
		public int m_finishing;
		public int m_shotpower;
		public int m_reactions;
		public int m_reflexes;
		public int m_handling;
		public int m_gkdiving;
		public int m_gkpositioning;
		public int m_playercomposure;
		public int m_freekicks;
		public bool m_flexibility;
		public bool m_adaptability;
		public bool m_ambition;
		public bool m_fansfavourite;
		public bool m_highclubidentification;
		public bool m_lowclubidentification;
		public bool m_mediadarling;
		public bool m_scandalprone;
		public bool m_hightrainingworkrate;
		public bool m_lowtrainingworkrate;
		public bool m_inflexible;
		public int m_assetid;
		public int m_potential;
		public int m_nationality;
		public int m_bodysizecode;
		public int m_leadership;
		public int m_lowmedhairtypeid;
		public int m_retirementage;
		public int m_celebration;
		public int m_learningspeed;
		public int m_wouldsignfor;
		public int m_wouldnotsignfor;
		public int m_weakfootability;
		public int m_playingstyle;
		public int m_developmentstylecode;
		public int m_developmenttypecode;
		public int m_internationalreputation;
		public int m_JerseyStyle;
		public bool m_WinterGloves;
		public bool m_StarIndicator;

		public Country m_Country;
		public Team m_WouldSignTeam;
		public Team m_WouldNotSignTeam;
		/// <summary>
		/// The teams the player is on. PlayFor keeps it free of duplicates, and DeletePlayer walks
		/// it to take him out of each team.
		/// </summary>
		public TeamList m_PlayingForTeams = new TeamList();
		public bool m_HasSpecificPhoto;
		public bool m_HasGenericPhoto;
		/// <summary>
		/// Cached by ReloadTextures. Null means not yet chosen, and FaceTextureFileName and
		/// HairTextureFileName fill it on first use.
		/// </summary>
		private string m_FaceTextureFileName;
		private string m_HairTextureFileName;

		/// <summary>A new player, also the probe of PlayerList.SearchPlayer: no archive lookups.</summary>
		public Player(int playerid)
		{
			m_playerid = playerid;
			m_firstname = "";
			// The surname carries the id and ToString puts the empty first name after it, so a
			// fresh player with id 200000 shows as "Player 200000 " with a trailing space.
			m_surname = "Player " + playerid.ToString();
			m_birthdate = new DateTime(1985, 1, 1);
			m_height = 180;
			m_weight = 75;
			// Look ids and accessory colours start at 1, the lowest accessory colour Fill accepts.
			m_facetypeid = m_haircolorid = m_hairtypeid = m_facialhairstyleid = 1;
			m_accessorycolor1 = m_accessorycolor2 = m_accessorycolor3 = m_accessorycolor4 = m_accessorycolor5 = 1;
			m_shoecolor = 1;
			m_acceleration = m_aggression = m_sprintspeed = m_stamina = m_strength = m_marking = m_tackling = 50;
			m_ballcontrol = m_dribbling = m_crossing = m_heading = m_shortpassing = m_longpassing = 50;
			m_longshotaccuracy = m_finishing = m_shotpower = m_reactions = m_reflexes = m_handling = 50;
			m_gkdiving = m_gkpositioning = m_playercomposure = m_freekicks = m_potential = 50;
			m_leadership = 50;
			m_retirementage = 35;
			m_learningspeed = m_internationalreputation = m_developmenttypecode = m_developmentstylecode = 1;
			m_weakfootability = 2;
		}

		public Player(Record r)
			: this(r.KeyField[0])
		{
			// The probe constructor has already run, so any field the record does not cover keeps
			// its default. Fill overwrites the rest and then looks up the country.
			Fill(r);
		}

		public override string ToString()
		{
			return m_surname + " " + m_firstname;
		}

		#region Database
		public void Fill(Record r)
		{
			m_firstname = r.StringField[0];
			m_surname = r.StringField[1];
			// Every int field is read through GetAndCheckIntField into v, whose indexes below
			// follow the record's field order.
			int[] v = new int[r.IntField.Length];
			for (int i = 0; i < v.Length; i++)
				v[i] = r.GetAndCheckIntField(i);
			// v[0] counts days from c_BirthDateBase. SavePlayer converts back with TotalDays cast
			// to int, which drops any part of a day.
			m_birthdate = c_BirthDateBase.AddDays(v[0]);
			m_originalname = v[1];
			m_height = v[2]; m_weight = v[3]; m_preferredposition1 = v[4]; m_preferredfoot = v[5];
			m_facetypeid = v[6]; m_haircolorid = v[7]; m_hairtypeid = v[8]; m_facialhairstyleid = v[9];
			// The leg type holds the legs in bit 0 and the socks above it.
			m_legs = v[10] & 1; m_socks = v[10] >> 1;
			m_sleevelength = v[11];
			// A stored accessory colour of 0 or less reads as 1.
			m_accessoryid1 = v[12]; m_accessorycolor1 = Math.Max(1, v[13]);
			m_accessoryid2 = v[14]; m_accessorycolor2 = Math.Max(1, v[15]);
			m_accessoryid3 = v[16]; m_accessorycolor3 = Math.Max(1, v[17]);
			m_accessoryid4 = v[18]; m_accessorycolor4 = Math.Max(1, v[19]);
			m_accessoryid5 = v[20]; m_accessorycolor5 = Math.Max(1, v[21]);
			m_shoecolor = v[22]; m_injuryprone = v[23] != 0;
			m_acceleration = v[24]; m_aggression = v[25]; m_sprintspeed = v[26]; m_stamina = v[27]; m_strength = v[28];
			m_marking = v[29]; m_tackling = v[30]; m_ballcontrol = v[31]; m_dribbling = v[32]; m_crossing = v[33];
			m_heading = v[34]; m_shortpassing = v[35]; m_longpassing = v[36]; m_longshotaccuracy = v[37];
			m_finishing = v[38]; m_shotpower = v[39]; m_reactions = v[40]; m_reflexes = v[41]; m_handling = v[42];
			m_gkdiving = v[43]; m_gkpositioning = v[44]; m_playercomposure = v[45]; m_freekicks = v[46];
			m_flexibility = v[47] != 0; m_adaptability = v[48] != 0; m_ambition = v[49] != 0; m_fansfavourite = v[50] != 0;
			m_highclubidentification = v[51] != 0; m_lowclubidentification = v[52] != 0; m_mediadarling = v[53] != 0;
			m_scandalprone = v[54] != 0; m_hightrainingworkrate = v[55] != 0; m_lowtrainingworkrate = v[56] != 0;
			m_inflexible = v[57] != 0;
			m_assetid = v[58]; m_potential = v[59]; m_nationality = v[60]; m_bodysizecode = v[61]; m_leadership = v[62];
			m_lowmedhairtypeid = v[63]; m_retirementage = v[64]; m_celebration = v[65]; m_learningspeed = v[66];
			m_wouldsignfor = v[67]; m_wouldnotsignfor = v[68]; m_weakfootability = v[69]; m_playingstyle = v[70];
			m_developmentstylecode = v[71]; m_developmenttypecode = v[72]; m_internationalreputation = v[73];
			// The jersey style, winter gloves and star indicator are in the UCL layout only.
			if (v.Length > 76)
			{
				// The check requires at least 77 int fields. With fewer, these three fields keep
				// their defaults.
				m_JerseyStyle = v[74]; m_WinterGloves = v[75] != 0; m_StarIndicator = v[76] != 0;
			}
			// This runs after the nationality is read, because it may replace a nationality that
			// matches no country.
			SearchCountry();
		}

		public void SavePlayer(Record r)
		{
			r.KeyField[0] = m_playerid;
			r.StringField[0] = m_firstname;
			r.StringField[1] = m_surname;
			// The order must match Fill's v indexes exactly. Legs and socks are packed as legs + 2
			// × socks, so legs 1 with socks 2 store 5, which Fill splits back into 5 & 1 = 1 and 5
			// >> 1 = 2.
			int[] v = { (int)(m_birthdate - c_BirthDateBase).TotalDays, m_originalname, m_height, m_weight, m_preferredposition1,
				m_preferredfoot, m_facetypeid, m_haircolorid, m_hairtypeid, m_facialhairstyleid, m_legs + 2 * m_socks,
				m_sleevelength, m_accessoryid1, m_accessorycolor1, m_accessoryid2, m_accessorycolor2, m_accessoryid3,
				m_accessorycolor3, m_accessoryid4, m_accessorycolor4, m_accessoryid5, m_accessorycolor5, m_shoecolor,
				m_injuryprone ? 1 : 0, m_acceleration, m_aggression, m_sprintspeed, m_stamina, m_strength, m_marking,
				m_tackling, m_ballcontrol, m_dribbling, m_crossing, m_heading, m_shortpassing, m_longpassing,
				m_longshotaccuracy, m_finishing, m_shotpower, m_reactions, m_reflexes, m_handling, m_gkdiving,
				m_gkpositioning, m_playercomposure, m_freekicks, m_flexibility ? 1 : 0, m_adaptability ? 1 : 0,
				m_ambition ? 1 : 0, m_fansfavourite ? 1 : 0, m_highclubidentification ? 1 : 0,
				m_lowclubidentification ? 1 : 0, m_mediadarling ? 1 : 0, m_scandalprone ? 1 : 0,
				m_hightrainingworkrate ? 1 : 0, m_lowtrainingworkrate ? 1 : 0, m_inflexible ? 1 : 0, m_assetid,
				m_potential, m_nationality, m_bodysizecode, m_leadership, m_lowmedhairtypeid, m_retirementage,
				m_celebration, m_learningspeed, m_wouldsignfor, m_wouldnotsignfor, m_weakfootability, m_playingstyle,
				m_developmentstylecode, m_developmenttypecode, m_internationalreputation, m_JerseyStyle,
				m_WinterGloves ? 1 : 0, m_StarIndicator ? 1 : 0 };
			// Copies only as many values as the record holds. When the layout has fewer int fields
			// than the array, the trailing jersey style, gloves and star values are not written.
			Array.Copy(v, r.IntField, Math.Min(v.Length, r.IntField.Length));
		}

		/// <summary>An unknown nationality takes the first country, as a referee's does.</summary>
		public void SearchCountry()
		{
			m_Country = CM07.m_CountryList.SearchCountry(m_nationality);
			// With an empty country list, m_Country stays null and the nationality is kept as it
			// was.
			if (m_Country == null && CM07.m_CountryList.Count > 0)
			{
				m_Country = (Country)CM07.m_CountryList[0];
				// The nationality is rewritten so that a later save stores the fallback country's
				// id.
				m_nationality = m_Country.m_countryid;
			}
		}

		public void SearchWouldTeams()
		{
			m_WouldSignTeam = CM07.m_TeamList.SearchTeam(m_wouldsignfor);
			// An id that matches no team becomes 0 in each of the two links, so a save does not
			// keep a dangling team id.
			if (m_WouldSignTeam == null) m_wouldsignfor = 0;
			m_WouldNotSignTeam = CM07.m_TeamList.SearchTeam(m_wouldnotsignfor);
			if (m_WouldNotSignTeam == null) m_wouldnotsignfor = 0;
		}

		public void PlayFor(Team team)
		{
			if (!m_PlayingForTeams.Contains(team))
				m_PlayingForTeams.Add(team);
		}

		public bool IsPlayingFor(Team team)
		{
			return m_PlayingForTeams.Contains(team);
		}
		#endregion

		#region Attributes
		private int[] GroupAttributes(int group)
		{
			// Any group number past the physical group falls to the default mental list. The lists
			// hold four, four, four, five, five and three values.
			switch ((AttributesGroup)group)
			{
				case AttributesGroup.GROUP_GOALKEEPER_SKILLS: return new int[] { m_gkpositioning, m_gkdiving, m_handling, m_reflexes };
				case AttributesGroup.GROUP_DEFENSIVE_SKILLS: return new int[] { m_heading, m_aggression, m_tackling, m_marking };
				case AttributesGroup.GROUP_MIDFIELDER_SKILLS: return new int[] { m_shortpassing, m_longpassing, m_crossing, m_ballcontrol };
				case AttributesGroup.GROUP_ATTACKING_SKILLS: return new int[] { m_finishing, m_shotpower, m_longshotaccuracy, m_freekicks, m_dribbling };
				case AttributesGroup.GROUP_PHYSICAL_SKILLS: return new int[] { m_acceleration, m_sprintspeed, m_stamina, m_strength, m_reactions };
				default: return new int[] { m_leadership, m_potential, m_playercomposure };
			}
		}

		/// <summary>The rounded mean of a group's attributes, within 1 to 99.</summary>
		public int ComputeMeanAttributes(int group)
		{
			int[] values = GroupAttributes(group);
			int sum = 0;
			foreach (int v in values) sum += v;
			// Adding half the count before dividing rounds to the nearest value. Example: 70, 71,
			// 72 and 72 sum to 285, and (285 + 2) / 4 = 71.
			return Math.Max(1, Math.Min(99, (sum + values.Length / 2) / values.Length));
		}

		/// <summary>
		/// The overall for the preferred role: the goalkeeping mean for a goalkeeper, else the mean
		/// of the role's skill group (defence up to the wing backs, midfield up to the advanced
		/// midfielders, attack for the forwards) with the physical group.
		/// </summary>
		public int GetAverageRoleAttribute()
		{
			int role = m_preferredposition1;
			if (role == (int)ERole.Goalkeeper)
				return ComputeMeanAttributes((int)AttributesGroup.GROUP_GOALKEEPER_SKILLS);
			// The role numbers are compared as ranges: every role up to Left_Wing_Back counts as
			// defensive, every role up to Left_Advanced_Midfielder as midfield, and the rest as
			// attack.
			AttributesGroup group = role <= (int)ERole.Left_Wing_Back ? AttributesGroup.GROUP_DEFENSIVE_SKILLS
				: role <= (int)ERole.Left_Advanced_Midfielder ? AttributesGroup.GROUP_MIDFIELDER_SKILLS : AttributesGroup.GROUP_ATTACKING_SKILLS;
			// The +1 rounds the half up. Example: group mean 70 and physical mean 73 give (70 + 73
			// + 1) / 2 = 72.
			return (ComputeMeanAttributes((int)group) + ComputeMeanAttributes((int)AttributesGroup.GROUP_PHYSICAL_SKILLS) + 1) / 2;
		}

		private static int Random(int min, int max)
		{
			// Random.Next excludes its upper bound, so passing max + 1 makes max reachable.
			// Random(0, 1) gives 0 or 1.
			return s_Random.Next(min, max + 1);
		}

		/// <summary>
		/// Every attribute near the level's mean (30 for poor up to 90 for a superstar); the
		/// goalkeeping skills stay low for outfield players and the others for goalkeepers.
		/// </summary>
		public void RandomizeAttributes(int level)
		{
			int mean = 30 + 10 * level;
			bool keeper = m_preferredposition1 == (int)ERole.Goalkeeper;
			// Goalkeepers draw their outfield skills around 25, and outfield players draw the four
			// goalkeeping skills around 15.
			int outfield = keeper ? 25 : mean, goal = keeper ? mean : 15;
			// Acceleration, sprint speed, stamina, strength, reactions and composure follow the
			// level for every role.
			m_acceleration = Near(mean); m_aggression = Near(outfield); m_sprintspeed = Near(mean); m_stamina = Near(mean);
			m_strength = Near(mean); m_marking = Near(outfield); m_tackling = Near(outfield); m_ballcontrol = Near(outfield);
			m_dribbling = Near(outfield); m_crossing = Near(outfield); m_heading = Near(outfield); m_shortpassing = Near(outfield);
			m_longpassing = Near(outfield); m_longshotaccuracy = Near(outfield); m_finishing = Near(outfield);
			m_shotpower = Near(outfield); m_freekicks = Near(outfield); m_reactions = Near(mean); m_playercomposure = Near(mean);
			m_reflexes = Near(goal); m_handling = Near(goal); m_gkdiving = Near(goal); m_gkpositioning = Near(goal);
			// Potential can only rise, because it keeps the higher of its current value and a
			// fresh draw.
			m_potential = Math.Max(m_potential, Near(mean));
			// Leadership never drops below 20.
			m_leadership = Math.Max(20, Near(mean));
		}

		private static int Near(int mean)
		{
			// Example: mean 90 gives 82 to 98, and mean 15 gives 7 to 23. The clamp keeps every
			// result within 1 to 99.
			return Math.Max(1, Math.Min(99, mean + Random(-8, 8)));
		}

		/// <summary>Random generic looks: face, hair and facial hair, with the identity.</summary>
		public void RandomizeAppearance()
		{
			// Draws a face from 1 to 150, a hair type from 1 to 38, a facial hair style from 1 to
			// 6 and a hair colour from 1 to 7. All bounds are inclusive.
			m_facetypeid = Random(1, 150);
			m_hairtypeid = Random(1, 38);
			m_facialhairstyleid = Random(1, 6);
			m_haircolorid = Random(1, 7);
			RandomizeIdentity();
		}

		/// <summary>Random body, feet, kit wear, birth date and first two accessories.</summary>
		public void RandomizeIdentity()
		{
			m_height = Random(165, 200);
			m_bodysizecode = Random(0, 4);
			// Weight follows height and body size. Height 180 with body size 2 gives 75, and each
			// body size step adds or removes 5.
			m_weight = Math.Max(50, Math.Min(115, m_height - 105 + 5 * (m_bodysizecode - 2)));
			m_preferredfoot = Random(0, 1);
			m_legs = Random(0, 1);
			m_socks = Random(0, 2);
			m_weakfootability = Random(0, 4);
			m_sleevelength = Random(0, 1);
			// The birth date falls from 0 to 18 × 365 days after a fixed start day.
			m_birthdate = new DateTime(1972, 1, 1).AddDays(Random(0, 365 * 18));
			m_accessoryid1 = Random(0, 15);
			m_accessorycolor1 = Random(1, 5);
			m_accessoryid2 = Random(0, 15);
			m_accessorycolor2 = Random(1, 5);
		}
		#endregion

		#region Head, textures and photo
		public static string SpecificHeadModelFileName(int playerid)
		{
			return "m228__" + playerid.ToString() + ".o";
		}

		public static string SpecificFaceTextureFileName(int playerid)
		{
			// Example: id 200000 gives "t21__200000_0_0.fsh".
			return "t21__" + playerid.ToString() + "_0_0.fsh";
		}

		public static string SpecificHairTextureFileName(int playerid)
		{
			return "t22__" + playerid.ToString() + "_0.fsh";
		}

		public static string SpecificPhotoBaseFileName(int playerid)
		{
			// A base name without extension. GetPhoto appends ".big".
			return "data/gui/assets/heads/s_" + playerid.ToString();
		}

		public string SpecificHeadModelFileName()
		{
			return SpecificHeadModelFileName(m_playerid);
		}

		public bool HasSpecificHeadModel()
		{
			// Whether this file is archived decides, in ReloadTextures, between specific and
			// generic textures.
			return CM07.m_FatFile.IsArchivedFilePresent(SpecificHeadModelFileName());
		}

		public FifaFile GetHeadModel()
		{
			return CM07.GetFileFromZdata(SpecificHeadModelFileName());
		}

		public bool SetHeadModel(string fileName)
		{
			bool ok = CM07.ImportFileIntoZdataAs(fileName, SpecificHeadModelFileName(), false, true);
			// The texture names are chosen again because adding a specific head switches the
			// player from generic to specific textures.
			ReloadTextures();
			return ok;
		}

		public bool DeleteHeadModel()
		{
			bool ok = CM07.DeleteFromZdata(SpecificHeadModelFileName());
			// Deleting the head returns the player to the generic textures, so the names are
			// chosen again.
			ReloadTextures();
			return ok;
		}

		/// <summary>
		/// The textures shown: the player's own with a specific head, else the generic ones of
		/// his face type and of his hair type and colour.
		/// </summary>
		public void ReloadTextures()
		{
			if (HasSpecificHeadModel())
			{
				m_FaceTextureFileName = SpecificFaceTextureFileName(m_playerid);
				m_HairTextureFileName = SpecificHairTextureFileName(m_playerid);
			}
			else
			{
				// Example: face type 12 gives "t23__12.fsh", and hair type 5 with colour 3 gives
				// "t24__5_3.fsh".
				m_FaceTextureFileName = "t23__" + m_facetypeid.ToString() + ".fsh";
				m_HairTextureFileName = "t24__" + m_hairtypeid.ToString() + "_" + m_haircolorid.ToString() + ".fsh";
			}
		}

		public string FaceTextureFileName()
		{
			// The first call picks the names. Later calls reuse them until ReloadTextures runs
			// again.
			if (m_FaceTextureFileName == null) ReloadTextures();
			return m_FaceTextureFileName;
		}

		public string HairTextureFileName()
		{
			if (m_HairTextureFileName == null) ReloadTextures();
			return m_HairTextureFileName;
		}

		public Bitmap GetFaceTexture()
		{
			return CM07.GetBmpFromZdata(FaceTextureFileName(), 0);
		}

		public bool SetFaceTexture(Bitmap bitmap)
		{
			// The pattern is SpecificFaceTextureFileName's format with # where the player id goes.
			return CM07.ImportBmpIntoZdata("t21__#_0_0.fsh", m_playerid, bitmap);
		}

		public bool SetFaceTexture(Fsh fsh)
		{
			return CM07.ImportFshIntoZdataAs(fsh, SpecificFaceTextureFileName(m_playerid));
		}

		public bool DeleteFaceTexture()
		{
			return CM07.DeleteFromZdata(SpecificFaceTextureFileName(m_playerid));
		}

		public Bitmap GetHairTexture()
		{
			return CM07.GetBmpFromZdata(HairTextureFileName(), 0);
		}

		public bool SetHairTexture(Bitmap bitmap)
		{
			// The pattern is SpecificHairTextureFileName's format with # where the player id goes.
			return CM07.ImportBmpIntoZdata("t22__#_0.fsh", m_playerid, bitmap);
		}

		public bool SetHairTexture(Fsh fsh)
		{
			return CM07.ImportFshIntoZdataAs(fsh, SpecificHairTextureFileName(m_playerid));
		}

		public bool DeleteHairTexture()
		{
			return CM07.DeleteFromZdata(SpecificHairTextureFileName(m_playerid));
		}

		/// <summary>The generic photo's id: face type, hair type, hair colour and facial hair.</summary>
		private int GenericPhotoId()
		{
			// Each look takes its own decimal places. Example: face 12, hair 5, colour 3 and
			// facial hair 2 give ((1200 + 5) × 10 + 3) × 10 + 2 = 120532.
			return ((m_facetypeid * 100 + m_hairtypeid) * 10 + m_haircolorid) * 10 + m_facialhairstyleid;
		}

		public string GetPhotoBaseFileName()
		{
			// The result depends on m_HasSpecificPhoto, which only GetPhoto and SetPhoto set.
			return m_HasSpecificPhoto ? SpecificPhotoBaseFileName(m_playerid) : "data/gui/assets/heads/g" + GenericPhotoId().ToString();
		}

		/// <summary>
		/// The player's own photo, else the generic photo of his looks, else a picture of his looks
		/// drawn from his face and hair textures (blank without them), which can become that generic photo.
		/// </summary>
		public Bitmap GetPhoto()
		{
			Bitmap photo = CM07.GetBmpFromGui(SpecificPhotoBaseFileName(m_playerid) + ".big");
			// The flag is set before the second lookup, so GetPhotoBaseFileName gives the generic
			// name there when no photo of his own exists.
			m_HasSpecificPhoto = photo != null;
			if (photo == null)
			{
				photo = CM07.GetBmpFromGui(GetPhotoBaseFileName() + ".big");
				m_HasGenericPhoto = photo != null;
			}
			if (photo == null)
			{
				// The texture names are chosen again first, so the drawing uses the current looks
				// and head model.
				ReloadTextures();
				// The fallback is 128 by 128: the face texture is stretched over it and the hair
				// texture drawn on top, and a missing texture is skipped.
				photo = new Bitmap(128, 128);
				using (Graphics g = Graphics.FromImage(photo))
					foreach (Bitmap texture in new Bitmap[] { GetFaceTexture(), GetHairTexture() })
						if (texture != null)
							g.DrawImage(texture, 0, 0, photo.Width, photo.Height);
			}
			return photo;
		}

		public bool SetPhoto(Bitmap bitmap)
		{
			// The import result becomes the flag, so a failed import also marks the player as
			// having no photo of his own.
			return m_HasSpecificPhoto = CM07.ImportBmpIntoGui("s_#", m_playerid, bitmap, "data/gui/assets/heads/");
		}

		public bool SetPhoto(Fsh fsh)
		{
			return m_HasSpecificPhoto = CM07.ImportFshIntoGui("s_#", m_playerid, fsh, "data/gui/assets/heads/");
		}

		/// <summary>Stores the photo as the generic one of the player's looks.</summary>
		public void SaveGenericPhoto(Bitmap bitmap)
		{
			// Every player with the same four look ids shares this photo.
			m_HasGenericPhoto = CM07.ImportBmpIntoGui("g#", GenericPhotoId(), bitmap, "data/gui/assets/heads/");
		}
		#endregion
	}

	/// <summary>Every player of the database, sorted by id.</summary>
	public class PlayerList : ArrayList
	{
		private PlayerComparer s_PlayerComparer = new PlayerComparer();

		public PlayerList(DbFile fifaDbFile)
		{
			Table table = fifaDbFile.Table[TI.players];
			// Leaves room for 100 more players before the list has to grow.
			Capacity = table.NRecords + 100;
			for (int i = 0; i < table.NRecords; i++)
				Add(new Player(table.Records[i]));
			// Sorting must come before the jersey names are matched, because SearchPlayer binary
			// searches by id.
			Sort(s_PlayerComparer);
			table = fifaDbFile.Table[TI.jerseynames];
			for (int i = 0; i < table.NRecords; i++)
			{
				// A jersey name whose id matches no player is dropped.
				Player player = SearchPlayer(table.Records[i].KeyField[0]);
				if (player != null)
					player.m_jerseyname = table.Records[i].StringField[0];
			}
		}

		public Player SearchPlayer(int playerid)
		{
			// The probe player only needs the id that the comparer reads. A negative index means
			// no player has it.
			int index = BinarySearch(new Player(playerid), s_PlayerComparer);
			return index < 0 ? null : (Player)this[index];
		}

		/// <summary>The lowest free id from 200000 to 399999 (400000 up are the young players), or -1.</summary>
		public int GetNewId()
		{
			// Each candidate costs one binary search, so a nearly full range means up to 200000
			// searches.
			for (int i = 200000; i < 400000; i++)
				if (SearchPlayer(i) == null)
					return i;
			return -1;
		}

		public Player AddNewPlayer()
		{
			int id = GetNewId();
			// With the whole range taken, no player is added.
			if (id < 0)
				return null;
			Player player = new Player(id);
			// Gives the new player the fallback country, since his nationality starts at 0.
			player.SearchCountry();
			Add(player);
			// Sorting again keeps the id order that SearchPlayer's binary search needs.
			Sort(s_PlayerComparer);
			return player;
		}

		/// <summary>Takes the player out of every team he plays for, then out of the list.</summary>
		public void DeletePlayer(Player player)
		{
			if (player == null)
				return;
			// The loops run over ToArray results rather than over the live lists, so
			// RemoveTeamPlayer can change the player's teams and the roster while they run.
			foreach (Team team in player.m_PlayingForTeams.ToArray())
				foreach (TeamPlayer tp in team.m_Roster.ToArray())
					if (tp.m_Player == player)
						team.RemoveTeamPlayer(tp);
			Remove(player);
		}

		/// <summary>The first player whose "surname firstname" is the name; the id is not used.</summary>
		public Player FitPlayer(string name, int id)
		{
			// The list is kept in id order, so among players with the same name the lowest id
			// wins. A player with an empty first name only matches a name that ends with a space.
			foreach (Player p in this)
				if (p.ToString() == name)
					return p;
			return null;
		}

		/// <summary>Writes players, and jerseynames for the players that have one.</summary>
		public void Save(DbFile fifaDbFile)
		{
			// Sorting first writes the records in ascending id order.
			Sort(s_PlayerComparer);
			Table players = fifaDbFile.Table[TI.players];
			// Resizing to the player count makes record i hold player i, so deleted players leave
			// no stale records.
			players.ResizeRecords(Count);
			ArrayList named = new ArrayList();
			for (int i = 0; i < Count; i++)
			{
				Player player = (Player)this[i];
				player.SavePlayer(players.Records[i]);
				// Players with a null or empty jersey name get no jerseynames record.
				if (player.m_jerseyname != null && player.m_jerseyname != "")
					named.Add(player);
			}
			Table jerseynames = fifaDbFile.Table[TI.jerseynames];
			// The jerseynames table is rebuilt from scratch with exactly one record for each named
			// player.
			jerseynames.ResizeRecords(named.Count);
			for (int i = 0; i < named.Count; i++)
			{
				jerseynames.Records[i].KeyField[0] = ((Player)named[i]).m_playerid;
				jerseynames.Records[i].StringField[0] = ((Player)named[i]).m_jerseyname;
			}
		}
	}

	/// <summary>Orders players by ascending id.</summary>
	public class PlayerComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			// The sign of the id difference gives the order, and both Sort and BinarySearch depend
			// on it.
			return ((Player)x).m_playerid - ((Player)y).m_playerid;
		}
	}
}
