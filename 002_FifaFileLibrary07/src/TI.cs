/*
 * Resolves table names of a loaded DbFile to table indices and keeps them in public static int
 * fields, so other code can index a DbFile's Table collection with a field such as TI.players
 * instead of searching by name. One of the two Init methods must run against a DbFile before the
 * fields describe that file. Each passes its own list of private name strings to GetTableIndex,
 * stores every result even when it is negative, and returns false if any lookup failed. A field
 * keeps the value from the most recent Init call that looked it up, since neither method resets
 * the fields it skips.
 */
using System.Windows.Forms;

namespace FifaFileLibrary07
{
    /// <summary>
    /// Every member is static and nothing is per-instance, so the indices are shared by all
    /// callers. Initialising a second DbFile overwrites the first file's indices for each field its
    /// Init method covers.
    /// </summary>
    public class TI
    {
        /// <summary>
        /// Table names handed to GetTableIndex. Each must equal the name stored in the database
        /// file, because it is the only key the lookup uses. They are private, so callers reach
        /// tables only through the int fields resolved from them.
        /// </summary>
        private static string t_teams = "teams";
        private static string t_refereecountrylinks = "refereecountrylinks";
        private static string t_teamplayerlinks = "teamplayerlinks";
        private static string t_jerseynames = "jerseynames";
        private static string t_leagues = "leagues";
        private static string t_coloridtorgb = "coloridtorgb";
        private static string t_playerstats = "playerstats";
        private static string t_historicrivalries = "historicrivalries";
        private static string t_referees = "referees";
        private static string t_stadiums = "stadiums";
        private static string t_formations = "formations";
        private static string t_teamkits = "teamkits";
        /// <summary>
        /// Like every name here, this is a table name, not a number; the index resolved from it
        /// goes into the version field.
        /// </summary>
        private static string t_version = "version";
        private static string t_players = "players";
        private static string t_leagueteamlinks = "leagueteamlinks";
        private static string t_dna = "dna";
        private static string t_tournamentvictories = "tournamentvictories";
        private static string t_country = "country";
        private static string t_teamwrite = "teamwrite";
        private static string t_challenges = "challenges";
        private static string t_challenge_leagues = "challenge_leagues";
        private static string t_challenge_regions = "challenge_regions";
        private static string t_rewards = "rewards";
        private static string t_challenge_countries = "challenge_countries";
        private static string t_reward_types = "reward_types";
        private static string t_finalstadiums = "finalstadiums";
        private static string t_curves = "curves";
        private static string t_calculations = "calculations";
        private static string t_career_sponsor_tuning = "career_sponsor_tuning";
        private static string t_playerbios = "playerbios";
        private static string t_career_loaned_list = "career_loaned_list";
        private static string t_career_user_offers = "career_user_offers";
        private static string t_team_manager = "team_manager";
        private static string t_career_internationals = "career_internationals";
        private static string t_scout_position_costs = "scout_position_costs";
        private static string t_career_cpu_offers = "career_cpu_offers";
        private static string t_createteam_transfers = "createteam_transfers";
        private static string t_dog = "dog";
        private static string t_career_shortlist = "career_shortlist";
        private static string t_career_player_growth_xp = "career_player_growth_xp";
        private static string t_career_overall_history = "career_overall_history";
        private static string t_international_ids = "international_ids";
        private static string t_upgrade_costs = "upgrade_costs";
        private static string t_career_sponsors = "career_sponsors";
        private static string t_career_user_sales = "career_user_sales";
        private static string t_career_expectations = "career_expectations";
        private static string t_career_extra_user_team_info = "career_extra_user_team_info";
        private static string t_career_scouted_players = "career_scouted_players";
        private static string t_career_players_grown_attributes = "career_players_grown_attributes";
        private static string t_career_cpu_approaches = "career_cpu_approaches";
        private static string t_createteam_crests = "createteam_crests";
        private static string t_team_manager_history = "team_manager_history";
        private static string t_career_sponsor_info = "career_sponsor_info";
        private static string t_career_expectation_tuning = "career_expectation_tuning";
        private static string t_career_transfer_list = "career_transfer_list";
        private static string t_career_team_prestige = "career_team_prestige";
        private static string t_psp_state_info = "psp_state_info";
        private static string t_scout_region_costs = "scout_region_costs";
        private static string t_cup_history = "cup_history";
        private static string t_consumed_dog = "consumed_dog";
        /// <summary>
        /// The string, not the field name, is what GetTableIndex searches for, so editing its
        /// spelling changes which table is found while the field keeps its name.
        /// </summary>
        private static string t_career_youth_accademy = "career_youth_accademy";
        private static string t_team_lookup = "team_lookup";
        private static string t_rtsg = "rtsg";
        private static string t_fixtures = "fixtures";
        private static string t_region_country_league = "region_country_league";
        private static string t_team_country = "team_country";
        /// <summary>
        /// The names from here down to pitchwear are read only by InitTIAsUCL07; InitTIAsFIFA07
        /// never looks them up.
        /// </summary>
        private static string t_historybookmatchobjectives = "historybookmatchobjectives";
        private static string t_wcobjectives = "wcobjectives";
        private static string t_wcmatchobjectives = "wcmatchobjectives";
        private static string t_wcscenarios = "wcscenarios";
        private static string t_wcplayergoals = "wcplayergoals";
        private static string t_pspquiz = "pspquiz";
        private static string t_snow_conditions = "snow_conditions";
        private static string t_historybookobjectives = "historybookobjectives";
        private static string t_historybooktournamentobjectives = "historybooktournamentobjectives";
        private static string t_historybookteamobjectives = "historybookteamobjectives";
        private static string t_historybookseasonobjectives = "historybookseasonobjectives";
        private static string t_balls = "balls";
        /// <summary>
        /// Last of the names read only by InitTIAsUCL07; its field, like that of balls, is declared
        /// without a starting value.
        /// </summary>
        private static string t_pitchwear = "pitchwear";

