using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FifaFileLibrary07;

namespace CreationMaster07
{
	/// <summary>
	/// The database editor: the game folder it opened (database, language database, archive
	/// index), every list built from them, and the helpers that read and write pictures and
	/// models in the game's archives (zdata, through the index) and in its gui folder (one
	/// image file in a .big per picture).
	/// </summary>
	public partial class CM07 : Form
	{
		public static CM07 s_Instance;
		public static string m_LaunchDir = Environment.CurrentDirectory;
		public static string m_GameDir;
		public static bool m_IsUCL07;
		public static bool m_RefreshTeam;
		public static UserMessage m_UserMessages = new UserMessage();

		public static DbFile m_FifaDbFile;
		public static DbFile m_LangDbFile;
		public static FatFile m_FatFile;
		public static Color[] m_ColorList;

		public static CountryList m_CountryList;
		public static TeamList m_TeamList;
		public static PlayerList m_PlayerList;
		public static LeagueList m_LeagueList;
		public static StadiumList m_StadiumList;
		public static RefereeList m_RefereeList;
		public static FormationList m_FormationList;
		public static SponsorList m_SponsorList;
		public static TournamentList m_TournamentList;
		public static RewardList m_RewardList;
		public static BallList m_BallList;
		public static AdboardList m_AdboardList;
		public static JerseyFontList m_JerseyFontList;
		public static ShortsFontList m_ShortsFontList;
		public static ShoesList m_ShoesList;
		public static NetList m_NetList;
		public static GrassList m_GrassList;
		public static TournamentForm m_TournamentForm;
		public static PatchLoaderForm m_PatchLoaderForm;

		public static string FifaDbFileName(string gameDir)
		{
			return gameDir + "\\data\\cmn\\fifa.db";
		}

		public static string LangDbFileName(string gameDir)
		{
			return gameDir + "\\data\\loc\\eng.db";
		}

		#region Load and save
		/// <summary>
		/// Opens a game folder: the index, the database and the language database, then every
		/// list in the order their links need. False, after a message, when there is no database.
		/// </summary>
		public static bool LoadGameFolder(string gameDir)
		{
			DbFile fifa = new DbFile(FifaDbFileName(gameDir));
			DbFile lang = new DbFile(LangDbFileName(gameDir));
			if (fifa.NTables == 0 || lang.NTables == 0)
			{
				m_UserMessages.ShowMessage(10000);
				return false;
			}
			m_GameDir = gameDir;
			m_FatFile = new FatFile(gameDir + "\\data\\fifa.fat");
			m_FifaDbFile = fifa;
			m_LangDbFile = lang;
			m_IsUCL07 = fifa.GetTableIndex("balls") >= 0;
			if (m_IsUCL07)
				TI.InitTIAsUCL07(fifa);
			else
				TI.InitTIAsFIFA07(fifa);

			Table colors = fifa.Table[TI.coloridtorgb];
			int ncolors = 0;
			for (int i = 0; i < colors.NRecords; i++)
				ncolors = Math.Max(ncolors, colors.Records[i].KeyField[0]);
			m_ColorList = new Color[ncolors];
			for (int i = 0; i < colors.NRecords; i++)
			{
				Record r = colors.Records[i];
				if (r.KeyField[0] >= 1)
					m_ColorList[r.KeyField[0] - 1] = Color.FromArgb(r.IntField[0], r.IntField[2], r.IntField[1]);
			}

			m_CountryList = new CountryList(fifa, lang);
			m_FormationList = new FormationList(fifa);
			m_StadiumList = new StadiumList(fifa, lang);
			m_RefereeList = new RefereeList(fifa);
			m_BallList = new BallList(MinValue(TI.teams, 1), MaxValue(TI.teams, 1));
			if (m_IsUCL07)
				m_BallList.Load(fifa, lang);
			m_AdboardList = new AdboardList(MinValue(TI.teams, 2), MaxValue(TI.teams, 2));
			m_NetList = new NetList(MinValue(TI.stadiums, 6), MaxValue(TI.stadiums, 6));
			m_JerseyFontList = new JerseyFontList(MinValue(TI.teamkits, 28), MaxValue(TI.teamkits, 28));
			m_ShortsFontList = new ShortsFontList(MinValue(TI.teamkits, 29), MaxValue(TI.teamkits, 29));
			m_ShoesList = new ShoesList(MinValue(TI.players, 22), MaxValue(TI.players, 22));
			m_GrassList = new GrassList();
			m_PlayerList = new PlayerList(fifa);
			m_TeamList = new TeamList(fifa, lang);
			m_TeamList.LoadFromTeamCountry(fifa);
			m_TeamList.LoadFromInternationalIds(fifa);
			m_TeamList.LoadFromTeamKits(fifa);
			m_TeamList.LoadFromTeamplayerlinks(fifa);
			m_TeamList.LoadFromTeamwrite(fifa);
			foreach (Team team in m_TeamList)
			{
				team.SearchStadiums();
				team.SearchOpponent();
				team.SearchSignCountries();
			}
			foreach (Player player in m_PlayerList)
				player.SearchWouldTeams();
			m_StadiumList.LoadHomeTeam();
			foreach (Country country in m_CountryList)
				country.SearchNationalTeam();
			m_LeagueList = new LeagueList(fifa, lang);
			m_TournamentList = new TournamentList(fifa, lang);
			if (!m_IsUCL07)
				m_SponsorList = new SponsorList(fifa, lang);
			m_RewardList = new RewardList(fifa);
			if (m_TournamentForm == null)
				m_TournamentForm = new TournamentForm();
			return true;
		}

