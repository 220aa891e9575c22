/*
 * Tests the database editor's model on a freshly built game folder. Each test loads the folder
 * into the static CM07 lists in the constructor, then follows links between teams, players,
 * leagues and stadiums, or changes them. Reload saves and loads the folder again, so later
 * assertions read back what was written. Pictures are checked both ways through the archives.
 * Patches are built by MakePatch from the loaded tables, then loaded, cross-referenced and
 * imported through PatchLoaderForm.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using CreationMaster07;
using FifaFileLibrary07;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests
{
	/// <summary>The database editor's model: a game folder loaded, changed and saved through CM07 and its lists.</summary>
	public class CreationMasterModelTests : TempFolder
	{
		/// <summary>
		/// Path of the game folder built under the test's own temporary dir, so every test starts
		/// from the same unchanged database.
		/// </summary>
		readonly string game;

		public CreationMasterModelTests()
		{
			game = Path.Combine(dir, "game");
			Stubs.GameFolder.Make(game);
			Stubs.GameFolder.MakeDatabase(game);
			// Every test depends on this load; the CM07 lists are static, so loading here replaces
			// whatever an earlier test left in them.
			Assert.True(CM07.LoadGameFolder(game));
		}

		static Team TeamOf(int id) { return CM07.m_TeamList.SearchTeam(id); }
		static Player PlayerOf(int id) { return CM07.m_PlayerList.SearchPlayer(id); }

		/// <summary>
		/// Objects fetched before a Reload belong to the old lists, which is why the tests look
		/// teams and players up again afterwards.
		/// </summary>
		static void Reload()
		{
			CM07.SaveGameFolder();
			Assert.True(CM07.LoadGameFolder(CM07.m_GameDir));
		}

		[Fact]
		public void LoadResolvesEveryLink()
		{
			Team red = TeamOf(1), northland = TeamOf(3);
			Player anna = PlayerOf(1);
			Assert.Equal("Red Team", red.ToString());
			Assert.Equal("North Park", red.m_Stadium.ToString());
			Assert.Equal("Northland", red.m_Country.ToString());
			// Team 2 is Red Team's opponent; ChangesAreSavedAndReloaded depends on this link when
			// it deletes team 2.
			Assert.Same(TeamOf(2), red.m_OpponentTeam);
			Assert.Equal("4-4-2", red.m_Formation.ToString());
			Assert.Equal(new[] { 1, 3 }, red.m_Roster.Cast<TeamPlayer>().Select(tp => tp.m_Player.m_playerid));
			Assert.True(red.m_IsKitUsed[0] && red.m_IsKitUsed[1] && !red.m_IsKitUsed[2]);
			Assert.Same(anna, red.m_PlayerCaptain);
			Assert.Same(red, ((Stadium)CM07.m_StadiumList[0]).m_HomeTeam);
			Assert.Equal("Northland", anna.m_Country.ToString());
			Assert.Equal("SMITH", anna.m_jerseyname);
			Assert.Equal(new[] { red, northland }, anna.m_PlayingForTeams.Cast<Team>());
			Assert.True(northland.IsNationalTeam());
			Assert.Same(red.m_League, CM07.m_LeagueList.SearchLeague(7));
			Assert.Equal(new[] { red, TeamOf(2) }, red.m_League.m_PlayingTeams.Cast<Team>());
			Assert.Same(CM07.m_TournamentList[0], red.m_League.m_Tournament);
			Assert.Equal(1, CM07.m_RefereeList.m_NRefereeKits);
			Assert.Equal(Color.FromArgb(200, 0, 0), CM07.m_ColorList[1]);
			// Stadium rows out of id order are found by id all the same.
			CM07.m_FifaDbFile.Table[TI.stadiums].ExchangeRecords(0, 1);
			Assert.Equal("North Park", new StadiumList(CM07.m_FifaDbFile, CM07.m_LangDbFile).SearchStadium(1).ToString());
		}

		[Fact]
		public void ChangesAreSavedAndReloaded()
		{
			Team red = TeamOf(1), blue = TeamOf(2);
			red.m_Name = "Crimson";
			red.m_teamchemistry = 99;
			// FitFormation finds the formation by its name; the id is copied on the next line as
			// well, since the test then checks the name after the save.
			red.m_Formation = CM07.m_FormationList.FitFormation("4-3-3", -1);
			red.m_formationid = red.m_Formation.m_formationid;
			red.m_Kits[2] = new Kit(1, 2);
			red.m_IsKitUsed[2] = true;
			Player bruno = PlayerOf(2);
			bruno.m_surname = "Bianchi";
			bruno.m_birthdate = new System.DateTime(1990, 5, 17);
			bruno.m_socks = 2;
			TeamPlayer link = blue.m_Roster.Cast<TeamPlayer>().First(tp => tp.m_Player == bruno);
			// Bruno is unlinked from the blue roster first, so that he plays only for red once
			// team 2 is deleted.
			blue.RemoveTeamPlayer(link);
			red.AddTeamPlayer(new TeamPlayer(bruno));
			CM07.m_TeamList.DeleteTeam(blue);
			// Deleting team 2 clears Red Team's opponent link, so nothing points at a removed
			// team.
			Assert.Null(red.m_OpponentTeam);

			League league = CM07.m_LeagueList.AddNewLeague();
			// The new league takes id 1, the lowest id free in the league table.
			Assert.Equal(1, league.m_leagueid);
			league.m_ShortName = "Second League";
			league.m_PlayingTeams.AddTeam(red);
			Team added = null;
			// AddNewTeam raises a dialog that Ui.Answer deals with; the new team comes with a full
			// roster of 16.
			Ui.Answer(() => added = CM07.m_TeamList.AddNewTeam((Country)CM07.m_CountryList[1]));
			Assert.Equal(16, added.m_Roster.Count);
			Reload();

			red = TeamOf(1);
			Assert.Equal("Crimson", red.ToString());
			Assert.Equal(99, red.m_teamchemistry);
			Assert.Equal("4-3-3", red.m_Formation.ToString());
			Assert.True(red.m_IsKitUsed[2]);
			Assert.Null(TeamOf(2));
			bruno = PlayerOf(2);
			Assert.Equal("Bianchi", bruno.m_surname);
			Assert.Equal(new System.DateTime(1990, 5, 17), bruno.m_birthdate);
			Assert.Equal(2, bruno.m_socks);
			Assert.Equal(new[] { red }, bruno.m_PlayingForTeams.Cast<Team>());
			Assert.Equal(2, red.m_Roster.Cast<TeamPlayer>().First(tp => tp.m_playerid == 2).m_jerseynumber);
			Assert.Equal("Second League", CM07.m_LeagueList.FitLeague("Second League", 0).ToString());
			// The new team is fetched again by the id it got before the save, which shows the id
			// lasted.
			added = TeamOf(added.m_teamid);
			Assert.Equal(16, added.m_Roster.Count);
			Assert.Equal("Southland", added.m_Country.ToString());
			Assert.NotNull(added.m_PlayerCaptain);
			// The national team, its player and the referee's kit survive the save.
			Assert.True(TeamOf(3).IsNationalTeam());
			Assert.True(PlayerOf(1).IsPlayingFor(TeamOf(3)));
			Assert.Equal(1, CM07.m_RefereeList.m_NRefereeKits);
		}

		[Fact]
		public void PicturesAreReadAndReplacedInTheArchives()
		{
			Team red = TeamOf(1);
			Assert.Equal(Color.Red.ToArgb(), red.GetGameLogo().GetPixel(0, 0).ToArgb());
			Assert.Equal(3, red.GetAdboards().Length);
			Assert.Equal(2, red.m_Kits[0].GetKitTextures().Length);
			Assert.NotNull(red.GetGuiLogo());
			Assert.NotNull(red.GetBall());
			Assert.NotNull(Net.GetNet(1));
			Assert.NotNull(PlayerOf(1).GetPhoto());
			Assert.True(PlayerOf(1).m_HasSpecificPhoto);
			Assert.NotNull(PlayerOf(2).GetPhoto());
			Assert.False(PlayerOf(2).m_HasSpecificPhoto);

			using (Bitmap blue = new Bitmap(16, 16))
			{
				using (Graphics g = Graphics.FromImage(blue)) g.Clear(Color.Blue);
				Assert.True(red.SetGameLogo(blue));
				Assert.True(red.SetGuiBanner(blue));
				Assert.True(PlayerOf(2).SetPhoto(blue));
				Assert.True(red.m_Kits[0].SetMiniKit(blue));
			}
			Assert.Equal(Color.Blue.ToArgb(), red.GetGameLogo().GetPixel(0, 0).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), red.GetGuiBanner().GetPixel(0, 0).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), PlayerOf(2).GetPhoto().GetPixel(0, 0).ToArgb());
			Assert.True(File.Exists(Path.Combine(game, "data/gui/assets/kits/j0_00001.big")));
			Assert.True(CM07.ExportFromGui(red.GuiBannerBaseFileName(), dir));
			Fsh banner = new Fsh(Path.Combine(dir, "b1.fsh"));
			Assert.True(Ball.SetBall(2, banner));
			Assert.True(CM07.m_FatFile.IsArchivedFilePresent("t99__2.fsh"));
			red.DeleteGuiLogo();
			Assert.Null(red.GetGuiLogo());
		}

		[Fact]
		public void AFolderWithoutDatabaseGivesItsMessage()
		{
			Ui.Messages.Clear();
			Ui.Answer(() => Assert.False(CM07.LoadGameFolder(Path.Combine(dir, "empty"))));
			Assert.Contains("The database cannot be opened.", Ui.Messages);
			Assert.Equal(game, CM07.m_GameDir);
		}

		[Fact]
		public void NewIdsTakeTheLowestFreeInTheirRange()
		{
			Assert.Equal(120000, CM07.m_TeamList.AddNewEmptyTeam().m_teamid);
			Assert.Equal(120001, CM07.m_TeamList.AddNewEmptyTeam().m_teamid);
			Assert.Equal(120004, CM07.m_TeamList.AddNewEmptyTeam().m_teamid);
			Assert.Equal(200000, CM07.m_PlayerList.AddNewPlayer().m_playerid);
			Assert.Equal(2, CM07.m_FormationList.AddNewFormation().m_formationid);
		}

		[Fact]
		public void GroupMeansAndRoleAverage()
		{
			Player p = new Player(9);
			p.m_finishing = 90; p.m_shotpower = 80; p.m_longshotaccuracy = 70; p.m_freekicks = 60; p.m_dribbling = 51;
			// The five attacking values set here have a mean of 351 / 5 = 70.2, and the expected
			// result is 70.
			Assert.Equal(70, p.ComputeMeanAttributes((int)AttributesGroup.GROUP_ATTACKING_SKILLS));
			p.m_leadership = 1; p.m_potential = 1; p.m_playercomposure = 1;
			Assert.Equal(1, p.ComputeMeanAttributes((int)AttributesGroup.GROUP_MENTAL_SKILLS));
			p.m_preferredposition1 = (int)ERole.Central_Striker;
			Assert.Equal(60, p.GetAverageRoleAttribute());
			p.m_preferredposition1 = (int)ERole.Goalkeeper;
			Assert.Equal(50, p.GetAverageRoleAttribute());
			for (int level = 0; level < 7; level++)
			{
				p.RandomizeAttributes(level);
				// The physical mean after randomizing rises by 10 for each level, for example 22
				// to 38 at level 0 and 82 to 98 at level 6.
				Assert.InRange(p.ComputeMeanAttributes((int)AttributesGroup.GROUP_PHYSICAL_SKILLS), 22 + 10 * level, 38 + 10 * level);
			}
		}

		// A patch of the Red Team (under another name unless keepTeamName) as Southland's national
		// team, its two players under other surnames, and its game logo, zipped as the loader reads it.
		string MakePatch(bool keepTeamName)
		{
			string files = Path.Combine(dir, "patch" + keepTeamName);
			DataSet fifa = new DataSet(), lang = new DataSet();
			foreach (int t in new[] { TI.teams, TI.teamwrite, TI.teamplayerlinks, TI.teamkits })
				fifa.Tables.Add(CM07.m_FifaDbFile.Table[t].ConvertToDataTable(new[] { 1 }));
			fifa.Tables.Add(CM07.m_FifaDbFile.Table[TI.players].ConvertToDataTable(new[] { 1, 3 }));
			DataTable international = CM07.m_FifaDbFile.Table[TI.international_ids].ConvertToDataTable(new[] { 3 });
			fifa.Tables.Add(international);
			// The row copied from team 3's international entry gets new values in its first two
			// columns. This ties the patched team to another country, which
			// PatchAddsATeamWithItsPlayers checks as Southland.
			international.Rows[0][0] = 1;
			international.Rows[0][1] = 2;
			lang.Tables.Add(CM07.m_LangDbFile.Table[TI.lang].ConvertToDataTable());
			// Every string in both data sets is rewritten, so the patched players carry new
			// surnames and, unless keepTeamName, the team has a new name. Replace is
			// case-sensitive, so an upper-case jersey name such as SMITH stays as it is.
			foreach (DataSet set in new[] { fifa, lang })
				foreach (DataTable table in set.Tables)
					foreach (DataRow row in table.Rows)
						foreach (DataColumn column in table.Columns)
							if (row[column] is string)
								row[column] = ((string)row[column]).Replace("Red Team", keepTeamName ? "Red Team" : "Green Team")
									.Replace("Smith", "Stone").Replace("Jones", "Moss");
			// The team 1 game logo is exported into the same folder, so the zip carries a picture
			// under team 1's logo name.
			CM07.ExportFileFromZdata(Team.GameLogoFileName(1), files);
			fifa.WriteXml(Path.Combine(files, "fifa.xml"), XmlWriteMode.WriteSchema);
			lang.WriteXml(Path.Combine(files, "language.xml"), XmlWriteMode.WriteSchema);
			string zip = files + ".zip";
			// The zip holds only the top-level files of the folder (no recursion and an empty
			// filter), which is the layout LoadPatch reads.
			new FastZip().CreateZip(zip, files, false, "");
			return zip;
		}

		static string[] RosterNames(Team team)
		{
			return team.m_Roster.Cast<TeamPlayer>().Select(tp => tp.m_Player.ToString()).OrderBy(n => n).ToArray();
		}

		[Fact]
		public void PatchAddsATeamWithItsPlayers()
		{
			CM07.m_PatchLoaderForm = new PatchLoaderForm();
			Assert.True(CM07.m_PatchLoaderForm.LoadPatch(MakePatch(false)));
			CM07.m_PatchLoaderForm.ImportPatch();
			Reload();
			// The renamed team matches no existing team, so it is added with an id from the
			// new-team range. The tests expect that range to start at 120000.
			Team green = CM07.m_TeamList.FitTeam("Green Team", 0);
			Assert.True(green.m_teamid >= 120000);
			Assert.Equal(new[] { "Moss Carl", "Stone Anna" }, RosterNames(green));
			Assert.True(green.m_Roster.Cast<TeamPlayer>().All(tp => tp.m_playerid >= 200000));
			Assert.Equal("Stone Anna", green.m_PlayerCaptain.ToString());
			Assert.Equal("North Park", green.m_Stadium.ToString());
			Assert.True(green.IsNationalTeam());
			Assert.Equal("Southland", green.m_Country.ToString());
			Assert.True(green.m_IsKitUsed[0] && green.m_IsKitUsed[1]);
			Assert.NotNull(CM07.GetBmpFromZdata(Team.GameLogoFileName(green.m_teamid), 0));
			// The original team keeps its own players with their old surnames; the patch added its
			// players beside them and replaced none.
			Assert.Equal(new[] { "Jones Carl", "Smith Anna" }, RosterNames(TeamOf(1)));
			Assert.Equal(6, CM07.m_PlayerList.Count);
		}

		[Fact]
		public void PatchItemsReplaceTheirMatchAndMapOnlyTheirIds()
		{
			PatchLoaderForm form = CM07.m_PatchLoaderForm = new PatchLoaderForm();
			// The game database file itself, which is not a zip, is refused with a single message.
			Ui.Answer(() => Assert.False(form.LoadPatch(CM07.FifaDbFileName(CM07.m_GameDir))));
			Assert.Contains("not a database patch", Ui.Messages.Single());

			Assert.True(form.LoadPatch(MakePatch(true)));
			// Team 1 kept its name, so it maps to itself. Anna's new surname matches no player, so
			// she gets a new id. Ids that are not in the patch (player 2, team 2) map to
			// themselves.
			Assert.Equal(1, form.CrossReference("Team", 1));
			int anna = form.CrossReference("Player", 1);
			Assert.True(anna >= 200000);
			Assert.Equal(2, form.CrossReference("Player", 2));
			Assert.Equal(2, form.CrossReference("Team", 2));
			// The import replaces team 1's roster and captain with the patched players, while the
			// number of teams stays 3.
			form.ImportPatch();
			Assert.Equal(new[] { "Moss Carl", "Stone Anna" }, RosterNames(TeamOf(1)));
			Assert.Equal(anna, TeamOf(1).m_captain);
			Assert.False(PlayerOf(1).IsPlayingFor(TeamOf(1)));
			Assert.Equal(3, CM07.m_TeamList.Count);
		}
	}
}