        /// <summary>
        /// Index into the DbFile that LanguageDictionary receives, read there as
        /// langDb.Table[TI.lang]. Neither Init method assigns it, so it holds 0 unless other code
        /// writes this public field.
        /// </summary>
        public static int lang = 0;
        /// <summary>
        /// Starting values 0 to 65 follow the declaration order of the name strings and are what
        /// these fields hold before any Init call. Once an Init that covers a field runs, the field
        /// holds whatever GetTableIndex returned instead, e.g. players starts at 13 and may become
        /// another index or a negative value after InitTIAsFIFA07.
        /// </summary>
        public static int teams = 0;
        public static int refereecountrylinks = 1;
        public static int teamplayerlinks = 2;
        public static int jerseynames = 3;
        public static int leagues = 4;
        public static int coloridtorgb = 5;
        public static int playerstats = 6;
        public static int historicrivalries = 7;
        public static int referees = 8;
        public static int stadiums = 9;
        public static int formations = 10;
        public static int teamkits = 11;
        public static int version = 12;
        public static int players = 13;
        public static int leagueteamlinks = 14;
        public static int dna = 15;
        /// <summary>
        /// tournamentvictories, the four challenge tables, reward_types, upgrade_costs, both scout
        /// cost tables and all 20 career_ tables, 29 fields in all, are resolved only by
        /// InitTIAsFIFA07. After InitTIAsUCL07 alone they still hold these starting values.
        /// </summary>
        public static int tournamentvictories = 16;
        public static int country = 17;
        public static int teamwrite = 18;
        public static int challenges = 19;
        public static int challenge_leagues = 20;
        public static int challenge_regions = 21;
        public static int rewards = 22;
        public static int challenge_countries = 23;
        public static int reward_types = 24;
        public static int finalstadiums = 25;
        public static int curves = 26;
        public static int calculations = 27;
        public static int career_sponsor_tuning = 28;
        public static int playerbios = 29;
        public static int career_loaned_list = 30;
        public static int career_user_offers = 31;
        public static int team_manager = 32;
        public static int career_internationals = 33;
        public static int scout_position_costs = 34;
        public static int career_cpu_offers = 35;
        public static int createteam_transfers = 36;
        public static int dog = 37;
        public static int career_shortlist = 38;
        public static int career_player_growth_xp = 39;
        public static int career_overall_history = 40;
        public static int international_ids = 41;
        public static int upgrade_costs = 42;
        public static int career_sponsors = 43;
        public static int career_user_sales = 44;
        public static int career_expectations = 45;
        public static int career_extra_user_team_info = 46;
        public static int career_scouted_players = 47;
        public static int career_players_grown_attributes = 48;
        public static int career_cpu_approaches = 49;
        public static int createteam_crests = 50;
        public static int team_manager_history = 51;
        public static int career_sponsor_info = 52;
        public static int career_expectation_tuning = 53;
        public static int career_transfer_list = 54;
        public static int career_team_prestige = 55;
        public static int psp_state_info = 56;
        public static int scout_region_costs = 57;
        public static int cup_history = 58;
        public static int consumed_dog = 59;
        public static int career_youth_accademy = 60;
        public static int team_lookup = 61;
        public static int rtsg = 62;
        public static int fixtures = 63;
        public static int region_country_league = 64;
        /// <summary>
        /// Last of the 66 fields that carry a starting value; the fields declared below have none.
        /// </summary>
        public static int team_country = 65;