		// The asset lists scan ids from the minimum up to the maximum of the field that holds them.
		private static int MinValue(int table, int field)
		{
			return m_FifaDbFile.Table[table].TableDescriptor.MinValues[field];
		}

		private static int MaxValue(int table, int field)
		{
			return m_FifaDbFile.Table[table].TableDescriptor.MaxValues[field] + 1;
		}

		/// <summary>
		/// Writes every list back (countries before teams, teams before referees, as their
		/// shared tables need), then the two database files.
		/// </summary>
		public static void SaveGameFolder()
		{
			DbFile fifa = m_FifaDbFile, lang = m_LangDbFile;
			m_PlayerList.Save(fifa);
			m_CountryList.Save(fifa, lang);
			m_TeamList.Save(fifa, lang);
			m_RefereeList.Save(fifa);
			m_StadiumList.Save(fifa, lang);
			m_LeagueList.Save(fifa, lang);
			m_FormationList.Save(fifa);
			m_TournamentList.Save(fifa, lang);
			m_RewardList.Save(fifa);
			if (!m_IsUCL07)
				m_SponsorList.Save(fifa, lang);
			else
				m_BallList.Save(fifa, lang);
			lang.Table[TI.lang].SortByKeys();
			fifa.Save(FifaDbFileName(m_GameDir));
			lang.Save(LangDbFileName(m_GameDir));
		}
		#endregion

		#region Archives (zdata)
		// The images of an image file's bytes, read through a temporary file.
		private static Bitmap[] GetBitmaps(byte[] bytes)
		{
			string temp = Path.GetTempFileName();
			File.WriteAllBytes(temp, bytes);
			Fsh fsh = new Fsh(temp);
			File.Delete(temp);
			Bitmap[] bitmaps = new Bitmap[fsh.NImages];
			for (int i = 0; i < bitmaps.Length; i++)
				bitmaps[i] = fsh.GetBitmap(i);
			return bitmaps.Length > 0 ? bitmaps : null;
		}

		// A temporary image file holding the bitmaps, in the formats of the template's images.
		private static string MakeFsh(FifaFile template, Bitmap[] bitmaps)
		{
			string temp = Path.GetTempFileName();
			if (template != null)
				File.WriteAllBytes(temp, template.GetBytes());
			Fsh fsh = new Fsh(temp);
			fsh.ReplaceBitmaps(bitmaps);
			fsh.Save();
			return temp;
		}

		public static FifaFile GetFileFromZdata(string fileName)
		{
			return m_FatFile.GetArchivedFile(fileName);
		}

		public static Bitmap[] GetBmpsFromZdata(string fileName)
		{
			FifaFile file = GetFileFromZdata(fileName);
			return file == null ? null : GetBitmaps(file.GetBytes());
		}

		public static Bitmap GetBmpFromZdata(string fileName, int index)
		{
			return ImageAt(GetBmpsFromZdata(fileName), index);
		}

		// One image of a file's images, or null when there is no such image.
		private static Bitmap ImageAt(Bitmap[] bitmaps, int index)
		{
			return (bitmaps == null || index >= bitmaps.Length) ? null : bitmaps[index];
		}

		/// <summary>The pattern names the file with "#" for the id; an existing file keeps its image formats.</summary>
		public static bool ImportBmpsIntoZdata(string pattern, int id, Bitmap[] bitmaps)
		{
			string fileName = pattern.Replace("#", id.ToString());
			return m_FatFile.ImportFileAs(MakeFsh(GetFileFromZdata(fileName), bitmaps), fileName, true, true);
		}

		public static bool ImportBmpIntoZdata(string pattern, int id, Bitmap bitmap)
		{
			return ImportBmpsIntoZdata(pattern, id, new Bitmap[] { bitmap });
		}

		public static bool ImportFshIntoZdataAs(Fsh fsh, string fileName)
		{
			return m_FatFile.ImportFileAs(fsh.FileName, fileName, false, true);
		}

		public static bool ImportFileIntoZdataAs(string srcFileName, string fileName, bool delete, bool compress)
		{
			return m_FatFile.ImportFileAs(srcFileName, fileName, delete, compress);
		}

		public static bool ImportFileIntoZdata(string srcFileName, bool delete, bool compress)
		{
			return m_FatFile.ImportFile(srcFileName, delete, compress);
		}

		public static bool ExportFileFromZdata(string fileName, string exportDir)
		{
			Directory.CreateDirectory(exportDir);
			return m_FatFile.ExportFile(fileName, exportDir);
		}

