/*
 * Integer constants naming column positions for the tables of a game database, grouped by a table
 * prefix such as players_, teams_ or teamkits_. Within a prefix the numbering restarts at 0 one or
 * more times, so one prefix holds several separate sequences. A value such as 0 can therefore name
 * different columns of the same table, and a constant is only meaningful together with the
 * sequence it belongs to. Every member is const, so its value is compiled into the calling code,
 * and callers must be rebuilt after any value changes.
 */
using System.Data.OleDb;

namespace FifaFileLibrary07
{
    /// <summary>
    /// The class holds nothing but constants, which are read as FI.name without creating an
    /// instance.
    /// </summary>
    public class FI
    {
        /// <summary>
        /// A single count standing apart from the per-table groups; being const, it can size arrays
        /// or bound loops where a compile-time value is required.
        /// </summary>
        public const int season_count = 4;

        /// <summary>
        /// The constructor does no work, since there are no instance fields to set.
        /// </summary>
        public FI() { }

        /// <summary>
        /// The rtsg group opens with rtsg alone at 0, then restarts at 0 for a 25-entry run from
        /// asset_id to use_away_goal_rule. rtsg and asset_id therefore share 0 while belonging to
        /// different sequences.
        /// </summary>
        public const int rtsg_rtsg = 0;
        public const int rtsg_asset_id = 0;
        public const int rtsg_country_id = 1;
        public const int rtsg_tournament_type = 2;
        public const int rtsg_start_next_year = 3;
        public const int rtsg_start_month = 4;
        public const int rtsg_start_week = 5;
        public const int rtsg_end_next_year = 6;
        public const int rtsg_end_month = 7;
        public const int rtsg_end_week = 8;
        /// <summary>
        /// The seven day entries are consecutive from 9 to 15, starting with Monday. A day counted
        /// from Monday as 0 maps to rtsg_monday plus that count; Thursday, at count 3, gives 9 + 3
        /// = 12, which is rtsg_thursday.
        /// </summary>
        public const int rtsg_monday = 9;
        public const int rtsg_tuesday = 10;
        public const int rtsg_wednesday = 11;
        public const int rtsg_thursday = 12;
        public const int rtsg_friday = 13;
        public const int rtsg_saturday = 14;
        public const int rtsg_sunday = 15;
        public const int rtsg_stage_tournament_index = 16;
        public const int rtsg_qualify_from_this_year = 17;
        public const int rtsg_is_playoff_tournament = 18;
        public const int rtsg_num_yellows = 19;
        public const int rtsg_num_subs = 20;
        public const int rtsg_appears_in_tournament = 21;
        public const int rtsg_appears_in_career = 22;
        public const int rtsg_num_games_per_team = 23;
        public const int rtsg_use_away_goal_rule = 24;

        /// <summary>
        /// This group has the same shape as rtsg. lookup_rtsgt stands alone at 0, and a
        /// twelve-entry run goes from team_id at 0 to num_yellow_cards at 11. The three rtsgt
        /// entries at 1 to 3 sit between team_id and the win, draw and loss counters.
        /// </summary>
        public const int lookup_rtsgt = 0;
        public const int lookup_team_id = 0;
        public const int lookup_move_from_rtsgt = 1;
        public const int lookup_move_to_rtsgt = 2;
        public const int lookup_qualify_from_rtsgt = 3;
        public const int lookup_num_wins = 4;
        public const int lookup_num_draws = 5;
        public const int lookup_num_losses = 6;
        public const int lookup_num_goals_for = 7;
        public const int lookup_num_goals_against = 8;
        public const int lookup_num_clean_sheets = 9;
        public const int lookup_num_red_cards = 10;
        public const int lookup_num_yellow_cards = 11;

        /// <summary>
        /// A single sequence from 0 to 2 with no restart, unlike most groups here.
        /// </summary>
        public const int region_country_league_region_id = 0;
        public const int region_country_league_region_country_id = 1;
        public const int region_country_league_region_rtsg = 2;

