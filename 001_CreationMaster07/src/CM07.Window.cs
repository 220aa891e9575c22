using System;
using System.Windows.Forms;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>
	/// The main window: a tree of the teams (each with its players) and of every player on the
	/// left, the team or player pane on the right, the File menu and the status bar.
	/// </summary>
	public partial class CM07
	{
		public StatusBar statusBar = new StatusBar();
		private TreeView treeItems = new TreeView();
		private Panel panelEdit = new Panel();
		private TeamForm m_TeamForm = new TeamForm();
		private PlayerForm m_PlayerForm = new PlayerForm();
		private TreeNode m_TeamsNode, m_PlayersNode;
		private bool m_Loaded;

		[STAThread]
		static void Main()
		{
			Application.Run(new CM07());
		}

		public CM07()
		{
			s_Instance = this;
			m_LaunchDir = Environment.CurrentDirectory;
			Text = "CreationMaster07";
			ClientSize = new System.Drawing.Size(1100, 740);
			MainMenu menu = new MainMenu();
			MenuItem file = menu.MenuItems.Add("&File");
			file.MenuItems.Add("&Open game folder...", menuOpen_Click);
			file.MenuItems.Add("&Save", menuSave_Click);
			file.MenuItems.Add("&Import patch...", menuImportPatch_Click);
			file.MenuItems.Add("-");
			file.MenuItems.Add("E&xit", delegate { Close(); });
			Menu = menu;
			treeItems.Dock = DockStyle.Left;
			treeItems.Width = 260;
			treeItems.HideSelection = false;
			treeItems.AfterSelect += treeItems_AfterSelect;
			panelEdit.Dock = DockStyle.Fill;
			panelEdit.AutoScroll = true;
			foreach (Form pane in new Form[] { m_TeamForm, m_PlayerForm })
			{
				pane.TopLevel = false;
				pane.FormBorderStyle = FormBorderStyle.None;
				pane.Visible = false;
				panelEdit.Controls.Add(pane);
				foreach (Control control in pane.Controls)
					if (control is TabControl)
						foreach (TabPage page in ((TabControl)control).TabPages)
							page.VisibleChanged += Page_VisibleChanged;
			}
			Controls.Add(panelEdit);
			Controls.Add(treeItems);
			Controls.Add(statusBar);
			Closing += CM07_Closing;

			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\EA SPORTS\\FIFA 07");
			string folder = key == null ? null : (string)key.GetValue("Install Dir");
			if (folder != null)
				OpenGameFolder(folder.TrimEnd('\\'));
			else
				statusBar.Text = "Open a game folder";
		}

		/// <summary>Loads a game folder and lists its teams and players.</summary>
		public bool OpenGameFolder(string folder)
		{
			statusBar.Text = "Loading " + folder;
			m_Loaded = LoadGameFolder(folder);
			treeItems.Nodes.Clear();
			m_TeamForm.Visible = m_PlayerForm.Visible = false;
			if (!m_Loaded)
			{
				statusBar.Text = "Open a game folder";
				return false;
			}
			m_TeamForm.Clean();
			m_PlayerForm.Clean();
			ShowLists();
			Text = "CreationMaster07 - " + folder;
			return true;
		}

		// Lists the teams and players in the tree and selects the first team.
		private void ShowLists()
		{
			treeItems.BeginUpdate();
			treeItems.Nodes.Clear();
			m_TeamsNode = treeItems.Nodes.Add("Teams");
			foreach (Team team in m_TeamList)
			{
				TreeNode node = m_TeamsNode.Nodes.Add(team.ToString());
				node.Tag = team;
			}
			UpdateRosterNodes();
			m_PlayersNode = treeItems.Nodes.Add("Players");
			foreach (Player player in m_PlayerList)
				m_PlayersNode.Nodes.Add(PlayerNode(player));
			m_TeamsNode.Expand();
			treeItems.EndUpdate();
			statusBar.Text = "Ready";
			if (m_TeamsNode.Nodes.Count > 0)
				treeItems.SelectedNode = m_TeamsNode.Nodes[0];
		}

		/// <summary>Lists each team's players under its node anew, after a roster changed.</summary>
		public void UpdateRosterNodes()
		{
			foreach (TreeNode node in m_TeamsNode.Nodes)
			{
				node.Nodes.Clear();
				foreach (TeamPlayer tp in ((Team)node.Tag).m_Roster)
					node.Nodes.Add(PlayerNode(tp.m_Player));
			}
		}

		private static TreeNode PlayerNode(Player player)
		{
			TreeNode node = new TreeNode(player.ToString());
			node.Tag = player;
			return node;
		}

		/// <summary>
		/// Mono resets the scroll bar of a page that is hidden, by a tab or a tree selection, but
		/// leaves its controls scrolled. A page shown again is scrolled back to its top and laid out
		/// again, so that its bar spans the whole page.
		/// </summary>
		private static void Page_VisibleChanged(object sender, EventArgs e)
		{
			TabPage page = (TabPage)sender;
			if (page.Visible)
			{
				page.AutoScrollPosition = System.Drawing.Point.Empty;
				page.PerformLayout();
			}
		}

		private void treeItems_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Tag is Team)
			{
				if (m_RefreshTeam && m_TeamForm.Visible)
					m_TeamForm.RefreshTeam();
				m_RefreshTeam = false;
				m_PlayerForm.Visible = false;
				m_TeamForm.LoadTeam((Team)e.Node.Tag);
				m_TeamForm.Visible = true;
			}
			else if (e.Node.Tag is Player)
			{
				m_TeamForm.Visible = false;
				m_PlayerForm.LoadPlayer((Player)e.Node.Tag);
				m_PlayerForm.Visible = true;
			}
		}

		// The node of an item: a team's under Teams, a player's under Players.
		private TreeNode FindNode(TreeNode parent, object item)
		{
			foreach (TreeNode node in parent.Nodes)
				if (node.Tag == item)
					return node;
			return null;
		}

		public void SelectTeam(Team team)
		{
			TreeNode node = FindNode(m_TeamsNode, team);
			if (node != null)
				treeItems.SelectedNode = node;
		}

		public void SelectPlayer(Player player)
		{
			TreeNode node = FindNode(m_PlayersNode, player);
			if (node != null)
				treeItems.SelectedNode = node;
		}

		public void UpdateTeamName(string name)
		{
			if (treeItems.SelectedNode != null && treeItems.SelectedNode.Tag is Team)
				treeItems.SelectedNode.Text = name;
		}

		// Every node of the player shown takes his new name.
		private void UpdatePlayerName()
		{
			Player player = treeItems.SelectedNode == null ? null : treeItems.SelectedNode.Tag as Player;
			if (player == null)
				return;
			foreach (TreeNode root in treeItems.Nodes)
				foreach (TreeNode node in root.Nodes)
				{
					if (node.Tag == player) node.Text = player.ToString();
					foreach (TreeNode child in node.Nodes)
						if (child.Tag == player) child.Text = player.ToString();
				}
		}

		public void UpdatePlayerFirstName(string name)
		{
			UpdatePlayerName();
		}

		public void UpdatePlayerSurname(string name)
		{
			UpdatePlayerName();
		}

		private void menuOpen_Click(object sender, EventArgs e)
		{
			if (AskAndSave() == DialogResult.Cancel)
				return;
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.SelectedPath = m_GameDir;
			if (dialog.ShowDialog() == DialogResult.OK)
				OpenGameFolder(dialog.SelectedPath);
		}

		private void menuSave_Click(object sender, EventArgs e)
		{
			if (!m_Loaded)
				return;
			statusBar.Text = "Saving";
			SaveGameFolder();
			statusBar.Text = "Ready";
		}

		private void menuImportPatch_Click(object sender, EventArgs e)
		{
			if (!m_Loaded)
				return;
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Patch (*.zip)|*.zip|All files (*.*)|*.*";
			if (dialog.ShowDialog() != DialogResult.OK)
				return;
			m_PatchLoaderForm = new PatchLoaderForm();
			if (m_PatchLoaderForm.LoadPatch(dialog.FileName) && m_PatchLoaderForm.ShowDialog(this) == DialogResult.OK)
				ShowLists();
			m_PatchLoaderForm.Dispose();
		}

		/// <summary>Asks whether to save the open folder; Yes saves it.</summary>
		private DialogResult AskAndSave()
		{
			if (!m_Loaded)
				return DialogResult.No;
			DialogResult answer = m_UserMessages.ShowMessage(1);
			if (answer == DialogResult.Yes)
				menuSave_Click(null, EventArgs.Empty);
			return answer;
		}

		private void CM07_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = AskAndSave() == DialogResult.Cancel;
		}
	}
}