        /// <summary>
        /// These 13 fields have no initializer, so as static ints they are 0 until InitTIAsUCL07
        /// assigns them. InitTIAsFIFA07 leaves them untouched, so after a FIFA load alone they read
        /// 0, the same value lang and teams start with.
        /// </summary>
        public static int historybookmatchobjectives;
        public static int wcobjectives;
        public static int wcmatchobjectives;
        public static int wcscenarios;
        public static int wcplayergoals;
        public static int pspquiz;
        public static int snow_conditions;
        public static int historybookobjectives;
        public static int historybooktournamentobjectives;
        public static int historybookteamobjectives;
        public static int historybookseasonobjectives;
        /// <summary>
        /// balls and pitchwear, like the rest of this group, are written only by InitTIAsUCL07,
        /// near the end of its run of lookups for this group.
        /// </summary>
        public static int balls;
        public static int pitchwear;

        /// <summary>
        /// Runs GetTableIndex for the 66 names of the FIFA set, teams through team_country, in
        /// declaration order, and writes each result to its field. Every lookup runs even after a
        /// failure, so all 66 fields are refreshed in one call, while the 13 fields that only
        /// InitTIAsUCL07 sets keep whatever they held.
        /// </summary>
        public static bool InitTIAsFIFA07(DbFile fifaDbFile)
        {
            // Starts true and is only ever cleared, never set back, so a single missing table
            // makes the whole call return false.
            bool ret = true;
            // Each pair stores the result before testing it, so a missing table leaves its field
            // holding the negative result rather than its earlier value.
            teams = fifaDbFile.GetTableIndex(t_teams);
            // Zero is a valid index, as the starting values show; only a negative result counts as
            // missing.
            if (teams < 0) ret = false;
            refereecountrylinks = fifaDbFile.GetTableIndex(t_refereecountrylinks);
            if (refereecountrylinks < 0) ret = false;
            teamplayerlinks = fifaDbFile.GetTableIndex(t_teamplayerlinks);
            if (teamplayerlinks < 0) ret = false;
            jerseynames = fifaDbFile.GetTableIndex(t_jerseynames);
            if (jerseynames < 0) ret = false;
            leagues = fifaDbFile.GetTableIndex(t_leagues);
            if (leagues < 0) ret = false;
            coloridtorgb = fifaDbFile.GetTableIndex(t_coloridtorgb);
            if (coloridtorgb < 0) ret = false;
            playerstats = fifaDbFile.GetTableIndex(t_playerstats);
            if (playerstats < 0) ret = false;
            historicrivalries = fifaDbFile.GetTableIndex(t_historicrivalries);
            if (historicrivalries < 0) ret = false;
            referees = fifaDbFile.GetTableIndex(t_referees);
            if (referees < 0) ret = false;
            stadiums = fifaDbFile.GetTableIndex(t_stadiums);
            if (stadiums < 0) ret = false;
            formations = fifaDbFile.GetTableIndex(t_formations);
            if (formations < 0) ret = false;
            teamkits = fifaDbFile.GetTableIndex(t_teamkits);
            if (teamkits < 0) ret = false;
            // version, players and the other core tables are in both sets, so their fields follow
            // the last Init call, whichever kind of file it was.
            version = fifaDbFile.GetTableIndex(t_version);
            if (version < 0) ret = false;
            players = fifaDbFile.GetTableIndex(t_players);
            if (players < 0) ret = false;
            leagueteamlinks = fifaDbFile.GetTableIndex(t_leagueteamlinks);
            if (leagueteamlinks < 0) ret = false;
            dna = fifaDbFile.GetTableIndex(t_dna);
            if (dna < 0) ret = false;
            tournamentvictories = fifaDbFile.GetTableIndex(t_tournamentvictories);
            if (tournamentvictories < 0) ret = false;
            country = fifaDbFile.GetTableIndex(t_country);
            if (country < 0) ret = false;
            teamwrite = fifaDbFile.GetTableIndex(t_teamwrite);
            if (teamwrite < 0) ret = false;
            challenges = fifaDbFile.GetTableIndex(t_challenges);
            if (challenges < 0) ret = false;
            challenge_leagues = fifaDbFile.GetTableIndex(t_challenge_leagues);
            if (challenge_leagues < 0) ret = false;
            challenge_regions = fifaDbFile.GetTableIndex(t_challenge_regions);
            if (challenge_regions < 0) ret = false;
            rewards = fifaDbFile.GetTableIndex(t_rewards);
            if (rewards < 0) ret = false;
            challenge_countries = fifaDbFile.GetTableIndex(t_challenge_countries);
            if (challenge_countries < 0) ret = false;
            reward_types = fifaDbFile.GetTableIndex(t_reward_types);
            if (reward_types < 0) ret = false;
            // finalstadiums, curves and calculations are shared with the UCL set; a negative
            // result from any of them is stored just as it is for a FIFA-only table.
            finalstadiums = fifaDbFile.GetTableIndex(t_finalstadiums);
            if (finalstadiums < 0) ret = false;
            curves = fifaDbFile.GetTableIndex(t_curves);
            if (curves < 0) ret = false;
            calculations = fifaDbFile.GetTableIndex(t_calculations);
            if (calculations < 0) ret = false;
            // career_sponsor_tuning opens the FIFA-only career lookups, which are interleaved with
            // shared ones such as playerbios and team_manager, so the boundary between the sets
            // cannot be read off the order.
            career_sponsor_tuning = fifaDbFile.GetTableIndex(t_career_sponsor_tuning);
            if (career_sponsor_tuning < 0) ret = false;
            playerbios = fifaDbFile.GetTableIndex(t_playerbios);
            if (playerbios < 0) ret = false;
            career_loaned_list = fifaDbFile.GetTableIndex(t_career_loaned_list);
            if (career_loaned_list < 0) ret = false;
            career_user_offers = fifaDbFile.GetTableIndex(t_career_user_offers);
            if (career_user_offers < 0) ret = false;
            team_manager = fifaDbFile.GetTableIndex(t_team_manager);
            if (team_manager < 0) ret = false;
            career_internationals = fifaDbFile.GetTableIndex(t_career_internationals);
            if (career_internationals < 0) ret = false;
            scout_position_costs = fifaDbFile.GetTableIndex(t_scout_position_costs);
            if (scout_position_costs < 0) ret = false;
            career_cpu_offers = fifaDbFile.GetTableIndex(t_career_cpu_offers);
            if (career_cpu_offers < 0) ret = false;
            createteam_transfers = fifaDbFile.GetTableIndex(t_createteam_transfers);
            if (createteam_transfers < 0) ret = false;
            // dog and consumed_dog are in both sets, so their fields reflect whichever Init method
            // ran last.
            dog = fifaDbFile.GetTableIndex(t_dog);
            if (dog < 0) ret = false;
            career_shortlist = fifaDbFile.GetTableIndex(t_career_shortlist);
            if (career_shortlist < 0) ret = false;
            career_player_growth_xp = fifaDbFile.GetTableIndex(t_career_player_growth_xp);
            if (career_player_growth_xp < 0) ret = false;
            career_overall_history = fifaDbFile.GetTableIndex(t_career_overall_history);
            if (career_overall_history < 0) ret = false;
            international_ids = fifaDbFile.GetTableIndex(t_international_ids);
            if (international_ids < 0) ret = false;
            // upgrade_costs is one of the 29 FIFA-only lookups; a failure here still lets the
            // remaining lookups run.
            upgrade_costs = fifaDbFile.GetTableIndex(t_upgrade_costs);
            if (upgrade_costs < 0) ret = false;
            career_sponsors = fifaDbFile.GetTableIndex(t_career_sponsors);
            if (career_sponsors < 0) ret = false;
            career_user_sales = fifaDbFile.GetTableIndex(t_career_user_sales);
            if (career_user_sales < 0) ret = false;
            career_expectations = fifaDbFile.GetTableIndex(t_career_expectations);
            if (career_expectations < 0) ret = false;
            career_extra_user_team_info = fifaDbFile.GetTableIndex(t_career_extra_user_team_info);
            if (career_extra_user_team_info < 0) ret = false;
            career_scouted_players = fifaDbFile.GetTableIndex(t_career_scouted_players);
            if (career_scouted_players < 0) ret = false;
            career_players_grown_attributes = fifaDbFile.GetTableIndex(t_career_players_grown_attributes);
            if (career_players_grown_attributes < 0) ret = false;
            career_cpu_approaches = fifaDbFile.GetTableIndex(t_career_cpu_approaches);
            if (career_cpu_approaches < 0) ret = false;
            createteam_crests = fifaDbFile.GetTableIndex(t_createteam_crests);
            if (createteam_crests < 0) ret = false;
            team_manager_history = fifaDbFile.GetTableIndex(t_team_manager_history);
            if (team_manager_history < 0) ret = false;
            career_sponsor_info = fifaDbFile.GetTableIndex(t_career_sponsor_info);
            if (career_sponsor_info < 0) ret = false;
            career_expectation_tuning = fifaDbFile.GetTableIndex(t_career_expectation_tuning);
            if (career_expectation_tuning < 0) ret = false;
            career_transfer_list = fifaDbFile.GetTableIndex(t_career_transfer_list);
            if (career_transfer_list < 0) ret = false;
            career_team_prestige = fifaDbFile.GetTableIndex(t_career_team_prestige);
            if (career_team_prestige < 0) ret = false;
            psp_state_info = fifaDbFile.GetTableIndex(t_psp_state_info);
            if (psp_state_info < 0) ret = false;
            scout_region_costs = fifaDbFile.GetTableIndex(t_scout_region_costs);
            if (scout_region_costs < 0) ret = false;
            cup_history = fifaDbFile.GetTableIndex(t_cup_history);
            if (cup_history < 0) ret = false;
            consumed_dog = fifaDbFile.GetTableIndex(t_consumed_dog);
            if (consumed_dog < 0) ret = false;
            career_youth_accademy = fifaDbFile.GetTableIndex(t_career_youth_accademy);
            if (career_youth_accademy < 0) ret = false;
            team_lookup = fifaDbFile.GetTableIndex(t_team_lookup);
            if (team_lookup < 0) ret = false;
            rtsg = fifaDbFile.GetTableIndex(t_rtsg);
            if (rtsg < 0) ret = false;
            fixtures = fifaDbFile.GetTableIndex(t_fixtures);
            if (fixtures < 0) ret = false;
            // The last two lookups match the last two fields with starting values. A table added
            // after team_country needs a name string, a field, and a lookup pair here, plus one in
            // InitTIAsUCL07 if both sets should resolve it.
            region_country_league = fifaDbFile.GetTableIndex(t_region_country_league);
            if (region_country_league < 0) ret = false;
            team_country = fifaDbFile.GetTableIndex(t_team_country);
            if (team_country < 0) ret = false;
            // Example: if only playerbios is missing, playerbios holds the negative result, the
            // other 65 fields hold what GetTableIndex returned, and the method returns false.
            return ret;
        }

