using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CreationMaster07;
using Xunit;

namespace Tests
{
	/// <summary>The database editor started on a game folder, its team and player panes driven through their controls.</summary>
	public class CreationMasterTests : ProgramTest<CM07>
	{
		readonly string game;

		public CreationMasterTests()
		{
			Game.Registry();
			game = Path.Combine(dir, "game");
			Stubs.GameFolder.Make(game);
			Stubs.GameFolder.MakeDatabase(game);
			Stubs.GameFolder.SetInstallDir(game);
			Start(dir);
		}

		TreeView Tree { get { return Ui.Field<TreeView>(form, "treeItems"); } }
		TeamForm Teams { get { return Ui.Field<TeamForm>(form, "m_TeamForm"); } }
		PlayerForm Players { get { return Ui.Field<PlayerForm>(form, "m_PlayerForm"); } }
		T TeamControl<T>(string name) { return Ui.Field<T>(Teams, name); }
		T PlayerControl<T>(string name) { return Ui.Field<T>(Players, name); }

		void Show(TabControl tabs, string page)
		{
			tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Name == page);
			Application.DoEvents();
		}

		[Fact]
		public void EditTeamAndPlayerSaveAndReload()
		{
			Assert.Equal(new[] { "Red Team", "Blue Team", "Northland" }, Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.True(Teams.Visible);
			TabControl tabs = TeamControl<TabControl>("tabEditTeam");
			TeamControl<TextBox>("textStandardTeamName").Text = "Crimson";
			Assert.Equal("Crimson", Tree.SelectedNode.Text);
			TeamControl<NumericUpDown>("numericInitialBudget").Value = 5000;
			foreach (string page in new[] { "pageTeamRoster", "pageTeamFormation", "pageTeamKits", "pageTeamAssets", "pageTeamGeneric" })
				Show(tabs, page);
			// A kit ticked as used is made, while the kit page goes on showing the home kit.
			TeamControl<CheckBox>("checkGkKit").Checked = true;
			Assert.NotNull(CM07.m_TeamList.SearchTeam(1).m_Kits[2]);
			Assert.Same(CM07.m_TeamList.SearchTeam(1).m_Kits[0], Ui.Field<Kit>(Teams, "m_CurrentKit"));

			// A player from the roster, renamed; the tree follows.
			Show(tabs, "pageTeamRoster");
			ListView roster = TeamControl<ListView>("listViewTeamPlayers");
			roster.Items[0].Selected = true;
			Ui.Call(Teams, "listViewTeamPlayers_DoubleClick");
			Assert.True(Players.Visible);
			PlayerControl<TextBox>("textSurname").Text = "Smythe";
			Assert.Equal("Smythe Anna", Tree.SelectedNode.Text);
			Show(PlayerControl<TabControl>("tabEditPlayer"), "pagePlayerAttributes");
			PlayerControl<TrackBar>("trackAcceleration").Value = 88;
			// A mental mean typed low moves only the sliders that can go that low.
			PlayerControl<TrackBar>("trackLeadership").Value = 25;
			PlayerControl<TrackBar>("trackPotential").Value = 50;
			PlayerControl<TrackBar>("trackPlayerComposure").Value = 40;
			PlayerControl<NumericUpDown>("numericMentalSkills").Value = 30;
			Assert.Equal(new[] { 25, 42, 32 }, new[] { "trackLeadership", "trackPotential", "trackPlayerComposure" }.Select(t => PlayerControl<TrackBar>(t).Value));
			// And back to a team he plays for.
			Ui.Call(Players, "listViewPlayingTeams_DoubleClick");

			Ui.Call(form, "menuSave_Click");
			Ui.Answer(() => Start(dir));
			Assert.Equal("Crimson", Tree.Nodes[0].Nodes[0].Text);
			Team red = CM07.m_TeamList.SearchTeam(1);
			Assert.Equal(5000, red.m_initialtransferbudget);
			Player anna = CM07.m_PlayerList.SearchPlayer(1);
			Assert.Equal("Smythe", anna.m_surname);
			Assert.Equal(88, anna.m_acceleration);
		}

		string Bitmap(string name, int width, int height, Color color)
		{
			string path = Path.Combine(dir, name);
			using (Bitmap b = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
				b.Save(path, ImageFormat.Png);
			}
			return path;
		}

		[Fact]
		public void PicturesOfTheTeamAndPlayerPanes()
		{
			// The pane fits the window, so that its pages' scroll bars are in view.
			Assert.True(Teams.Width <= Ui.Field<Panel>(form, "panelEdit").ClientSize.Width);
			Team red = CM07.m_TeamList.SearchTeam(1);
			Show(TeamControl<TabControl>("tabEditTeam"), "pageTeamAssets");
			// A flag saved into a team that had none.
			Assert.Null(red.GetFlags());
			Ui.Answer(() => Ui.Call(Teams, "buttonLoadFlag3_Click"), Bitmap("flag.png", 128, 64, Color.Red));
			Ui.Call(Teams, "buttonSaveFlags_Click");
			Bitmap[] flags = red.GetFlags();
			Assert.Equal(new Size(128, 64), flags[2].Size);
			Assert.Equal(Color.Red.ToArgb(), flags[2].GetPixel(5, 5).ToArgb());
			// In UCL07 mode, the ball icon loaded is the one shown when the team is shown again.
			CM07.m_IsUCL07 = true;
			Ui.Answer(() => Ui.Call(Teams, "buttonLoadBallIcon_Click"), Bitmap("icon.png", 128, 128, Color.Green));
			Ui.Call(Teams, "GetAndShowBall");
			Assert.Equal(Color.Green.ToArgb(), ((Bitmap)TeamControl<PictureBox>("pictureBallIcon").Image).GetPixel(5, 5).ToArgb());

			// The game logo shown in its box is exported as it is stored.
			PictureBox logo = TeamControl<PictureBox>("pictureTeamLogo");
			// The menu opened by a right click on the box.
			Ui.SetField(TeamControl<ContextMenuStrip>("contextImageMenuStrip"), "source_control", logo);
			string export = Path.Combine(dir, "logo.bmp");
			Ui.Answer(() => Ui.Call(Teams, "exportImageAsBmp_Click", TeamControl<ToolStripMenuItem>("exportImageAsBmp"), EventArgs.Empty), export);
			using (Bitmap exported = new Bitmap(export)) Assert.Equal(red.GetGameLogo().Size, exported.Size);

			// A page scrolled down and shown again, after another page or the other pane, shows from its top with its whole scroll bar.
			TabControl tabs = TeamControl<TabControl>("tabEditTeam");
			TabPage kits = tabs.TabPages["pageTeamKits"];
			foreach (Action away in new Action[] { () => Show(tabs, "pageTeamGeneric"), () => form.SelectPlayer(CM07.m_PlayerList.SearchPlayer(1)) })
			{
				Show(tabs, "pageTeamKits");
				kits.AutoScrollPosition = new Point(0, 50);
				away();
				form.SelectTeam(red);
				Show(tabs, "pageTeamKits");
				Assert.True(kits.VerticalScroll.Visible);
				Assert.Equal(Point.Empty, kits.AutoScrollPosition);
			}

			// A player without a photo shows a picture of his looks, which becomes the generic photo of those looks.
			Player player = CM07.m_PlayerList.SearchPlayer(2);
			form.SelectPlayer(player);
			Assert.True(PlayerControl<Button>("buttonGenericPhoto").Enabled);
			NumericUpDown faceType = PlayerControl<NumericUpDown>("numericFaceType");
			int face = faceType.Value == 3 ? 4 : 3;
			CM07.ImportBmpIntoZdata("t23__#.fsh", face, new Bitmap(Bitmap("face.png", 256, 128, Color.Blue)));
			faceType.Value = face;
			Ui.Call(Players, "buttonGenericPhoto_Click");
			Assert.True(player.m_HasGenericPhoto);
			Bitmap photo = CM07.GetBmpFromGui(player.GetPhotoBaseFileName() + ".big");
			Assert.Equal(Color.Blue.ToArgb(), photo.GetPixel(64, 64).ToArgb());
		}

		[Fact]
		public void RosterTransfersAndTheFormationTakers()
		{
			Team red = CM07.m_TeamList.SearchTeam(1), blue = CM07.m_TeamList.SearchTeam(2);
			TabControl tabs = TeamControl<TabControl>("tabEditTeam");
			Show(tabs, "pageTeamRoster");
			ComboBox filter = TeamControl<ComboBox>("comboPlayerFilterType");
			filter.SelectedIndex = 0;
			TeamControl<ComboBox>("comboPlayerFilterByTeam").SelectedItem = blue;
			ListView available = TeamControl<ListView>("listViewPlayersAvailable");
			available.Items.Cast<ListViewItem>().First(i => ((Player)i.Tag).m_playerid == 2).Selected = true;
			Ui.Call(Teams, "buttonTransferFrom_Click");
			Assert.True(CM07.m_PlayerList.SearchPlayer(2).IsPlayingFor(red));
			Assert.False(CM07.m_PlayerList.SearchPlayer(2).IsPlayingFor(blue));
			// The tree lists each team's players as they are now.
			Assert.Equal(red.m_Roster.Count, Tree.Nodes[0].Nodes[0].Nodes.Count);
			Assert.Equal(blue.m_Roster.Count, Tree.Nodes[0].Nodes[1].Nodes.Count);

			foreach (ListViewItem item in TeamControl<ListView>("listViewTeamPlayers").Items)
				item.Selected = ((TeamPlayer)item.Tag).m_playerid == 3;
			ComboBox number = TeamControl<ComboBox>("comboRosterNumber");
			number.SelectedItem = "23";
			Assert.Equal(23, red.m_Roster.Cast<TeamPlayer>().First(tp => tp.m_playerid == 3).m_jerseynumber);
			Assert.DoesNotContain("23", red.m_Roster.GetFreeNumbers());
			Ui.Call(Teams, "buttonRosterLetFree_Click");
			Assert.Empty(CM07.m_PlayerList.SearchPlayer(3).m_PlayingForTeams);
			Assert.DoesNotContain(Tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>(), n => ((Player)n.Tag).m_playerid == 3);

			Show(tabs, "pageTeamFormation");
			Assert.Equal(red.m_withoutball, TeamControl<DomainUpDown>("domainWithoutBall").SelectedIndex);
			TeamControl<ComboBox>("comboTeamFormation").SelectedIndex = 1;
			Assert.Equal("4-3-3", red.m_Formation.ToString());
			Label bruno = Ui.Find<Label>(Teams, l => l.Name.StartsWith("labelPos") && l.Tag is TeamPlayer && ((TeamPlayer)l.Tag).m_playerid == 2);
			Ui.SetField(Teams, "m_DraggedLabel", bruno);
			Ui.Call(Teams, "labelSpecial_DragDrop", TeamControl<Label>("labelPenalty"), null);
			Assert.Equal(2, red.m_penaltytakerid);
		}
	}
}