        /// <summary>
        /// Two one-entry sequences, so both names carry 0.
        /// </summary>
        public const int jerseynames_playerid = 0;
        public const int jerseynames_jerseyname = 0;

        /// <summary>
        /// colorid has its own sequence. The channel run numbers red 0, blue 1 and green 2, so code
        /// indexing channels by these constants must not assume red, green, blue order.
        /// </summary>
        public const int coloridtorgb_colorid = 0;
        public const int coloridtorgb_red = 0;
        public const int coloridtorgb_blue = 1;
        public const int coloridtorgb_green = 2;

        /// <summary>
        /// playerid stands alone at 0, and firstname and surname form a second sequence at 0 and 1.
        /// A third run of 77 entries goes from birthdate at 0 to hasstarindicator at 76. As a
        /// result, birthdate shares 0 with firstname, and originalname shares 1 with surname.
        /// </summary>
        public const int players_playerid = 0;
        public const int players_firstname = 0;
        public const int players_surname = 1;
        public const int players_birthdate = 0;
        public const int players_originalname = 1;
        public const int players_height = 2;
        public const int players_weight = 3;
        public const int players_preferredposition1 = 4;
        public const int players_preferredfoot = 5;
        public const int players_facetypeid = 6;
        public const int players_haircolorid = 7;
        public const int players_hairtypeid = 8;
        public const int players_facialhairstyleid = 9;
        public const int players_legtypeid = 10;
        public const int players_sleevelength = 11;
        /// <summary>
        /// The five accessory slots are interleaved id then color. Slot n has its id at 12 + 2 × (n
        /// − 1) and its color one above; slot 3 gives 12 + 4 = 16 for accessoryid3 and 17 for
        /// accessorycolor3.
        /// </summary>
        public const int players_accessoryid1 = 12;
        public const int players_accessorycolor1 = 13;
        public const int players_accessoryid2 = 14;
        public const int players_accessorycolor2 = 15;
        public const int players_accessoryid3 = 16;
        public const int players_accessorycolor3 = 17;
        public const int players_accessoryid4 = 18;
        public const int players_accessorycolor4 = 19;
        public const int players_accessoryid5 = 20;
        public const int players_accessorycolor5 = 21;
        public const int players_shoecolor = 22;
        public const int players_injuryprone = 23;
        /// <summary>
        /// The entries from acceleration at 24 to gkpositioning at 44 are contiguous, 21 values in
        /// all, so a loop from players_acceleration to players_gkpositioning inclusive visits each
        /// of them.
        /// </summary>
        public const int players_acceleration = 24;
        public const int players_aggression = 25;
        public const int players_sprintspeed = 26;
        public const int players_stamina = 27;
        public const int players_strength = 28;
        public const int players_marking = 29;
        public const int players_tackling = 30;
        public const int players_ballcontrol = 31;
        public const int players_dribbling = 32;
        public const int players_crossing = 33;
        public const int players_heading = 34;
        public const int players_shortpassing = 35;
        public const int players_longpassing = 36;
        public const int players_longshotaccuracy = 37;
        public const int players_finishing = 38;
        public const int players_shotpower = 39;
        public const int players_reactions = 40;
        public const int players_reflexes = 41;
        public const int players_handling = 42;
        public const int players_gkdiving = 43;
        public const int players_gkpositioning = 44;
        public const int players_playercomposure = 45;
        public const int players_freekicks = 46;
        public const int players_flexibility = 47;
        public const int players_adaptability = 48;
        public const int players_ambition = 49;
        public const int players_fansfavourite = 50;
        public const int players_highclubidentification = 51;
        public const int players_lowclubidentification = 52;
        public const int players_mediadarling = 53;
        public const int players_scandalprone = 54;
        public const int players_hightrainingworkrate = 55;
        public const int players_lowtrainingworkrate = 56;
        public const int players_inflexible = 57;
        public const int players_assetid = 58;
        public const int players_potential = 59;
        public const int players_nationality = 60;
        public const int players_bodysizecode = 61;
        public const int players_leadership = 62;
        public const int players_lowmedhairtypeid = 63;
        public const int players_retirementage = 64;
        public const int players_celebration = 65;
        public const int players_learningspeed = 66;
        public const int players_wouldsignfor = 67;
        public const int players_wouldnotsignfor = 68;
        public const int players_weakfootability = 69;
        public const int players_playingstyle = 70;
        public const int players_developmentstylecode = 71;
        public const int players_developmenttypecode = 72;
        public const int players_internationalreputation = 73;
        public const int players_jerseystylecode = 74;
        public const int players_haswintergloves = 75;
        public const int players_hasstarindicator = 76;