        /// <summary>
        /// Runs GetTableIndex for the 50 names of the UCL set: 37 shared with InitTIAsFIFA07, plus
        /// the 13 fields declared without starting values. The order differs from the FIFA method
        /// but does not change results, since each lookup writes only its own field and reads no
        /// other. The 29 FIFA-only fields are left as they were.
        /// </summary>
        public static bool InitTIAsUCL07(DbFile fifaDbFile)
        {
            // Same rule as in the FIFA method: a failure clears ret, but the remaining lookups
            // still run and store their results.
            bool ret = true;
            // Begins with coloridtorgb rather than teams; the order here decides only which lookup
            // runs first, not any field's value.
            coloridtorgb = fifaDbFile.GetTableIndex(t_coloridtorgb);
            if (coloridtorgb < 0) ret = false;
            country = fifaDbFile.GetTableIndex(t_country);
            if (country < 0) ret = false;
            dna = fifaDbFile.GetTableIndex(t_dna);
            if (dna < 0) ret = false;
            formations = fifaDbFile.GetTableIndex(t_formations);
            if (formations < 0) ret = false;
            historicrivalries = fifaDbFile.GetTableIndex(t_historicrivalries);
            if (historicrivalries < 0) ret = false;
            jerseynames = fifaDbFile.GetTableIndex(t_jerseynames);
            if (jerseynames < 0) ret = false;
            leagues = fifaDbFile.GetTableIndex(t_leagues);
            if (leagues < 0) ret = false;
            players = fifaDbFile.GetTableIndex(t_players);
            if (players < 0) ret = false;
            leagueteamlinks = fifaDbFile.GetTableIndex(t_leagueteamlinks);
            if (leagueteamlinks < 0) ret = false;
            playerstats = fifaDbFile.GetTableIndex(t_playerstats);
            if (playerstats < 0) ret = false;
            refereecountrylinks = fifaDbFile.GetTableIndex(t_refereecountrylinks);
            if (refereecountrylinks < 0) ret = false;
            referees = fifaDbFile.GetTableIndex(t_referees);
            if (referees < 0) ret = false;
            stadiums = fifaDbFile.GetTableIndex(t_stadiums);
            if (stadiums < 0) ret = false;
            teamkits = fifaDbFile.GetTableIndex(t_teamkits);
            if (teamkits < 0) ret = false;
            version = fifaDbFile.GetTableIndex(t_version);
            if (version < 0) ret = false;
            // historybookmatchobjectives, wcobjectives and pspquiz are UCL-only lookups placed
            // among shared ones. The other ten UCL-only lookups run together from snow_conditions
            // to pitchwear.
            historybookmatchobjectives = fifaDbFile.GetTableIndex(t_historybookmatchobjectives);
            if (historybookmatchobjectives < 0) ret = false;
            // team_manager_history and createteam_crests are shared tables placed here among
            // UCL-only lookups, unlike their place among the career lookups in the FIFA method.
            team_manager_history = fifaDbFile.GetTableIndex(t_team_manager_history);
            if (team_manager_history < 0) ret = false;
            createteam_crests = fifaDbFile.GetTableIndex(t_createteam_crests);
            if (createteam_crests < 0) ret = false;
            wcobjectives = fifaDbFile.GetTableIndex(t_wcobjectives);
            if (wcobjectives < 0) ret = false;
            rewards = fifaDbFile.GetTableIndex(t_rewards);
            if (rewards < 0) ret = false;
            createteam_transfers = fifaDbFile.GetTableIndex(t_createteam_transfers);
            if (createteam_transfers < 0) ret = false;
            pspquiz = fifaDbFile.GetTableIndex(t_pspquiz);
            if (pspquiz < 0) ret = false;
            finalstadiums = fifaDbFile.GetTableIndex(t_finalstadiums);
            if (finalstadiums < 0) ret = false;
            curves = fifaDbFile.GetTableIndex(t_curves);
            if (curves < 0) ret = false;
            playerbios = fifaDbFile.GetTableIndex(t_playerbios);
            if (playerbios < 0) ret = false;
            consumed_dog = fifaDbFile.GetTableIndex(t_consumed_dog);
            if (consumed_dog < 0) ret = false;
            // Start of the run of ten UCL-only lookups; each of these fields stays 0 if this
            // method has never run.
            snow_conditions = fifaDbFile.GetTableIndex(t_snow_conditions);
            if (snow_conditions < 0) ret = false;
            historybookobjectives = fifaDbFile.GetTableIndex(t_historybookobjectives);
            if (historybookobjectives < 0) ret = false;
            historybooktournamentobjectives = fifaDbFile.GetTableIndex(t_historybooktournamentobjectives);
            if (historybooktournamentobjectives < 0) ret = false;
            historybookteamobjectives = fifaDbFile.GetTableIndex(t_historybookteamobjectives);
            if (historybookteamobjectives < 0) ret = false;
            historybookseasonobjectives = fifaDbFile.GetTableIndex(t_historybookseasonobjectives);
            if (historybookseasonobjectives < 0) ret = false;
            wcmatchobjectives = fifaDbFile.GetTableIndex(t_wcmatchobjectives);
            if (wcmatchobjectives < 0) ret = false;
            wcscenarios = fifaDbFile.GetTableIndex(t_wcscenarios);
            if (wcscenarios < 0) ret = false;
            wcplayergoals = fifaDbFile.GetTableIndex(t_wcplayergoals);
            if (wcplayergoals < 0) ret = false;
            // If the balls table is absent, the field becomes negative instead of keeping its
            // earlier value of 0 or a prior index.
            balls = fifaDbFile.GetTableIndex(t_balls);
            if (balls < 0) ret = false;
            pitchwear = fifaDbFile.GetTableIndex(t_pitchwear);
            if (pitchwear < 0) ret = false;
            // From psp_state_info on, every lookup is shared with the FIFA set, so calling either
            // Init method updates these fields.
            psp_state_info = fifaDbFile.GetTableIndex(t_psp_state_info);
            if (psp_state_info < 0) ret = false;
            calculations = fifaDbFile.GetTableIndex(t_calculations);
            if (calculations < 0) ret = false;
            cup_history = fifaDbFile.GetTableIndex(t_cup_history);
            if (cup_history < 0) ret = false;
            team_manager = fifaDbFile.GetTableIndex(t_team_manager);
            if (team_manager < 0) ret = false;
            international_ids = fifaDbFile.GetTableIndex(t_international_ids);
            if (international_ids < 0) ret = false;
            team_lookup = fifaDbFile.GetTableIndex(t_team_lookup);
            if (team_lookup < 0) ret = false;
            rtsg = fifaDbFile.GetTableIndex(t_rtsg);
            if (rtsg < 0) ret = false;
            fixtures = fifaDbFile.GetTableIndex(t_fixtures);
            if (fixtures < 0) ret = false;
            region_country_league = fifaDbFile.GetTableIndex(t_region_country_league);
            if (region_country_league < 0) ret = false;
            team_country = fifaDbFile.GetTableIndex(t_team_country);
            if (team_country < 0) ret = false;
            // teams is resolved near the end here but first in the FIFA method; since no lookup
            // depends on another field, its position changes nothing in the stored values.
            teams = fifaDbFile.GetTableIndex(t_teams);
            if (teams < 0) ret = false;
            teamplayerlinks = fifaDbFile.GetTableIndex(t_teamplayerlinks);
            if (teamplayerlinks < 0) ret = false;
            // teamwrite and dog close the method; like all lookups before them, they run even if
            // an earlier one failed.
            teamwrite = fifaDbFile.GetTableIndex(t_teamwrite);
            if (teamwrite < 0) ret = false;
            dog = fifaDbFile.GetTableIndex(t_dog);
            if (dog < 0) ret = false;
            // Example: on a file that has every table in this set except balls, balls holds the
            // negative result, the method returns false, and the career fields keep the values
            // they had before the call.
            return ret;
        }
    }
}
