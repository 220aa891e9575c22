/*
 * Builds an in-memory tree of tournaments, turns, groups and squads from the rtsg, team_lookup,
 * finalstadiums and lang tables, and writes that tree back to the same tables on save. Loading
 * walks the rtsg records in table order and starts a new tournament or turn whenever the id taken
 * from the key changes. It pulls squads from team_lookup with a cursor that only moves forward, so
 * both tables must share one order. The list is kept sorted by tournament id through one comparer,
 * and SearchTournament and GetNewId depend on that order. Renumbering rewrites every Rtsg that
 * names the old id, and deletion is refused while another tournament's squads link to the one
 * being removed.
 */
using System;
using System.Collections;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>
	/// Contains a list of tournaments
	/// </summary>
	public class TournamentList : ArrayList
	{
		/// <summary>
		/// Creates the tournament list from the fifa database files
		/// </summary>
		/// <param name="fifaDbFile">
		/// The fifa database file containing the rtsg, finalstadiums and team_list_map tables
		/// </param>
		/// <param name="langDbFile">
		/// The language database file containing the lang table
		/// </param>
		public TournamentList( DbFile fifaDbFile, DbFile langDbFile )
		{
			ReadFromTables( fifaDbFile, langDbFile );
		}


		/// <summary>
		/// Builds the list from tables already taken out of their database files.
		/// </summary>
		public TournamentList( Table teamLookupTable, Table rtsgTable, Table langTable, Table finalstadiumsTable )
		{
			ReadFromTables( teamLookupTable, rtsgTable, langTable, finalstadiumsTable );
		}
		/// <summary>
		/// Creates an empty list, which GetAvailableLeagues uses to collect its results.
		/// </summary>
		public TournamentList()
		{
		}
		/// <summary>
		/// Appends to the list without clearing it. Each rtsg record becomes one group, and its
		/// tournament and turn are reused while consecutive records share their ids. For example,
		/// keys for tournament 5 with turns 0, 0 and 1 give one tournament with two turns, the
		/// first holding two groups and the second one group.
		/// </summary>
		public void ReadFromTables( Table teamLookupTable, Table rtsgTable, Table langTable, Table finalstadiumsTable )
		{
			Table			rtsg = rtsgTable;
			Table			team = teamLookupTable;
			// com1 and com2 hold the turn and tournament id of the previous record; starting at -1
			// makes the first record always open a new tournament.
			int				com1		= -1;
			int				com2		= -1;
			Tournament		tournament	= null;
			Turn			turn		= null; 
			Group			group		= null; 
			Squad			squad		= null;
			FinalStadiums	finalStadiums = new FinalStadiums();
			finalStadiums.ReadFromTables( finalstadiumsTable );
			// Cursor into team_lookup shared by all rtsg records and never reset, so squad records
			// must appear grouped in the same tournament, turn and group order as the rtsg
			// records, which is how Save writes them.
			int				maxSquad	= 0;
			int				i;

			//read rtsg, how much tournaments
			for ( i = 0; i < rtsg.Records.Length; i++ )
			{
				Record	record		= rtsg.Records[i];
				// Rtsg splits the key into the tournament, turn and group ids used below.
				Rtsg	curRtsg		= new Rtsg( record.KeyField[0] );

				int		tourId		= curRtsg.TournamentId;
				int		turnId		= curRtsg.TurnId;
				int		groupId		= curRtsg.GroupId;
			
				if ( tourId != com2 )
				{
					//construct a new tournament
					com2 = tourId;
					tournament = new Tournament(com2);
					this.Add( tournament );

					// Reset so the first record of every tournament opens a new turn, even if its
					// turn id equals the last turn id of the previous tournament.
					com1 = -1;

					// Tournament-wide values are read only from the first rtsg record of each
					// tournament; ProduceRtsgTable writes them back into every record of that
					// tournament.
					tournament.m_TournamentId	= curRtsg.TournamentId;
					tournament.m_AssetId		= record.GetAndCheckIntField(0);
					tournament.SearchLeague();
					tournament.m_CountryId		= record.GetAndCheckIntField(1);
					tournament.SearchCountry();
					tournament.m_IsLeague		= (record.GetAndCheckIntField(2)==0)?false:true;
					tournament.m_QualifyFromThisYear = (record.GetAndCheckIntField(17)==0)?false:true;
					tournament.m_IsPlayoff		= (record.GetAndCheckIntField(18)==0)?false:true;
					tournament.m_AppearsInTournament = (record.GetAndCheckIntField(21)==0)?false:true;
					tournament.m_AppearsInCareer = (record.GetAndCheckIntField(22)==0)?false:true;;
					tournament.m_NYellows		= record.GetAndCheckIntField(19);
					tournament.m_NSubstitutes	= record.GetAndCheckIntField(20);
					// A zero stadium id means no final stadium: the stadium lookup is skipped, and
					// ProduceFinalStadiumTable writes no record for it.
					tournament.m_FinalStadiumId	= finalStadiums.GetFinalStadium(tournament.m_AssetId);
					
					if ( tournament.m_FinalStadiumId != 0 )
					{
						//try to fit stadium
						tournament.m_FinalStadium = CM07.m_StadiumList.SearchStadium( tournament.m_FinalStadiumId );
					}

					//strings
					tournament.m_ShortName		= FifaUtil.GetTournamentString( langTable, tournament.m_AssetId, 2 );
					// Slots 2 to 5 of the lang entries for the asset id hold the short, long, area
					// and country names; ProduceLanguageTable writes back to the same slots.
					tournament.m_LongName		= FifaUtil.GetTournamentString( langTable, tournament.m_AssetId, 3 );
					tournament.m_AreaName		= FifaUtil.GetTournamentString( langTable, tournament.m_AssetId, 4 );
					tournament.m_CountryName	= FifaUtil.GetTournamentString( langTable, tournament.m_AssetId, 5 );
				} 
				if ( turnId != com1 )
				{
					//construct a new turn
					turn = new Turn();
					com1 = turnId;
					turn.m_Tournament		= tournament;
					tournament.m_Turns[tournament.m_NTurns]	= turn;
					tournament.m_NTurns++;

					// Turn fields likewise come only from the first record of the turn; later
					// records of the same turn add just their group.
					turn.m_TurnId		= com1;
					turn.m_Stage		= record.GetAndCheckIntField(16);
					turn.m_NGames		= record.GetAndCheckIntField(23);
					
					turn.m_StartNextYear= (record.GetAndCheckIntField(3)==0)?false:true;
					turn.m_StartMonth	= record.GetAndCheckIntField(4);
					turn.m_StartWeek	= record.GetAndCheckIntField(5);
					turn.m_EndNextYear	= (record.GetAndCheckIntField(6)==0)?false:true;
					turn.m_EndMonth		= record.GetAndCheckIntField(7);
					turn.m_EndWeek		= record.GetAndCheckIntField(8);
					turn.m_Monday		= record.GetAndCheckIntField(9);
					turn.m_Tuesday		= record.GetAndCheckIntField(10);
					turn.m_Wednesday	= record.GetAndCheckIntField(11);
					turn.m_Thursday		= record.GetAndCheckIntField(12);
					turn.m_Friday		= record.GetAndCheckIntField(13);
					turn.m_Saturday		= record.GetAndCheckIntField(14);
					turn.m_Sunday		= record.GetAndCheckIntField(15);
					turn.m_UseAwayGoalRule	= (record.GetAndCheckIntField(24)==0)?false:true;
				}


				// Every rtsg record adds one group to the current turn, so a repeated group id
				// within a turn becomes a separate group.
				group = new Group();
				group.m_Turn		= turn;
				turn.m_Groups[turn.m_NGroups] = group;
				turn.m_NGroups++;

				group.m_Rtsg		= curRtsg;
				group.m_GroupId		= groupId;

				//update squads into the group
				for ( ; maxSquad < team.Records.Length; maxSquad++ )
				{
					Record	curRecord	= team.Records[maxSquad];
					Rtsg	curRtsg2	= new Rtsg( curRecord.KeyField[0] );

					int		tourId2		= curRtsg2.TournamentId;
					int		turnId2		= curRtsg2.TurnId;
					int		groupId2	= curRtsg2.GroupId;
					int		squadId		= curRtsg2.SquadId;
					
					// The first squad record whose tournament, turn or group differs ends this
					// group's squads and stays under the cursor for the next rtsg record.
					if ( tourId2 != tourId || turnId2 != turnId || groupId2 != groupId )
					{			
						//we go to a new group
						break;
					}

					// A group holds the 256 squads of the 8-bit squad field.
					if ( group.m_NSquads < 256 )
					{
						// Squads past the limit are not created, but the loop still advances
						// maxSquad past them, so they are dropped rather than carried into the
						// next group.
						squad = new Squad(curRtsg2);
						squad.m_Group		= group;
						group.m_Squads[group.m_NSquads] = squad;
						group.m_NSquads++;


						squad.m_SquadId			= squadId;
						squad.m_TeamId			= curRecord.GetAndCheckIntField(0);
						squad.MoveFromRtsg.RtsgId	= curRecord.GetAndCheckIntField(1);
						squad.MoveToRtsg.RtsgId	= curRecord.GetAndCheckIntField(2);
						squad.QualifyFromRtsg.RtsgId	= curRecord.GetAndCheckIntField(3);

						// A team id of -1 marks a squad without a team, so no name is looked up
						// for it.
						if ( squad.m_TeamId != -1 )
						{
							squad.m_MediumName	= FifaUtil.GetTeamString( langTable, squad.m_TeamId, 2 );
						}
					}
				}
			}
		}		
		/// <summary>
		/// Picks the four tables out of the two database files by their TI indices and passes them
		/// to the public overload.
		/// </summary>
		private void ReadFromTables( DbFile fifaDbFile, DbFile langDbFile )
		{
			Table	teamLookupTable = fifaDbFile.Table[TI.team_lookup];
			Table	rtsgTable


				= fifaDbFile.Table[TI.rtsg];
			Table	langTable		= langDbFile.Table[TI.lang];
			Table	finalstadiums	= fifaDbFile.Table[TI.finalstadiums];
			ReadFromTables( teamLookupTable, rtsgTable, langTable, finalstadiums );
		}
		/// <summary>
		/// Narrows the search by tournament, turn and group id, then compares the full Rtsg with
		/// IsEqual. An RtsgId of -1, which is the value written for a missing link, matches
		/// nothing.
		/// </summary>
		public Squad SearchSquad( Rtsg rtsg )
		{
			if ( rtsg.RtsgId == -1 )
			{
				return null;
			}

			// This scan visits every tournament in turn and does not rely on sort order.
			foreach ( Tournament tournament in this )
			{
				if ( tournament.m_TournamentId == rtsg.TournamentId )
				{
					for ( int j = 0; j < tournament.m_NTurns; j++ )
					{
						Turn turn = tournament.m_Turns[j];
						if ( turn.m_TurnId == rtsg.TurnId )
						{
							for ( int k = 0; k < turn.m_NGroups; k++ )
							{
								Group	group = turn.m_Groups[k];
								if ( group.m_GroupId == rtsg.GroupId )
								{
									for ( int l = 0; l < group.m_NSquads; l++ )
									{
										Squad	squad = group.m_Squads[l];
										if ( rtsg.IsEqual( squad.m_Rtsg ) )
										{
											return squad;
										}
									}
								}
							}
						}
					}
				}
			}

			return null;
		}


		/// <summary>
		/// Returns the first squad, in list order, whose move-from or qualify-from link names rtsg.
		/// Move-to links are not checked.
		/// </summary>
		public Squad SearchUsedSquad( Rtsg rtsg )
		{
			if ( rtsg.RtsgId == -1 )
			{
				return null;
			}

			foreach ( Tournament tournament in this )
			{
				for ( int j = 0; j < tournament.m_NTurns; j++ )
				{
					Turn	turn = tournament.m_Turns[j];
					for ( int k = 0; k < turn.m_NGroups; k++ )
					{
						Group	group = turn.m_Groups[k];						
						for ( int l = 0; l < group.m_NSquads; l++ )
						{
							Squad	curSquad = group.m_Squads[l];
							if ( rtsg.IsEqual( curSquad.m_Rtsg ) )
							{
								// The squad that occupies rtsg itself is not counted as a user of
								// it.
								continue;
							}
							if ( rtsg.IsEqual( curSquad.MoveFromRtsg ) )
							{

								return curSquad;
							}
							if ( rtsg.IsEqual( curSquad.QualifyFromRtsg ) )
							{
								return curSquad;
							}
						}
					}
				}
			}

			return null;
		}


		public Tournament SearchTournament( int tournamentid )
		{
			// A probe tournament that carries only the id lets the shared comparer drive the
			// search.
			Tournament tmp = new Tournament(tournamentid);
			// BinarySearch only works while the list is sorted by tournament id, which
			// AddNewTournament, ChangeTournamentId and Save keep up; after ReplaceTournament the
			// order may be off until the next sort.
			int index = this.BinarySearch( tmp, s_TournamentComparer );

			// BinarySearch returns a negative complement when the id is absent.
			if(index < 0)
			{
				return null;
			}

			return ((Tournament)this[index]);
		}
		public void Save( DbFile fifaDbFile, DbFile langDbFile )
		{			
			// Sorting first puts all tables in tournament id order. ProduceRtsgTable and
			// ProduceTeamLookupTable walk the tree in the same order, which the forward-only squad
			// cursor in ReadFromTables needs on the next load.
			this.Sort( s_TournamentComparer );

			ProduceRtsgTable( fifaDbFile.Table[TI.rtsg]);
			ProduceTeamLookupTable( fifaDbFile.Table[TI.team_lookup] );
			ProduceFinalStadiumTable( fifaDbFile.Table[TI.finalstadiums] );
			ProduceLanguageTable( langDbFile.Table[TI.lang] );
		}
		/// <summary>
		/// Makes two passes: the first counts groups to size the table, and the second fills one
		/// record per group. Two tournaments, one with a single one-group turn and one with turns
		/// of 2 and 1 groups, give 4 records.
		/// </summary>
		public void ProduceRtsgTable( Table rtsgTable )
		{
			int		i			= 0;
			int		recordsNum	= 0;

			//calculate the number of new records			
			foreach ( Tournament tournament in this )
			{
				for ( i = 0; i < tournament.m_NTurns; i++ )
				{
					Turn	turn = tournament.m_Turns[i];
					recordsNum = recordsNum + turn.m_NGroups;
				}
			}

			rtsgTable.ResizeRecords( recordsNum );

			recordsNum = 0;
			foreach ( Tournament tournament in this )
			{
				for ( int j = 0; j < tournament.m_NTurns; j++ )
				{
					Turn	turn = tournament.m_Turns[j];
					for ( int k = 0; k < turn.m_NGroups; k++ )
					{
						Group	curGroup = turn.m_Groups[k];
						Record	record = rtsgTable.Records[recordsNum];
						recordsNum++;

						// The key is the group's own Rtsg id, so updates that ChangeTournamentId
						// makes to m_Rtsg reach the file here.
						record.KeyField[0]		= curGroup.m_Rtsg.RtsgId;
						//assetid
						record.IntField[0]		= tournament.m_AssetId; 
						//countryid
						record.IntField[1]		= tournament.m_CountryId;

						// Field indices match the GetAndCheckIntField indices in ReadFromTables; a
						// change on one side needs the same change on the other.
						record.IntField[2]		= (tournament.m_IsLeague)?1:0;
	
						record.IntField[3]		= (turn.m_StartNextYear)?1:0;
						record.IntField[4]		= turn.m_StartMonth;
						record.IntField[5]		= turn.m_StartWeek;
						record.IntField[6]		= (turn.m_EndNextYear)?1:0;
						record.IntField[7]		= turn.m_EndMonth;
						record.IntField[8]		= turn.m_EndWeek;
					
						record.IntField[9]		= turn.m_Monday;
						record.IntField[10]		= turn.m_Tuesday;
						record.IntField[11]		= turn.m_Wednesday;
						record.IntField[12]		= turn.m_Thursday;
						record.IntField[13]		= turn.m_Friday;
						record.IntField[14]		= turn.m_Saturday;
						record.IntField[15]		= turn.m_Sunday;

						record.IntField[16]		= turn.m_Stage;

						record.IntField[17]		= (tournament.m_QualifyFromThisYear)?1:0; //QUALIFICATIONFROMTHISYEAR

						record.IntField[18]		= (tournament.m_IsPlayoff)?1:0; //PLAYOFF

						record.IntField[21]		= (tournament.m_AppearsInTournament)?1:0;
						record.IntField[22]		= (tournament.m_AppearsInCareer)?1:0;
						record.IntField[23]		= turn.m_NGames;

						record.IntField[19]		= tournament.m_NYellows;
						record.IntField[20]		= tournament.m_NSubstitutes;

						record.IntField[24]		= (turn.m_UseAwayGoalRule)?1:0;
					}
				}
			}
		}
		/// <summary>
		/// Writes one record per tournament that has a nonzero final stadium id, keyed by asset id.
		/// </summary>
		public void ProduceFinalStadiumTable( Table finalStadiumTable )
		{
			int		recordNum = 0;
			foreach ( Tournament tournament in this )
			{
				if ( tournament.m_FinalStadiumId != 0 )
				{
					recordNum++;
				}
			}


			finalStadiumTable.ResizeRecords( recordNum );
			// The descriptor's bounds for field 0 are only widened, to at least 1 through 157, and
			// are never narrowed.
			if ( finalStadiumTable.TableDescriptor.MinValues[0] > 1 )
			{
				finalStadiumTable.TableDescriptor.MinValues[0] = 1;
			}
			if ( finalStadiumTable.TableDescriptor.MaxValues[0] < 157 )
			{
				finalStadiumTable.TableDescriptor.MaxValues[0] = 157;
			}
			recordNum = 0;
			foreach ( Tournament tournament in this )
			{
				if ( tournament.m_FinalStadiumId != 0 )
				{
					Record	record = finalStadiumTable.Records[recordNum];
					record.KeyField[0]	= tournament.m_AssetId;
					record.IntField[0]		= tournament.m_FinalStadiumId;
					recordNum++;
				}
			}
		}
		/// <summary>
		/// Counts squads over all groups to size the table, then writes one record per squad in the
		/// same walk order as ProduceRtsgTable.
		/// </summary>
		public void ProduceTeamLookupTable( Table teamLookupTable )
		{
			int		i = 0;
			int		curRecordNum = 0;
			Squad	squad;

			//calc the recordnum
			foreach ( Tournament tournament in this )
			{
				for ( i = 0; i < tournament.m_NTurns; i++ )
				{
					Turn	turn = tournament.m_Turns[i];
					for ( int j = 0; j < turn.m_NGroups; j++ )
					{
						Group	group	= turn.m_Groups[j];
						curRecordNum	= curRecordNum + group.m_NSquads;
					}
				}
			}

			teamLookupTable.ResizeRecords( curRecordNum );

			curRecordNum		= 0;		
			foreach ( Tournament tournament in this )
			{
				for ( int j = 0; j < tournament.m_NTurns; j++ )
				{
					Turn	turn = tournament.m_Turns[j];
					for ( int k = 0; k < turn.m_NGroups; k++ )
					{
						Group	group = turn.m_Groups[k];
						for ( int l = 0; l < group.m_NSquads; l++ )
						{
							squad = group.m_Squads[l];
							Record	record = teamLookupTable.Records[curRecordNum];
							curRecordNum++;
							
							record.KeyField[0]		= squad.m_Rtsg.RtsgId;
							record.IntField[0]		= squad.m_TeamId;
							record.IntField[1]		= squad.MoveFromRtsg.RtsgId;
							record.IntField[2]		= squad.MoveToRtsg.RtsgId;
							// A missing qualify-from link is stored as -1, the RtsgId that
							// SearchSquad and SearchUsedSquad treat as no link.
							if ( squad.QualifyFromRtsg != null )
							{
								record.IntField[3]		= squad.QualifyFromRtsg.RtsgId;
							}
							else
							{
								record.IntField[3]		= -1;
							}
							
							//the hard coded things
							record.IntField[4]		= 0;						
							// Fields 4 to 11 are not kept in Squad, so every record gets zeros
							// there whatever was loaded.
							record.IntField[5]		= 0;							
							record.IntField[6]		= 0;						
							record.IntField[7]		= 0;
							record.IntField[8]		= 0;
							record.IntField[9]		= 0;
							record.IntField[10]		= 0;
							record.IntField[11]		= 0;
																					
						}
					}
				}
			}
		}
		/// <summary>
		/// Overwrites slots 2 to 5 for each tournament's asset id with the names held in memory.
		/// </summary>
		public void ProduceLanguageTable( Table langTable )
		{
			foreach ( Tournament tournament in this )
			{
				FifaUtil.SetTournamentString( langTable, tournament.m_AssetId, 2, tournament.m_ShortName );
				FifaUtil.SetTournamentString( langTable, tournament.m_AssetId, 3, tournament.m_LongName  );
				FifaUtil.SetTournamentString( langTable, tournament.m_AssetId, 4, tournament.m_AreaName );
				FifaUtil.SetTournamentString( langTable, tournament.m_AssetId, 5, tournament.m_CountryName );
			}
		}

		/// <summary>
		/// change tournament's unique tournament ID to newId
		/// </summary>
		/// <param name="newId">new ID to be applied</param>
		/// <returns>
		/// returns originalId on failure(newId already exists)
		/// returns newId on success
		/// </returns>
		public int ChangeTournamentId(int originalId,int newId)
		{
			//CHANGING TO SAME ID
			if(originalId == newId)
			{
				return originalId;
			}

			#region Search if duplicate tournament ID exists
			// The collision check covers the whole list before anything changes, so a refused call
			// leaves every id as it was.
			foreach ( Tournament tournament in this )
			{
				if ( tournament.m_TournamentId == newId )
				{
					//IF EXIST, RETURN ORIGINAL ID
					return originalId;
				}
			}
			#endregion

			#region if no duplication, Update all reference to old ID
			// Besides the tournament itself, every Rtsg in every tournament that carries the old
			// id is rewritten, including links held by other tournaments' squads, so move and
			// qualify links keep pointing at the renumbered tournament.
			foreach ( Tournament tournament in this )
			{
				//UPDATE TOURNAMENT ID
				if ( tournament.m_TournamentId == originalId )
				{
					tournament.m_TournamentId = newId;
				}

				for ( int j = 0; j < tournament.m_NTurns; j++ )
				{
					Turn	turn = tournament.m_Turns[j];
					for ( int k = 0; k < turn.m_NGroups; k++ )
					{
						Group	group = turn.m_Groups[k];

						//UPDATE GROUP RTSG ID
						if ( group.m_Rtsg.TournamentId == originalId )
						{
							group.m_Rtsg.TournamentId = newId;
						}

						for ( int l = 0; l < group.m_NSquads; l++ )
						{
							Squad	squad = group.m_Squads[l];

							//UPDATE SQUAD RTSG ID
							if ( squad.m_Rtsg.TournamentId == originalId )
							{
								squad.m_Rtsg.TournamentId = newId;
							}
							//UPDATE SQUAD MOVE FROM RTSG ID
							if ( squad.MoveFromRtsg.TournamentId == originalId )
							{
								squad.MoveFromRtsg.TournamentId = newId;
							}
							//UPDATE SQUAD MOVE TO RTSG ID
							if ( squad.MoveToRtsg.TournamentId == originalId )
							{
								squad.MoveToRtsg.TournamentId = newId;
							}
							//UPDATE SQUAD QUALIFY FROM RTSG ID
							if ( squad.QualifyFromRtsg.TournamentId == originalId )
							{
								squad.QualifyFromRtsg.TournamentId = newId;
							}
							
						}
					}
				}
			}
			#endregion

			//keep the list sorted by id
			this.Sort( s_TournamentComparer );

			return newId;
		}

		/// <summary>
		/// Collects, from CM07.m_TournamentList, league tournaments with a nonzero asset id and no
		/// m_League set; the returned list holds the same Tournament objects, not copies.
		/// </summary>
		public TournamentList GetAvailableLeagues()
		{
			TournamentList newLeagues = new TournamentList();

			foreach(Tournament tournament in CM07.m_TournamentList )
			{
				if ( tournament.m_IsLeague && tournament.m_AssetId != 0 && tournament.m_League == null )
				{
					newLeagues.Add( tournament );
				}
			}

			return newLeagues;			
		}

		/// <summary>
		/// GetNewId never hands out the ids in this list.
		/// </summary>
		private int[] m_DamnList = { 31, 63, 76, 79, 88, 92 };
		private bool IsDamned( int tournamentId )
		{
			for ( int i = 0; i < m_DamnList.Length; i++ )
			{
				if ( tournamentId == m_DamnList[i] )
				{
					return true;
				}
			}

			return false;
		}
		/// <summary>
		/// Returns the smallest id from 1 to 2046 that is neither in m_DamnList nor already used,
		/// or -1 when none is left. With ids 1 to 30 in use, 31 is skipped and 32 is returned. The
		/// lookup goes through SearchTournament, so the list must be sorted.
		/// </summary>
		public int GetNewId()
		{
			//look for a new id
			int id = -1;
			for ( int i = 1; i < 2047; i++ )
			{
				if ( IsDamned( i ) )
				{
					continue;
				}

				if ( SearchTournament( i ) == null )
				{
					id = i;
					break;
				}
			}

			return id;
		}


		/// <summary>
		/// Returns null when GetNewId finds no free id.
		/// </summary>
		public Tournament AddNewTournament()
		{
			int newId = GetNewId();
			if ( newId < 0 )
			{
				return null;
			}
			//construct a new tournament
			Tournament tournament = new Tournament( newId );
			tournament.InitNewTournament();

			// The new id fills the lowest gap, so it can be below existing ids; the sort that
			// follows restores the order SearchTournament needs.
			this.Add( tournament );
			//sort by id
			this.Sort( s_TournamentComparer );
			return tournament;
		}

		/// <summary>
		/// Refuses the deletion when any squad of another tournament takes its move-from or
		/// qualify-from link from this tournament, and shows message 5040 with the referring
		/// tournament's id. Move-to links do not block it. Removing an element leaves the rest of
		/// the list sorted.
		/// </summary>
		public bool DeleteTournament( Tournament tournament )
		{
			//SEARCH TOURNAMENT REFERENCE
			foreach ( Tournament tour in this )
			{
				if ( tour == tournament )
				{
					continue;
				}

				for ( int j = 0; j < tour.m_NTurns; j++ )
				{
					Turn	turn = tour.m_Turns[j];
					for ( int k = 0; k < turn.m_NGroups; k++ )
					{
						Group	group = turn.m_Groups[k];

						for ( int l = 0; l < group.m_NSquads; l++ )
						{
							Squad	squad = group.m_Squads[l];

							//CHECK SQUAD QUALIFY FROM RTSG ID
							// or squad move from ref
							if ( squad.QualifyFromRtsg.TournamentId == tournament.m_TournamentId ||
								squad.MoveFromRtsg.TournamentId == tournament.m_TournamentId )
							{
								//IF FOUND, RETURN FALSE
								CM07.m_UserMessages.ShowMessage( 5040, tour.m_TournamentId );
								return false;
							}	
						}
					}
				}
			}
			
			this.Remove(tournament);
			return true;
		}

		/// <summary>
		/// Puts the replacement at the same index, so the list length and the positions of the
		/// other tournaments stay the same.
		/// </summary>
		public void ReplaceTournament( Tournament toBeReplaced, Tournament replacing )
		{
			int i = this.IndexOf( toBeReplaced );
			this.RemoveAt( i );
			this.Insert( i, replacing );
		}

		/// <summary>
		/// Matches on id alone with a linear scan and returns the first tournament with that id, or
		/// null.
		/// </summary>
		public Tournament FitTournament( string name, int id )
		{
			foreach ( Tournament tournament in this )
			{
				if ( tournament.m_TournamentId == id )
				{
					return tournament;
				}
			}
			return null;
		}

		/// <summary>
		/// One comparer instance serves both Sort and BinarySearch, so both use the same ascending
		/// id order.
		/// </summary>
		private TournamentComparer s_TournamentComparer = new TournamentComparer();
		public class TournamentComparer : IComparer
		{
			int IComparer.Compare( object x, object y )
			{
				// The sign of the id difference gives the order: ids 3 and 7 give -4, which places
				// 3 first.
				return ((Tournament)x).m_TournamentId - ((Tournament)y).m_TournamentId;
			}
		}	
	}
}
