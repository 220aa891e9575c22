/*
 * Models a competition's structure in memory. A Tournament holds up to 16 turns, each turn up to
 * 256 groups and each group up to 256 squads, and every position is addressed by an Rtsg that
 * packs tournament, turn, group and squad indices into one int. Squads record where their team
 * comes from and goes to as further Rtsg values, and Turn.Randomize swaps those sources between
 * positions. Turn.ToString derives and stores m_TurnType, which Group.ToString then reads, so turn
 * labels must be built before group labels. Tournament also assigns asset ids, links itself to its
 * league and country and handles its trophy image, while FinalStadiums maps tournament assets to
 * final stadium ids.
 */
using System;

using FifaFileLibrary07;

namespace CreationMaster07
{
    public class Tournament
    {
        public int m_TournamentId;
        public int m_NTurns;
        public int m_AssetId;
        public League m_League;
        public int m_CountryId;
        public Country m_Country;
        public bool m_IsLeague;
        public bool m_QualifyFromThisYear;
        public bool m_IsPlayoff;
        public bool m_AppearsInTournament;
        public bool m_AppearsInCareer;
        public string m_ShortName;
        public string m_LongName;
        public string m_AreaName;
        public string m_CountryName;
        public int m_NYellows;
        public int m_NSubstitutes;

        public int m_FinalStadiumId;
        public Stadium m_FinalStadium;

        /// <summary>
        /// Sixteen slots match the 4-bit turn field of Rtsg, so turn ids run from 0 to 15.
        /// </summary>
        public Turn[] m_Turns = new Turn[16];

        public override string ToString()
        {
            // The short name is shown only when it exists and the asset id is nonzero. Otherwise,
            // for example, id 12 is labelled "Hidden League 12".
            if (m_ShortName != null)
            {
                if (m_AssetId != 0)
                { return m_ShortName; }
            }
            return "Hidden League " + m_TournamentId;
        }

        public string DatabaseString()
        {
            return this.ToString();
        }

        public Tournament(int tournamentid)
        {
            m_TournamentId = tournamentid;
        }

        public void InitNewTournament()
        {
            m_AppearsInCareer = false;
            m_AppearsInTournament = false;

            m_AreaName = "N/D";
            m_AssetId = 0;
            // 9999 is the same no-country marker that SearchCountry checks for.
            m_CountryId = 9999;
            m_CountryName = "N/D";
            m_IsLeague = false;
            m_IsPlayoff = false;
            m_LongName = "Tournament " + m_TournamentId;
            m_NTurns = 0;
            m_QualifyFromThisYear = false;
            m_ShortName = m_LongName;
            m_NYellows = 3;
            m_NSubstitutes = 5;

            // Assumes the stadium list holds at least one stadium. Only the object reference is
            // set here; m_FinalStadiumId is left as it was.
            m_FinalStadium = (Stadium)CM07.m_StadiumList[0];
            // m_AssetId is still 0 during this call, because it was reset above and AutoAsset runs
            // only afterwards.
            CM07.m_TournamentForm.AddTurn(this, 1);

            m_AssetId = AutoAsset();
        }