        /// <summary>
        /// formationid and firstname each take 0 in their own sequence. The thirteen position
        /// entries run from 0 to 12, so positionN is N − 1; for example, position7 is 6.
        /// </summary>
        public const int formations_formationid = 0;
        public const int formations_firstname = 0;
        public const int formations_position1 = 0;
        public const int formations_position2 = 1;
        public const int formations_position3 = 2;
        public const int formations_position4 = 3;
        public const int formations_position5 = 4;
        public const int formations_position6 = 5;
        public const int formations_position7 = 6;
        public const int formations_position8 = 7;
        public const int formations_position9 = 8;
        public const int formations_position10 = 9;
        public const int formations_position11 = 10;
        public const int formations_position12 = 11;
        public const int formations_position13 = 12;

        /// <summary>
        /// Two separate one-entry sequences, both at 0.
        /// </summary>
        public const int language_textid = 0;
        public const int language_stringid = 0;

        /// <summary>
        /// leagueid and teamid are 0 and 1 of one sequence, the same shape as refereecountrylinks
        /// below.
        /// </summary>
        public const int leagueteamlinks_leagueid = 0;
        public const int leagueteamlinks_teamid = 1;

        /// <summary>
        /// There are three sequences: leagueid alone, leaguename alone, then level, countryid and
        /// leagueprestige at 0, 1 and 2.
        /// </summary>
        public const int leagues_leagueid = 0;
        public const int leagues_leaguename = 0;
        public const int leagues_level = 0;
        public const int leagues_countryid = 1;
        public const int leagues_leagueprestige = 2;

        /// <summary>
        /// Each of the three names opens its own one-entry sequence, so all three are 0.
        /// </summary>
        public const int country_countryid = 0;
        public const int country_countryname = 0;
        public const int country_continentid = 0;

        /// <summary>
        /// Two one-entry sequences, both at 0.
        /// </summary>
        public const int international_teamid = 0;
        public const int international_nationalityid = 0;

        /// <summary>
        /// id stands alone at 0, followed by a six-entry run from assetid at 0 to teamprestige_max
        /// at 5. The prestige min and max sit next to each other at 4 and 5.
        /// </summary>
        public const int career_sponsor_id = 0;
        public const int career_sponsor_assetid = 0;
        public const int career_sponsor_nameid = 1;
        public const int career_sponsor_descid = 2;
        public const int career_sponsor_country = 3;
        public const int career_sponsor_teamprestige_min = 4;
        public const int career_sponsor_teamprestige_max = 5;

        /// <summary>
        /// There are three sequences: stadiumid, name, then eighteen entries from hometeamid at 0
        /// to stadiumcondition at 17. The four entries from hasovercast to hassunset are
        /// consecutive at 12 to 15.
        /// </summary>
        public const int stadiums_stadiumid = 0;
        public const int stadiums_name = 0;
        public const int stadiums_hometeamid = 0;
        public const int stadiums_capacity = 1;
        public const int stadiums_yearbuit = 2;
        public const int stadiums_seatcolor = 3;
        public const int stadiums_stadiumtype = 4;
        public const int stadiums_track = 5;
        public const int stadiums_netcolor = 6;
        public const int stadiums_mowpattern = 7;
        public const int stadiums_pitchsurroundcode = 8;
        public const int stadiums_shadowleft = 9;
        public const int stadiums_shadowright = 10;
        public const int stadiums_localizationcode = 11;
        public const int stadiums_hasovercast = 12;
        public const int stadiums_hasclearday = 13;
        public const int stadiums_hasnighttime = 14;
        public const int stadiums_hassunset = 15;
        public const int stadiums_hasretractableroof = 16;
        public const int stadiums_stadiumcondition = 17;
        
