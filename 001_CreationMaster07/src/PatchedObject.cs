/*
 * Maps one item of a loaded patch onto an object in the program's global lists and then copies the
 * patch's data and asset files into that object. Each instance is keyed by a type string and the
 * patch-side name and id. AssignObject, UseReplacedObject or UseNewObject choose the target:
 * either an existing object found in the matching CM07 list, or a blank one appended to that list.
 * m_IsNew says which target is active, and AssignImportId copies that target's own id into
 * m_ImportId. Import then switches on the type string, finds rows whose key equals the patch id,
 * remaps foreign ids through CM07.m_PatchLoaderForm.CrossReference and reads files from the
 * loader's temp folder, each step gated by a check box on that form.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using FifaFileLibrary07;
using System.IO;

namespace CreationMaster07
{
	/// <summary>
	/// Import expects a target to have been chosen first; with no target, GetUsedObject returns
	/// null and every Import method returns at once.
	/// </summary>
	public class PatchedObject
	{

		//Attributes:
		private string m_Type; //class type (Player, Team, etc)

		/// <summary>
		/// The patch-side name and id are used to find an existing object. m_Id also stays the key
		/// that the Import methods match against patch rows and use to build temp file names.
		/// </summary>
		private string m_Name; //association name (to use when id is not a number)
		private int m_Id; //association id

		/// <summary>
		/// Id of the active target in the current database, as set by AssignImportId. If the active
		/// object is null, or the type string matches no case, it keeps its previous value, which
		/// is 0 on a fresh instance.
		/// </summary>
		private int m_ImportId; //object id to use when importing

		/// <summary>
		/// m_ReplacedObject and m_NewObject can both be set at once; only the one chosen by m_IsNew
		/// is used, and RemoveNewObjectIfUnused removes an unused new object from its list.
		/// </summary>
		private object m_ReplacedObject; //original object matching name and/or id
		private object m_NewObject; //new object to replace the original

		/// <summary>
		/// Built the first time a Tournament item is imported and reused by later Import calls on
		/// this same instance; the ids it holds are already remapped to current ids.
		/// </summary>
		private TournamentList m_TournamentList = null; //to load from fifa file (temporary)

		/// <summary>
		/// True selects m_NewObject and false selects m_ReplacedObject. GetUsedObject, GetColor,
		/// AssignImportId and RemoveNewObjectIfUnused all read this flag.
		/// </summary>
		private bool m_IsNew; //determines which object to use


		//Properties:
		public string Type { get { return m_Type; } set { m_Type = value; } }

		public string Name { get { return m_Name; } set { m_Name = value; } }
		public int Id { get { return m_Id; } set { m_Id = value; } }

		public int ImportId { get { return m_ImportId; } set { m_ImportId = value; } }

		/// <summary>
		/// Setting the replaced object also recomputes m_ImportId. That only changes the id while
		/// m_IsNew is false, because AssignImportId reads the active object.
		/// </summary>
		public object ReplacedObject
		{
			get { return m_ReplacedObject; }
			set
			{
				m_ReplacedObject = value;
				this.AssignImportId();
			}
		}

		/// <summary>
		/// Unlike ReplacedObject, this setter does not refresh m_ImportId; call AssignImportId
		/// afterwards if the new object is active.
		/// </summary>
		public object NewObject { get { return m_NewObject; } set { m_NewObject = value; } }

		/// <summary>
		/// Changing the flag here does not recompute m_ImportId either, so AssignImportId must
		/// follow before Import is run.
		/// </summary>
		public bool IsNew { get { return m_IsNew; } set { m_IsNew = value; } }

		//Constructor:
		public PatchedObject(string type, string name, int id)
		{
			// m_IsNew starts false and both objects start null, so nothing is active until one of
			// the Assign or Use methods runs.
			m_Type = type;
			m_Name = name;
			m_Id = id;
		}

		//Functions:
		public void UseReplacedObject()
		{
			// Only acts when the item is currently on its new object. A replaced object found
			// earlier is reused; otherwise the first element of the list is taken as a default.
			if (m_IsNew)
			{
				if (m_ReplacedObject != null)
				{
					m_IsNew = false;
				}
				else
				{
					// Because m_ReplacedObject is null here, passing true skips the name and id
					// lookup and takes element 0. If the list is empty the flag still turns false,
					// the used object is null, and Import does nothing for this item.
					this.AssignReplacedObject(true);
					m_IsNew = false;
				}
				this.AssignImportId();
			}
		}

		public void UseNewObject()
		{
			// Only acts when the item is currently on its replaced object. A new object created
			// earlier is reused instead of appending a second blank one.
			if (!m_IsNew)
			{
				if (m_NewObject != null)
				{
					m_IsNew = true;
				}
				else
				{
					// The flag becomes true only if a blank object was really created, so a failed
					// creation leaves the item on its replaced object.
					m_IsNew = this.AssignNewObject();
				}
				// Refreshes m_ImportId to the id of whichever object ended up active.
				this.AssignImportId();
			}
		}

		public void RemoveNewObject()
		{
			// Takes m_NewObject out of the global list for its type. Database types call Delete*
			// and asset types (Ball onward) call Remove*; an unknown type string does nothing.
			switch (m_Type)
			{
				case "Player":
					{
						if (m_NewObject != null)
						{
							CM07.m_PlayerList.DeletePlayer((Player)m_NewObject);
						}
						break;
					}
				case "Team":
					{
						if (m_NewObject != null)
						{
							CM07.m_TeamList.DeleteTeam((Team)m_NewObject);
						}
						break;
					}
				case "League":
					{
						if (m_NewObject != null)
						{
							CM07.m_LeagueList.DeleteLeague((League)m_NewObject);
						}
						break;
					}
				case "Country":
					{
						if (m_NewObject != null)
						{
							CM07.m_CountryList.DeleteCountry((Country)m_NewObject);
						}
						break;
					}
				case "Stadium":
					{
						if (m_NewObject != null)
						{
							CM07.m_StadiumList.DeleteStadium((Stadium)m_NewObject);
						}
						break;
					}
				case "Referee":
					{
						if (m_NewObject != null)
						{
							CM07.m_RefereeList.DeleteReferee((Referee)m_NewObject);
						}
						break;
					}
				case "Formation":
					{
						if (m_NewObject != null)
						{
							CM07.m_FormationList.DeleteFormation((Formation)m_NewObject);
						}
						break;
					}
				case "Sponsor":
					{
						// In CM07.m_IsUCL07 mode the sponsor list is not touched, which matches
						// AssignNewObject never creating a sponsor in that mode.
						if (m_NewObject != null && !CM07.m_IsUCL07)
						{
							CM07.m_SponsorList.DeleteSponsor((Sponsor)m_NewObject);
						}
						break;
					}
				case "Tournament":
					{
						if (m_NewObject != null)
						{
							CM07.m_TournamentList.DeleteTournament((Tournament)m_NewObject);
						}
						break;
					}
				case "Ball":
					{
						if (m_NewObject != null)
						{
							CM07.m_BallList.RemoveBall((Ball)m_NewObject);
						}
						break;
					}
				case "Adboard":
					{
						if (m_NewObject != null)
						{
							CM07.m_AdboardList.RemoveAdboard((Adboard)m_NewObject);
						}
						break;
					}
				case "JerseyFont":
					{
						if (m_NewObject != null)
						{
							CM07.m_JerseyFontList.RemoveJerseyFont((JerseyFont)m_NewObject);
						}
						break;
					}
				case "ShortsFont":
					{
						if (m_NewObject != null)
						{
							CM07.m_ShortsFontList.RemoveShortsFont((ShortsFont)m_NewObject);
						}
						break;
					}
				case "Shoes":
					{
						if (m_NewObject != null)
						{
							CM07.m_ShoesList.RemoveShoes((Shoes)m_NewObject);
						}
						break;
					}
				case "Net":
					{
						if (m_NewObject != null)
						{
							CM07.m_NetList.RemoveNet((Net)m_NewObject);
						}
						break;
					}
				case "Grass":
					{
						if (m_NewObject != null)
						{
							CM07.m_GrassList.RemoveGrass((Grass)m_NewObject);
						}
						break;
					}
			}
		}

		/// <summary>
		/// Gives the item's status colour. For example, m_IsNew true with an object gives green,
		/// m_IsNew true with creation failed gives gray, and any item on its replaced object gives
		/// red, even when that object is null.
		/// </summary>
		public Color GetColor()
		{
			if (m_IsNew)
			{
				if (m_NewObject != null)
				{
					return Color.Green;
				}
				else
				{
					return Color.Gray;
				}
			}
			else
			{
				return Color.Red;
			}
		}

		/// <summary>
		/// Appends a blank object of the item's type to its global list and keeps it as
		/// m_NewObject. It returns false and shows user message 5043 when nothing is held
		/// afterwards. That happens when the list returns null, or when the type is unknown or is a
		/// sponsor in CM07.m_IsUCL07 mode and no object was held before.
		/// </summary>
		public bool AssignNewObject()
		{
			switch (m_Type)
			{
				case "Player":
					{
						m_NewObject = CM07.m_PlayerList.AddNewPlayer();
						break;
					}
				case "Team":
					{
						// Teams are created through AddNewEmptyTeam, while every other type uses
						// AddNew*.
						m_NewObject = CM07.m_TeamList.AddNewEmptyTeam();
						break;
					}
				case "League":
					{
						m_NewObject = CM07.m_LeagueList.AddNewLeague();
						break;
					}
				case "Country":
					{
						m_NewObject = CM07.m_CountryList.AddNewCountry();
						break;
					}
				case "Stadium":
					{
						m_NewObject = CM07.m_StadiumList.AddNewStadium();
						break;
					}
				case "Referee":
					{
						m_NewObject = CM07.m_RefereeList.AddNewReferee();
						break;
					}
				case "Formation":
					{
						m_NewObject = CM07.m_FormationList.AddNewFormation();
						break;
					}
				case "Sponsor":
					{
						// In CM07.m_IsUCL07 mode no sponsor is created and m_NewObject keeps
						// whatever it held.
						if (!CM07.m_IsUCL07)
						{
							m_NewObject = CM07.m_SponsorList.AddNewSponsor();
						}
						break;
					}
				case "Tournament":
					{
						m_NewObject = CM07.m_TournamentList.AddNewTournament();
						break;
					}
				case "Ball":
					{
						m_NewObject = CM07.m_BallList.AddNewBall();
						break;
					}
				case "Adboard":
					{
						m_NewObject = CM07.m_AdboardList.AddNewAdboard();
						break;
					}
				case "JerseyFont":
					{
						m_NewObject = CM07.m_JerseyFontList.AddNewJerseyFont();
						break;
					}
				case "ShortsFont":
					{
						m_NewObject = CM07.m_ShortsFontList.AddNewShortsFont();
						break;
					}
				case "Shoes":
					{
						m_NewObject = CM07.m_ShoesList.AddNewShoes();
						break;
					}
				case "Net":
					{
						m_NewObject = CM07.m_NetList.AddNewNet();
						break;
					}
				case "Grass":
					{
						m_NewObject = CM07.m_GrassList.AddNewGrass();
						break;
					}
			}
			// The message is shown here, so callers of this method only need the returned flag.
			if (m_NewObject == null)
			{
				CM07.m_UserMessages.ShowMessage(5043);
			}
			return m_NewObject != null;
		}

		/// <summary>
		/// With useDefault false, the field is overwritten by the lookup result: Fit* by name and
		/// id for database types, or Search* by id alone for asset types. With useDefault true no
		/// lookup runs; a non-null field is kept, otherwise element 0 is taken when the list has
		/// any entries. For example, an unmatched team gives null and false, and AssignObject then
		/// creates a new team.
		/// </summary>
		public bool AssignReplacedObject(bool useDefault)
		{
			switch (m_Type)
			{
				case "Player":
					{
						if (!useDefault)
						{
							// Whatever FitPlayer returns replaces any earlier replaced object.
							// This includes null on a miss, which the check below turns into a
							// false result.
							m_ReplacedObject = CM07.m_PlayerList.FitPlayer(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							// The fallback to the first element applies only in default mode. A
							// failed lookup in matching mode stays null so that AssignObject can
							// create a new object instead.
							if (useDefault && CM07.m_PlayerList.Count > 0)
							{
								m_ReplacedObject = CM07.m_PlayerList[0];
							}
						}
						break;
					}
				case "Team":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_TeamList.FitTeam(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_TeamList.Count > 0)
							{
								m_ReplacedObject = CM07.m_TeamList[0];
							}
						}
						break;
					}
				case "League":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_LeagueList.FitLeague(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_LeagueList.Count > 0)
							{
								m_ReplacedObject = CM07.m_LeagueList[0];
							}
						}
						break;
					}
				case "Country":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_CountryList.FitCountry(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_CountryList.Count > 0)
							{
								m_ReplacedObject = CM07.m_CountryList[0];
							}
						}
						break;
					}
				case "Stadium":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_StadiumList.FitStadium(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_StadiumList.Count > 0)
							{
								m_ReplacedObject = CM07.m_StadiumList[0];
							}
						}
						break;
					}
				case "Referee":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_RefereeList.FitReferee(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_RefereeList.Count > 0)
							{
								m_ReplacedObject = CM07.m_RefereeList[0];
							}
						}
						break;
					}
				case "Formation":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_FormationList.FitFormation(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_FormationList.Count > 0)
							{
								m_ReplacedObject = CM07.m_FormationList[0];
							}
						}
						break;
					}
				case "Sponsor":
					{
						// In CM07.m_IsUCL07 mode the field is left untouched, so the result only
						// reflects what it held before this call.
						if (!CM07.m_IsUCL07)
						{
							if (!useDefault)
							{
								m_ReplacedObject = CM07.m_SponsorList.FitSponsor(m_Name, m_Id);
							}
							if (m_ReplacedObject == null)
							{
								if (useDefault && CM07.m_SponsorList.Count > 0)
								{
									m_ReplacedObject = CM07.m_SponsorList[0];
								}
							}
						}
						break;
					}
				case "Tournament":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_TournamentList.FitTournament(m_Name, m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_TournamentList.Count > 0)
							{
								m_ReplacedObject = CM07.m_TournamentList[0];
							}
						}
						break;
					}
				case "Ball":
					{
						if (!useDefault)
						{
							// Asset types are matched by id only, so m_Name plays no part in
							// finding the replaced object for Ball through Grass.
							m_ReplacedObject = CM07.m_BallList.SearchBall(m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_BallList.Count > 0)
							{
								m_ReplacedObject = CM07.m_BallList[0];
							}
						}
						break;
					}
				case "Adboard":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_AdboardList.SearchAdboard(m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_AdboardList.Count > 0)
							{
								m_ReplacedObject = CM07.m_AdboardList[0];
							}
						}
						break;
					}
				case "JerseyFont":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_JerseyFontList.SearchJerseyFont(m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_JerseyFontList.Count > 0)
							{
								m_ReplacedObject = CM07.m_JerseyFontList[0];
							}
						}
						break;
					}
				case "ShortsFont":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_ShortsFontList.SearchShortsFont(m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_ShortsFontList.Count > 0)
							{
								m_ReplacedObject = CM07.m_ShortsFontList[0];
							}
						}
						break;
					}
				case "Shoes":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_ShoesList.SearchShoes(m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_ShoesList.Count > 0)
							{
								m_ReplacedObject = CM07.m_ShoesList[0];
							}
						}
						break;
					}
				case "Net":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_NetList.SearchNet(m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_NetList.Count > 0)
							{
								m_ReplacedObject = CM07.m_NetList[0];
							}
						}
						break;
					}
				case "Grass":
					{
						if (!useDefault)
						{
							m_ReplacedObject = CM07.m_GrassList.SearchGrass(m_Id);
						}
						if (m_ReplacedObject == null)
						{
							if (useDefault && CM07.m_GrassList.Count > 0)
							{
								m_ReplacedObject = CM07.m_GrassList[0];
							}
						}
						break;
					}
			}
			// A true result means an object is held now, either a match or a default, not
			// necessarily that the name or id matched.
			return m_ReplacedObject != null;
		}

		/// <summary>
		/// This is the usual first step for an item: try to match an existing object by name and
		/// id, and fall back to creating one. m_IsNew is set true even if creation fails, which
		/// GetColor then shows as gray.
		/// </summary>
		public void AssignObject()
		{
			if (this.AssignReplacedObject(false))
			{
				m_IsNew = false;
			}
			else
			{
				m_IsNew = true;
				this.AssignNewObject();
			}
			// Runs last so that m_ImportId reflects the final choice made above.
			this.AssignImportId();
		}

		/// <summary>
		/// The two checks are mutually exclusive through m_IsNew, so at most one assignment runs.
		/// Each case casts to its own type and reads that type's id field. For example, a Team item
		/// on its new object with m_teamid 5001 gets m_ImportId 5001.
		/// </summary>
		public int AssignImportId()
		{
			switch (m_Type)
			{
				case "Player":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Player)m_NewObject).m_playerid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Player)m_ReplacedObject).m_playerid;
						}
						break;
					}
				case "Team":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Team)m_NewObject).m_teamid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Team)m_ReplacedObject).m_teamid;
						}
						break;
					}
				case "League":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((League)m_NewObject).m_leagueid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((League)m_ReplacedObject).m_leagueid;
						}
						break;
					}
				case "Country":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Country)m_NewObject).m_countryid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Country)m_ReplacedObject).m_countryid;
						}
						break;
					}
				case "Stadium":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Stadium)m_NewObject).m_stadiumid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Stadium)m_ReplacedObject).m_stadiumid;
						}
						break;
					}
				case "Referee":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Referee)m_NewObject).m_refereeid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Referee)m_ReplacedObject).m_refereeid;
						}
						break;
					}
				case "Formation":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Formation)m_NewObject).m_formationid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Formation)m_ReplacedObject).m_formationid;
						}
						break;
					}
				case "Sponsor":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Sponsor)m_NewObject).m_sponsorid;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Sponsor)m_ReplacedObject).m_sponsorid;
						}
						break;
					}
				case "Tournament":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Tournament)m_NewObject).m_TournamentId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Tournament)m_ReplacedObject).m_TournamentId;
						}
						break;
					}
				case "Ball":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Ball)m_NewObject).m_BallId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Ball)m_ReplacedObject).m_BallId;
						}
						break;
					}
				case "Adboard":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Adboard)m_NewObject).m_AdboardId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Adboard)m_ReplacedObject).m_AdboardId;
						}
						break;
					}
				case "JerseyFont":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((JerseyFont)m_NewObject).m_JerseyFontId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((JerseyFont)m_ReplacedObject).m_JerseyFontId;
						}
						break;
					}
				case "ShortsFont":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((ShortsFont)m_NewObject).m_ShortsFontId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((ShortsFont)m_ReplacedObject).m_ShortsFontId;
						}
						break;
					}
				case "Shoes":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Shoes)m_NewObject).m_ShoesId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Shoes)m_ReplacedObject).m_ShoesId;
						}
						break;
					}
				case "Net":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Net)m_NewObject).m_NetId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Net)m_ReplacedObject).m_NetId;
						}
						break;
					}
				case "Grass":
					{
						if (m_IsNew && m_NewObject != null)
						{
							m_ImportId = ((Grass)m_NewObject).m_GrassId;
						}
						if (!m_IsNew && m_ReplacedObject != null)
						{
							m_ImportId = ((Grass)m_ReplacedObject).m_GrassId;
						}
						break;
					}
			}
			// Returns the stored value, which is the old one when no branch assigned it.
			return m_ImportId;
		}

		/// <summary>
		/// Can return null when the chosen object was never found or created; every Import method
		/// checks for that.
		/// </summary>
		public object GetUsedObject()
		{
			if (m_IsNew)
			{
				return m_NewObject;
			}
			else
			{
				return m_ReplacedObject;
			}
		}

		/// <summary>
		/// Removes a blank object that was created and then abandoned, for example after
		/// UseNewObject followed by UseReplacedObject, so no unused entry stays in the global list.
		/// </summary>
		public void RemoveNewObjectIfUnused()
		{
			if (!m_IsNew && m_NewObject != null)
			{
				this.RemoveNewObject();
			}
		}

		/// <summary>
		/// Returns the runtime class name of the active object; the active object must not be null.
		/// </summary>
		public string GetObjectType()
		{
			if (m_IsNew)
			{
				return m_NewObject.GetType().Name;
			}
			else
			{
				return m_ReplacedObject.GetType().Name;
			}
		}


		//PATCH IMPORT FUNCTIONS

		public void Import(DataSet fifa, DataSet lang)
		{
			// Database-backed types read rows from the patch DataSets; Ball through Grass only
			// read files from the temp folder. A type string that matches no case imports nothing.
			switch (m_Type)
			{
				case "Player":
					{
						this.ImportPlayer(fifa, lang);
						break;
					}
				case "Team":
					{
						this.ImportTeam(fifa, lang);
						break;
					}
				case "League":
					{
						this.ImportLeague(fifa, lang);
						break;
					}
				case "Country":
					{
						this.ImportCountry(fifa, lang);
						break;
					}
				case "Stadium":
					{
						this.ImportStadium(fifa, lang);
						break;
					}
				case "Referee":
					{
						this.ImportReferee(fifa, lang);
						break;
					}
				case "Formation":
					{
						this.ImportFormation(fifa, lang);
						break;
					}
				case "Sponsor":
					{
						this.ImportSponsor(fifa, lang);
						break;
					}
				case "Tournament":
					{
						// The tournament list is built from the patch tables only once per
						// instance and then reused.
						if (m_TournamentList == null)
						{
							m_TournamentList = this.CreateTournamentList(fifa, lang);
						}
						this.ImportTournament();
						break;
					}
				case "Ball":
					{
						this.ImportBall();
						break;
					}
				case "Adboard":
					{
						this.ImportAdboard();
						break;
					}
				case "JerseyFont":
					{
						this.ImportJerseyFont();
						break;
					}
				case "ShortsFont":
					{
						this.ImportShortsFont();
						break;
					}
				case "Shoes":
					{
						this.ImportShoes();
						break;
					}
				case "Net":
					{
						this.ImportNet();
						break;
					}
				case "Grass":
					{
						this.ImportGrass();
						break;
					}
			}
		}

		/// <summary>
		/// Copies one stadium from the patch into the active stadium. Each group of data (database
		/// row, previews, backgrounds, icon, textures and models, other files) is independent and
		/// gated by its own check box.
		/// </summary>
		private void ImportStadium(DataSet fifa, DataSet lang)
		{
			Stadium stadium = (Stadium)this.GetUsedObject();
			if (stadium == null)
			{
				return;
			}

			DataTable stadiumsTable = fifa.Tables["stadiums"];
			// The patch row is read only when the patch has a stadiums table and the database
			// option is ticked.
			if (stadiumsTable != null && CM07.m_PatchLoaderForm.checkStadiumDatabase.Checked)
			{
				DataTable languageTable = lang.Tables["language"];
				Table langTable = null;
				if (languageTable != null)
				{
					// Wraps the patch's language rows with the current language table descriptor,
					// so that FifaUtil can look up strings in them.
					langTable = new Table(CM07.m_LangDbFile.TableDescriptor[TI.lang]);
					langTable.ConvertFromDataTable(languageTable);
				}

				Record stadiumsRecord;
				// Linear scan; the first row whose first key equals the patch id is used, and the
				// loop stops there.
				foreach (DataRow stadiumsRow in stadiumsTable.Rows)
				{
					// Each row is read with the current database's stadium descriptor, so patch
					// columns map onto the current field layout.
					stadiumsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.stadiums]);
					stadiumsRecord.ConvertFromDataRow(stadiumsRow);
					if (stadiumsRecord.KeyField[0] == m_Id)
					{
						stadium.Fill(stadiumsRecord);
						// The home team id is remapped to a current id first, and SearchHomeTeam
						// then resolves the object from the remapped value. Reversing these two
						// steps would resolve a patch-side id.
						stadium.m_hometeamid = CM07.m_PatchLoaderForm.CrossReference("Team", stadium.m_hometeamid);
						stadium.SearchHomeTeam();
						stadium.m_netcolor = CM07.m_PatchLoaderForm.CrossReference("Net", stadium.m_netcolor);
						if (langTable != null)
						{
							// The name is looked up by the patch id because the language table
							// comes from the patch.
							stadium.m_LocalName = FifaUtil.GetStadiumName(langTable, m_Id);
						}
						break;
					}
				}
			}

			if (CM07.m_PatchLoaderForm.checkStadiumPreview.Checked && !CM07.m_IsUCL07)
			{
				// Six preview slots, 0 to 5. The helper returns a base name, so its directory is
				// dropped, the name is rebased onto the temp folder and ".fsh" is appended.
				// Missing slots are skipped.
				for (int i = 0; i <= 5; i++)
				{
					string fileName = Stadium.PreviewBaseFileName(m_Id, i);
					fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
					if (System.IO.File.Exists(fileName))
					{
						Fsh fsh = new Fsh(fileName);
						stadium.SetPreview(fsh, i);
					}
				}
			}

			// Backgrounds follow the same six-slot pattern and, like previews, are skipped in
			// CM07.m_IsUCL07 mode.
			if (CM07.m_PatchLoaderForm.checkStadiumBackground.Checked && !CM07.m_IsUCL07)
			{
				for (int i = 0; i <= 5; i++)
				{
					string fileName = Stadium.BackgroundBaseFileName(m_Id, i);
					fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
					if (System.IO.File.Exists(fileName))
					{
						Fsh fsh = new Fsh(fileName);
						stadium.SetBackground(fsh, i);
					}
				}
			}

			// In CM07.m_IsUCL07 mode the preview option loads a single icon file instead of the
			// six preview slots.
			if (CM07.m_PatchLoaderForm.checkStadiumPreview.Checked && CM07.m_IsUCL07)
			{
				string fileName = Stadium.IconBaseFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					stadium.SetIcon(fsh);
				}
			}

			if (CM07.m_PatchLoaderForm.checkStadiumModel.Checked)
			{
				for (int i = 0; i <= 5; i++)
				{
					// The texture name is first built with the third argument false. Only if that
					// file is missing is the name with true tried, so at most one texture is set
					// per slot.
					string fileName = Stadium.GetTextureName(m_Id, i, false, 0);
					fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
					if (System.IO.File.Exists(fileName))
					{
						Fsh fsh = new Fsh(fileName);
						stadium.SetTexture(fsh, i);
					}
					else
					{
						fileName = Stadium.GetTextureName(m_Id, i, true, 0);
						fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
						if (System.IO.File.Exists(fileName))
						{
							Fsh fsh = new Fsh(fileName);
							stadium.SetTexture(fsh, i);
						}
					}
				}

				for (int i = 0; i <= 5; i++)
				{
					// The helper can return null for some slots; those slots are skipped without
					// touching the file system.
					string fileName = Stadium.GetCovmapName(m_Id, i);
					if (fileName != null)
					{
						fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
						if (System.IO.File.Exists(fileName))
						{
							Fsh fsh = new Fsh(fileName);
							stadium.SetCovmap(fsh, i);
						}
					}
				}

				// Model indices 713 to 720 inclusive, each with variants 0 to 5, give 48 candidate
				// files. Each file found is passed by path rather than loaded as Fsh.
				for (int i = 713; i <= 720; i++)
				{
					for (int j = 0; j <= 5; j++)
					{
						string fileName = Stadium.GetModelName(m_Id, i, j);
						fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
						if (System.IO.File.Exists(fileName))
						{
							stadium.SetModel(fileName, i, j);
						}
					}
				}
			}

			if (CM07.m_PatchLoaderForm.checkStadiumOthers.Checked)
			{
				for (int i = 0; i <= 5; i++)
				{
					// Source names come from the static helper with the patch id, and target names
					// come from the instance helper of the active stadium. For example, patch
					// stadium 5 imported into stadium 120 reads stadium 5's files and stores them
					// under stadium 120's names.
					string tempFileName = Stadium.TagFileName(m_Id, i);
					tempFileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(tempFileName);
					string zdataFileName = stadium.TagFileName(i);
					if (System.IO.File.Exists(tempFileName))
					{
						CM07.ImportFileIntoZdataAs(tempFileName, zdataFileName, false, true);
					}

					// Tag, eff, sle and coll files are each copied only if present, so a patch can
					// supply any subset of them per slot.
					tempFileName = Stadium.EffFileName(m_Id, i);
					tempFileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(tempFileName);
					zdataFileName = stadium.EffFileName(i);
					if (System.IO.File.Exists(tempFileName))
					{
						CM07.ImportFileIntoZdataAs(tempFileName, zdataFileName, false, true);
					}

					tempFileName = Stadium.SleFileName(m_Id, i);
					tempFileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(tempFileName);
					zdataFileName = stadium.SleFileName(i);
					if (System.IO.File.Exists(tempFileName))
					{
						CM07.ImportFileIntoZdataAs(tempFileName, zdataFileName, false, true);
					}

					tempFileName = Stadium.CollFileName(m_Id, i);
					tempFileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(tempFileName);
					zdataFileName = stadium.CollFileName(i);
					if (System.IO.File.Exists(tempFileName))
					{
						CM07.ImportFileIntoZdataAs(tempFileName, zdataFileName, false, true);
					}
				}
			}
		}

		/// <summary>
		/// Copies one player from the patch into the active player: the database row with its
		/// jersey name, then head files and the mini face, each gated by its own check box.
		/// </summary>
		private void ImportPlayer(DataSet fifa, DataSet lang)
		{
			Player player = (Player)this.GetUsedObject();
			if (player == null)
			{
				return;
			}

			DataTable playersTable = fifa.Tables["players"];
			DataTable jerseyNamesTable = fifa.Tables["jerseynames"];
			if (playersTable != null && CM07.m_PatchLoaderForm.checkPlayerDatabase.Checked)
			{
				Record playersRecord;
				foreach (DataRow playersRow in playersTable.Rows)
				{
					playersRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.players]);
					playersRecord.ConvertFromDataRow(playersRow);
					if (playersRecord.KeyField[0] == m_Id)
					{
						// Fill copies the patch row into the player; the foreign ids below are
						// then replaced with remapped values.
						player.Fill(playersRecord);
						// Remapping starts from the raw record field, which holds the patch-side
						// id, and not from what Fill stored.
						player.m_shoecolor = CM07.m_PatchLoaderForm.CrossReference("Shoes", playersRecord.IntField[22]);
						player.m_nationality = CM07.m_PatchLoaderForm.CrossReference("Country", playersRecord.IntField[60]);
						// SearchCountry follows the remap, so it resolves the current country that
						// matches the patch nationality.
						player.SearchCountry();
						player.m_wouldsignfor = CM07.m_PatchLoaderForm.CrossReference("Team", playersRecord.IntField[67]);
						player.m_wouldnotsignfor = CM07.m_PatchLoaderForm.CrossReference("Team", playersRecord.IntField[68]);
						// Both team links are remapped before SearchWouldTeams resolves them.
						player.SearchWouldTeams();
						// Jersey names are searched only when the player row was found, and only
						// the first matching row is used.
						if (jerseyNamesTable != null)
						{
							Record jerseyNamesRecord;
							foreach (DataRow jerseyNamesRow in jerseyNamesTable.Rows)
							{
								jerseyNamesRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.jerseynames]);
								jerseyNamesRecord.ConvertFromDataRow(jerseyNamesRow);
								if (jerseyNamesRecord.KeyField[0] == m_Id)
								{
									player.m_jerseyname = jerseyNamesRecord.StringField[0];
									break;
								}
							}
						}
						// Only the first patch row with this id is imported; later duplicates are
						// ignored.
						break;
					}
				}
			}

			// Head model, face texture and hair texture are each optional; whichever files exist
			// in the temp folder are applied.
			if (CM07.m_PatchLoaderForm.checkPlayerHead.Checked)
			{
				string fileName = Player.SpecificHeadModelFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					player.SetHeadModel(fileName);
				}

				fileName = Player.SpecificFaceTextureFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					Fsh fshFace = new Fsh(fileName);
					player.SetFaceTexture(fshFace);
				}

				fileName = Player.SpecificHairTextureFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					Fsh fshHair = new Fsh(fileName);
					player.SetHairTexture(fshHair);
				}
			}

			if (CM07.m_PatchLoaderForm.checkPlayerMiniface.Checked)
			{
				// Unlike the head files, the photo helper returns a base name, so ".fsh" is
				// appended.
				string fileName = Player.SpecificPhotoBaseFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					player.SetPhoto(fsh);
				}
			}
		}

		/// <summary>
		/// Imports one team in a fixed order: national-team link, main row, roster, teamwrite row,
		/// team country, kits and names, then kit, minikit, flag, logo and banner files. Any patch
		/// table can be absent, in which case its step is skipped.
		/// </summary>
		private void ImportTeam(DataSet fifa, DataSet lang)
		{
			Team team = (Team)this.GetUsedObject();
			if (team == null)
			{
				return;
			}

			DataTable teamsTable = fifa.Tables["teams"];
			DataTable teamWriteTable = fifa.Tables["teamwrite"];
			DataTable teamPlayerLinksTable = fifa.Tables["teamplayerlinks"];
			DataTable teamKitsTable = fifa.Tables["teamkits"];
			DataTable teamCountryTable = fifa.Tables["team_country"];
			DataTable internationalTeamsTable = fifa.Tables["international_ids"];

			// The language table is converted even when the database option is off; it is only
			// read inside that option.
			DataTable languageTable = lang.Tables["language"];
			Table langTable = null;
			if (languageTable != null)
			{
				langTable = new Table(CM07.m_LangDbFile.TableDescriptor[TI.lang]);
				langTable.ConvertFromDataTable(languageTable);
			}

			if (CM07.m_PatchLoaderForm.checkTeamDatabase.Checked)
			{
				// This loop has no break, so every matching row is applied in turn. A found
				// country and the team are linked in both directions.
				if (internationalTeamsTable != null)
				{
					foreach (DataRow internationalTeamsRow in internationalTeamsTable.Rows)
					{
						Record internationalTeamsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.international_ids]);
						internationalTeamsRecord.ConvertFromDataRow(internationalTeamsRow);
						if (internationalTeamsRecord.KeyField[0] == m_Id)
						{
							team.m_country_id = CM07.m_PatchLoaderForm.CrossReference("Country", internationalTeamsRecord.IntField[0]);
							team.SearchCountry();
							if (team.m_Country != null)
							{
								team.m_Country.SetNationalTeam(team, team.m_teamid);
								team.SetNationalTeam(team.m_Country);
							}
						}
					}
				}

				if (teamsTable != null)
				{
					foreach (DataRow teamsRow in teamsTable.Rows)
					{
						Record teamsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.teams]);
						teamsRecord.ConvertFromDataRow(teamsRow);
						if (teamsRecord.KeyField[0] == m_Id)
						{
							// LoadFromTeams copies the row, and each foreign id is then remapped
							// from the raw record field before the matching Search* call resolves
							// it.
							team.LoadFromTeams(teamsRecord);
							team.m_balltype = CM07.m_PatchLoaderForm.CrossReference("Ball", teamsRecord.IntField[1]);
							team.m_adboardid = CM07.m_PatchLoaderForm.CrossReference("Adboard", teamsRecord.IntField[2]);
							team.m_opponent = CM07.m_PatchLoaderForm.CrossReference("Team", teamsRecord.IntField[7]);
							team.SearchOpponent();
							team.m_signsyouthplayersfrom = CM07.m_PatchLoaderForm.CrossReference("Country", teamsRecord.IntField[11]);
							team.m_signsplayersfromprimary = CM07.m_PatchLoaderForm.CrossReference("Country", teamsRecord.IntField[12]);
							team.m_signsplayersfromsecondary = CM07.m_PatchLoaderForm.CrossReference("Country", teamsRecord.IntField[13]);
							team.SearchSignCountries();
							team.m_stadiumid = CM07.m_PatchLoaderForm.CrossReference("Stadium", teamsRecord.IntField[3]);
							team.m_trainingstadiumid = CM07.m_PatchLoaderForm.CrossReference("Stadium", teamsRecord.IntField[5]);
							team.SearchStadiums();
						}
					}
				}

				if (teamPlayerLinksTable != null && CM07.m_PatchLoaderForm.checkTeamLinkedPlayers.Checked)
				{
					// The roster is replaced, not merged. Its players are let free even if the patch
					// lists no players for this team.
					team.LetFreeAllPlayers();
					// Only link rows whose first key is this patch team id are used. The player id
					// in the second key is remapped, and players not present in the current list
					// are skipped.
					foreach (DataRow teamPlayerLinksRow in teamPlayerLinksTable.Rows)
					{
						Record teamPlayerLinksRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.teamplayerlinks]);
						teamPlayerLinksRecord.ConvertFromDataRow(teamPlayerLinksRow);
						if (teamPlayerLinksRecord.KeyField[0] == m_Id)
						{
							int playerId = teamPlayerLinksRecord.KeyField[1];
							playerId = CM07.m_PatchLoaderForm.CrossReference("Player", playerId);
							Player player = CM07.m_PlayerList.SearchPlayer(playerId);
							if (player != null)
							{
								// The player is attached to the team before the roster entry is
								// built from the patch link record.
								player.PlayFor(team);
								TeamPlayer teamPlayer = new TeamPlayer(teamPlayerLinksRecord, player);
								if (teamPlayer != null)
								{
									team.m_Roster.Add(teamPlayer);
								}
							}
						}
					}
				}

				// Runs after the roster import. The formation and five special player ids are
				// remapped before SearchFormation and SearchSpecialPlayers resolve them.
				if (teamWriteTable != null)
				{
					foreach (DataRow teamWriteRow in teamWriteTable.Rows)
					{
						Record teamWriteRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.teamwrite]);
						teamWriteRecord.ConvertFromDataRow(teamWriteRow);
						if (teamWriteRecord.KeyField[0] == m_Id)
						{
							team.LoadFromTeamwrite(teamWriteRecord);
							team.m_formationid = CM07.m_PatchLoaderForm.CrossReference("Formation", teamWriteRecord.IntField[2]);
							team.SearchFormation();
							team.m_captain = CM07.m_PatchLoaderForm.CrossReference("Player", teamWriteRecord.IntField[9]);
							team.m_penaltytakerid = CM07.m_PatchLoaderForm.CrossReference("Player", teamWriteRecord.IntField[10]);
							team.m_kicktakerid = CM07.m_PatchLoaderForm.CrossReference("Player", teamWriteRecord.IntField[11]);
							team.m_leftcornerkicktakerid = CM07.m_PatchLoaderForm.CrossReference("Player", teamWriteRecord.IntField[12]);
							team.m_rightcornerkicktakerid = CM07.m_PatchLoaderForm.CrossReference("Player", teamWriteRecord.IntField[13]);
							team.SearchSpecialPlayers();
						}
					}
				}

				// Runs after the national-team step, so for a team with rows in both tables the
				// country from team_country is the one that remains.
				if (teamCountryTable != null)
				{
					foreach (DataRow teamCountryRow in teamCountryTable.Rows)
					{
						Record teamCountryRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.team_country]);
						teamCountryRecord.ConvertFromDataRow(teamCountryRow);
						if (teamCountryRecord.KeyField[0] == m_Id)
						{
							team.m_country_id = CM07.m_PatchLoaderForm.CrossReference("Country", teamCountryRecord.IntField[0]);
							team.SearchCountry();
						}
					}
				}

				// Kit rows are read only when both the database and kit options are ticked. The
				// second key gives the kit slot, which is created if unused before the row is
				// loaded into it.
				if (teamKitsTable != null && CM07.m_PatchLoaderForm.checkTeamKits.Checked)
				{
					foreach (DataRow teamKitsRow in teamKitsTable.Rows)
					{
						Record teamKitsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.teamkits]);
						teamKitsRecord.ConvertFromDataRow(teamKitsRow);
						if (teamKitsRecord.KeyField[0] == m_Id)
						{
							int kitId = teamKitsRecord.KeyField[1];
							if (!team.m_IsKitUsed[kitId])
							{
								team.m_Kits[kitId] = new Kit(team.m_teamid, kitId);
								team.m_IsKitUsed[kitId] = true;
							}
							team.m_Kits[kitId].LoadFromTeamkit(teamKitsRecord);

							// The number colour ids are read back from the freshly loaded kit, so
							// they hold patch-side ids when they are remapped here.
							team.m_Kits[kitId].m_jerseynumbercolorid = CM07.m_PatchLoaderForm.CrossReference("JerseyFont", team.m_Kits[kitId].m_jerseynumbercolorid);
							team.m_Kits[kitId].m_shortsnumbercolorid = CM07.m_PatchLoaderForm.CrossReference("ShortsFont", team.m_Kits[kitId].m_shortsnumbercolorid);
						}
					}
				}

				if (langTable != null)
				{
					// String indices 0, 1 and 2 of the patch language table fill the full, short
					// and plain names. They are looked up by patch id.
					team.m_FullName = FifaUtil.GetTeamString(langTable, m_Id, 0);
					team.m_ShortName = FifaUtil.GetTeamString(langTable, m_Id, 1);
					team.m_Name = FifaUtil.GetTeamString(langTable, m_Id, 2);
				}
			}

			if (CM07.m_PatchLoaderForm.checkTeamKits.Checked)
			{
				// Seven kit slots, 0 to 6. A texture for an unused slot creates that kit, so a
				// patch can add kits that have no database row.
				for (int i = 0; i < 7; i++)
				{
					string fileName = Kit.KitTextureFileName(m_Id, i);
					fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
					if (System.IO.File.Exists(fileName))
					{
						Fsh fsh = new Fsh(fileName);
						if (!team.m_IsKitUsed[i])
						{
							team.m_Kits[i] = new Kit(team.m_teamid, i);
							team.m_IsKitUsed[i] = true;
						}
						team.m_Kits[i].SetKitTextures(fsh);
					}
				}
			}

			if (CM07.m_PatchLoaderForm.checkTeamMinikits.Checked)
			{
				for (int i = 0; i < 7; i++)
				{
					string fileName = Kit.MiniKitBaseFileName(m_Id, i);
					fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
					if (System.IO.File.Exists(fileName))
					{
						Fsh fsh = new Fsh(fileName);
						// Minikits are applied only to slots already in use. The kit texture step
						// above runs first, so kits it created can receive their minikit here.
						if (team.m_IsKitUsed[i])
						{
							team.m_Kits[i].SetMiniKit(fsh);
						}
					}
				}
			}

			if (CM07.m_PatchLoaderForm.checkTeamFlags.Checked)
			{
				// Flags, the game logo, the GUI logo and the GUI banner are each one file named
				// from the patch id. Only the GUI helpers return base names, which need ".fsh"
				// appended.
				string fileName = Team.FlagsFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					team.SetFlags(fsh);
				}
			}

			if (CM07.m_PatchLoaderForm.checkTeamGameLogo.Checked)
			{
				string fileName = Team.GameLogoFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					team.SetGameLogo(fsh);
				}
			}

			if (CM07.m_PatchLoaderForm.checkTeamGuiLogo.Checked)
			{
				string fileName = Team.GuiLogoBaseFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					team.SetGuiLogo(fsh);
				}
			}

			if (CM07.m_PatchLoaderForm.checkTeamGuiBanner.Checked)
			{
				string fileName = Team.GuiBannerBaseFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					team.SetGuiBanner(fsh);
				}
			}
		}

		/// <summary>
		/// Copies one league: its row and localized strings, its team list, then logo and banner
		/// files.
		/// </summary>
		private void ImportLeague(DataSet fifa, DataSet lang)
		{
			League league = (League)this.GetUsedObject();
			if (league == null)
			{
				return;
			}

			DataTable leaguesTable = fifa.Tables["leagues"];
			DataTable leagueTeamsTable = fifa.Tables["leagueteamlinks"];
			DataTable languageTable = lang.Tables["language"];

			Table langTable = null;
			if (languageTable != null)
			{
				langTable = new Table(CM07.m_LangDbFile.TableDescriptor[TI.lang]);
				langTable.ConvertFromDataTable(languageTable);
			}

			if (CM07.m_PatchLoaderForm.checkLeagueDatabase.Checked)
			{
				if (leaguesTable != null)
				{
					foreach (DataRow leaguesRow in leaguesTable.Rows)
					{
						Record leaguesRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.leagues]);
						leaguesRecord.ConvertFromDataRow(leaguesRow);
						// Only the first matching row is loaded; the country id is remapped and
						// resolved, and the strings at indices 2 to 5 are read by patch id.
						if (leaguesRecord.KeyField[0] == m_Id)
						{
							league.LoadFromLeagues(leaguesRecord);
							league.m_countryid = CM07.m_PatchLoaderForm.CrossReference("Country", leaguesRecord.IntField[1]);
							league.SearchCountry();
							if (langTable != null)
							{
								league.m_ShortName = FifaUtil.GetTournamentString(langTable, m_Id, 2);
								league.m_LongName = FifaUtil.GetTournamentString(langTable, m_Id, 3);
								league.m_AreaName = FifaUtil.GetTournamentString(langTable, m_Id, 4);
								league.m_CountryName = FifaUtil.GetTournamentString(langTable, m_Id, 5);
							}
							break;
						}
					}
				}

				// The team list is cleared and rebuilt from the patch links. Team ids are
				// remapped, and teams missing from the current list are dropped, so the result can
				// be shorter than the patch list.
				if (leagueTeamsTable != null && CM07.m_PatchLoaderForm.checkLeagueLinkedTeams.Checked)
				{
					league.m_PlayingTeams.Clear();
					foreach (DataRow leagueTeamsRow in leagueTeamsTable.Rows)
					{
						Record leagueTeamsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.leagueteamlinks]);
						leagueTeamsRecord.ConvertFromDataRow(leagueTeamsRow);
						if (leagueTeamsRecord.KeyField[0] == m_Id)
						{
							int teamId = leagueTeamsRecord.KeyField[1];
							teamId = CM07.m_PatchLoaderForm.CrossReference("Team", teamId);
							Team team = CM07.m_TeamList.SearchTeam(teamId);
							if (team != null)
							{
								league.m_PlayingTeams.AddTeam(team);
							}
						}
					}
				}
			}

			// Logo and banner helpers give base names, so ".fsh" is appended before looking in the
			// temp folder.
			if (CM07.m_PatchLoaderForm.checkLeagueLogo.Checked)
			{
				string fileName = League.LogoBaseFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					league.SetLogo(fsh);
				}
			}

			if (CM07.m_PatchLoaderForm.checkLeagueBanner.Checked)
			{
				string fileName = League.BannerBaseFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					league.SetBanner(fsh);
				}
			}
		}

		/// <summary>
		/// Copies one country: its row, its national team link, its language name, then banner and
		/// map files.
		/// </summary>
		private void ImportCountry(DataSet fifa, DataSet lang)
		{
			Country country = (Country)this.GetUsedObject();
			if (country == null)
			{
				return;
			}

			DataTable countryTable = fifa.Tables["country"];
			DataTable internationalTeamsTable = fifa.Tables["international_ids"];
			DataTable languageTable = lang.Tables["language"];

			Table langTable = null;
			if (languageTable != null)
			{
				langTable = new Table(CM07.m_LangDbFile.TableDescriptor[TI.lang]);
				langTable.ConvertFromDataTable(languageTable);
			}

			// The banner names default to the target country's own names and are used when the
			// patch gives no national team link.
			string nationalTeamHitGui1 = country.BannerBaseFileName();
			string nationalTeamHitGui2 = country.BgBannerBaseFileName();

			if (countryTable != null && CM07.m_PatchLoaderForm.checkCountryDatabase.Checked)
			{
				foreach (DataRow countryRow in countryTable.Rows)
				{
					Record countryRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.country]);
					countryRecord.ConvertFromDataRow(countryRow);
					if (countryRecord.KeyField[0] == m_Id)
					{
						country.Fill(countryRecord);

						if (internationalTeamsTable != null)
						{
							foreach (DataRow internationalTeamsRow in internationalTeamsTable.Rows)
							{
								Record internationalTeamsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.international_ids]);
								internationalTeamsRecord.ConvertFromDataRow(internationalTeamsRow);
								// Here the country id sits in the first int field, not in the key.
								// The matching row's key gives the national team id.
								if (internationalTeamsRecord.IntField[0] == m_Id)
								{
									country.m_NationalTeamId = internationalTeamsRecord.KeyField[0];
									// The banner names are built from the patch-side team id
									// before it is remapped, because the temp files carry patch
									// ids.
									nationalTeamHitGui1 = Country.BannerBaseFileName(country.m_NationalTeamId);
									nationalTeamHitGui2 = Country.BgBannerBaseFileName(country.m_NationalTeamId);
									country.m_NationalTeamId = CM07.m_PatchLoaderForm.CrossReference("Team", country.m_NationalTeamId);
									country.SearchNationalTeam();
									break;
								}
							}
						}
						break;
					}
				}

				// Runs whenever the database option and patch tables are present, even if no
				// country row matched.
				if (langTable != null)
				{
					country.m_LanguageName = FifaUtil.GetCountryName(langTable, m_Id);
				}
			}

			if (CM07.m_PatchLoaderForm.checkCountryBanners.Checked)
			{
				// Each banner is optional and is applied only if its file exists.
				if (nationalTeamHitGui1 != null)
				{
					string fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(nationalTeamHitGui1) + ".fsh";
					if (System.IO.File.Exists(fileName))
					{
						Fsh fsh = new Fsh(fileName);
						country.SetBanner(fsh);
					}
				}

				if (nationalTeamHitGui2 != null)
				{
					string fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(nationalTeamHitGui2) + ".fsh";
					if (System.IO.File.Exists(fileName))
					{
						Fsh fsh = new Fsh(fileName);
						country.SetBgBanner(fsh);
					}
				}
			}

			if (CM07.m_PatchLoaderForm.checkCountryMap.Checked)
			{
				// The map file is named from the patch country id.
				string fileName = Country.MapBaseFileName(m_Id);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					country.SetMap(fsh);
				}
			}
		}

		/// <summary>
		/// Copies one referee's row and then the head files named by a head id.
		/// </summary>
		private void ImportReferee(DataSet fifa, DataSet lang)
		{
			Referee referee = (Referee)this.GetUsedObject();
			if (referee == null)
			{
				return;
			}

			DataTable refereesTable = fifa.Tables["referees"];
			// The head id starts as the target's own head id and is replaced by the patch value
			// only when a row is imported. For example, with the database option off the files are
			// looked up by the target's current head id.
			int headId = referee.m_refereeheadid;
			if (refereesTable != null && CM07.m_PatchLoaderForm.checkRefereeDatabase.Checked)
			{
				foreach (DataRow refereesRow in refereesTable.Rows)
				{
					Record refereesRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.referees]);
					refereesRecord.ConvertFromDataRow(refereesRow);
					if (refereesRecord.KeyField[0] == m_Id)
					{
						referee.Fill(refereesRecord);
						headId = refereesRecord.IntField[0];
						// The nationality is remapped from the raw record field before
						// SearchCountry resolves it.
						referee.m_nationality = CM07.m_PatchLoaderForm.CrossReference("Country", refereesRecord.IntField[2]);
						referee.SearchCountry();
						break;
					}
				}
			}

			if (CM07.m_PatchLoaderForm.checkRefereeHead.Checked)
			{
				// The face, hair and head model files are each optional and are all named from
				// headId.
				string fileName = Referee.FaceTextureFileName(headId);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					referee.SetFaceTexture(fsh);
				}

				fileName = Referee.HairTextureFileName(headId);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					Fsh fsh = new Fsh(fileName);
					referee.SetHairTexture(fsh);
				}

				fileName = Referee.HeadModelFileName(headId);
				fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
				if (System.IO.File.Exists(fileName))
				{
					referee.SetHeadModel(fileName);
				}
			}
		}


		/// <summary>
		/// The formation row is imported without any check box, as long as the patch has the table.
		/// </summary>
		private void ImportFormation(DataSet fifa, DataSet lang)
		{
			Formation formation = (Formation)this.GetUsedObject();
			if (formation == null)
			{
				return;
			}

			DataTable formationsTable = fifa.Tables["formations"];
			if (formationsTable != null)
			{
				Record formationsRecord;
				foreach (DataRow formationsRow in formationsTable.Rows)
				{
					formationsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.formations]);
					formationsRecord.ConvertFromDataRow(formationsRow);
					if (formationsRecord.KeyField[0] == m_Id)
					{
						formation.Fill(formationsRecord);
						// After Fill, the formation id is reset to m_ImportId, so the target keeps
						// its current id whatever id the patch row carried.
						formation.m_formationid = m_ImportId;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Copies one sponsor row, its name strings and optionally its logo.
		/// </summary>
		private void ImportSponsor(DataSet fifa, DataSet lang)
		{
			Sponsor sponsor = (Sponsor)this.GetUsedObject();
			if (sponsor == null)
			{
				return;
			}

			DataTable sponsorsTable = fifa.Tables["career_sponsors"];
			if (sponsorsTable != null)
			{
				DataTable langTable = lang.Tables["language"];

				Table language = null;
				if (langTable != null)
				{
					language = new Table(CM07.m_LangDbFile.TableDescriptor[TI.lang]);
					language.ConvertFromDataTable(langTable);
				}

				Record sponsorsRecord;
				foreach (DataRow sponsorsRow in sponsorsTable.Rows)
				{
					sponsorsRecord = new Record(CM07.m_FifaDbFile.TableDescriptor[TI.career_sponsors]);
					sponsorsRecord.ConvertFromDataRow(sponsorsRow);
					if (sponsorsRecord.KeyField[0] == m_Id)
					{
						sponsor.Fill(sponsorsRecord);
						// As with formations, the id is reset to the target's id after Fill.
						sponsor.m_sponsorid = m_ImportId;

						if (language != null)
						{
							// The name and description are looked up in the patch language table
							// by ids taken from the second and third int fields.
							sponsor.m_Name = FifaUtil.GetSponsorName(language, sponsorsRecord.IntField[1]);
							sponsor.m_Description = FifaUtil.GetSponsorName(language, sponsorsRecord.IntField[2]);
						}

						if (CM07.m_PatchLoaderForm.checkSponsorLogo.Checked)
						{
							// The logo is named from the first int field of the row, not from the
							// patch id, and only the first bitmap of the Fsh is stored.
							string fileName = Sponsor.LogoBaseFileName(sponsorsRecord.IntField[0]);
							fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
							if (System.IO.File.Exists(fileName))
							{
								Fsh fsh = new Fsh(fileName);
								Bitmap image = fsh.GetBitmap(0);
								sponsor.SetLogo(image);
							}
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Builds a temporary tournament list from the patch and returns null when rtsg or
		/// team_lookup is missing. Missing language or final stadium tables leave empty tables
		/// instead. Every tournament, group and squad id is then remapped to current ids, so later
		/// comparisons against m_ImportId work.
		/// </summary>
		private TournamentList CreateTournamentList(DataSet fifa, DataSet lang)
		{
			DataTable rtsgTable = fifa.Tables["rtsg"];
			DataTable teamLookupTable = fifa.Tables["team_lookup"];
			DataTable finalStadiumsTable = fifa.Tables["finalstadiums"];
			DataTable languageTable = lang.Tables["language"];
			if (rtsgTable == null || teamLookupTable == null)
			{
				return null;
			}

			Table langTable = new Table(CM07.m_LangDbFile.TableDescriptor[TI.lang]);
			if (languageTable != null)
			{
				langTable.ConvertFromDataTable(languageTable);
			}

			Table finalStadiumsDbTable = new Table(CM07.m_FifaDbFile.TableDescriptor[TI.finalstadiums]);
			if (finalStadiumsTable != null)
			{
				finalStadiumsDbTable.ConvertFromDataTable(finalStadiumsTable);
			}

			Table rtsgDbTable = new Table(CM07.m_FifaDbFile.TableDescriptor[TI.rtsg]);
			rtsgDbTable.ConvertFromDataTable(rtsgTable);

			Table teamLookupDbTable = new Table(CM07.m_FifaDbFile.TableDescriptor[TI.team_lookup]);
			teamLookupDbTable.ConvertFromDataTable(teamLookupTable);

			TournamentList tournamentList = new TournamentList(teamLookupDbTable, rtsgDbTable, langTable,
				finalStadiumsDbTable);

			foreach (Tournament tournament in tournamentList)
			{
				    int tempTournamentId = tournament.m_TournamentId;
			        // The remapped id is written back and then copied into every group and squad
			        // rtsg of this tournament.
			        tempTournamentId = CM07.m_PatchLoaderForm.CrossReference("Tournament", tempTournamentId);

			        tournament.m_TournamentId = tempTournamentId;
			        for (int i = 0; i < tournament.m_NTurns; i++)
			        {
			            Turn turn = tournament.m_Turns[i];
			            for (int j = 0; j < turn.m_NGroups; j++)
			            {
			                Group group = turn.m_Groups[j];
			                group.m_Rtsg.TournamentId = tournament.m_TournamentId;
			                for (int k = 0; k < group.m_NSquads; k++)
			                {
			                    Squad squad = group.m_Squads[k];
			                    squad.m_Rtsg.TournamentId = tournament.m_TournamentId;
			                    // The squad's team id is remapped first, so its medium name is
			                    // read from the current language table (string index 2) rather
			                    // than from the patch.
			                    squad.m_TeamId = CM07.m_PatchLoaderForm.CrossReference("Team", squad.m_TeamId);
			                    squad.m_MediumName = FifaUtil.GetTeamString(CM07.m_LangDbFile.Table[TI.lang],
				                    squad.m_TeamId, 2);
			                    // An RtsgId of -1 marks an absent move or qualify link; only links
			                    // that are present get their tournament id remapped.
			                    if (squad.MoveFromRtsg.RtsgId != -1)
			                    {
			                        tempTournamentId = squad.MoveFromRtsg.TournamentId;
			                        squad.MoveFromRtsg.TournamentId =
				                        CM07.m_PatchLoaderForm.CrossReference("Tournament", tempTournamentId);
			                    }
			                    if (squad.MoveToRtsg.RtsgId != -1)
			                    {
			                        tempTournamentId = squad.MoveToRtsg.TournamentId;
			                        squad.MoveToRtsg.TournamentId =
				                        CM07.m_PatchLoaderForm.CrossReference("Tournament", tempTournamentId);
			                    }
			                    if (squad.QualifyFromRtsg.RtsgId != -1)
			                    {
			                        tempTournamentId = squad.QualifyFromRtsg.TournamentId;
			                        squad.QualifyFromRtsg.TournamentId =
				                        CM07.m_PatchLoaderForm.CrossReference("Tournament", tempTournamentId);
			                    }
			                }
			            }
			        }
			    }

			return tournamentList;
		}

		/// <summary>
		/// Searches the cached patch list for the tournament whose remapped id equals m_ImportId
		/// and whose short name is ticked in the loader form, then sets its league and trophy and
		/// replaces the target.
		/// </summary>
		private void ImportTournament()
		{
			Tournament tournament = (Tournament)this.GetUsedObject();
			if (tournament == null)
			{
				return;
			}

			foreach (Tournament currentTournament in m_TournamentList)
			{
				if (m_ImportId == currentTournament.m_TournamentId &&
				    CM07.m_PatchLoaderForm.IsItemChecked("Tournament", currentTournament.m_ShortName))
				{
					// The asset id is remapped as a League. If CrossReference returns it
					// unchanged, the target's own asset id is kept; for example, patch asset 40
					// mapping to 40 falls back to the target's value.
					int assetId = currentTournament.m_AssetId;
					currentTournament.m_AssetId = CM07.m_PatchLoaderForm.CrossReference("League", assetId);
					if (assetId == currentTournament.m_AssetId)
					{
						currentTournament.m_AssetId = tournament.m_AssetId;
					}
					currentTournament.SearchLeague();

					if (CM07.m_PatchLoaderForm.checkTournamentTrophy.Checked)
					{
						// The trophy file is named from the original patch asset id, which is
						// saved before the remap above.
						string fileName = Tournament.TrophyBaseFileName(assetId);
						fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName) + ".fsh";
						if (System.IO.File.Exists(fileName))
						{
							Fsh fsh = new Fsh(fileName);
						    Bitmap image = fsh.GetBitmap(0);
							currentTournament.SetTrophy(fsh);
						}
					}

					if (CM07.m_PatchLoaderForm.checkTournamentDatabase.Checked)
					{
						// Replacing the target ends the search. Without the database option the
						// loop keeps scanning, and only the trophy is set on each matching entry.
						CM07.m_TournamentList.ReplaceTournament(tournament, currentTournament);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Loads texture, near model and far model files named by the patch id, and stores them
		/// under the target's id through static setters. For example, patch ball 3 imported into
		/// ball 7 reads ball 3's files and sets them for ball 7.
		/// </summary>
		private void ImportBall()
		{
			Ball ball = (Ball)this.GetUsedObject();
			if (ball == null)
			{
				return;
			}

			string fileName = Ball.BallTextureFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				Fsh fsh = new Fsh(fileName);
				// Only the texture is passed as a loaded Fsh; the two model files are passed by
				// path.
				Ball.SetBall(ball.m_BallId, fsh);
			}

			fileName = Ball.BallNearModelFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				new Fsh(fileName);
				Ball.SetBallNearModel(ball.m_BallId, fileName);
			}

			fileName = Ball.BallFarModelFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				new Fsh(fileName);
				Ball.SetBallFarModel(ball.m_BallId, fileName);
			}
		}

		/// <summary>
		/// Reads the file named by the patch id and stores it under the target adboard's id.
		/// </summary>
		private void ImportAdboard()
		{
			Adboard adboard = (Adboard)this.GetUsedObject();
			if (adboard == null)
			{
				return;
			}

			string fileName = Adboard.AdboardFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				Fsh fsh = new Fsh(fileName);
				Adboard.SetAdboard(adboard.m_AdboardId, fsh);
			}
		}

		/// <summary>
		/// Same pattern as adboards: the file is named by the patch id and stored under the target
		/// font's id.
		/// </summary>
		private void ImportJerseyFont()
		{
			JerseyFont jerseyFont = (JerseyFont)this.GetUsedObject();
			if (jerseyFont == null)
			{
				return;
			}

			string fileName = JerseyFont.JerseyFontFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				Fsh fsh = new Fsh(fileName);
				JerseyFont.SetJerseyFont(jerseyFont.m_JerseyFontId, fsh);
			}
		}

		/// <summary>
		/// The file is named by the patch id and stored under the target shorts font's id.
		/// </summary>
		private void ImportShortsFont()
		{
			ShortsFont shortsFont = (ShortsFont)this.GetUsedObject();
			if (shortsFont == null)
			{
				return;
			}

			string fileName = ShortsFont.ShortsFontFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				Fsh fsh = new Fsh(fileName);
				ShortsFont.SetShortsFont(shortsFont.m_ShortsFontId, fsh);
			}
		}

		/// <summary>
		/// The file is named by the patch id and stored under the target shoes id.
		/// </summary>
		private void ImportShoes()
		{
			Shoes shoes = (Shoes)this.GetUsedObject();
			if (shoes == null)
			{
				return;
			}

			string fileName = Shoes.ShoesFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				Fsh fsh = new Fsh(fileName);
				Shoes.SetShoes(shoes.m_ShoesId, fsh);
			}
		}

		/// <summary>
		/// The file is named by the patch id and stored under the target net's id.
		/// </summary>
		private void ImportNet()
		{
			Net net = (Net)this.GetUsedObject();
			if (net == null)
			{
				return;
			}

			string fileName = Net.NetFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				Fsh fsh = new Fsh(fileName);
				Net.SetNet(net.m_NetId, fsh);
			}
		}

		/// <summary>
		/// The file is named by the patch id and stored under the target grass id; a missing file
		/// leaves the target unchanged.
		/// </summary>
		private void ImportGrass()
		{
			Grass grass = (Grass)this.GetUsedObject();
			if (grass == null)
			{
				return;
			}

			string fileName = Grass.GrassFileName(m_Id);
			fileName = CM07.m_PatchLoaderForm.m_TempFolder + "\\" + Path.GetFileName(fileName);
			if (System.IO.File.Exists(fileName))
			{
				Fsh fsh = new Fsh(fileName);
				Grass.SetGrass(grass.m_GrassId, fsh);
			}
		}

	    //END OF PATCH IMPORT FUNCTIONS
    }
}