		public static bool DeleteFromZdata(string fileName)
		{
			return fileName != null && m_FatFile.DeleteFile(fileName);
		}
		#endregion

		#region Gui folder
		// The one image file of a gui .big, or null.
		private static FifaFile GetGuiFsh(string bigPath)
		{
			string path = m_GameDir + "\\" + bigPath;
			if (!File.Exists(path))
				return null;
			FifaFile[] files = new FifaBigFile(path).GetArchivedFiles("*.fsh");
			return files.Length > 0 ? files[0] : null;
		}

		public static Bitmap GetBmpFromGui(string bigPath)
		{
			return GetBmpFromGui(bigPath, 0);
		}

		public static Bitmap GetBmpFromGui(string bigPath, int index)
		{
			FifaFile file = GetGuiFsh(bigPath);
			return ImageAt(file == null ? null : GetBitmaps(file.GetBytes()), index);
		}

		// The pattern's base name with the id; a mini kit's ("j") takes five digits.
		private static string GuiName(string pattern, int id)
		{
			return pattern.Replace("#", pattern.StartsWith("j") ? id.ToString("D5") : id.ToString());
		}

		// Stores the image file as <guiDir><name>.big holding <name>.fsh.
		private static bool ImportIntoGui(string fshFileName, string name, string guiDir)
		{
			string path = m_GameDir + "\\" + guiDir + name + ".big";
			Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
			if (!File.Exists(path))
				File.WriteAllBytes(path, new byte[1]);
			FifaBigFile big = new FifaBigFile(path);
			big.ImportFileAs(fshFileName, name + ".fsh", false);
			big.Save();
			return true;
		}

		// The bitmap becomes image index of the file; the images before it are kept, or blank in a new file.
		public static bool ImportBmpIntoGui(string pattern, int id, Bitmap bitmap, string guiDir, int index = 0)
		{
			string name = GuiName(pattern, id);
			Bitmap[] bitmaps = new Bitmap[index + 1];
			bitmaps[index] = bitmap;
			string temp = MakeFsh(GetGuiFsh(guiDir + name + ".big"), bitmaps);
			bool ok = ImportIntoGui(temp, name, guiDir);
			File.Delete(temp);
			return ok;
		}

		public static bool ImportFshIntoGui(string pattern, int id, Fsh fsh, string guiDir)
		{
			return ImportIntoGui(fsh.FileName, GuiName(pattern, id), guiDir);
		}

		public static bool DeleteFileFromGui(string bigPath)
		{
			string path = m_GameDir + "\\" + bigPath;
			if (!File.Exists(path))
				return false;
			File.Delete(path);
			return true;
		}

		/// <summary>Writes the image file of baseName.big as exportDir + its last segment + ".fsh".</summary>
		public static bool ExportFromGui(string baseName, string exportDir)
		{
			FifaFile file = GetGuiFsh(baseName + ".big");
			if (file == null)
				return false;
			Directory.CreateDirectory(exportDir);
			File.WriteAllBytes(Path.Combine(exportDir, Path.GetFileName(baseName) + ".fsh"), file.GetBytes());
			return true;
		}
		#endregion

		#region Dialogs
		/// <summary>
		/// A picture the user picks, if it is width x height; otherwise a message and null. The
		/// last two numbers tell the kind of target; they are not checked.
		/// </summary>
		public static Bitmap BrowseAndCheckBitmap(int width, int height, int kind, int alpha)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Pictures (*.bmp;*.png)|*.bmp;*.png|All files (*.*)|*.*";
			if (dialog.ShowDialog() != DialogResult.OK)
				return null;
			Bitmap bitmap = new Bitmap(dialog.FileName);
			if (bitmap.Width != width || bitmap.Height != height)
			{
				m_UserMessages.ShowMessage(5046, width.ToString() + " x " + height.ToString());
				return null;
			}
			return bitmap;
		}

		public static string BrowseAndCheckModel()
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Models (*.o)|*.o|All files (*.*)|*.*";
			return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
		}

		public static Fsh BrowseFsh()
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Fsh files (*.fsh)|*.fsh|All files (*.*)|*.*";
			return dialog.ShowDialog() == DialogResult.OK ? new Fsh(dialog.FileName) : null;
		}

		public static void AskAndSaveBitmap(Bitmap bitmap)
		{
			if (bitmap == null)
				return;
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Bitmaps (*.bmp)|*.bmp|Png pictures (*.png)|*.png";
			if (dialog.ShowDialog() == DialogResult.OK)
				bitmap.Save(dialog.FileName, dialog.FilterIndex == 2 ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Bmp);
		}

		public static void AskAndExportFromZdata(string fileName)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			if (dialog.ShowDialog() == DialogResult.OK)
				ExportFileFromZdata(fileName, dialog.SelectedPath + "\\");
		}

		public static void AskAndExportFromGui(string baseName)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			if (dialog.ShowDialog() == DialogResult.OK)
				ExportFromGui(baseName, dialog.SelectedPath);
		}
		#endregion
	}
}

namespace FifaLibrary
{
	// An older name of the file library, still imported by some files: an empty namespace is
	// seen only inside its own assembly, so it is declared here.
}