        /// <summary>
        /// teamid and teamname each take 0 alone, followed by twenty entries from generickitid at 0
        /// to teamsecondarycolor at 19. The three signs-players entries are consecutive at 11 to
        /// 13.
        /// </summary>
        public const int teams_teamid = 0;
        public const int teams_teamname = 0;
        public const int teams_generickitid = 0;
        public const int teams_balltype = 1;
        public const int teams_adboard = 2;
        public const int teams_stadiumid = 3;
        public const int teams_genericbanner = 4;
        public const int teams_trainingstadiumid = 5;
        public const int teams_speechcountyid = 6;
        public const int teams_opponent = 7;
        public const int teams_assetid = 8;
        public const int teams_teamchemistry = 9;
        public const int teams_overallrating = 10;
        public const int teams_signsyouthplayersfrom = 11;
        public const int teams_signsplayersfromprimary = 12;
        public const int teams_signsplayersfromsecondary = 13;
        public const int teams_initialtransferbudget = 14;
        public const int teams_internationalprestige = 15;
        public const int teams_domesticprestige = 16;
        public const int teams_homecrowdsize = 17;
        public const int teams_teamprimarycolor = 18;
        public const int teams_teamsecondarycolor = 19;

        /// <summary>
        /// This group is distinct from teams_. teamid stands alone at 0, followed by a
        /// fifteen-entry run from offsidetrap at 0 to numtransfersin at 14. The two attack tactics
        /// sit at 5 and 6, and the two defense tactics at 7 and 8.
        /// </summary>
        public const int teamwrite_teamid = 0;
        public const int teamwrite_offsidetrap = 0;
        public const int teamwrite_withoutball = 1;
        public const int teamwrite_formationid = 2;
        public const int teamwrite_attack = 3;
        public const int teamwrite_teammentality = 4;
        public const int teamwrite_attacktactic1 = 5;
        public const int teamwrite_attacktactic2 = 6;
        public const int teamwrite_defensetactic1 = 7;
        public const int teamwrite_defensetactic2 = 8;
        public const int teamwrite_captain = 9;
        public const int teamwrite_penaltytakerid = 10;
        public const int teamwrite_kicktakerid = 11;
        public const int teamwrite_leftcornerkicktakerid = 12;
        public const int teamwrite_rightcornerkicktakerid = 13;
        public const int teamwrite_numtransfersin = 14;

        /// <summary>
        /// Two one-entry sequences, both at 0.
        /// </summary>
        public const int finalstadiums_leagueid = 0;
        public const int finalstadiums_final_stadium = 0;

        /// <summary>
        /// refereeid stands alone, firstname and surname take 0 and 1, and then eight entries run
        /// from refereeheadid at 0 to lowmedhairtypeid at 7.
        /// </summary>
        public const int referee_refereeid = 0;
        public const int referee_firstname = 0;
        public const int referee_surname = 1;
        public const int referee_refereeheadid = 0;
        public const int referee_isinternationalreferee = 1;
        public const int referee_nationality = 2;
        public const int referee_facetypeid = 3;
        public const int referee_haircolorid = 4;
        public const int referee_hairtypeid = 5;
        public const int referee_facialhairstyleid = 6;
        public const int referee_lowmedhairtypeid = 7;

        /// <summary>
        /// A single two-entry sequence at 0 and 1.
        /// </summary>
        public const int refereecountrylinks_refereeid = 0;
        public const int refereecountrylinks_countryid = 1;

        /// <summary>
        /// teamid and playerid share one sequence as 0 and 1. The four per-link entries then
        /// restart at 0 with jerseynumber and end with transferdone at 3.
        /// </summary>
        public const int teamplayerlinks_teamid = 0;
        public const int teamplayerlinks_playerid = 1;
        public const int teamplayerlinks_jerseynumber = 0;
        public const int teamplayerlinks_position = 1;
        public const int teamplayerlinks_yearcontractvalidtil = 2;
        public const int teamplayerlinks_transferdone = 3;

