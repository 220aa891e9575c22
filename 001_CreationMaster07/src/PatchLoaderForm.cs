using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>
	/// Imports a patch into the open game folder. A patch is a zip holding fifa.xml (a DataSet
	/// of the patch's database tables, named as in the database), language.xml (a DataSet
	/// holding the table "language") and the patch's art files, named with the patch's ids.
	/// Each item becomes a PatchedObject, matched to an object of the database or given a new
	/// one; the user ticks the items and the parts to import and may switch an item between
	/// replacing and adding.
	/// </summary>
	public class PatchLoaderForm : Form
	{
		public string m_TempFolder = Path.Combine(Path.GetTempPath(), "CreationMaster07Patch");

		public CheckBox checkPlayerDatabase, checkPlayerHead, checkPlayerMiniface;
		public CheckBox checkTeamDatabase, checkTeamLinkedPlayers, checkTeamKits, checkTeamMinikits,
			checkTeamFlags, checkTeamGameLogo, checkTeamGuiLogo, checkTeamGuiBanner;
		public CheckBox checkLeagueDatabase, checkLeagueLinkedTeams, checkLeagueLogo, checkLeagueBanner;
		public CheckBox checkCountryDatabase, checkCountryBanners, checkCountryMap;
		public CheckBox checkStadiumDatabase, checkStadiumPreview, checkStadiumBackground, checkStadiumModel,
			checkStadiumOthers;
		public CheckBox checkRefereeDatabase, checkRefereeHead;
		public CheckBox checkSponsorLogo;
		public CheckBox checkTournamentDatabase, checkTournamentTrophy;

		private ListView listItems = new ListView();
		private FlowLayoutPanel panelParts = new FlowLayoutPanel();
		private DataSet m_Fifa = new DataSet();
		private DataSet m_Lang = new DataSet();
		private ArrayList m_Items = new ArrayList();

		// Each item is imported after those it links to; a team's players come before the team.
		private static readonly string[] s_ImportOrder = { "Country", "Stadium", "Formation", "Referee", "Sponsor",
			"Ball", "Adboard", "JerseyFont", "ShortsFont", "Shoes", "Net", "Grass", "Player", "Team", "League", "Tournament" };

		// The types with a table of their own, and the table.
		private static readonly string[,] s_Tables = { { "Player", "players" }, { "Team", "teams" },
			{ "League", "leagues" }, { "Country", "country" }, { "Stadium", "stadiums" }, { "Referee", "referees" },
			{ "Formation", "formations" }, { "Sponsor", "career_sponsors" } };

		// The texture-only types, found by their art files.
		private static readonly string[] s_ArtTypes = { "Ball", "Adboard", "JerseyFont", "ShortsFont", "Shoes", "Net", "Grass" };
		private static readonly Converter<int, string>[] s_ArtNames = { Ball.BallTextureFileName, Adboard.AdboardFileName,
			JerseyFont.JerseyFontFileName, ShortsFont.ShortsFontFileName, Shoes.ShoesFileName, Net.NetFileName, Grass.GrassFileName };

		public PatchLoaderForm()
		{
			Text = "Import patch";
			ClientSize = new Size(900, 560);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			listItems.SetBounds(12, 12, 520, 496);
			listItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listItems.View = View.Details;
			listItems.CheckBoxes = true;
			listItems.FullRowSelect = true;
			listItems.Columns.Add("Item", 90);
			listItems.Columns.Add("Patch", 170);
			listItems.Columns.Add("Id", 60);
			listItems.Columns.Add("Imported as", 180);
			panelParts.SetBounds(544, 12, 344, 496);
			panelParts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			panelParts.FlowDirection = FlowDirection.TopDown;
			panelParts.AutoScroll = true;
			checkPlayerDatabase = Part("Player: database");
			checkPlayerHead = Part("Player: head");
			checkPlayerMiniface = Part("Player: miniface");
			checkTeamDatabase = Part("Team: database");
			checkTeamLinkedPlayers = Part("Team: linked players");
			checkTeamKits = Part("Team: kits");
			checkTeamMinikits = Part("Team: minikits");
			checkTeamFlags = Part("Team: flags");
			checkTeamGameLogo = Part("Team: game logo");
			checkTeamGuiLogo = Part("Team: menu logo");
			checkTeamGuiBanner = Part("Team: menu banner");
			checkLeagueDatabase = Part("League: database");
			checkLeagueLinkedTeams = Part("League: linked teams");
			checkLeagueLogo = Part("League: logo");
			checkLeagueBanner = Part("League: banner");
			checkCountryDatabase = Part("Country: database");
			checkCountryBanners = Part("Country: banners");
			checkCountryMap = Part("Country: map");
			checkStadiumDatabase = Part("Stadium: database");
			checkStadiumPreview = Part("Stadium: preview");
			checkStadiumBackground = Part("Stadium: background");
			checkStadiumModel = Part("Stadium: model");
			checkStadiumOthers = Part("Stadium: others");
			checkRefereeDatabase = Part("Referee: database");
			checkRefereeHead = Part("Referee: head");
			checkSponsorLogo = Part("Sponsor: logo");
			checkTournamentDatabase = Part("Tournament: database");
			checkTournamentTrophy = Part("Tournament: trophy");

			Button replace = Button("Replace", 12, delegate { Switch(false); });
			Button add = Button("Add new", 93, delegate { Switch(true); });
			Button import = Button("Import", 732, delegate
			{
				ImportPatch();
				DialogResult = DialogResult.OK;
			});
			Button cancel = Button("Cancel", 813, null);
			cancel.DialogResult = DialogResult.Cancel;
			replace.Anchor = add.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			CancelButton = cancel;
			Controls.AddRange(new Control[] { listItems, panelParts });
			FormClosed += delegate
			{
				if (DialogResult != DialogResult.OK)
					foreach (PatchedObject item in m_Items)
						if (item.IsNew)
							item.RemoveNewObject();
				if (Directory.Exists(m_TempFolder))
					Directory.Delete(m_TempFolder, true);
			};
		}

		private CheckBox Part(string text)
		{
			CheckBox check = new CheckBox();
			check.Text = text;
			check.Checked = true;
			check.Width = 160;
			panelParts.Controls.Add(check);
			return check;
		}

		private Button Button(string text, int x, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.SetBounds(x, 520, 75, 26);
			button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			if (click != null)
				button.Click += click;
			Controls.Add(button);
			return button;
		}

		/// <summary>
		/// Extracts the patch into the temporary folder, reads its tables and makes and assigns
		/// one item for each object it holds. False, after a message, when it holds no tables.
		/// </summary>
		public bool LoadPatch(string fileName)
		{
			if (Directory.Exists(m_TempFolder))
				Directory.Delete(m_TempFolder, true);
			Directory.CreateDirectory(m_TempFolder);
			try
			{
				using (ZipInputStream zip = new ZipInputStream(File.OpenRead(fileName)))
				{
					ZipEntry entry;
					while ((entry = zip.GetNextEntry()) != null)
					{
						// The files are extracted flat: the import looks for them by name alone.
						string name = Path.GetFileName(entry.Name.Replace('\\', '/'));
						if (name == "")
							continue;
						using (FileStream file = File.Create(Path.Combine(m_TempFolder, name)))
						{
							byte[] data = new byte[4096];
							int size;
							while ((size = zip.Read(data, 0, data.Length)) > 0)
								file.Write(data, 0, size);
						}
					}
				}
			}
			catch (ZipException)
			{
			}
			string fifaXml = Path.Combine(m_TempFolder, "fifa.xml");
			if (!File.Exists(fifaXml))
			{
				CM07.m_UserMessages.ShowMessage(10010);
				return false;
			}
			m_Fifa.ReadXml(fifaXml);
			string langXml = Path.Combine(m_TempFolder, "language.xml");
			if (File.Exists(langXml))
				m_Lang.ReadXml(langXml);

			for (int t = 0; t < s_Tables.GetLength(0); t++)
			{
				string type = s_Tables[t, 0];
				DataTable table = m_Fifa.Tables[s_Tables[t, 1]];
				if (table == null || (type == "Sponsor" && CM07.m_IsUCL07))
					continue;
				TableDescriptor descriptor = CM07.m_FifaDbFile.TableDescriptor[CM07.m_FifaDbFile.GetTableIndex(table.TableName)];
				foreach (DataRow row in table.Rows)
				{
					Record r = new Record(descriptor);
					r.ConvertFromDataRow(row);
					string name = r.StringField.Length == 0 ? r.KeyField[0].ToString() : r.StringField[0];
					if (type == "Player" || type == "Referee")
						name = r.StringField[1] + " " + r.StringField[0];
					m_Items.Add(new PatchedObject(type, name, r.KeyField[0]));
				}
			}
			TournamentList tournaments = PatchTournaments();
			if (tournaments != null)
				foreach (Tournament tournament in tournaments)
					m_Items.Add(new PatchedObject("Tournament", tournament.m_ShortName, tournament.m_TournamentId));
			foreach (string file in Directory.GetFiles(m_TempFolder, "t*__*.fsh"))
			{
				// A texture-only item's id is the number after "__", or a grass's three numbers.
				string name = Path.GetFileName(file);
				string[] n = Path.GetFileNameWithoutExtension(name).Substring(name.IndexOf("__") + 2).Split('_');
				int a, b, c;
				if (!int.TryParse(n[0], out a))
					continue;
				if (n.Length == 3 && int.TryParse(n[1], out b) && int.TryParse(n[2], out c))
					a = Grass.ComputeGrassId(a, b, 2 - c);
				for (int i = 0; i < s_ArtTypes.Length; i++)
					if (s_ArtNames[i](a) == name)
						m_Items.Add(new PatchedObject(s_ArtTypes[i], name, a));
			}

			// Every item is assigned before any is imported, so that CrossReference maps all ids.
			listItems.BeginUpdate();
			foreach (PatchedObject item in m_Items)
			{
				item.AssignObject();
				ListViewItem listItem = new ListViewItem(new string[] { item.Type, item.Name, item.Id.ToString(), "" });
				listItem.Tag = item;
				listItem.Checked = true;
				listItems.Items.Add(listItem);
				ShowItem(listItem);
			}
			listItems.EndUpdate();
			return true;
		}

		// The patch's tournaments, read from its own rtsg and team_lookup tables.
		private TournamentList PatchTournaments()
		{
			if (m_Fifa.Tables["rtsg"] == null || m_Fifa.Tables["team_lookup"] == null)
				return null;
			return new TournamentList(PatchTable("team_lookup", CM07.m_FifaDbFile, TI.team_lookup),
				PatchTable("rtsg", CM07.m_FifaDbFile, TI.rtsg), PatchTable("language", CM07.m_LangDbFile, TI.lang),
				PatchTable("finalstadiums", CM07.m_FifaDbFile, TI.finalstadiums));
		}

		private Table PatchTable(string name, DbFile dbFile, int index)
		{
			Table table = new Table(dbFile.TableDescriptor[index]);
			DataTable dataTable = (dbFile == CM07.m_LangDbFile ? m_Lang : m_Fifa).Tables[name];
			if (dataTable != null)
				table.ConvertFromDataTable(dataTable);
			return table;
		}

		private static void ShowItem(ListViewItem listItem)
		{
			PatchedObject item = (PatchedObject)listItem.Tag;
			object used = item.GetUsedObject();
			listItem.ForeColor = item.GetColor();
			listItem.SubItems[3].Text = used == null ? "" : (item.IsNew ? "new: " : "") + used + " (" + item.ImportId + ")";
		}

		// Switches the selected items between adding a new object and replacing the matching one.
		private void Switch(bool toNew)
		{
			foreach (ListViewItem listItem in listItems.SelectedItems)
			{
				PatchedObject item = (PatchedObject)listItem.Tag;
				if (toNew)
					item.UseNewObject();
				else
					item.UseReplacedObject();
				ShowItem(listItem);
			}
		}

		/// <summary>The id an object of the patch takes in the database: its item's, or its own when no item maps it.</summary>
		public int CrossReference(string type, int id)
		{
			foreach (PatchedObject item in m_Items)
				if (item.Type == type && item.Id == id)
					return item.ImportId;
			return id;
		}

		public bool IsItemChecked(string type, string name)
		{
			foreach (ListViewItem listItem in listItems.Items)
			{
				PatchedObject item = (PatchedObject)listItem.Tag;
				if (item.Type == type && item.Name == name)
					return listItem.Checked;
			}
			return false;
		}

		/// <summary>Imports the ticked items in the order their links need, then drops the new objects not used.</summary>
		public void ImportPatch()
		{
			foreach (string type in s_ImportOrder)
				foreach (ListViewItem listItem in listItems.Items)
				{
					PatchedObject item = (PatchedObject)listItem.Tag;
					if (item.Type == type && listItem.Checked)
						item.Import(m_Fifa, m_Lang);
				}
			foreach (ListViewItem listItem in listItems.Items)
			{
				PatchedObject item = (PatchedObject)listItem.Tag;
				if (listItem.Checked)
					item.RemoveNewObjectIfUnused();
				else if (item.IsNew)
					item.RemoveNewObject();
			}
		}
	}
}