        public static int AutoAsset()
        {
            // Returns the lowest id from 1 to 9998 that is neither a tournament asset id nor a
            // league id. For example, with assets 1 and 2 and league 3 it returns 4; 0 means every
            // id is taken.
            for (int i = 1; i < 9999; i++)
            {
                bool isThere = false;
                foreach (Tournament t in CM07.m_TournamentList)
                {
                    if (t.m_AssetId == i)
                    {
                        isThere = true;
                        break;
                    }
                }
                if (!(isThere))
                {
                    foreach (League l in CM07.m_LeagueList)
                    {
                        if (l.m_leagueid == i)
                        {
                            isThere = true;
                            break;
                        }
                    }
                    if (!isThere)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }

        public void SearchLeague()
        {
            // The link is one-way: the league whose id equals this asset id gets m_Tournament set,
            // while m_League here is untouched. No match changes nothing.
            League l = CM07.m_LeagueList.SearchLeague(m_AssetId);
            if (l != null)
            { l.m_Tournament = this; }
        }

        public void SearchCountry()
        {
            if (m_CountryId == 9999)
            { m_Country = null; return; }
            m_Country = CM07.m_CountryList.SearchNationalTeamId(m_CountryId);
            // Unknown national team ids become the no-country marker.
            if (m_Country == null)
            { m_CountryId = 9999; }
        }

        public Tournament()
        {
        }

        public static string TrophyBaseFileName(int assetId)
        {
            // The path has no extension; GetTrophy and DeleteTrophy append ".big", so asset 7
            // gives "data/gui/assetCmn/trophies/tr7.big".
            return "data/gui/assetCmn/trophies/tr" + assetId;
        }

        public string TrophyBaseFileName()
        {
            return "data/gui/assetCmn/trophies/tr" + m_AssetId;
        }

        public System.Drawing.Bitmap GetTrophy()
        {
            string fileName = this.TrophyBaseFileName() + ".big";
            System.Drawing.Bitmap bmp = CM07.GetBmpFromGui(fileName);
            return bmp;
        }

        public bool SetTrophy(System.Drawing.Bitmap bitmap)
        {
            // Hands CM07 the "tr#" pattern, the asset id and the folder separately, instead of the
            // built path that GetTrophy uses.
            return CM07.ImportBmpIntoGui("tr#", m_AssetId, bitmap, "data/gui/assetCmn/trophies/");
        }

        public bool SetTrophy(FifaFileLibrary07.Fsh fsh)
        {
            return CM07.ImportFshIntoGui("tr#", m_AssetId, fsh, "data/gui/assetCmn/trophies/");
        }

        public void DeleteTrophy()
        {
            string fileName = "data/gui/assetCmn/trophies/" + "tr" + m_AssetId.ToString() + ".big";
            CM07.DeleteFileFromGui(fileName);
        }
    }

    public class Turn
    {
        public int m_TurnId;
        public int m_NGroups;
        public Tournament m_Tournament;
        public int m_Stage;
        public int m_NGames;
        /// <summary>
        /// 256 slots match the 8-bit group field of Rtsg.
        /// </summary>
        public Group[] m_Groups = new Group[256];
        public bool m_StartNextYear;
        public int m_StartMonth;
        public int m_StartWeek;
        public bool m_EndNextYear;
        public int m_EndMonth;
        public int m_EndWeek;
        public int m_Monday;
        public int m_Tuesday;
        public int m_Wednesday;
        public int m_Thursday;
        public int m_Friday;
        public int m_Saturday;
        public int m_Sunday;
        public string m_String;
        public int m_TurnType;

        public void Randomize()
        {
            int nSquads = 0;
            // Squads from all groups are flattened into one array, so a turn may hold at most 512
            // squads in total.
            Squad[] squads = new Squad[512];
            for (int g = 0; g < this.m_NGroups; g++)
            {
                Group gr = this.m_Groups[g];
                for (int s = 0; s < gr.m_NSquads; s++)
                {
                    squads[nSquads] = gr.m_Squads[s];
                    nSquads++;
                }
            }
            Random ran = new Random();
            // Makes nSquads random pair exchanges, and a pair may pick the same squad twice. If
            // the other squad's move-from differs from its own position, that link is copied to
            // the first squad. Otherwise the first squad is reset to feed from itself and takes
            // the other's qualify-from id and team id. The first squad's saved values are then
            // applied to the other squad by the same rule.
            for (int i = 0; i < nSquads; i++)
            {
                int im = ran.Next(nSquads);
                int iOther = ran.Next(nSquads);
                // These values are saved before the first squad is overwritten, so the second half
                // of the exchange can still use them.
                int rtsg_movefrommove = squads[im].m_Rtsg.RtsgId;
                int rtsg_movefromrtsg = squads[im].MoveFromRtsg.RtsgId;
                int rtsg_qualifyfromrtsg = -1;
                rtsg_qualifyfromrtsg = squads[im].QualifyFromRtsg.RtsgId;
                int teamid_movefromrtsg = squads[im].m_TeamId;
                if (squads[iOther].MoveFromRtsg.RtsgId != squads[iOther].m_Rtsg.RtsgId)
                {
                    // These writes change RtsgId on the existing Rtsg objects through the getters,
                    // so the MoveFromRtsg and QualifyFromRtsg setter rules do not run.
                    squads[im].MoveFromRtsg.RtsgId = squads[iOther].MoveFromRtsg.RtsgId;
                }
                else
                {
                    squads[im].MoveFromRtsg.RtsgId = squads[im].m_Rtsg.RtsgId;
                    squads[im].QualifyFromRtsg.RtsgId = squads[iOther].QualifyFromRtsg.RtsgId;
                    squads[im].m_TeamId = squads[iOther].m_TeamId;
                }
                if (rtsg_movefrommove != rtsg_movefromrtsg)
                {
                    squads[iOther].MoveFromRtsg.RtsgId = rtsg_movefromrtsg;
                }
                else
                {
                    squads[iOther].MoveFromRtsg.RtsgId = squads[iOther].m_Rtsg.RtsgId;
                    squads[iOther].QualifyFromRtsg.RtsgId = rtsg_qualifyfromrtsg;
                    squads[iOther].m_TeamId = teamid_movefromrtsg;
                }
            }
            // The array order never changes, so each squad goes back into the slot it came from;
            // only their source fields differ.
            int k = 0;
            for (int g = 0; g < this.m_NGroups; g++)
            {
                Group gr = this.m_Groups[g];
                for (int s = 0; s < gr.m_NSquads; s++)
                {
                    gr.m_Squads[s] = squads[k];
                    k++;
                }
            }
        }

        public override string ToString()
        {
            // Returns before m_TurnType is set, so group labels then use whatever type was stored
            // earlier.
            if (m_NGroups == 0)
            {
                return "Error: No Group Specified ";
            }
            if (m_Tournament.m_IsLeague)
            {
                // Also records the turn type that Group.ToString reads: 0 league, 1 knockout, 2
                // group stage, 3 qualifying.
                m_TurnType = 0;
                int nh = this.m_NGroups;
                if (nh == 1)
                {
                    return "League ";
                }
                else
                {
                    return "Leagues ";
                }
            }
            else
            {
                int maxnsquads = 0;
                // Any group with more than two squads makes the whole turn a group stage.
                for (int i1 = 0; i1 < m_NGroups; i1++)
                {
                    if (m_Groups[i1].m_NSquads > maxnsquads)
                    {
                        maxnsquads = m_Groups[i1].m_NSquads;
                    }
                }
                // Turns are counted from the end: with 3 turns, turn 1 is labelled "Group Stage
                // 2".
                int nturn = m_Tournament.m_NTurns - m_TurnId;
                if (maxnsquads > 2)
                {
                    m_TurnType = 2;
                    return "Group Stage " + nturn + " ";
                }
                m_TurnType = 1;
                // Stage n gets its knockout name only when the turn has 2^(n-1) groups; for
                // example, stage 3 with 4 groups gives "Quarter-Finals", and stage 0 is always the
                // final. A mismatch falls through to a numbered qualifying round with type 3. A
                // stage above 6 is labelled "Qualification Round" and keeps type 1.
                switch (m_Stage)
                {
                    case 0:
                        return "Final ";
                    case 1:
                        if (m_NGroups == 1)
                        {
                            return "3rd Place Final ";
                        }
                        break;
                    case 2:
                        if (m_NGroups == 2)
                        {
                            return "Semi-Finals ";
                        }
                        break;
                    case 3:
                        if (m_NGroups == 4)
                        {
                            return "Quarter-Finals ";
                        }
                        break;
                    case 4:
                        if (m_NGroups == 8)
                        {
                            return "Eigth-Finals ";
                        }
                        break;
                    case 5:
                        if (m_NGroups == 16)
                        {
                            return "32 Teams Round ";
                        }
                        break;
                    case 6:
                        if (m_NGroups == 32)
                        {
                            return "64 Teams Round ";
                        }
                        break;
                    default:
                        return "Qualification Round ";
                }
                m_TurnType = 3;
                return "Qualifying Round  " + nturn + " ";
            }
        }
        /// <summary>
        /// Defaults to true for every new turn.
        /// </summary>
        public bool m_UseAwayGoalRule = true;
    }

    public class Group
    {
        public Rtsg m_Rtsg;
        public int m_GroupId;
        public int m_NSquads;
        /// <summary>
        /// 256 slots match the 8-bit squad field of Rtsg.
        /// </summary>
        public Squad[] m_Squads = new Squad[256];
        public Turn m_Turn;
        private string m_String;

        public override string ToString()
        {
            if (m_Turn.m_NGroups == 1)
            {
                return " ";
            }
            // Relies on m_TurnType set by an earlier Turn.ToString call. Numbering is 1-based, so
            // group 0 of 4 in a qualifying turn gives "Q1/4 ". Any type outside 0 to 3 returns the
            // previously stored m_String.
            int ele = m_Turn.m_TurnType;
            switch (ele)
            {
                case 0:
                    m_String = (m_GroupId + 1) + "/" + m_Turn.m_NGroups + " ";
                    break;
                case 1:
                    m_String = (m_GroupId + 1) + "/" + m_Turn.m_NGroups + " ";
                    break;
                case 2:
                    m_String = "Group " + (m_GroupId + 1) + " ";
                    break;
                case 3:
                    m_String = "Q" + (m_GroupId + 1) + "/" + m_Turn.m_NGroups + " ";
                    break;
            }
            return m_String;
        }
    }

    public class Squad
    {
        public Rtsg m_Rtsg;
        public int m_SquadId;
        public Group m_Group;
        public int m_TeamId;
        /// <summary>
        /// The constructor gives each of these three references its own Rtsg object, so changing
        /// their ids never alters m_Rtsg.
        /// </summary>
        private Rtsg m_MoveToRtsg;
        private Rtsg m_MoveFromRtsg;
        private Rtsg m_QualifyFromRtsg;

        public string m_MediumName;
        public string m_String;

        public Rtsg MoveToRtsg
        {
            get { return m_MoveToRtsg; }
            set { m_MoveToRtsg = value; }
        }

        public Rtsg MoveFromRtsg
        {
            get { return m_MoveFromRtsg; }
            set
            {
                m_MoveFromRtsg = value;
                // If the squad now feeds from its own position and has no qualify source (-1), the
                // existing qualify object's id is set to the squad's own position.
                if (m_MoveFromRtsg.RtsgId == m_Rtsg.RtsgId && m_QualifyFromRtsg.RtsgId == -1)
                {
                    m_QualifyFromRtsg.RtsgId = m_Rtsg.RtsgId;
                }
            }
        }

        public Rtsg QualifyFromRtsg
        {
            get { return m_QualifyFromRtsg; }
            set
            {
                // A -1 qualify source is ignored while the squad feeds from its own position,
                // which preserves the rule that the MoveFromRtsg setter applies.
                if (value.RtsgId == -1 && m_MoveFromRtsg.RtsgId == m_Rtsg.RtsgId)
                {
                    return;
                }
                m_QualifyFromRtsg = value;
            }
        }

        public override string ToString()
        {
            // Squad 0 is the winner, any other squad of a two-squad group gets the loser label,
            // and otherwise the label is the 1-based rank: squad 2 gives "3. classified ".
            if (m_SquadId == 0)
            {
                m_String = "Winner ";
            }
            else if (m_Group.m_NSquads == 2)
            {
                m_String = "Looser ";
            }
            else
            {
                m_String = (m_SquadId + 1) + ". classified ";
            }
            return m_String;
        }

        public Squad(Rtsg rtsg)
        {
            m_Rtsg = rtsg;
            // Builds new objects from the id instead of sharing rtsg. The fields are set directly,
            // so the property setter rules do not run during construction.
            m_MoveFromRtsg = new Rtsg(rtsg.RtsgId);
            m_MoveToRtsg = new Rtsg(rtsg.RtsgId);
            m_QualifyFromRtsg = new Rtsg(rtsg.RtsgId);
        }
    }

    public class Rtsg
    {
        /// <summary>
        /// Packed layout: bits 20 to 31 hold the tournament, 16 to 19 the turn, 8 to 15 the group
        /// and 0 to 7 the squad.
        /// </summary>
        int m_RtsgId;
        int m_TournamentId;
        int m_TurnId;
        int m_GroupId;
        int m_SquadId;

        public Rtsg(int v)
        {
            this.RtsgId = v;
        }

        public int RtsgId
        {
            get { return m_RtsgId; }
            set
            {
                m_RtsgId = value;
                // Decodes all four parts on every assignment; for example, 5308931 gives
                // tournament 5, turn 1, group 2, squad 3.
                m_TournamentId = (m_RtsgId >> 20) & 0xfff;
                m_TurnId = (m_RtsgId >> 16) & 0x0f;
                m_GroupId = (m_RtsgId >> 8) & 0xff;
                m_SquadId = (m_RtsgId) & 0xff;
            }
        }

        public int TournamentId
        {
            get { return m_TournamentId; }
            set
            {
                // The part setters re-pack without masking, so each value must fit its field width
                // (12, 4, 8 and 8 bits) or it spills into the neighbouring field.
                m_TournamentId = value;
                m_RtsgId = ComputeRtsg();
            }
        }

        public int TurnId
        {
            get { return m_TurnId; }
            set
            {
                m_TurnId = value;
                m_RtsgId = ComputeRtsg();
            }
        }

        public int GroupId
        {
            get { return m_GroupId; }
            set
            {
                m_GroupId = value;
                m_RtsgId = ComputeRtsg();
            }
        }

        public int SquadId
        {
            get { return m_SquadId; }
            set
            {
                m_SquadId = value;
                m_RtsgId = ComputeRtsg();
            }
        }

        public bool IsEqual(Rtsg rtsg)
        {
            // Compares only the packed id, so two separate objects that encode the same position
            // count as equal.
            if (rtsg.RtsgId == m_RtsgId)
            { return true; }
            return false;
        }

        private int ComputeRtsg()
        {
            // Example: tournament 5, turn 1, group 2, squad 3 give 5242880 + 65536 + 512 + 3 =
            // 5308931.
            int rtsgId = m_SquadId + (m_GroupId << 8) + (m_TurnId << 16) + (m_TournamentId << 20);
            return rtsgId;
        }
    }
    public class FinalStadiums
    {
        /// <summary>
        /// Parallel arrays: index i of each comes from the same record. Both stay null until a
        /// table with records is read.
        /// </summary>
        public int[] m_TournamentAsset;
        public int[] m_StadiumId;

        public void ReadFromTables(FifaFileLibrary07.DbFile fifaDbFile, FifaFileLibrary07.DbFile langDbFile)
        {
            Table finalstadiumTable = fifaDbFile.Table[TI.finalstadiums];
            this.ReadFromTables(finalstadiumTable);
        }

        public void ReadFromTables(Table finalstadiumTable)
        {
            // A missing table or record array returns early and leaves any arrays from an earlier
            // read in place.
            if (finalstadiumTable == null)
            { return; }
            if (finalstadiumTable.Records == null)
            { return; }
            int n = finalstadiumTable.Records.Length;
            m_TournamentAsset = new int[n];
            m_StadiumId = new int[n];
            for (int i = 0; i < n; i++)
            {
                Record rec = finalstadiumTable.Records[i];
                // The asset comes from the record's first key field and the stadium id from its
                // first int field.
                m_TournamentAsset[i] = rec.KeyField[0];
                m_StadiumId[i] = rec.GetAndCheckIntField(0);
            }
        }

        public int GetFinalStadium(int tournamentAsset)
        {
            // Linear scan that returns the first matching stadium id. It returns 0 both when
            // nothing was read and when the asset is not listed.
            if (m_TournamentAsset == null)
            { return 0; }
            int n = m_TournamentAsset.Length;
            for (int i = 0; i < n; i++)
            {
                if (m_TournamentAsset[i] == tournamentAsset)
                { return m_StadiumId[i]; }
            }
            return 0;
        }
    }
}