        /// <summary>
        /// Two one-entry sequences, both at 0.
        /// </summary>
        public const int team_country_team_id = 0;
        public const int team_country_country_id = 0;

        /// <summary>
        /// teamid and kittype form a two-entry sequence at 0 and 1, followed by 34 entries from
        /// wetkit at 0 to kitclashavrhsv_v at 33. Each three-colour run is consecutive: jersey
        /// colours at 12 to 14, short colours at 16 to 18 and sock colours at 25 to 27. Colour k of
        /// a run is its first entry plus k − 1; for example, sockcolor3 is 25 + 2 = 27.
        /// </summary>
        public const int teamkits_teamid = 0;
        public const int teamkits_kittype = 1;
        public const int teamkits_wetkit = 0;
        public const int teamkits_wrinkle = 1;
        public const int teamkits_collargeometry = 2;
        public const int teamkits_nameplacement = 3;
        public const int teamkits_namecolor = 4;
        public const int teamkits_kitfont = 5;
        public const int teamkits_jerseytype = 6;
        public const int teamkits_jerseyfontsize = 7;
        public const int teamkits_numberplacementback = 8;
        public const int teamkits_jerseydoubledigitfontsize = 9;
        public const int teamkits_numberplacementfront = 10;
        public const int teamkits_numbercolor = 11;
        public const int teamkits_jerseycolor1 = 12;
        public const int teamkits_jerseycolor2 = 13;
        public const int teamkits_jerseycolor3 = 14;
        public const int teamkits_shorttype = 15;
        public const int teamkits_shortcolor1 = 16;
        public const int teamkits_shortcolor2 = 17;
        public const int teamkits_shortcolor3 = 18;
        public const int teamkits_shortnumberplacement = 19;
        public const int teamkits_shortnumberfontsize = 20;
        public const int teamkits_shortnumbercolor = 21;
        public const int teamkits_shortnumberx = 22;
        public const int teamkits_shortnumbery = 23;
        public const int teamkits_socktype = 24;
        public const int teamkits_sockcolor1 = 25;
        public const int teamkits_sockcolor2 = 26;
        public const int teamkits_sockcolor3 = 27;
        public const int teamkits_jerseynumbercolorid = 28;
        public const int teamkits_shortsnumbercolorid = 29;
        public const int teamkits_shortsnumberhotspotid = 30;
        /// <summary>
        /// The h, s and v entries are consecutive at 31 to 33, in that order.
        /// </summary>
        public const int teamkits_kitclashavrhsv_h = 31;
        public const int teamkits_kitclashavrhsv_s = 32;
        public const int teamkits_kitclashavrhsv_v = 33;

        /// <summary>
        /// id stands alone, clip and name take 0 and 1, and then nine entries run from type at 0 to
        /// triggers at 8. The four per-platform entries xbox, ps2, gc and pc are consecutive at 4
        /// to 7.
        /// </summary>
        public const int rewards_id = 0;
        public const int rewards_clip = 0;
        public const int rewards_name = 1;
        public const int rewards_type = 0;
        public const int rewards_label = 1;
        public const int rewards_value = 2;
        public const int rewards_buyable = 3;
        public const int rewards_xbox = 4;
        public const int rewards_ps2 = 5;
        public const int rewards_gc = 6;
        public const int rewards_pc = 7;
        public const int rewards_triggers = 8;

        /// <summary>
        /// Two one-entry sequences, both at 0.
        /// </summary>
        public const int version_id = 0;
        public const int version_versionnumber = 0;

        /// <summary>
        /// rowid and name each take 0 alone, and then id and stringid form a pair at 0 and 1.
        /// </summary>
        public const int balls_rowid = 0;
        public const int balls_name = 0;
        public const int balls_id = 0;
        public const int balls_stringid = 1;
    }
}
