/*
 * Runs the main window of an editor for an audio folder. It works in one of three modes held in
 * m_CurrentEditing: 1 for chants, 2 for commentary and 3 for songs, and only one mode is open at a
 * time. Opening a mode reads archives through the file library: audio.big with its chants.bin or
 * songlist.bin entry, or a hdr/dat archive pair for one language. The mode's lists are then filled
 * and EnablePanels shows that mode's controls, and Save writes the headers back and saves the
 * archives. Toolbar tags and menu items route to shared import, export, edit and remove methods,
 * which convert sounds with the external sx tool in the launch folder. An external editor is
 * started for edits, and when it exits the changed file is imported. Patches are zip files that
 * hold an XML table of references and the sound files they need.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Diagnostics; 
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;

using FifaFileLibrary07;
using FileMaster07;

namespace SoundMaster
{
	/// <summary>
	/// Main form of the audio editor.
	/// </summary>
	public class SoundMasterForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.Label labelAudio;
		private System.Windows.Forms.TextBox textAudioFolder;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.MenuItem menuOpen;
		private System.Windows.Forms.MenuItem menuEngComm;
		private System.Windows.Forms.MenuItem menuFraComm;
		private System.Windows.Forms.MenuItem menuGerComm;
		private System.Windows.Forms.MenuItem menuItaComm;
		private System.Windows.Forms.MenuItem menuSpaComm;
		private System.Windows.Forms.MenuItem menuSave;
		private System.Windows.Forms.MenuItem menuClose;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuHelpFile;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.MenuItem menuOptions;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label labelTeamId;
		private System.Windows.Forms.Label labelChantType;
		private System.Windows.Forms.Label labelEvent;
		private System.Windows.Forms.Panel panelLeftTop;
		private System.Windows.Forms.Splitter splitterH2;
		private System.Windows.Forms.ToolBar toolBarLeft;
		private System.Windows.Forms.ToolBar toolBarRight;
		private System.Windows.Forms.Panel panelChantDetails;
		private System.Windows.Forms.TreeView treeViewLeft;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboChantNames;
		private System.Windows.Forms.ToolBarButton buttonExportSound;
		private System.Windows.Forms.ToolBarButton buttonRenameSound;
		private System.Windows.Forms.ToolBarButton buttonRemoveSound;
		private System.Windows.Forms.ToolBarButton buttonAddChant;
		private System.Windows.Forms.ToolBarButton buttonRemoveChant;
		private System.Windows.Forms.ListBox listSound;
		private System.Windows.Forms.ListView listChants;
		private System.Windows.Forms.ColumnHeader headerName;
		private System.Windows.Forms.ColumnHeader headerType;
		private System.Windows.Forms.ColumnHeader headerId;
		private System.Windows.Forms.ColumnHeader headerEvent;
		private System.Windows.Forms.ToolBarButton buttonCloneChant;
		/// <summary>
		/// Shared by the Browse button and the temp-folder menu, each of which sets its path,
		/// description and new-folder button before showing it.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.ToolBarButton buttonEditSound;
		/// <summary>
		/// One process object serves every sx conversion. Each caller rewrites StartInfo before
		/// Start and waits for exit, so conversions run one after another.
		/// </summary>
		private System.Diagnostics.Process processSX;
		/// <summary>
		/// InitializeComponent turns on EnableRaisingEvents and sets this form as
		/// SynchronizingObject, so processAudacity_Exited runs on the UI thread when the editor
		/// closes.
		/// </summary>
		private System.Diagnostics.Process processAudacity;
		private System.Windows.Forms.ToolBarButton buttonImportNewSound;

		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ComboBox comboIdentifier;
		private System.Windows.Forms.ComboBox comboEvent;
		private System.Windows.Forms.ComboBox comboChantType;
		private System.Windows.Forms.ListBox listSpeech;
		private System.Windows.Forms.MenuItem menuDutCommentary;
		private System.Windows.Forms.ToolBarButton buttonImportSpeech;
		private System.Windows.Forms.ToolBarButton buttonExportSpeech;
		private System.Windows.Forms.ToolBarButton buttonClonePlayer;
		private System.Windows.Forms.ToolBarButton buttonRemovePlayer;
		private System.Windows.Forms.ToolBarButton buttonImportPlayer;
		private System.Windows.Forms.ToolBarButton buttonSep1;
		private System.Windows.Forms.ToolBarButton buttonSep2;
		private System.Windows.Forms.ToolBarButton buttonImportAsf;
		private System.Windows.Forms.ToolBarButton buttonExportAsf;
		private System.Windows.Forms.ToolBarButton buttonSep3;
		private System.Windows.Forms.MenuItem menuTempFolder;
		private System.Windows.Forms.MenuItem menuOpenChants;
		private System.Windows.Forms.MenuItem menuOpenCommentary;
		private System.Windows.Forms.MenuItem menuChants;
		private System.Windows.Forms.MenuItem menuCommentary;
		private System.Windows.Forms.MenuItem menuChantsImport;
		private System.Windows.Forms.MenuItem menuChantsExport;
		private System.Windows.Forms.MenuItem menuChantsEdit;
		private System.Windows.Forms.MenuItem menuNewReference;
		private System.Windows.Forms.MenuItem menuCloneReference;
		private System.Windows.Forms.MenuItem menuRemoveReference;
		private System.Windows.Forms.MenuItem menuChantsRemove;
		private System.Windows.Forms.MenuItem menuImportSound;
		private System.Windows.Forms.MenuItem menuExportSound;
		private System.Windows.Forms.MenuItem menuEditSound;
		private System.Windows.Forms.MenuItem menuImportSpeech;
		private System.Windows.Forms.MenuItem menuExportSpeech;
		private System.Windows.Forms.MenuItem menuClonePlayer;
		private System.Windows.Forms.MenuItem menuRemovePlayer;
		private System.Windows.Forms.MenuItem menuSearchPlayer;
		private System.Windows.Forms.Label labelSongInfo;
		private System.Windows.Forms.Panel panelSongDetails;
		private System.Windows.Forms.TextBox textSongInfo1;
		private System.Windows.Forms.TextBox textSongInfo2;
		private System.Windows.Forms.TextBox textSongInfo3;
		private System.Windows.Forms.Panel panelLeftBottom;
		private System.Windows.Forms.ToolBarButton buttonSearchPlayer;
		private System.Windows.Forms.MenuItem menuSongs;
		private System.Windows.Forms.MenuItem menuExportSong;
		private System.Windows.Forms.MenuItem menuImportSong;
		private System.Windows.Forms.MenuItem menuEditSonh;
		private System.Windows.Forms.MenuItem menuImportChantsAsf;
		private System.Windows.Forms.MenuItem menuImportChantsWav;
		private System.Windows.Forms.MenuItem menuExportChantsAsf;
		private System.Windows.Forms.MenuItem menuExportChantsWav;
		private System.Windows.Forms.MenuItem menuOpenSong;
		private System.Windows.Forms.MenuItem menuPorComm;
		private System.Windows.Forms.MenuItem menuDanComm;
		private System.Windows.Forms.MenuItem menuGreComm;
		private System.Windows.Forms.MenuItem menuHunComm;
		private System.Windows.Forms.MenuItem menuKorComm;
		private System.Windows.Forms.MenuItem menuMexComm;
		private System.Windows.Forms.MenuItem menuNorComm;
		private System.Windows.Forms.MenuItem menuPolComm;
		private System.Windows.Forms.MenuItem menuRusComm;
		private System.Windows.Forms.MenuItem menuBraComm;
		private System.Windows.Forms.MenuItem menuSweComm;
		private System.Windows.Forms.MenuItem menuRemoveUnusedPlayers;
		private System.Windows.Forms.MenuItem menuImportAllPlayers;
		private System.Windows.Forms.MenuItem menuEnableAllMessages;
		private System.Windows.Forms.MenuItem menuChantsPatch;
		private System.Windows.Forms.MenuItem menuCreateChantsPatch;
		private System.Windows.Forms.MenuItem menuLoadChantsPatch;
		private System.Windows.Forms.MenuItem menuCommentaryPatch;
		private System.Windows.Forms.MenuItem menuCreateCommentaryPatch;
		private System.Windows.Forms.MenuItem menuLoadCommentaryPatch;
		private System.Windows.Forms.ListView listPatchChants;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		/// <summary>
		/// The first table of each data set holds the rows of a patch: chant references for chants,
		/// header and data file names for commentary.
		/// </summary>
		private ChantsPatchDataSet chantsPatchDataSet;
		private SpeechPatchDataSet speechPatchDataSet;
		/// <summary>
		/// Shows numbered messages and returns the button the user pressed, which callers such as
		/// AskAndSave branch on.
		/// </summary>
		private UserMessage m_UserMessages = new UserMessage();

		/// <summary>
		/// Starts as the user's documents folder and is replaced by LoadOptions. Exported WAV
		/// files, edited files and sample imports all go through this folder.
		/// </summary>
		private string m_ExportFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		/// <summary>
		/// Root of the audio files. The constructor sets it, and every change to textAudioFolder
		/// replaces it at once.
		/// </summary>
		private string m_AudioFolder;
		/// <summary>
		/// The current directory at startup. sx runs here, temporary conversion files live here,
		/// and the help files are looked up here.
		/// </summary>
		private string m_LaunchDir;
		/// <summary>
		/// Exposes the launch folder. Setting it changes where later conversions and help lookups
		/// happen.
		/// </summary>
		public string LaunchDir
		{
			set { m_LaunchDir = value; }
			get { return m_LaunchDir; }
		}
		/// <summary>
		/// Derived once, in the constructor, as SM07Temp under the export folder. Patch creation
		/// and loading delete and recreate it.
		/// </summary>
		private string m_TempFolder;
		/// <summary>
		/// 0 when nothing is open, 1 for chants, 2 for commentary, 3 for songs. The toolbar,
		/// double-click, save and editor-exit handlers switch on it.
		/// </summary>
		private int m_CurrentEditing;
		private AboutForm m_AboutForm = new AboutForm();
		/// <summary>
		/// Reopened from disk each time a mode is opened. Chant and song saves write it back after
		/// the headers are saved into its entries.
		/// </summary>
		private FifaBigFile m_AudioBig;
		private FifaFile m_ChantsBin;

		/// <summary>
		/// The archive names are kept so OpenCommentaryBig can reopen the same language after a
		/// save.
		/// </summary>
		private string m_HdrBigFileName;
		private string m_DatBigFileName;
		/// <summary>
		/// m_HdrBig wraps the hdr archive stored inside audio.big, and m_DatBig is the dat archive
		/// opened as its own file in the audio folder.
		/// </summary>
		private FifaBigFile m_HdrBig;
		private FifaBigFile m_DatBig;
		/// <summary>
		/// All bank headers of the open language, the bank selected in listSpeech, and that bank's
		/// samples. The position of a sample in m_CommentarySounds equals its row in listSound.
		/// </summary>
		private CommentaryHeaders m_CommentaryHeaders;
		private CommentaryHeader m_CommentaryHeader;
		private SoundCollection m_CommentarySounds;

		/// <summary>
		/// The references read from chants.bin, and the one shown in the detail combos. Combo
		/// handlers write their changes straight into m_ChantHeader.
		/// </summary>
		private ChantHeaders m_ChantHeaders;
		private ChantHeader m_ChantHeader;
		/// <summary>
		/// The row last selected in listChants, recorded on each selection change.
		/// </summary>
		private ListViewItem m_LastSelectedItem;

		/// <summary>
		/// Chosen by OpenDb from the standard or CEP menu check.
		/// </summary>
		private string m_FifaDbFileName;
		public DbFile m_FifaDbFile;
		/// <summary>
		/// Maps player ids to "second name field, first name field (id)" text. It is public and
		/// filled by OpenDb.
		/// </summary>
		public IdMnemonic m_Players;
		private IdMnemonic m_Leagues;
		private IdMnemonic m_Teams;
		private IdMnemonic m_Regions;
		/// <summary>
		/// Tables from event ids to readable names, one per chant type. OpenChants builds them.
		/// </summary>
		private IdMnemonic m_TeamEvents;
		private IdMnemonic m_RegionEvents;
		private IdMnemonic m_PlayerEvents;
		private IdMnemonic m_LeagueEvents;

		/// <summary>
		/// True while a mode is open. Save, close, exit, form closing and opening another mode all
		/// check it before asking to save.
		/// </summary>
		private bool m_OpenFileFlag;
		/// <summary>
		/// True from the launch of the external editor until its Exited handler runs. It blocks a
		/// second edit.
		/// </summary>
		private bool m_EditFileFlag;
		/// <summary>
		/// The exported WAV being edited and its write time at launch. The Exited handler compares
		/// them to tell whether the file changed.
		/// </summary>
		private string m_EditFileName;
		private DateTime m_EditDateTime;

		/// <summary>
		/// The songlist.bin entry of audio.big, and the headers read from it. m_SongHeaders[i]
		/// belongs to the listSound row "Song n. i".
		/// </summary>
		private FifaFile m_SonglistBin;
		private SongHeaders m_SongHeaders;
		/// <summary>
		/// Created when commentary opens. Cloning and searching use it to pick a player id and
		/// name.
		/// </summary>
		private ClonePlayerForm m_ClonePlayerForm;
		private System.Windows.Forms.ListView listPatchSpeech;
		private System.Windows.Forms.MenuItem menuUseCep;
		private System.Windows.Forms.MenuItem menuUseStandard;
		/// <summary>
		/// The song selected in listSound. Importing, exporting, editing and the song info boxes
		/// act on it.
		/// </summary>
		private SongHeader m_SongHeader;

		/// <summary>
		/// Builds the controls, then works out the audio folder from the registry and loads the
		/// stored options before it derives the temp folder.
		/// </summary>
		public SoundMasterForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Read-only lookup of the game's install key under HKLM. If the key is absent, a fixed
			// default path is used instead.
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\EA SPORTS\\FIFA 07");
			if (key != null)
			{

				string folder = (string)key.GetValue("Install Dir");
				// Drops one trailing backslash so the appended "\\data\\audio" does not double it;
				// "D:\\Game\\" becomes "D:\\Game".
				if (folder.EndsWith("\\")) folder = folder.Substring(0, folder.Length-1);
			
				m_AudioFolder = folder + "\\data\\audio";
			}
			else
			{
				// Shows message 1000 and falls back to a hard-coded install path.
				m_UserMessages.ShowMessage(1000);
				m_AudioFolder = "C:\\Programmi\\EA SPORTS\\FIFA 07\\data\\audio";
			}

			// Taken before any dialog can change the current directory, so sx and the help lookup
			// keep the startup folder.
			m_LaunchDir = System.Environment.CurrentDirectory;

			// Assigning the text fires textAudioFolder_TextChanged, which writes the same path
			// back into m_AudioFolder.
			textAudioFolder.Text = m_AudioFolder;

			// When the options key is missing it is created, and CreateOptions saves the default
			// documents folder as ExportFolder.
			if (!LoadOptions())
				CreateOptions();

			// Computed after LoadOptions, so the temp folder sits under the stored export folder
			// rather than under the default one.
			m_TempFolder = m_ExportFolder + "\\SM07Temp";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose (disposing true) releases the designer's component container;
			// the base class then frees the window.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates every control and menu. The Chants, Commentary, Songs and both Patch menus start
		/// hidden, as do most toolbar buttons and lists, until EnablePanels shows the ones for the
		/// open mode. Each toolbar button carries a Tag string that the two ButtonClick handlers
		/// dispatch on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoundMasterForm));
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuOpen = new System.Windows.Forms.MenuItem();
			this.menuOpenChants = new System.Windows.Forms.MenuItem();
			this.menuOpenCommentary = new System.Windows.Forms.MenuItem();
			this.menuBraComm = new System.Windows.Forms.MenuItem();
			this.menuDanComm = new System.Windows.Forms.MenuItem();
			this.menuDutCommentary = new System.Windows.Forms.MenuItem();
			this.menuEngComm = new System.Windows.Forms.MenuItem();
			this.menuFraComm = new System.Windows.Forms.MenuItem();
			this.menuGerComm = new System.Windows.Forms.MenuItem();
			this.menuGreComm = new System.Windows.Forms.MenuItem();
			this.menuHunComm = new System.Windows.Forms.MenuItem();
			this.menuItaComm = new System.Windows.Forms.MenuItem();
			this.menuKorComm = new System.Windows.Forms.MenuItem();
			this.menuMexComm = new System.Windows.Forms.MenuItem();
			this.menuNorComm = new System.Windows.Forms.MenuItem();
			this.menuPolComm = new System.Windows.Forms.MenuItem();
			this.menuPorComm = new System.Windows.Forms.MenuItem();
			this.menuRusComm = new System.Windows.Forms.MenuItem();
			this.menuSpaComm = new System.Windows.Forms.MenuItem();
			this.menuSweComm = new System.Windows.Forms.MenuItem();
			this.menuOpenSong = new System.Windows.Forms.MenuItem();
			this.menuSave = new System.Windows.Forms.MenuItem();
			this.menuClose = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuChants = new System.Windows.Forms.MenuItem();
			this.menuChantsImport = new System.Windows.Forms.MenuItem();
			this.menuImportChantsAsf = new System.Windows.Forms.MenuItem();
			this.menuImportChantsWav = new System.Windows.Forms.MenuItem();
			this.menuChantsExport = new System.Windows.Forms.MenuItem();
			this.menuExportChantsAsf = new System.Windows.Forms.MenuItem();
			this.menuExportChantsWav = new System.Windows.Forms.MenuItem();
			this.menuChantsEdit = new System.Windows.Forms.MenuItem();
			this.menuChantsRemove = new System.Windows.Forms.MenuItem();
			this.menuNewReference = new System.Windows.Forms.MenuItem();
			this.menuCloneReference = new System.Windows.Forms.MenuItem();
			this.menuRemoveReference = new System.Windows.Forms.MenuItem();
			this.menuCommentary = new System.Windows.Forms.MenuItem();
			this.menuImportSound = new System.Windows.Forms.MenuItem();
			this.menuExportSound = new System.Windows.Forms.MenuItem();
			this.menuEditSound = new System.Windows.Forms.MenuItem();
			this.menuImportSpeech = new System.Windows.Forms.MenuItem();
			this.menuExportSpeech = new System.Windows.Forms.MenuItem();
			this.menuClonePlayer = new System.Windows.Forms.MenuItem();
			this.menuRemovePlayer = new System.Windows.Forms.MenuItem();
			this.menuSearchPlayer = new System.Windows.Forms.MenuItem();
			this.menuRemoveUnusedPlayers = new System.Windows.Forms.MenuItem();
			this.menuImportAllPlayers = new System.Windows.Forms.MenuItem();
			this.menuSongs = new System.Windows.Forms.MenuItem();
			this.menuExportSong = new System.Windows.Forms.MenuItem();
			this.menuImportSong = new System.Windows.Forms.MenuItem();
			this.menuEditSonh = new System.Windows.Forms.MenuItem();
			this.menuOptions = new System.Windows.Forms.MenuItem();
			this.menuTempFolder = new System.Windows.Forms.MenuItem();
			this.menuEnableAllMessages = new System.Windows.Forms.MenuItem();
			this.menuUseStandard = new System.Windows.Forms.MenuItem();
			this.menuUseCep = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuHelpFile = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.menuChantsPatch = new System.Windows.Forms.MenuItem();
			this.menuCreateChantsPatch = new System.Windows.Forms.MenuItem();
			this.menuLoadChantsPatch = new System.Windows.Forms.MenuItem();
			this.menuCommentaryPatch = new System.Windows.Forms.MenuItem();
			this.menuCreateCommentaryPatch = new System.Windows.Forms.MenuItem();
			this.menuLoadCommentaryPatch = new System.Windows.Forms.MenuItem();
			this.panelTop = new System.Windows.Forms.Panel();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.textAudioFolder = new System.Windows.Forms.TextBox();
			this.labelAudio = new System.Windows.Forms.Label();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.panelLeft = new System.Windows.Forms.Panel();
			this.panelLeftBottom = new System.Windows.Forms.Panel();
			this.panelChantDetails = new System.Windows.Forms.Panel();
			this.comboChantType = new System.Windows.Forms.ComboBox();
			this.comboEvent = new System.Windows.Forms.ComboBox();
			this.comboIdentifier = new System.Windows.Forms.ComboBox();
			this.comboChantNames = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelEvent = new System.Windows.Forms.Label();
			this.labelChantType = new System.Windows.Forms.Label();
			this.labelTeamId = new System.Windows.Forms.Label();
			this.panelSongDetails = new System.Windows.Forms.Panel();
			this.textSongInfo3 = new System.Windows.Forms.TextBox();
			this.textSongInfo2 = new System.Windows.Forms.TextBox();
			this.textSongInfo1 = new System.Windows.Forms.TextBox();
			this.labelSongInfo = new System.Windows.Forms.Label();
			this.splitterH2 = new System.Windows.Forms.Splitter();
			this.panelLeftTop = new System.Windows.Forms.Panel();
			this.listPatchSpeech = new System.Windows.Forms.ListView();
			this.listSpeech = new System.Windows.Forms.ListBox();
			this.listPatchChants = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.listChants = new System.Windows.Forms.ListView();
			this.headerName = new System.Windows.Forms.ColumnHeader();
			this.headerType = new System.Windows.Forms.ColumnHeader();
			this.headerId = new System.Windows.Forms.ColumnHeader();
			this.headerEvent = new System.Windows.Forms.ColumnHeader();
			this.treeViewLeft = new System.Windows.Forms.TreeView();
			this.toolBarLeft = new System.Windows.Forms.ToolBar();
			this.buttonAddChant = new System.Windows.Forms.ToolBarButton();
			this.buttonRemoveChant = new System.Windows.Forms.ToolBarButton();
			this.buttonCloneChant = new System.Windows.Forms.ToolBarButton();
			this.buttonSep1 = new System.Windows.Forms.ToolBarButton();
			this.buttonImportSpeech = new System.Windows.Forms.ToolBarButton();
			this.buttonExportSpeech = new System.Windows.Forms.ToolBarButton();
			this.buttonClonePlayer = new System.Windows.Forms.ToolBarButton();
			this.buttonRemovePlayer = new System.Windows.Forms.ToolBarButton();
			this.buttonImportPlayer = new System.Windows.Forms.ToolBarButton();
			this.buttonSearchPlayer = new System.Windows.Forms.ToolBarButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelRight = new System.Windows.Forms.Panel();
			this.listSound = new System.Windows.Forms.ListBox();
			this.toolBarRight = new System.Windows.Forms.ToolBar();
			this.buttonImportAsf = new System.Windows.Forms.ToolBarButton();
			this.buttonExportAsf = new System.Windows.Forms.ToolBarButton();
			this.buttonRemoveSound = new System.Windows.Forms.ToolBarButton();
			this.buttonSep2 = new System.Windows.Forms.ToolBarButton();
			this.buttonImportNewSound = new System.Windows.Forms.ToolBarButton();
			this.buttonExportSound = new System.Windows.Forms.ToolBarButton();
			this.buttonSep3 = new System.Windows.Forms.ToolBarButton();
			this.buttonEditSound = new System.Windows.Forms.ToolBarButton();
			this.buttonRenameSound = new System.Windows.Forms.ToolBarButton();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.processSX = new System.Diagnostics.Process();
			this.processAudacity = new System.Diagnostics.Process();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.chantsPatchDataSet = new SoundMaster.ChantsPatchDataSet();
			this.speechPatchDataSet = new SoundMaster.SpeechPatchDataSet();
			this.panelTop.SuspendLayout();
			this.panelLeft.SuspendLayout();
			this.panelLeftBottom.SuspendLayout();
			this.panelChantDetails.SuspendLayout();
			this.panelSongDetails.SuspendLayout();
			this.panelLeftTop.SuspendLayout();
			this.panelRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chantsPatchDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.speechPatchDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuFile,
																					 this.menuChants,
																					 this.menuCommentary,
																					 this.menuSongs,
																					 this.menuOptions,
																					 this.menuHelp,
																					 this.menuChantsPatch,
																					 this.menuCommentaryPatch});
			// 
			// menuFile
			// 
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuOpen,
																					 this.menuSave,
																					 this.menuClose,
																					 this.menuExit});
			this.menuFile.Text = "File";
			// 
			// menuOpen
			// 
			this.menuOpen.Index = 0;
			this.menuOpen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuOpenChants,
																					 this.menuOpenCommentary,
																					 this.menuOpenSong});
			this.menuOpen.Text = "Open";
			// 
			// menuOpenChants
			// 
			this.menuOpenChants.Index = 0;
			this.menuOpenChants.Text = "Chants";
			this.menuOpenChants.Click += new System.EventHandler(this.menuChants_Click);
			// 
			// menuOpenCommentary
			// 
			this.menuOpenCommentary.Index = 1;
			this.menuOpenCommentary.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							   this.menuBraComm,
																							   this.menuDanComm,
																							   this.menuDutCommentary,
																							   this.menuEngComm,
																							   this.menuFraComm,
																							   this.menuGerComm,
																							   this.menuGreComm,
																							   this.menuHunComm,
																							   this.menuItaComm,
																							   this.menuKorComm,
																							   this.menuMexComm,
																							   this.menuNorComm,
																							   this.menuPolComm,
																							   this.menuPorComm,
																							   this.menuRusComm,
																							   this.menuSpaComm,
																							   this.menuSweComm});
			this.menuOpenCommentary.Text = "Commentary";
			// 
			// menuBraComm
			// 
			this.menuBraComm.Index = 0;
			this.menuBraComm.Text = "Brazilian";
			this.menuBraComm.Click += new System.EventHandler(this.menuBraComm_Click);
			// 
			// menuDanComm
			// 
			this.menuDanComm.Index = 1;
			this.menuDanComm.Text = "Danish";
			this.menuDanComm.Click += new System.EventHandler(this.menuDanComm_Click);
			// 
			// menuDutCommentary
			// 
			this.menuDutCommentary.Index = 2;
			this.menuDutCommentary.Text = "Dutch";
			this.menuDutCommentary.Click += new System.EventHandler(this.menuDutCommentary_Click);
			// 
			// menuEngComm
			// 
			this.menuEngComm.Index = 3;
			this.menuEngComm.Text = "English";
			this.menuEngComm.Click += new System.EventHandler(this.menuEngComm_Click);
			// 
			// menuFraComm
			// 
			this.menuFraComm.Index = 4;
			this.menuFraComm.Text = "French";
			this.menuFraComm.Click += new System.EventHandler(this.menuFraComm_Click);
			// 
			// menuGerComm
			// 
			this.menuGerComm.Index = 5;
			this.menuGerComm.Text = "German";
			this.menuGerComm.Click += new System.EventHandler(this.menuGerComm_Click);
			// 
			// menuGreComm
			// 
			this.menuGreComm.Index = 6;
			this.menuGreComm.Text = "Greek";
			this.menuGreComm.Click += new System.EventHandler(this.menuGreComm_Click);
			// 
			// menuHunComm
			// 
			this.menuHunComm.Index = 7;
			this.menuHunComm.Text = "Hungarian";
			this.menuHunComm.Click += new System.EventHandler(this.menuHunComm_Click);
			// 
			// menuItaComm
			// 
			this.menuItaComm.Index = 8;
			this.menuItaComm.Text = "Italian";
			this.menuItaComm.Click += new System.EventHandler(this.menuItaComm_Click);
			// 
			// menuKorComm
			// 
			this.menuKorComm.Index = 9;
			this.menuKorComm.Text = "Korean";
			this.menuKorComm.Click += new System.EventHandler(this.menuKorComm_Click);
			// 
			// menuMexComm
			// 
			this.menuMexComm.Index = 10;
			this.menuMexComm.Text = "Mexican";
			this.menuMexComm.Click += new System.EventHandler(this.menuMexComm_Click);
			// 
			// menuNorComm
			// 
			this.menuNorComm.Index = 11;
			this.menuNorComm.Text = "Norwegian";
			this.menuNorComm.Click += new System.EventHandler(this.menuNorComm_Click);
			// 
			// menuPolComm
			// 
			this.menuPolComm.Index = 12;
			this.menuPolComm.Text = "Polish";
			this.menuPolComm.Click += new System.EventHandler(this.menuPolComm_Click);
			// 
			// menuPorComm
			// 
			this.menuPorComm.Index = 13;
			this.menuPorComm.Text = "Portuguese";
			this.menuPorComm.Click += new System.EventHandler(this.menuPorComm_Click);
			// 
			// menuRusComm
			// 
			this.menuRusComm.Index = 14;
			this.menuRusComm.Text = "Russian";
			this.menuRusComm.Click += new System.EventHandler(this.menuRusComm_Click);
			// 
			// menuSpaComm
			// 
			this.menuSpaComm.Index = 15;
			this.menuSpaComm.Text = "Spanish";
			this.menuSpaComm.Click += new System.EventHandler(this.menuSpaComm_Click);
			// 
			// menuSweComm
			// 
			this.menuSweComm.Index = 16;
			this.menuSweComm.Text = "Swedish";
			this.menuSweComm.Click += new System.EventHandler(this.menuSweComm_Click);
			// 
			// menuOpenSong
			// 
			this.menuOpenSong.Index = 2;
			this.menuOpenSong.Text = "Song";
			this.menuOpenSong.Click += new System.EventHandler(this.menuSong_Click);
			// 
			// menuSave
			// 
			this.menuSave.Enabled = false;
			this.menuSave.Index = 1;
			this.menuSave.Text = "Save";
			this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
			// 
			// menuClose
			// 
			this.menuClose.Enabled = false;
			this.menuClose.Index = 2;
			this.menuClose.Text = "Close";
			this.menuClose.Click += new System.EventHandler(this.menuClose_Click);
			// 
			// menuExit
			// 
			this.menuExit.Index = 3;
			this.menuExit.Text = "Exit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuChants
			// 
			this.menuChants.Index = 1;
			this.menuChants.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuChantsImport,
																					   this.menuChantsExport,
																					   this.menuChantsEdit,
																					   this.menuChantsRemove,
																					   this.menuNewReference,
																					   this.menuCloneReference,
																					   this.menuRemoveReference});
			this.menuChants.Text = "Chants";
			this.menuChants.Visible = false;
			// 
			// menuChantsImport
			// 
			this.menuChantsImport.Index = 0;
			this.menuChantsImport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuImportChantsAsf,
																							 this.menuImportChantsWav});
			this.menuChantsImport.Text = "Import Chants";
			// 
			// menuImportChantsAsf
			// 
			this.menuImportChantsAsf.Index = 0;
			this.menuImportChantsAsf.Text = "from ASF";
			this.menuImportChantsAsf.Click += new System.EventHandler(this.menuImportChantsAsf_Click);
			// 
			// menuImportChantsWav
			// 
			this.menuImportChantsWav.Index = 1;
			this.menuImportChantsWav.Text = "from WAV";
			this.menuImportChantsWav.Click += new System.EventHandler(this.menuImportChantsWav_Click);
			// 
			// menuChantsExport
			// 
			this.menuChantsExport.Index = 1;
			this.menuChantsExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuExportChantsAsf,
																							 this.menuExportChantsWav});
			this.menuChantsExport.Text = "Export Chants";
			// 
			// menuExportChantsAsf
			// 
			this.menuExportChantsAsf.Index = 0;
			this.menuExportChantsAsf.Text = "as ASF";
			this.menuExportChantsAsf.Click += new System.EventHandler(this.menuExportChantsAsf_Click);
			// 
			// menuExportChantsWav
			// 
			this.menuExportChantsWav.Index = 1;
			this.menuExportChantsWav.Text = "as WAV";
			this.menuExportChantsWav.Click += new System.EventHandler(this.menuExportChantsWav_Click);
			// 
			// menuChantsEdit
			// 
			this.menuChantsEdit.Index = 2;
			this.menuChantsEdit.Text = "Edit Chants";
			this.menuChantsEdit.Click += new System.EventHandler(this.menuChantsEdit_Click);
			// 
			// menuChantsRemove
			// 
			this.menuChantsRemove.Index = 3;
			this.menuChantsRemove.Text = "Remove Chants";
			this.menuChantsRemove.Click += new System.EventHandler(this.menuChantsRemove_Click);
			// 
			// menuNewReference
			// 
			this.menuNewReference.Index = 4;
			this.menuNewReference.Text = "New Reference";
			this.menuNewReference.Click += new System.EventHandler(this.menuNewReference_Click);
			// 
			// menuCloneReference
			// 
			this.menuCloneReference.Index = 5;
			this.menuCloneReference.Text = "Clone Reference";
			this.menuCloneReference.Click += new System.EventHandler(this.menuCloneReference_Click);
			// 
			// menuRemoveReference
			// 
			this.menuRemoveReference.Index = 6;
			this.menuRemoveReference.Text = "Remove Reference";
			this.menuRemoveReference.Click += new System.EventHandler(this.menuRemoveReference_Click);
			// 
			// menuCommentary
			// 
			this.menuCommentary.Index = 2;
			this.menuCommentary.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.menuImportSound,
																						   this.menuExportSound,
																						   this.menuEditSound,
																						   this.menuImportSpeech,
																						   this.menuExportSpeech,
																						   this.menuClonePlayer,
																						   this.menuRemovePlayer,
																						   this.menuSearchPlayer,
																						   this.menuRemoveUnusedPlayers,
																						   this.menuImportAllPlayers});
			this.menuCommentary.Text = "Commentary";
			this.menuCommentary.Visible = false;
			// 
			// menuImportSound
			// 
			this.menuImportSound.Index = 0;
			this.menuImportSound.Text = "Import Samples";
			this.menuImportSound.Click += new System.EventHandler(this.menuImportSound_Click);
			// 
			// menuExportSound
			// 
			this.menuExportSound.Index = 1;
			this.menuExportSound.Text = "Export Samples";
			this.menuExportSound.Click += new System.EventHandler(this.menuExportSound_Click);
			// 
			// menuEditSound
			// 
			this.menuEditSound.Index = 2;
			this.menuEditSound.Text = "Edit Samples";
			this.menuEditSound.Click += new System.EventHandler(this.menuEditSound_Click);
			// 
			// menuImportSpeech
			// 
			this.menuImportSpeech.Index = 3;
			this.menuImportSpeech.Text = "Import Speech";
			this.menuImportSpeech.Click += new System.EventHandler(this.menuImportSpeech_Click);
			// 
			// menuExportSpeech
			// 
			this.menuExportSpeech.Index = 4;
			this.menuExportSpeech.Text = "Export Speech";
			this.menuExportSpeech.Click += new System.EventHandler(this.menuExportSpeech_Click);
			// 
			// menuClonePlayer
			// 
			this.menuClonePlayer.Index = 5;
			this.menuClonePlayer.Text = "Clone Player";
			this.menuClonePlayer.Click += new System.EventHandler(this.menuClonePlayer_Click);
			// 
			// menuRemovePlayer
			// 
			this.menuRemovePlayer.Index = 6;
			this.menuRemovePlayer.Text = "Remove Player";
			this.menuRemovePlayer.Click += new System.EventHandler(this.menuRemovePlayer_Click);
			// 
			// menuSearchPlayer
			// 
			this.menuSearchPlayer.Index = 7;
			this.menuSearchPlayer.Text = "Search Player";
			this.menuSearchPlayer.Click += new System.EventHandler(this.menuSearchPlayer_Click);
			// 
			// menuRemoveUnusedPlayers
			// 
			this.menuRemoveUnusedPlayers.Index = 8;
			this.menuRemoveUnusedPlayers.Text = "Remove Unused Players";
			this.menuRemoveUnusedPlayers.Click += new System.EventHandler(this.menuRemoveUnusedPlayers_Click);
			// 
			// menuImportAllPlayers
			// 
			this.menuImportAllPlayers.Index = 9;
			this.menuImportAllPlayers.Text = "Import All Players";
			this.menuImportAllPlayers.Click += new System.EventHandler(this.menuImportAllPlayers_Click);
			// 
			// menuSongs
			// 
			this.menuSongs.Index = 3;
			this.menuSongs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuExportSong,
																					  this.menuImportSong,
																					  this.menuEditSonh});
			this.menuSongs.Text = "Songs";
			this.menuSongs.Visible = false;
			// 
			// menuExportSong
			// 
			this.menuExportSong.Index = 0;
			this.menuExportSong.Text = "Export Song";
			this.menuExportSong.Click += new System.EventHandler(this.menuExportSong_Click);
			// 
			// menuImportSong
			// 
			this.menuImportSong.Index = 1;
			this.menuImportSong.Text = "Import Song";
			this.menuImportSong.Click += new System.EventHandler(this.menuImportSong_Click);
			// 
			// menuEditSonh
			// 
			this.menuEditSonh.Index = 2;
			this.menuEditSonh.Text = "Edit Song";
			this.menuEditSonh.Click += new System.EventHandler(this.menuEditSonh_Click);
			// 
			// menuOptions
			// 
			this.menuOptions.Index = 4;
			this.menuOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuTempFolder,
																						this.menuEnableAllMessages,
																						this.menuUseStandard,
																						this.menuUseCep});
			this.menuOptions.Text = "Options";
			// 
			// menuTempFolder
			// 
			this.menuTempFolder.Index = 0;
			this.menuTempFolder.Text = "Temp Folder";
			this.menuTempFolder.Click += new System.EventHandler(this.menuTempFolder_Click);
			// 
			// menuEnableAllMessages
			// 
			this.menuEnableAllMessages.Index = 1;
			this.menuEnableAllMessages.Text = "Enable all messages";
			this.menuEnableAllMessages.Click += new System.EventHandler(this.menuEnableAllMessages_Click);
			// 
			// menuUseStandard
			// 
			this.menuUseStandard.Checked = true;
			this.menuUseStandard.Index = 2;
			this.menuUseStandard.Text = "Use standard database";
			this.menuUseStandard.Click += new System.EventHandler(this.menuUseStandard_Click);
			// 
			// menuUseCep
			// 
			this.menuUseCep.Index = 3;
			this.menuUseCep.Text = "Use CEP database";
			this.menuUseCep.Click += new System.EventHandler(this.menuUseCep_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.Index = 5;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuHelpFile,
																					 this.menuAbout});
			this.menuHelp.Text = "Help";
			// 
			// menuHelpFile
			// 
			this.menuHelpFile.Index = 0;
			this.menuHelpFile.Text = "Help";
			this.menuHelpFile.Click += new System.EventHandler(this.menuHelpFile_Click);
			// 
			// menuAbout
			// 
			this.menuAbout.Index = 1;
			this.menuAbout.Text = "About";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// menuChantsPatch
			// 
			this.menuChantsPatch.Index = 6;
			this.menuChantsPatch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuCreateChantsPatch,
																							this.menuLoadChantsPatch});
			this.menuChantsPatch.Text = "Patch";
			this.menuChantsPatch.Visible = false;
			// 
			// menuCreateChantsPatch
			// 
			this.menuCreateChantsPatch.Index = 0;
			this.menuCreateChantsPatch.Text = "Create Chants Patch";
			this.menuCreateChantsPatch.Click += new System.EventHandler(this.menuCreateChantsPatch_Click);
			// 
			// menuLoadChantsPatch
			// 
			this.menuLoadChantsPatch.Index = 1;
			this.menuLoadChantsPatch.Text = "Load Chants Patch";
			this.menuLoadChantsPatch.Click += new System.EventHandler(this.menuLoadChantsPatch_Click);
			// 
			// menuCommentaryPatch
			// 
			this.menuCommentaryPatch.Index = 7;
			this.menuCommentaryPatch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.menuCreateCommentaryPatch,
																								this.menuLoadCommentaryPatch});
			this.menuCommentaryPatch.Text = "Patch";
			this.menuCommentaryPatch.Visible = false;
			// 
			// menuCreateCommentaryPatch
			// 
			this.menuCreateCommentaryPatch.Index = 0;
			this.menuCreateCommentaryPatch.Text = "Create Commentary Patch";
			this.menuCreateCommentaryPatch.Click += new System.EventHandler(this.menuCreateCommentaryPatch_Click);
			// 
			// menuLoadCommentaryPatch
			// 
			this.menuLoadCommentaryPatch.Index = 1;
			this.menuLoadCommentaryPatch.Text = "Load Commentary Patch";
			this.menuLoadCommentaryPatch.Click += new System.EventHandler(this.menuLoadCommentaryPatch_Click);
			// 
			// panelTop
			// 
			this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.buttonBrowse,
																				   this.textAudioFolder,
																				   this.labelAudio});
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(704, 40);
			this.panelTop.TabIndex = 0;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(616, 8);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
			this.buttonBrowse.TabIndex = 0;
			this.buttonBrowse.Text = "Browse";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// textAudioFolder
			// 
			this.textAudioFolder.Location = new System.Drawing.Point(96, 8);
			this.textAudioFolder.Name = "textAudioFolder";
			this.textAudioFolder.Size = new System.Drawing.Size(504, 20);
			this.textAudioFolder.TabIndex = 2;
			this.textAudioFolder.Text = "textBox1";
			this.textAudioFolder.TextChanged += new System.EventHandler(this.textAudioFolder_TextChanged);
			// 
			// labelAudio
			// 
			this.labelAudio.Location = new System.Drawing.Point(8, 8);
			this.labelAudio.Name = "labelAudio";
			this.labelAudio.Size = new System.Drawing.Size(88, 24);
			this.labelAudio.TabIndex = 1;
			this.labelAudio.Text = "Audio Folder";
			this.labelAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 586);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(704, 22);
			this.statusBar.TabIndex = 1;
			this.statusBar.Text = "Ready";
			// 
			// panelLeft
			// 
			this.panelLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panelLeftBottom,
																					this.splitterH2,
																					this.panelLeftTop});
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(0, 40);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(432, 546);
			this.panelLeft.TabIndex = 2;
			// 
			// panelLeftBottom
			// 
			this.panelLeftBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.panelChantDetails,
																						  this.panelSongDetails});
			this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLeftBottom.Location = new System.Drawing.Point(0, 459);
			this.panelLeftBottom.Name = "panelLeftBottom";
			this.panelLeftBottom.Size = new System.Drawing.Size(432, 87);
			this.panelLeftBottom.TabIndex = 10;
			// 
			// panelChantDetails
			// 
			this.panelChantDetails.AutoScroll = true;
			this.panelChantDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelChantDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.comboChantType,
																							 this.comboEvent,
																							 this.comboIdentifier,
																							 this.comboChantNames,
																							 this.label1,
																							 this.labelEvent,
																							 this.labelChantType,
																							 this.labelTeamId});
			this.panelChantDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelChantDetails.Location = new System.Drawing.Point(0, 0);
			this.panelChantDetails.Name = "panelChantDetails";
			this.panelChantDetails.Size = new System.Drawing.Size(432, 87);
			this.panelChantDetails.TabIndex = 2;
			this.panelChantDetails.Visible = false;
			// 
			// comboChantType
			// 
			this.comboChantType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboChantType.Items.AddRange(new object[] {
																"Team chant",
																"Region chant",
																"Player chant",
																"League chant"});
			this.comboChantType.Location = new System.Drawing.Point(88, 32);
			this.comboChantType.Name = "comboChantType";
			this.comboChantType.Size = new System.Drawing.Size(176, 21);
			this.comboChantType.TabIndex = 1;
			this.comboChantType.SelectedIndexChanged += new System.EventHandler(this.comboChantType_SelectedIndexChanged);
			// 
			// comboEvent
			// 
			this.comboEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboEvent.Location = new System.Drawing.Point(88, 80);
			this.comboEvent.Name = "comboEvent";
			this.comboEvent.Size = new System.Drawing.Size(176, 21);
			this.comboEvent.Sorted = true;
			this.comboEvent.TabIndex = 3;
			this.comboEvent.SelectedIndexChanged += new System.EventHandler(this.comboEvent_SelectedIndexChanged);
			// 
			// comboIdentifier
			// 
			this.comboIdentifier.Location = new System.Drawing.Point(88, 56);
			this.comboIdentifier.Name = "comboIdentifier";
			this.comboIdentifier.Size = new System.Drawing.Size(176, 21);
			this.comboIdentifier.Sorted = true;
			this.comboIdentifier.TabIndex = 2;
			this.comboIdentifier.SelectedIndexChanged += new System.EventHandler(this.comboIdentifier_SelectedIndexChanged);
			// 
			// comboChantNames
			// 
			this.comboChantNames.Location = new System.Drawing.Point(88, 8);
			this.comboChantNames.Name = "comboChantNames";
			this.comboChantNames.Size = new System.Drawing.Size(176, 21);
			this.comboChantNames.Sorted = true;
			this.comboChantNames.TabIndex = 0;
			this.comboChantNames.Text = "comboBox1";
			this.comboChantNames.SelectedIndexChanged += new System.EventHandler(this.comboChantNames_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 4;
			this.label1.Text = "Chant Name";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelEvent
			// 
			this.labelEvent.Location = new System.Drawing.Point(8, 80);
			this.labelEvent.Name = "labelEvent";
			this.labelEvent.Size = new System.Drawing.Size(72, 23);
			this.labelEvent.TabIndex = 7;
			this.labelEvent.Text = "Event";
			this.labelEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelChantType
			// 
			this.labelChantType.Location = new System.Drawing.Point(8, 32);
			this.labelChantType.Name = "labelChantType";
			this.labelChantType.Size = new System.Drawing.Size(72, 23);
			this.labelChantType.TabIndex = 5;
			this.labelChantType.Text = "Chant Type";
			this.labelChantType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelTeamId
			// 
			this.labelTeamId.Location = new System.Drawing.Point(8, 56);
			this.labelTeamId.Name = "labelTeamId";
			this.labelTeamId.Size = new System.Drawing.Size(72, 23);
			this.labelTeamId.TabIndex = 6;
			this.labelTeamId.Text = "Used by";
			this.labelTeamId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSongDetails
			// 
			this.panelSongDetails.AutoScroll = true;
			this.panelSongDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelSongDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.textSongInfo3,
																						   this.textSongInfo2,
																						   this.textSongInfo1,
																						   this.labelSongInfo});
			this.panelSongDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSongDetails.Location = new System.Drawing.Point(0, 0);
			this.panelSongDetails.Name = "panelSongDetails";
			this.panelSongDetails.Size = new System.Drawing.Size(432, 87);
			this.panelSongDetails.TabIndex = 9;
			this.panelSongDetails.Visible = false;
			// 
			// textSongInfo3
			// 
			this.textSongInfo3.Location = new System.Drawing.Point(24, 80);
			this.textSongInfo3.Name = "textSongInfo3";
			this.textSongInfo3.Size = new System.Drawing.Size(376, 20);
			this.textSongInfo3.TabIndex = 11;
			this.textSongInfo3.TextChanged += new System.EventHandler(this.textSongInfo3_TextChanged);
			// 
			// textSongInfo2
			// 
			this.textSongInfo2.Location = new System.Drawing.Point(24, 56);
			this.textSongInfo2.Name = "textSongInfo2";
			this.textSongInfo2.Size = new System.Drawing.Size(376, 20);
			this.textSongInfo2.TabIndex = 10;
			this.textSongInfo2.TextChanged += new System.EventHandler(this.textSongInfo2_TextChanged);
			// 
			// textSongInfo1
			// 
			this.textSongInfo1.Location = new System.Drawing.Point(24, 32);
			this.textSongInfo1.Name = "textSongInfo1";
			this.textSongInfo1.Size = new System.Drawing.Size(376, 20);
			this.textSongInfo1.TabIndex = 9;
			this.textSongInfo1.TextChanged += new System.EventHandler(this.textSongInfo1_TextChanged);
			// 
			// labelSongInfo
			// 
			this.labelSongInfo.Location = new System.Drawing.Point(168, 8);
			this.labelSongInfo.Name = "labelSongInfo";
			this.labelSongInfo.Size = new System.Drawing.Size(72, 16);
			this.labelSongInfo.TabIndex = 8;
			this.labelSongInfo.Text = "Song Info";
			this.labelSongInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitterH2
			// 
			this.splitterH2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterH2.Location = new System.Drawing.Point(0, 456);
			this.splitterH2.Name = "splitterH2";
			this.splitterH2.Size = new System.Drawing.Size(432, 3);
			this.splitterH2.TabIndex = 1;
			this.splitterH2.TabStop = false;
			// 
			// panelLeftTop
			// 
			this.panelLeftTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelLeftTop.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.listPatchSpeech,
																					   this.listSpeech,
																					   this.listPatchChants,
																					   this.listChants,
																					   this.treeViewLeft,
																					   this.toolBarLeft});
			this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
			this.panelLeftTop.Name = "panelLeftTop";
			this.panelLeftTop.Size = new System.Drawing.Size(432, 456);
			this.panelLeftTop.TabIndex = 0;
			// 
			// listPatchSpeech
			// 
			this.listPatchSpeech.CheckBoxes = true;
			this.listPatchSpeech.Location = new System.Drawing.Point(70, 175);
			this.listPatchSpeech.Name = "listPatchSpeech";
			this.listPatchSpeech.Size = new System.Drawing.Size(317, 97);
			this.listPatchSpeech.TabIndex = 5;
			this.listPatchSpeech.UseCompatibleStateImageBehavior = false;
			this.listPatchSpeech.View = System.Windows.Forms.View.List;
			this.listPatchSpeech.Visible = false;
			// 
			// listSpeech
			// 
			this.listSpeech.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listSpeech.Location = new System.Drawing.Point(0, 46);
			this.listSpeech.Name = "listSpeech";
			this.listSpeech.Size = new System.Drawing.Size(428, 394);
			this.listSpeech.TabIndex = 3;
			this.listSpeech.Visible = false;
			this.listSpeech.SelectedIndexChanged += new System.EventHandler(this.listSpeech_SelectedIndexChanged);
			// 
			// listPatchChants
			// 
			this.listPatchChants.CheckBoxes = true;
			this.listPatchChants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.columnHeader1,
																							  this.columnHeader2,
																							  this.columnHeader3,
																							  this.columnHeader4});
			this.listPatchChants.FullRowSelect = true;
			this.listPatchChants.GridLines = true;
			this.listPatchChants.HideSelection = false;
			this.listPatchChants.Location = new System.Drawing.Point(0, 99);
			this.listPatchChants.MultiSelect = false;
			this.listPatchChants.Name = "listPatchChants";
			this.listPatchChants.Size = new System.Drawing.Size(428, 61);
			this.listPatchChants.TabIndex = 4;
			this.listPatchChants.UseCompatibleStateImageBehavior = false;
			this.listPatchChants.View = System.Windows.Forms.View.Details;
			this.listPatchChants.Visible = false;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 131;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Type";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 65;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Used by";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 93;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Event";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 98;
			// 
			// listChants
			// 
			this.listChants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.headerName,
																						 this.headerType,
																						 this.headerId,
																						 this.headerEvent});
			this.listChants.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listChants.FullRowSelect = true;
			this.listChants.GridLines = true;
			this.listChants.HideSelection = false;
			this.listChants.Location = new System.Drawing.Point(0, 46);
			this.listChants.MultiSelect = false;
			this.listChants.Name = "listChants";
			this.listChants.Size = new System.Drawing.Size(428, 406);
			this.listChants.TabIndex = 2;
			this.listChants.UseCompatibleStateImageBehavior = false;
			this.listChants.View = System.Windows.Forms.View.Details;
			this.listChants.Visible = false;
			this.listChants.SelectedIndexChanged += new System.EventHandler(this.listChants_SelectedIndexChanged);
			this.listChants.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listChants_ColumnClick);
			// 
			// headerName
			// 
			this.headerName.Text = "Name";
			this.headerName.Width = 131;
			// 
			// headerType
			// 
			this.headerType.Text = "Type";
			this.headerType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.headerType.Width = 65;
			// 
			// headerId
			// 
			this.headerId.Text = "Used by";
			this.headerId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.headerId.Width = 93;
			// 
			// headerEvent
			// 
			this.headerEvent.Text = "Event";
			this.headerEvent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.headerEvent.Width = 98;
			// 
			// treeViewLeft
			// 
			this.treeViewLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewLeft.Location = new System.Drawing.Point(0, 46);
			this.treeViewLeft.Name = "treeViewLeft";
			this.treeViewLeft.Size = new System.Drawing.Size(428, 406);
			this.treeViewLeft.TabIndex = 1;
			this.treeViewLeft.Visible = false;
			// 
			// toolBarLeft
			// 
			this.toolBarLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.toolBarLeft.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.buttonAddChant,
																							this.buttonRemoveChant,
																							this.buttonCloneChant,
																							this.buttonSep1,
																							this.buttonImportSpeech,
																							this.buttonExportSpeech,
																							this.buttonClonePlayer,
																							this.buttonRemovePlayer,
																							this.buttonImportPlayer,
																							this.buttonSearchPlayer});
			this.toolBarLeft.DropDownArrows = true;
			this.toolBarLeft.ImageList = this.imageList;
			this.toolBarLeft.Location = new System.Drawing.Point(0, 0);
			this.toolBarLeft.Name = "toolBarLeft";
			this.toolBarLeft.ShowToolTips = true;
			this.toolBarLeft.Size = new System.Drawing.Size(428, 46);
			this.toolBarLeft.TabIndex = 0;
			this.toolBarLeft.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarLeft_ButtonClick);
			// 
			// buttonAddChant
			// 
			this.buttonAddChant.ImageIndex = 3;
			this.buttonAddChant.Name = "buttonAddChant";
			this.buttonAddChant.Tag = "ADDCH";
			this.buttonAddChant.ToolTipText = "New reference to a chant";
			this.buttonAddChant.Visible = false;
			// 
			// buttonRemoveChant
			// 
			this.buttonRemoveChant.ImageIndex = 5;
			this.buttonRemoveChant.Name = "buttonRemoveChant";
			this.buttonRemoveChant.Tag = "REMCH";
			this.buttonRemoveChant.ToolTipText = "Remove reference to a chant";
			this.buttonRemoveChant.Visible = false;
			// 
			// buttonCloneChant
			// 
			this.buttonCloneChant.ImageIndex = 4;
			this.buttonCloneChant.Name = "buttonCloneChant";
			this.buttonCloneChant.Tag = "CLOCH";
			this.buttonCloneChant.ToolTipText = "Clone reference to a chant";
			this.buttonCloneChant.Visible = false;
			// 
			// buttonSep1
			// 
			this.buttonSep1.Name = "buttonSep1";
			this.buttonSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// buttonImportSpeech
			// 
			this.buttonImportSpeech.ImageIndex = 1;
			this.buttonImportSpeech.Name = "buttonImportSpeech";
			this.buttonImportSpeech.Tag = "IMPSPC";
			this.buttonImportSpeech.ToolTipText = "Import speech";
			this.buttonImportSpeech.Visible = false;
			// 
			// buttonExportSpeech
			// 
			this.buttonExportSpeech.ImageIndex = 0;
			this.buttonExportSpeech.Name = "buttonExportSpeech";
			this.buttonExportSpeech.Tag = "EXPSPC";
			this.buttonExportSpeech.ToolTipText = "Export speech";
			this.buttonExportSpeech.Visible = false;
			// 
			// buttonClonePlayer
			// 
			this.buttonClonePlayer.ImageIndex = 10;
			this.buttonClonePlayer.Name = "buttonClonePlayer";
			this.buttonClonePlayer.Tag = "CLOPLA";
			this.buttonClonePlayer.ToolTipText = "Clone player";
			this.buttonClonePlayer.Visible = false;
			// 
			// buttonRemovePlayer
			// 
			this.buttonRemovePlayer.ImageIndex = 11;
			this.buttonRemovePlayer.Name = "buttonRemovePlayer";
			this.buttonRemovePlayer.Tag = "REMPLA";
			this.buttonRemovePlayer.ToolTipText = "Remove player";
			this.buttonRemovePlayer.Visible = false;
			// 
			// buttonImportPlayer
			// 
			this.buttonImportPlayer.ImageIndex = 12;
			this.buttonImportPlayer.Name = "buttonImportPlayer";
			this.buttonImportPlayer.Tag = "IMPPLA";
			this.buttonImportPlayer.ToolTipText = "Import player";
			this.buttonImportPlayer.Visible = false;
			// 
			// buttonSearchPlayer
			// 
			this.buttonSearchPlayer.ImageIndex = 12;
			this.buttonSearchPlayer.Name = "buttonSearchPlayer";
			this.buttonSearchPlayer.Tag = "SRCPLA";
			this.buttonSearchPlayer.ToolTipText = "Search Player";
			this.buttonSearchPlayer.Visible = false;
			// 
			// imageList
			// 
			this.imageList.Images.AddStrip((System.Drawing.Image)(resources.GetObject("imageList.Strip")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			this.imageList.Images.SetKeyName(6, "");
			this.imageList.Images.SetKeyName(7, "");
			this.imageList.Images.SetKeyName(8, "");
			this.imageList.Images.SetKeyName(9, "");
			this.imageList.Images.SetKeyName(10, "");
			this.imageList.Images.SetKeyName(11, "");
			this.imageList.Images.SetKeyName(12, "");
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(432, 40);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 546);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.AutoScroll = true;
			this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelRight.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.listSound,
																					 this.toolBarRight});
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(435, 40);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(269, 546);
			this.panelRight.TabIndex = 4;
			// 
			// listSound
			// 
			this.listSound.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listSound.Location = new System.Drawing.Point(0, 46);
			this.listSound.Name = "listSound";
			this.listSound.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listSound.Size = new System.Drawing.Size(265, 485);
			this.listSound.Sorted = true;
			this.listSound.TabIndex = 2;
			this.listSound.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listSound_MouseDoubleClick);
			this.listSound.SelectedIndexChanged += new System.EventHandler(this.listSound_SelectedIndexChanged);
			// 
			// toolBarRight
			// 
			this.toolBarRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.toolBarRight.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							 this.buttonImportAsf,
																							 this.buttonExportAsf,
																							 this.buttonRemoveSound,
																							 this.buttonSep2,
																							 this.buttonImportNewSound,
																							 this.buttonExportSound,
																							 this.buttonSep3,
																							 this.buttonEditSound,
																							 this.buttonRenameSound});
			this.toolBarRight.DropDownArrows = true;
			this.toolBarRight.ImageList = this.imageList;
			this.toolBarRight.Location = new System.Drawing.Point(0, 0);
			this.toolBarRight.Name = "toolBarRight";
			this.toolBarRight.ShowToolTips = true;
			this.toolBarRight.Size = new System.Drawing.Size(265, 46);
			this.toolBarRight.TabIndex = 0;
			this.toolBarRight.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarRight_ButtonClick);
			// 
			// buttonImportAsf
			// 
			this.buttonImportAsf.ImageIndex = 1;
			this.buttonImportAsf.Name = "buttonImportAsf";
			this.buttonImportAsf.Tag = "IMPASF";
			this.buttonImportAsf.ToolTipText = "Import chants from .asf file";
			this.buttonImportAsf.Visible = false;
			// 
			// buttonExportAsf
			// 
			this.buttonExportAsf.ImageIndex = 0;
			this.buttonExportAsf.Name = "buttonExportAsf";
			this.buttonExportAsf.Tag = "EXPASF";
			this.buttonExportAsf.ToolTipText = "Export chants as .asf file";
			this.buttonExportAsf.Visible = false;
			// 
			// buttonRemoveSound
			// 
			this.buttonRemoveSound.ImageIndex = 6;
			this.buttonRemoveSound.Name = "buttonRemoveSound";
			this.buttonRemoveSound.Tag = "REMSND";
			this.buttonRemoveSound.ToolTipText = "Remove chants";
			this.buttonRemoveSound.Visible = false;
			// 
			// buttonSep2
			// 
			this.buttonSep2.Name = "buttonSep2";
			this.buttonSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// buttonImportNewSound
			// 
			this.buttonImportNewSound.ImageIndex = 9;
			this.buttonImportNewSound.Name = "buttonImportNewSound";
			this.buttonImportNewSound.Tag = "IMPSND";
			this.buttonImportNewSound.ToolTipText = "Import chants from  .wav";
			this.buttonImportNewSound.Visible = false;
			// 
			// buttonExportSound
			// 
			this.buttonExportSound.ImageIndex = 8;
			this.buttonExportSound.Name = "buttonExportSound";
			this.buttonExportSound.Tag = "EXPSND";
			this.buttonExportSound.ToolTipText = "Export chants as .wav";
			this.buttonExportSound.Visible = false;
			// 
			// buttonSep3
			// 
			this.buttonSep3.Name = "buttonSep3";
			this.buttonSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// buttonEditSound
			// 
			this.buttonEditSound.ImageIndex = 2;
			this.buttonEditSound.Name = "buttonEditSound";
			this.buttonEditSound.Tag = "EDTSND";
			this.buttonEditSound.ToolTipText = "Edit chant";
			this.buttonEditSound.Visible = false;
			// 
			// buttonRenameSound
			// 
			this.buttonRenameSound.ImageIndex = 7;
			this.buttonRenameSound.Name = "buttonRenameSound";
			this.buttonRenameSound.Tag = "RENSND";
			this.buttonRenameSound.ToolTipText = "Rename";
			this.buttonRenameSound.Visible = false;
			// 
			// processSX
			// 
			this.processSX.StartInfo.Domain = "";
			this.processSX.StartInfo.LoadUserProfile = false;
			this.processSX.StartInfo.Password = null;
			this.processSX.StartInfo.StandardErrorEncoding = null;
			this.processSX.StartInfo.StandardOutputEncoding = null;
			this.processSX.StartInfo.UserName = "";
			this.processSX.SynchronizingObject = this;
			// 
			// processAudacity
			// 
			this.processAudacity.EnableRaisingEvents = true;
			this.processAudacity.StartInfo.Domain = "";
			this.processAudacity.StartInfo.LoadUserProfile = false;
			this.processAudacity.StartInfo.Password = null;
			this.processAudacity.StartInfo.StandardErrorEncoding = null;
			this.processAudacity.StartInfo.StandardOutputEncoding = null;
			this.processAudacity.StartInfo.UserName = "";
			this.processAudacity.SynchronizingObject = this;
			this.processAudacity.Exited += new System.EventHandler(this.processAudacity_Exited);
			// 
			// chantsPatchDataSet
			// 
			this.chantsPatchDataSet.DataSetName = "ChantsPatchDataSet";
			this.chantsPatchDataSet.Locale = new System.Globalization.CultureInfo("");
			this.chantsPatchDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// speechPatchDataSet
			// 
			this.speechPatchDataSet.DataSetName = "SpeechPatchDataSet";
			this.speechPatchDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// SoundMasterForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(704, 608);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelRight,
																		  this.splitter1,
																		  this.panelLeft,
																		  this.statusBar,
																		  this.panelTop});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.Name = "SoundMasterForm";
			this.Text = "Sound Master 07";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoundMasterForm_FormClosing);
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panelLeft.ResumeLayout(false);
			this.panelLeftBottom.ResumeLayout(false);
			this.panelChantDetails.ResumeLayout(false);
			this.panelSongDetails.ResumeLayout(false);
			this.panelSongDetails.PerformLayout();
			this.panelLeftTop.ResumeLayout(false);
			this.panelLeftTop.PerformLayout();
			this.panelRight.ResumeLayout(false);
			this.panelRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chantsPatchDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.speechPatchDataSet)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment for dialogs such as the folder browser
		/// and file dialogs.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop until the form closes or Application.Exit is called from the
			// Exit menu.
			Application.Run(new SoundMasterForm());
		}

		/// <summary>
		/// Returns false when the application's HKLM key does not exist, leaving the default export
		/// folder. A key without an ExportFolder value gives null from GetValue, and that null is
		/// stored.
		/// </summary>
		public bool LoadOptions()
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fifa Master\\Sound Master 07");
			if (key == null) return false;

			string folder = (string)key.GetValue("ExportFolder");
			m_ExportFolder = folder;

			return true;

		}

		/// <summary>
		/// Opens the key for writing and stores the current export folder. It returns false,
		/// writing nothing, when the key is missing.
		/// </summary>
		public bool SaveOptions()
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fifa Master\\Sound Master 07", true);
			if (key == null) return false;

			key.SetValue("ExportFolder",m_ExportFolder);

			return true;
		}

		/// <summary>
		/// Returns true at once if the key already exists. Otherwise it creates the parent key and
		/// the application key, then saves the current export folder into the new key. It returns
		/// true on both paths.
		/// </summary>
		public bool CreateOptions()
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fifa Master\\Sound Master 07", true);
			if (key != null) return true;

			Microsoft.Win32.RegistryKey parent = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fifa Master");
			if (parent == null) Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Fifa Master");
			key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Fifa Master\\Sound Master 07");
			this.SaveOptions();
			return true;
		}

		/// <summary>
		/// Save and Close make sense only while a mode is open, so they follow the open state.
		/// </summary>
		private void EnableMenus(bool enable)
		{
			menuSave.Enabled = enable;
			menuClose.Enabled = enable;
		}

		/// <summary>
		/// Shows (enable true) or hides (false) the controls of one mode. A mode of 0 matches no
		/// case and changes nothing. In every case the database choice menus are enabled as the
		/// opposite of enable, so the database can only be switched while nothing is open.
		/// </summary>
		private void EnablePanels(bool enable, int currentEditing)
		{
			switch (currentEditing)
			{
				// Chants
				case 1:
					listChants.Visible = enable;
					panelChantDetails.Visible = enable;

					// The right list is cleared before it is shown or hidden, so sounds of the
					// previous mode never appear under chants.
					listSound.Items.Clear();
					listSound.Visible = enable;
					// Chant sounds are file names, so they are listed alphabetically while chants
					// are open.
					listSound.Sorted = enable;

					toolBarLeft.Enabled = enable;
					toolBarRight.Enabled = enable;

					buttonAddChant.Visible = enable;
					buttonAddChant.ToolTipText = "New reference to a chant";

					buttonCloneChant.Visible = enable;
					buttonCloneChant.ToolTipText = "Clone reference to a chant";

					buttonRemoveChant.Visible = enable;
					buttonRemoveChant.ToolTipText = "Remove reference to a chant";

					buttonImportAsf.Visible = enable;
					buttonImportAsf.ToolTipText = "Import chants from .asf";

					buttonExportAsf.Visible = enable;
					buttonExportAsf.ToolTipText = "Export chants as .asf";

					buttonImportNewSound.Visible = enable;
					buttonImportNewSound.ToolTipText = "Import chants from .wav";

					buttonExportSound.Visible = enable;
					buttonExportSound.ToolTipText = "Export chants as .wav";

					buttonRemoveSound.Visible = enable;
					buttonRemoveSound.ToolTipText = "Remove chants";

					buttonEditSound.Visible = enable;
					buttonEditSound.ToolTipText = "Edit a chant";

					menuChants.Visible = enable;
					menuChantsPatch.Visible = enable;

					menuUseCep.Enabled = !enable;
					menuUseStandard.Enabled = !enable;

					break;
				
				// Commentary
				case 2:
					listSpeech.Visible = enable;
					// Bank names are kept alphabetical.
					listSpeech.Sorted = true;
					
					listSound.Visible = enable;
					listSound.Items.Clear();
					// Samples must stay in index order while open, because a selected row index is
					// used directly as the sample's index. Sorted text would put "Sample 10"
					// before "Sample 2".
					listSound.Sorted = !enable;

					toolBarLeft.Enabled = enable;
					toolBarRight.Enabled = enable;
					
					buttonImportSpeech.Visible = enable;
					buttonImportSpeech.ToolTipText = "Import speech";

					buttonExportSpeech.Visible = enable;
					buttonExportSpeech.ToolTipText = "Export speech";

					buttonClonePlayer.Visible = enable;
					buttonClonePlayer.ToolTipText = "Clone player";

					buttonRemovePlayer.Visible = enable;
					buttonRemovePlayer.ToolTipText = "Remove player";
					
					buttonSearchPlayer.Visible = enable;
					buttonSearchPlayer.ToolTipText = "Search player";

					buttonImportNewSound.Visible = enable;
					buttonImportNewSound.ToolTipText = "Import samples";

					buttonExportSound.Visible = enable;
					buttonExportSound.ToolTipText = "Export samples";

					buttonEditSound.Visible = enable;
					buttonEditSound.ToolTipText = "Edit samples";

					menuCommentary.Visible = enable;
					menuCommentaryPatch.Visible = enable;

					menuUseCep.Enabled = !enable;
					menuUseStandard.Enabled = !enable;

					break;
			
				// Songs
				case 3:
					panelSongDetails.Visible = enable;

					buttonImportNewSound.Visible = enable;
					buttonImportNewSound.ToolTipText = "Import song from .wav or .mp3";
					
					buttonExportSound.Visible = enable;
					buttonExportSound.ToolTipText = "Export song as .wav";

					buttonEditSound.Visible = enable;
					buttonEditSound.ToolTipText = "Edit song";

					toolBarRight.Enabled = enable;
					listSound.Visible = enable;
					// Song rows must keep their positions, because row i is looked up as
					// m_SongHeaders[i].
					listSound.Sorted = false;

					menuSongs.Visible = enable;

					menuUseCep.Enabled = !enable;
					menuUseStandard.Enabled = !enable;

					break;
			}
		}

		/// <summary>
		/// Loads the player, team and league tables into id-to-text maps used by chant combos and
		/// player names. It returns false, after message 10000, when the file has no tables.
		/// </summary>
		private bool OpenDb()
		{
			statusBar.Text = "Opening database ...";
			
			// With the audio folder "X\\data\\audio", the standard choice reads
			// "X\\data\\audio\\..\\cmn\\fifa.db" and the CEP choice reads "X\\data\\gui\\bg3.big"
			// through the same relative step.
			if (menuUseStandard.Checked)
				m_FifaDbFileName = m_AudioFolder +"\\..\\cmn\\fifa.db";
			else 
				m_FifaDbFileName = m_AudioFolder +"\\..\\gui\\bg3.big";

			m_FifaDbFile = new DbFile(m_FifaDbFileName);
			if (m_FifaDbFile == null || m_FifaDbFile.NTables == 0)
			{
				m_UserMessages.ShowMessage(10000);
				return false;
			}

			Table teams = m_FifaDbFile.Table[TI.teams];
			Table players = m_FifaDbFile.Table[TI.players];
			Table leagues = m_FifaDbFile.Table[TI.leagues];

			// Each player's key field 0 is the id. For string fields "A" (index 0) and "B" (index
			// 1) and id 42, the text becomes "B, A (42)".
			int n = players.Records.Length;
			m_Players = new IdMnemonic(n);

			for (int i=0;i<n;i++)
			{
				Record player = players.Records[i];

				int id = player.KeyField[0];
				string mnemonic = player.StringField[1]+", "+player.StringField[0]+" ("+id.ToString()+")";
				m_Players.Add(id, mnemonic);
			}

			// Teams and leagues are labelled by their first string field only.
			n = teams.Records.Length;
			m_Teams = new IdMnemonic(n);
			for (int i=0;i<n;i++)
			{
				Record team = teams.Records[i];

				int id = team.KeyField[0];
				string mnemonic = team.StringField[0];
				m_Teams.Add(id, mnemonic);
			}

			n = leagues.Records.Length;
			m_Leagues = new IdMnemonic(n);
			for (int i=0;i<n;i++)
			{
				Record league = leagues.Records[i];

				int id = league.KeyField[0];
				string mnemonic = league.StringField[0];
				m_Leagues.Add(id, mnemonic);
			}

			statusBar.Text = "Ready";

			return true;
		}

		/// <summary>
		/// Hides the current mode. EnablePanels runs before m_CurrentEditing is reset, so it still
		/// knows which controls to hide.
		/// </summary>
		private void CloseFile()
		{
			// No more open file for editing
			m_OpenFileFlag = false;
			this.EnableMenus(false);
			this.EnablePanels(false, m_CurrentEditing);
			m_CurrentEditing = 0;
		}

		/// <summary>
		/// Returns true when it is fine to go on (saved, declined or acknowledged) and false to
		/// stay put. For chants, a failed reference check also returns false without saving.
		/// </summary>
		private bool AskAndSave()
		{
			// The answer to message 1 decides whether anything is saved.
			DialogResult result = m_UserMessages.ShowMessage(1);
							
			if (result == DialogResult.Yes)
			{
				switch (m_CurrentEditing)
				{
					case 1:
						if (!ChantsAreOk()) return false;
						this.SaveChants();
						return true;
						
					case 2:
						this.SaveCommentary();
						return true;

					case 3:
						this.SaveSongs();
						return true;
					
					default:
						return true;

				}


			}
			else if (result == DialogResult.No || result == DialogResult.OK)
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}

		/// <summary>
		/// Lists every .asf file in the audio folder without its extension. For example, "abc.asf"
		/// is listed as "abc". The same names fill the chant-name combo, because a chant header
		/// references its sound by this bare name.
		/// </summary>
		private void ChantsSoundsToPanel()	
		{
			statusBar.Text = "Listing Chants";

			listSound.BeginUpdate();
			listSound.Items.Clear();
			string[] soundsArray = Directory.GetFiles(m_AudioFolder, "*.asf");
			for (int i=0;i<soundsArray.Length;i++) soundsArray[i] = Path.GetFileNameWithoutExtension(soundsArray[i]);
			listSound.Items.AddRange(soundsArray);
			listSound.EndUpdate();
			
			comboChantNames.BeginUpdate();
			comboChantNames.Items.Clear();
			comboChantNames.Items.AddRange(soundsArray);
			comboChantNames.EndUpdate();

			statusBar.Text = "Ready";

		}

		/// <summary>
		/// Rebuilds listChants with one row per header and pre-selects the row of the current
		/// header.
		/// </summary>
		private void  ChantsHeadersToPanel()
		{
			statusBar.Text = "Listing Chants Heders";

			listChants.BeginUpdate();
			listChants.Items.Clear();
			ListViewItem item;
			foreach (ChantHeader chantHeader in m_ChantHeaders)
			{
				item = this.CHToItem(chantHeader);
				if (chantHeader == m_ChantHeader)
					item.Selected = true;
				
				listChants.Items.Add(item);
			}
			
			listChants.EndUpdate();

			statusBar.Text = "Ready";

		}

		/// <summary>
		/// Shows one reference in the detail combos. An empty name clears the name combo instead of
		/// selecting.
		/// </summary>
		private void ChantHeaderToPanel(ChantHeader h)
		{
			if (h.Name == String.Empty)
			{ 
				comboChantNames.Text = String.Empty; 
			}
			else
			{
				comboChantNames.SelectedItem = h.Name;
				// Single selection is used while the item is set, so only the chant's own sound
				// ends up selected. The extended mode is then restored.
				listSound.SelectionMode = SelectionMode.One;
				listSound.SelectedItem = h.Name;
				listSound.SelectionMode = SelectionMode.MultiExtended;
			}

			// Chant types are stored from 1 but listed from 0, so type 3 selects index 2, "Player
			// chant". If the index changes, comboChantType_SelectedIndexChanged first refills the
			// identifier and event combos with that type's entries, which the selections below
			// need.
			comboChantType.SelectedIndex = h.ChantType-1;
			int i = comboChantType.SelectedIndex;
			
			string s=null;
			switch (i)
			{
					// Team chant
				case 0:
					comboIdentifier.SelectedItem = s = m_Teams.GetMnemonic(h.Id);
					comboEvent.SelectedItem = m_TeamEvents.GetMnemonic(h.Event);
					break;

					// Region chant
				case 1:
					comboIdentifier.SelectedItem = m_Regions.GetMnemonic(h.Id);
					comboEvent.SelectedItem = m_RegionEvents.GetMnemonic(h.Event);
					break;

					// Player chant
				case 2:
					comboIdentifier.SelectedItem = s =m_Players.GetMnemonic(h.Id);
					comboEvent.SelectedItem = m_PlayerEvents.GetMnemonic(h.Event);
					break;


					// League chant
				case 3:
					comboIdentifier.SelectedItem = s =m_Leagues.GetMnemonic(h.Id);
					comboEvent.SelectedItem = m_LeagueEvents.GetMnemonic(h.Event);
					break;

			}
			// s is set for team, player and league chants. When their id has no entry, the
			// mnemonic is the text "Undefined", and the identifier box is left blank instead.
			if (s=="Undefined") comboIdentifier.Text = String.Empty;
		}

		/// <summary>
		/// Builds a row holding the name and the numeric type, id and event as text. Tag keeps the
		/// header itself, which selection handlers and patch creation read back.
		/// </summary>
		private ListViewItem CHToItem(ChantHeader h)
		{
			ListViewItem item = new ListViewItem(h.Name);
			item.Tag = h;
			item.SubItems.Add(h.ChantType.ToString());
			item.SubItems.Add(h.Id.ToString());
			item.SubItems.Add(h.Event.ToString());
			return item;
		}

		/// <summary>
		/// Player names are filled in before the headers are added, so each bank enters the list
		/// already carrying its player name.
		/// </summary>
		private void CommentaryHeadersToPanel()
		{
			listSpeech.Items.Clear();
			
			int n = m_CommentaryHeaders.Count;
			CommentaryHeader[] h = new CommentaryHeader[n];

			int k=0;
			foreach(CommentaryHeader t in m_CommentaryHeaders)
			{
				this.SetPlayerName(t);
				h[k] = t;
				k++;
			}
			listSpeech.Items.AddRange(h);

		}

		/// <summary>
		/// Names starting with pn, ab, sb or tp carry a player id after two letters, and bio names
		/// after three. For example, "pn00042" gives id 42. An id with no player leaves PlayerName
		/// empty, which RemoveUnusedPlayers later treats as unused. Nothing is set when no database
		/// has been loaded.
		/// </summary>
		private void SetPlayerName(CommentaryHeader h)
		{
			if (m_Players == null) return;
			string type = h.Name;
			if (type.StartsWith("pn") || type.StartsWith("ab") || type.StartsWith("sb") || type.StartsWith("tp"))
			{
				string id = h.Name.Substring(2,h.Name.Length-2);
				// Convert.ToInt32 throws FormatException if the rest of the name is not a number.
				int n = Convert.ToInt32(id);
				if (m_Players.GetMnemonic(n) != "Undefined")
				{
					h.PlayerName = m_Players.GetMnemonic(n);
				}
				else
				{
					h.PlayerName = "";
				}
			}
			else if (type.StartsWith("bio"))
			{
				string id = h.Name.Substring(3,h.Name.Length-3);
				int n = Convert.ToInt32(id);
				if (m_Players.GetMnemonic(n) != "Undefined")
				{
					h.PlayerName = m_Players.GetMnemonic(n);
				}
				else
				{
					h.PlayerName = "";
				}
			}

		}

		/// <summary>
		/// One row per sample, in index order, so a row's index is its position in
		/// m_CommentarySounds. With no bank selected, the list is left empty.
		/// </summary>
		private void CommentarySoundsToPanel()
		{
			listSound.Items.Clear();
			CommentaryHeader h = m_CommentaryHeader;
			if (h != null)
			{
				for (int i=0;i<h.NSamples; i++) 
				{
					listSound.Items.Add("Sample "+ i.ToString());
				}
			}
		}

		/// <summary>
		/// Routes the right toolbar by button tag. Export, import and edit go to the chant, sample
		/// or song version for the open mode. Rename, remove and the two ASF buttons act on chants
		/// whatever the mode; EnablePanels shows the remove and ASF buttons in chant mode only.
		/// </summary>
		private void toolBarRight_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			string tag = (string)e.Button.Tag;
			if (tag == "EXPSND")
			{
				switch (m_CurrentEditing)
				{
					case 1:
						this.ExportChant();
						break;
					case 2:
						this.ExportSample();
						break;
					case 3:
						this.ExportSong();
						break;
				}
			}
			else if (tag == "IMPSND")
			{
				switch (m_CurrentEditing)
				{
					case 1:
						this.ImportChant();
						break;
					case 2:
						this.ImportSample();
						break;
					case 3:
						this.ImportSong();
						break;
				}
			}
			else if (tag == "EDTSND")
			{
				switch (m_CurrentEditing)
				{
					case 1:
						this.EditChant();
						break;
					case 2:
						this.EditSample();
						break;
					case 3:
						this.EditSong();
						break;
				}
			}
			else if (tag == "RENSND")
			{
				this.RenameChant();
			}
			else if (tag == "REMSND")
			{
				this.RemoveChant();
			}
			else if (tag == "EXPASF")
			{
				this.ExportChantAsf();
			}
			else if (tag == "IMPASF")
			{
				this.ImportChantAsf();
			}


		}

		/// <summary>
		/// Needs audio.big in the audio folder and a songlist.bin entry in it. On failure it shows
		/// a message and returns false without changing the mode.
		/// </summary>
		private bool OpenSongs()
		{
			statusBar.Text = "Opening songs ...";
			
			string fullAudioBigFile = m_AudioFolder + "\\audio.big";
			if (!File.Exists(fullAudioBigFile))
			{
				m_UserMessages.ShowMessage(10001);
				statusBar.Text = "Failed while opening audio.big";
				return false;
			}
			
			m_AudioBig = new FifaBigFile(fullAudioBigFile);
			if (m_AudioBig == null)
			{
				m_UserMessages.ShowMessage(10001);
				statusBar.Text = "Failed while opening audio.big";
				return false;
			}

			m_SonglistBin = m_AudioBig.GetArchivedFile("songlist.bin");
			if (m_SonglistBin == null)
			{
				m_UserMessages.ShowMessage(10005);
				statusBar.Text = "Failed while opening songlist.bin";
				return false;
			}

			m_SongHeaders = new SongHeaders(m_SonglistBin);
			// Cleared so that the song info handlers do not write into a header from an earlier
			// opening.
			m_SongHeader = null;
			listSound.BeginUpdate();
			listSound.Items.Clear();
			listSound.Sorted = false;

			// The song list always shows 40 fixed rows. A row's index selects the header with the
			// same index.
			for (int i=0;i<40;i++)
			{
				listSound.Items.Add("Song n. "+i.ToString());
			}

			listSound.EndUpdate();

			statusBar.Text = "Ready";
			return true;
		}

		/// <summary>
		/// Loads audio.big and its chants.bin entry, then builds the fixed region and event tables
		/// that the chant combos use. Returns false after a message if either file is missing.
		/// </summary>
		private bool OpenChants()
		{
			statusBar.Text = "Opening chants ...";
			
			string fullAudioBigFile = m_AudioFolder + "\\audio.big";
			if (!File.Exists(fullAudioBigFile))
			{
				statusBar.Text = "Failed while opening audio.big";
				m_UserMessages.ShowMessage(10001);
				return false;
			}
			
			m_AudioBig = new FifaBigFile(fullAudioBigFile);
			if (m_AudioBig == null)
			{
				statusBar.Text = "Failed while opening audio.big";
				m_UserMessages.ShowMessage(10001);
				return false;
			}

			m_ChantsBin = m_AudioBig.GetArchivedFile("chants.bin");
			if (m_ChantsBin == null)
			{
				statusBar.Text = "Failed while opening chants.bin";
				m_UserMessages.ShowMessage(10002);
				return false;
			}

			// Region ids run from 0 to 8, with 1 being "Other", added last.
			m_Regions = new IdMnemonic(9);
			m_Regions.Add( 0, "England");
			m_Regions.Add( 2, "Germany");
			m_Regions.Add( 3, "Italy");
			m_Regions.Add( 4, "Spain");
			m_Regions.Add( 5, "South America");
			m_Regions.Add( 6, "Japan");
			m_Regions.Add( 7, "Korea");
			m_Regions.Add( 8, "USA");
			m_Regions.Add( 1, "Other");

			m_TeamEvents = new IdMnemonic(9);
			m_RegionEvents = new IdMnemonic(8);
			
			m_PlayerEvents = new IdMnemonic(1);
			m_LeagueEvents = new IdMnemonic(1);

			// Event ids are sparse and depend on the chant type. Team chants use 0, 2, 3, 7, 8, 9,
			// 12 and 16, player chants only 13, and league chants only 17.
			m_TeamEvents.Add( 0, "Generic");
			m_TeamEvents.Add( 2, "Team glorification");
			m_TeamEvents.Add( 3, "One goal lead");
			m_TeamEvents.Add( 7, "Motivational");
			m_TeamEvents.Add( 8, "vs Generic opponent");
			m_TeamEvents.Add( 9, "vs Specific opponent");
			m_TeamEvents.Add(12, "After goal");
			m_TeamEvents.Add(16, "Anthem");
			
			m_RegionEvents.Add( 2, "Team glorification");
			m_RegionEvents.Add( 6, "Speaker");
			m_RegionEvents.Add( 7, "Motivational");
			m_RegionEvents.Add( 8, "vs Generic opponent");
			m_RegionEvents.Add(10, "3 goals lead");
			m_RegionEvents.Add(11, "2 goals lead");
			m_RegionEvents.Add(14, "Background");
			m_RegionEvents.Add(15, "Gloating opponent");
			
			m_PlayerEvents.Add(13, "Player's specific");

			m_LeagueEvents.Add(17, "Music");

			statusBar.Text = "Ready";
			return true;
		}

		/// <summary>
		/// Checks that each reference's name has a .asf file in the audio folder. At the first
		/// missing file the user chooses: Yes accepts everything without further checks, No
		/// refuses, and any other answer moves on to the next reference. An empty list passes.
		/// </summary>
		private bool ChantsAreOk()
		{
			foreach (ChantHeader ch in m_ChantHeaders)
			{
				string soundName = ch.Name+".asf";
				bool ok = File.Exists( m_AudioFolder + "\\"+soundName);
				if (!ok)
				{
					string message = "Warning on file "+soundName+
						".\r\n One or more chants are referenced but are not present. "+
						"Do you want to continue anyway? If you choose YES this can cause a FIFA crash at run-time";
		
					AskContinueForm t = new AskContinueForm(message);
					DialogResult r = t.ShowDialog();
					switch (r)
					{
						case DialogResult.Yes:
							return true;
							
						case DialogResult.No:
							return false;
						
						default:
							break;
					}
					t.Dispose();
				}

			}
			return true;
		}

		/// <summary>
		/// The headers are written into the chants.bin entry before audio.big is saved; in the
		/// other order the archive would be saved with the old entry.
		/// </summary>
		private void SaveChants()
		{
			statusBar.Text = "Saving chants ...";
			m_ChantHeaders.Save();
			m_AudioBig.Save();
			statusBar.Text = "Ready";
		}

		/// <summary>
		/// The same order as for chants: songlist.bin headers first, then audio.big.
		/// </summary>
		private void SaveSongs()
		{
			statusBar.Text = "Saving songs ...";
			m_SongHeaders.Save();
			m_AudioBig.Save();
			statusBar.Text = "Ready";
		}

		/// <summary>
		/// The headers are written into their hdr entries, then both archives are sorted and saved.
		/// </summary>
		private void SaveCommentary()
		{
			statusBar.Text = "Saving commentary ...";
			m_CommentaryHeaders.Save();
			m_HdrBig.Sort();
			m_HdrBig.Save();
			m_DatBig.Sort();
			m_DatBig.Save();
			// The archives are reopened after the save so that m_HdrBig and m_DatBig refer to the
			// files now on disk, and the headers are read again from them so later edits land.
			this.OpenCommentaryBig();
			m_CommentaryHeaders = new CommentaryHeaders(m_HdrBig);
			this.CommentaryHeadersToPanel();
			// The bank selected before the save is selected again, so its sounds are read from the
			// reopened archive too.
			if (m_CommentaryHeader != null) listSpeech.SelectedIndex = listSpeech.FindStringExact(m_CommentaryHeader.ToString());
			statusBar.Text = "Ready";
		}

		/// <summary>
		/// Deletes the .asf file of each selected sound from the audio folder after confirmation
		/// (message 2). Chant references that name a deleted sound stay; ChantsAreOk warns about
		/// them at save.
		/// </summary>
		private void RemoveChant()
		{
			if (listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1001);
				statusBar.Text = "No Sound Selected - Ready";
				return;
			}

			DialogResult result = m_UserMessages.ShowMessage(2);
			if (result == DialogResult.No || result == DialogResult.Cancel) return;
	
			int n = 0;
			// The selected items are collected first and removed from the list afterwards, because
			// removing them while SelectedItems is being enumerated would change the collection.
			object[] objectList = new object[this.listSound.SelectedIndices.Count];		
			foreach (object o in listSound.SelectedItems)
				{
					string s = Path.GetFileNameWithoutExtension((string)o);
					
					string fn = s+".asf";
					File.Delete (m_AudioFolder+"\\"+fn);
					objectList[n] = o;
					n++;
				}
			for (int i=0; i<n;i++) listSound.Items.Remove(objectList[i]);

			statusBar.Text = n.ToString() +" Chants Removed - Ready";
		}

		/// <summary>
		/// Exports the selected chant as WAV, records its write time and opens it in the external
		/// editor. Only one edit may be running at a time.
		/// </summary>
		private void EditChant()
		{
			if (m_EditFileFlag)
			{
				m_UserMessages.ShowMessage(1002);
				statusBar.Text = "Already editing a sound - Ready";
				return;
			}

			// With several chants selected, all of them are exported, but the editor gets the
			// first one.
			m_EditFileName = this.ExportChant();
			if (m_EditFileName == null) return;
			m_EditDateTime = File.GetLastWriteTime(m_EditFileName);
				
			this.LaunchAudacity(m_EditFileName);
		
	
		}

		/// <summary>
		/// Same flow as EditChant for the selected commentary sample.
		/// </summary>
		private void EditSample()
		{
			if (m_EditFileFlag)
			{
				m_UserMessages.ShowMessage(1002);
				statusBar.Text = "Already editing a sound - Ready";
				return;
			}

			if (listSound.SelectedItem == null)
			{
				m_UserMessages.ShowMessage(1001);
				statusBar.Text = "No sound selected - Ready";
				return;
			}

			m_EditFileName = this.ExportSample();
			if (m_EditFileName == null) return;
			m_EditDateTime = File.GetLastWriteTime(m_EditFileName);
				
			this.LaunchAudacity(m_EditFileName);
		
	
		}

		/// <summary>
		/// Same flow for the selected song. The song is exported from m_SongHeader's .sng file.
		/// </summary>
		private void EditSong()
		{
			if (m_EditFileFlag)
			{
				m_UserMessages.ShowMessage(1002);
				statusBar.Text = "Already editing a sound - Ready";
				return;
			}

			if (listSound.SelectedItem == null)
			{
				m_UserMessages.ShowMessage(1005);
				statusBar.Text = "No sound selected - Ready";
				return;
			}

			m_EditFileName = this.ExportSong();
			if (m_EditFileName == null) return;
			m_EditDateTime = File.GetLastWriteTime(m_EditFileName);
				
			this.LaunchAudacity(m_EditFileName);
		
		}




		/// <summary>
		/// Starts the external editor on a file in the export folder and disables the form until
		/// processAudacity_Exited re-enables it. A null path does nothing.
		/// </summary>
		private void LaunchAudacity(string fullPath)
		{
			if (fullPath == null) return;
			string relativeFile = Path.GetFileName(fullPath);
			// The working directory is the export folder, so passing the bare file name is enough.
			// With UseShellExecute off, "audacity" must resolve as an executable on the search
			// path.
			processAudacity.StartInfo.WorkingDirectory = m_ExportFolder;
			processAudacity.StartInfo.FileName = "audacity";
			processAudacity.StartInfo.CreateNoWindow = false;
			processAudacity.StartInfo.UseShellExecute = false;

			processAudacity.StartInfo.Arguments = relativeFile;
			processAudacity.Start();
			// Blocks until the editor's window accepts input before the form is disabled and the
			// edit flag is set.
			processAudacity.WaitForInputIdle();
			statusBar.Text = "Editing "+relativeFile+". Close it to continue";
			this.Enabled = false;
			m_EditFileFlag = true;

		}

		private void RenameChant()
		{}

		/// <summary>
		/// For each selected chant, copies its .asf into the launch folder, converts it there with
		/// "sx -wave name.asf -=name.wav", and moves the WAV to the export folder. Returns the
		/// export path of the first one, for example "&lt;export&gt;\\abc.wav" for a selection of
		/// "abc" and "def", or null when nothing is selected.
		/// </summary>
		private string ExportChant()
		{
			if (listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1001);
				statusBar.Text = "No Sound Selected";
				return null;
			}
			
			int n = 0;
			string ret = null;
			foreach (object o in listSound.SelectedItems)
			{
				string s = Path.GetFileNameWithoutExtension((string)o);

				string asfName = s+".asf";
				string wavName = s+".wav";
					
				File.Copy (m_AudioFolder+"\\"+asfName, m_LaunchDir+"\\"+asfName, true);
						
				processSX.StartInfo.WorkingDirectory = m_LaunchDir;
				processSX.StartInfo.FileName = "sx";
				processSX.StartInfo.CreateNoWindow = true;
				processSX.StartInfo.UseShellExecute = false;
				processSX.StartInfo.Arguments = "-wave "+asfName+" -="+wavName;
				processSX.StartInfo.RedirectStandardOutput = false;
		
				processSX.Start();
				// Waiting before the next step matters: the temporary .asf is deleted and the WAV
				// is copied only after sx has finished writing it.
				processSX.WaitForExit();
				File.Delete (m_LaunchDir+"\\"+asfName);
				File.Copy (m_LaunchDir+"\\"+wavName, m_ExportFolder+"\\"+wavName, true);
				File.Delete (m_LaunchDir+"\\"+wavName);

				if (n==0) ret = m_ExportFolder+"\\"+wavName;
						
				n++;
					
			}

			return ret;
		}


		/// <summary>
		/// Copies each selected .asf unchanged into the export folder. Returns the first copy's
		/// path, or null when nothing is selected.
		/// </summary>
		private string ExportChantAsf()
		{
			if (listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1001);
				statusBar.Text = "No Sound Selected";
				return null;
			}
			
			int n = 0;
			string ret = null;
			foreach (object o in listSound.SelectedItems)
			{
				string s = Path.GetFileNameWithoutExtension((string)o);

				string asfName = s+".asf";
					
				File.Copy (m_AudioFolder+"\\"+asfName, m_ExportFolder+"\\"+asfName, true);
						
				if (n==0) ret = m_ExportFolder+"\\"+asfName;
						
				n++;
					
			}
			return ret;
		}

		/// <summary>
		/// Lets the user pick .hdr files. ImportSelectedSpeech then finds each file's .dat beside
		/// it.
		/// </summary>
		private void ImportSpeech()
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.InitialDirectory = this.m_ExportFolder;
			fileDialog.Title = "Import Files";
			fileDialog.Filter = "header files (*.hdr)|*.hdr";
			fileDialog.FilterIndex = 1;
			fileDialog.Multiselect = true;
			
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				string[] fileNames = fileDialog.FileNames;
			
				this.ImportSelectedSpeech(fileNames);
				statusBar.Text = "Import operation complete - Ready";

			}
			fileDialog.Dispose();

		}

		/// <summary>
		/// Adds or replaces speech banks in both archives from hdr/dat pairs on disk. Names already
		/// in the hdr archive go through the overwrite dialog: OK overwrites this one and all later
		/// ones without asking, Yes overwrites only this one, No skips it, Ignore skips every later
		/// existing name, and any other answer stops the whole import.
		/// </summary>
		private void ImportSelectedSpeech(string[] fileNames)
		{
			if (fileNames == null) return;

			bool overwriteAll = true;
			bool overwrite = true;
			bool interrupt = false;
			int imported = 0;

			for (int i=0;i<fileNames.Length;i++)
			{
				string baseName = Path.GetFileNameWithoutExtension(fileNames[i]);
				string hdrName = baseName+".hdr";
				string datName = baseName+".dat";

				// k is 0 or more when a bank of this name exists. For a new name, the header is
				// read from the chosen file, so it can be listed after import.
				int k = m_HdrBig.GetArchivedFileIndex(hdrName);
				FifaFile hdrFile = m_HdrBig.GetArchivedFile(hdrName);
				CommentaryHeader commentaryHeader = null;
				if (hdrFile == null)
				{
					// Extra safety
					hdrFile = new FifaFile(fileNames[i], false);
					commentaryHeader = new CommentaryHeader(hdrFile);
				}

				bool existingFileName = false;
				bool importFile = true;
				if (k >= 0)
				{
					existingFileName = true;
					if (overwriteAll)
					{
						FormOverwrite fo = new FormOverwrite(baseName);
						DialogResult r = fo.ShowDialog();
						switch (r)
						{
							case DialogResult.OK:
								// Do not ask anymore
								overwriteAll =false;
								// Continue importing
								importFile = true;
								// Start copying
								overwrite = true;
								break;

							case DialogResult.Yes:
								// Do import
								importFile = true;
								break;

							case DialogResult.No:
								// Do not import
								importFile = false;
								break;

							case DialogResult.Ignore:
								// Skip all the remaining existing files
								overwriteAll = false;
								importFile = false;
								overwrite = false;
								break;

							default:
								interrupt = true;
								importFile = false;
								break;

						}
						fo.Dispose();
					}
					else
					{
						// After OK or Ignore the dialog is no longer shown, and the answer that
						// was given applies to every later existing name.
						importFile = overwrite;
					}

				}

				if (interrupt) break;

				if (importFile)
				{
					imported++;
					statusBar.Text = "Importing " + baseName;

					// Both halves are looked up next to the chosen file. For example,
					// "C:\\p\\pn00042.hdr" needs "C:\\p\\pn00042.dat", and a missing half shows
					// message 10005 and skips the bank.
					string sourceDir = Path.GetDirectoryName(fileNames[i]);

					sourceDir = sourceDir +"\\"+ baseName;
					hdrName = sourceDir +".hdr";
					datName = sourceDir +".dat";

					if (!System.IO.File.Exists(hdrName))
					{
						string s = "Cannot import. File "+hdrName+" not found";
						m_UserMessages.ShowMessage(10005, s);
					}
					else if (!System.IO.File.Exists(datName))
					{
						string s = "Cannot import. File "+datName+" not found";
						m_UserMessages.ShowMessage(10005, s);
					}
					else
					{
						// Each file replaces the archive entry of the same name or is added as a
						// new one.
						ImportFileInBig(hdrName, m_HdrBig);
						ImportFileInBig(datName, m_DatBig);
						if (!existingFileName)
						{
							// The new header is bound to its entry in the archive, not to the file it came from.
							commentaryHeader.theFifaFile = m_HdrBig.GetArchivedFile(baseName + ".hdr");
							this.SetPlayerName(commentaryHeader);
							listSpeech.Items.Add(commentaryHeader);
							m_CommentaryHeaders.Add(commentaryHeader);
						}
						else
						{
							// The listed header is read again from the entry that the import put in
							// the place of its old one, so that later edits go into the imported bank.
							commentaryHeader = new CommentaryHeader(m_HdrBig.GetArchivedFile(baseName + ".hdr"));
							this.SetPlayerName(commentaryHeader);
							for (int j = 0; j < m_CommentaryHeaders.Count; j++)
								if (((CommentaryHeader)m_CommentaryHeaders[j]).Name == baseName)
								{
									listSpeech.Items[listSpeech.Items.IndexOf(m_CommentaryHeaders[j])] = commentaryHeader;
									m_CommentaryHeaders[j] = commentaryHeader;
								}
						}
					}
				}

			}
			// The selected bank's sounds are read again, from the imported entries for a replaced bank.
			listSpeech_SelectedIndexChanged(null, null);
			statusBar.Text = imported.ToString() + " Files imported";
		}
		/// <summary>
		/// Replaces the selected song with a chosen WAV or MP3 file. For song "s01" and
		/// "track.mp3", the file is copied to "&lt;launch&gt;\\s01.mp3" and converted, and the
		/// result is stored as "&lt;audio&gt;\\s01.sng". Message 10006 is shown if the conversion
		/// gives no file.
		/// </summary>
		private void ImportSong()
		{
			if (listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1005);
				statusBar.Text = "No Song Selected";
				return;
			}

			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.InitialDirectory = this.m_ExportFolder;
			fileDialog.Title = "Import Files";
			fileDialog.Filter = "mp3 or wave files |*.wav;*.mp3";
			fileDialog.FilterIndex = 1;
			fileDialog.Multiselect = false;
			
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				string fullWavName = fileDialog.FileName;
				if (fullWavName == null) return;

				// m_SongHeader is set by the selection in listSound.
				string baseName = m_SongHeader.Name;
				string extension = Path.GetExtension(fullWavName);
				string wavName = baseName+extension;
				
				string fullTempWavName = m_LaunchDir+"\\"+wavName;

				File.Copy(fullWavName, fullTempWavName, true);

				// ConvertWavToAsf takes its own copy as s01.wav in the launch folder, so the
				// temporary s01.mp3 copy can be deleted straight after.
				string fullAsfName = this.ConvertWavToAsf(fullTempWavName);
				File.Delete(fullTempWavName);
					
				wavName = m_AudioFolder + "\\" + baseName+".sng";
				if (fullAsfName != null)
				{
					File.Copy(fullAsfName, wavName, true);
					File.Delete(fullAsfName);
					statusBar.Text = fullWavName + " imported as "+baseName+".sng";
				}
				else
				{
					m_UserMessages.ShowMessage(10006);
					statusBar.Text = "Unable to import "+fullWavName;
				}
			}
		}

		/// <summary>
		/// Converts chosen WAV files to .asf and puts them into the audio folder, then relists the
		/// chant sounds. Names with spaces or longer than 12 characters are skipped.
		/// </summary>
		private void ImportChant()
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.InitialDirectory = this.m_ExportFolder;
			fileDialog.Title = "Import Files";
			fileDialog.Filter = "waveform files (*.wav)|*.wav";
			fileDialog.FilterIndex = 1;
			fileDialog.Multiselect = true;
			
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				string[] fileNames = fileDialog.FileNames;
				if (fileNames == null) return;

				bool overwriteAll = true;
				bool overwrite = true;
				bool interrupt = false;

				for (int i=0;i<fileNames.Length;i++)
				{
					string baseName = Path.GetFileNameWithoutExtension(fileNames[i]);

					if (!this.IsWrongName(baseName,12))
					{
						string asfName = baseName+".asf";
						bool overwriteFile = File.Exists(m_AudioFolder + "\\" + asfName);
						// Reset for each file, so a file that does not exist yet is always
						// converted.
						overwrite = true;

						if (overwriteFile)
						{
							if (overwriteAll)
							{
								FormOverwrite fo = new FormOverwrite(baseName);
								DialogResult r = fo.ShowDialog();
								// OK overwrites this and later existing files without asking, Yes
								// overwrites this one, No skips it, and any other answer stops the
								// loop. Files already converted stay imported.
								switch (r)
								{
									case DialogResult.OK:
										// Do not ask anymore
										overwriteAll =false;
										// Start copying
										overwrite = true;
										break;

									case DialogResult.Yes:
										// Do import
										overwrite = true;
										break;

									case DialogResult.No:
										// Do not import
										overwrite = false;
										break;

									default:
										interrupt = true;
										overwrite = false;
										break;

								}
								fo.Dispose();
							}

						}

						if (interrupt) break;

						if (overwrite)
						{
							// The conversion leaves base.asf in the launch folder. It is copied
							// into the audio folder and the temporary file deleted.
							asfName = this.ConvertWavToAsf(fileNames[i]);
							if (asfName != null)
							{
								File.Copy(asfName, m_AudioFolder+"\\"+Path.GetFileName(asfName), true);
								File.Delete(asfName);
							}
						}

					}

				}
				this.ChantsSoundsToPanel();

			}
			fileDialog.Dispose();
		}

		/// <summary>
		/// Lets the user pick .asf files and imports them with the array overload.
		/// </summary>
		private void ImportChantAsf()
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.InitialDirectory = this.m_ExportFolder;
			fileDialog.Title = "Import Files";
			fileDialog.Filter = "asf files (*.asf)|*.asf";
			fileDialog.FilterIndex = 1;
			fileDialog.Multiselect = true;
			
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				string[] fileNames = fileDialog.FileNames;
				this.ImportChantAsf(fileNames);
			}
			fileDialog.Dispose();

		}

		/// <summary>
		/// Copies .asf files into the audio folder under their own names, with the same name check
		/// and overwrite dialog as ImportChant, then relists the sounds. The chants patch loader
		/// also calls this with files from the temp folder.
		/// </summary>
		private void ImportChantAsf(string[] fileNames)
		{
			if (fileNames == null) return;

			bool overwriteAll = true;
			bool overwrite = true;
			bool interrupt = false;

			for (int i=0;i<fileNames.Length;i++)
			{
				string baseName = Path.GetFileNameWithoutExtension(fileNames[i]);
				string asfName = baseName+".asf";
				if (!this.IsWrongName(baseName, 12))
				{
					bool overwriteFile = File.Exists(m_AudioFolder + "\\" + asfName);
					overwrite = true;

					if (overwriteFile)
					{
						if (overwriteAll)
						{
							FormOverwrite fo = new FormOverwrite(baseName);
							DialogResult r = fo.ShowDialog();
							switch (r)
							{
								case DialogResult.OK:
									// Do not ask anymore
									overwriteAll =false;
									// Start copying
									overwrite = true;
									break;

								case DialogResult.Yes:
									// Do import
									overwrite = true;
									break;

								case DialogResult.No:
									// Do not import
									overwrite = false;
									break;

								default:
									interrupt = true;
									overwrite = false;
									break;

							}
							fo.Dispose();
						}

					}

					if (interrupt) break;

					if (overwrite)
					{
						File.Copy(fileNames[i], m_AudioFolder+"\\"+Path.GetFileName(fileNames[i]), true);
					}
				}
			}
			this.ChantsSoundsToPanel();
		}

		/// <summary>
		/// Returns true, after showing a message, when the name contains a space or is longer than
		/// len. For example, with len 12 a 13-character name is refused.
		/// </summary>
		private bool IsWrongName(string baseName, int len)
		{
			if (baseName.LastIndexOf(' ') >=0)
			{
				string s="Cannot import "+baseName;
				s += " Please remove spaces from the name.";
				Win32.MessageBox(0, s, "Sound Master 07", 0);
				return true;
			}
			else if (baseName.Length > len)
			{
				string s="Cannot import "+baseName;
				s += " Please use names no longer then "+len.ToString()+ " characters.";
				Win32.MessageBox(0, s, "Sound Master 07", 0);
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Converts a WAV to stream .asf with "sx -sndstream" in the launch folder and returns
		/// "&lt;launch&gt;\\base.asf". The caller moves that file and deletes it. It returns null
		/// only when the input is missing; the result path is returned whether or not sx wrote the
		/// file.
		/// </summary>
		private string ConvertWavToAsf(string fullWavName)
		{
			string sourceBaseName = Path.GetFileNameWithoutExtension(fullWavName);
			string sourceWavName = sourceBaseName+".wav";
			string destAsfName = sourceBaseName+".asf";

			string tempWav = m_LaunchDir+"\\"+sourceWavName;

			if (!File.Exists(fullWavName)) return null;

			// The input is copied into the launch folder under base.wav unless it is already
			// there. That copy is deleted afterwards, which deletes the input itself when the
			// input was already that file.
			if (fullWavName != tempWav)
				File.Copy(fullWavName, tempWav, true);
						
			processSX.StartInfo.WorkingDirectory = m_LaunchDir;
			processSX.StartInfo.FileName = "sx";
			processSX.StartInfo.CreateNoWindow = true;
			processSX.StartInfo.UseShellExecute = false;
			processSX.StartInfo.Arguments = "-sndstream "+sourceWavName+" -="+destAsfName;
			processSX.StartInfo.RedirectStandardOutput = false;
		
			processSX.Start();
			processSX.WaitForExit();
						
			destAsfName = m_LaunchDir+"\\"+destAsfName;

			sourceWavName = m_LaunchDir+"\\"+sourceWavName;
						
			File.Delete (tempWav);

			return destAsfName;

		}

		/// <summary>
		/// Converts an .asf to WAV with "sx -wave" in the launch folder and returns the WAV's path
		/// in the export folder. It returns null when the input file does not exist.
		/// </summary>
		private string ConvertAsfToWav(string fullAsfName)
		{

			if (!File.Exists(fullAsfName)) return null;

			string sourceBaseName = Path.GetFileNameWithoutExtension(fullAsfName);
			string sourceAsfName = sourceBaseName+".asf";
			string destWavName = sourceBaseName+".wav";

			string tempAsf = m_LaunchDir+"\\"+sourceAsfName;
			string tempWav = m_LaunchDir+"\\"+destWavName;
			string exportWav = m_ExportFolder+"\\"+destWavName;

			if (fullAsfName != tempAsf)
				File.Copy(exportWav, tempAsf, true);
						
			processSX.StartInfo.WorkingDirectory = m_LaunchDir;
			processSX.StartInfo.FileName = "sx";
			processSX.StartInfo.CreateNoWindow = true;
			processSX.StartInfo.UseShellExecute = false;
			processSX.StartInfo.Arguments = "-wave "+sourceAsfName+" -="+destWavName;
			processSX.StartInfo.RedirectStandardOutput = false;
		
			processSX.Start();
			processSX.WaitForExit();
						
			File.Delete (tempAsf);

			File.Copy(tempWav, exportWav, true);
			File.Delete(tempWav);
						
			return exportWav;
		}


		/// <summary>
		/// Matches on the bare file name. An existing entry is replaced at its index; otherwise the
		/// file is added as a new entry.
		/// </summary>
		void ImportFileInBig(string fullFileName, FifaBigFile bigFile)
		{
			string baseName = Path.GetFileName(fullFileName);
			int n = bigFile.GetArchivedFileIndex(baseName);
			if (n >= 0)
			{
				bigFile.ImportReplacingFile(fullFileName, n);
			}
			else
			{
				n = bigFile.ImportNewFile(fullFileName, false);
			}

		}

		/// <summary>
		/// For each selected sample, expects the WAV that ExportSample writes, converts it and puts
		/// it back at the same index. For bank "pn00042" and row 3 the file is
		/// "&lt;export&gt;\\pn00042_Sample_3.wav". A missing file is reported with message 10005.
		/// </summary>
		private void ImportSample()
		{
			if (listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1001);
				statusBar.Text = "No Sound Selected";
				return;
			}

			foreach (int ix in listSound.SelectedIndices)
			{
				string baseName = Path.GetFileNameWithoutExtension(m_CommentaryHeader.Name)+"_Sample_"+ix.ToString()+".wav";
				string fullName = m_ExportFolder + "\\" + baseName;

				string fullAsfName = ConvertWavToAsf(fullName);
				if (fullAsfName != null)
				{	
					ImportSoundInDat(ix, fullAsfName);
					File.Delete(fullAsfName);
					statusBar.Text = fullName +" imported";
				
				}
				else
				{
					statusBar.Text = "File not found: "+fullName;
					m_UserMessages.ShowMessage(10005, statusBar.Text);

				}
			}
		}

		/// <summary>
		/// Replaces sample ix with the sound loaded from the .asf. Removing and then inserting at
		/// ix keeps every other sample in place. The collection is saved, and the bank header is
		/// rebuilt from the new sounds and saved. An ix below 0, meaning nothing selected, changes
		/// nothing.
		/// </summary>
		private void ImportSoundInDat(int ix, string asfName)
		{
			if (ix >= 0)
			{
				Sound s = new Sound();
				s.Load(asfName);
				m_CommentarySounds.RemoveAt(ix);
				m_CommentarySounds.Insert(ix, s);
				m_CommentarySounds.Save();
				m_CommentaryHeader.Rebuild(m_CommentarySounds);
				m_CommentaryHeader.Save();
			}

		}


		/// <summary>
		/// Converts "&lt;audio&gt;\\&lt;song&gt;.sng" to WAV through a copy in the launch folder
		/// and returns the WAV's path in the export folder. It returns null if no row is selected
		/// or the .sng file is missing.
		/// </summary>
		private string ExportSong()
		{
			if (listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1005);
				statusBar.Text = "No Song Selected";
				return null;
			}

			string baseName = m_SongHeader.Name;
			string sourceSngName = baseName+".sng";
			string destWavName = baseName+".wav";

			if (!File.Exists(m_AudioFolder+"\\"+sourceSngName))
			{
				m_UserMessages.ShowMessage(10005);
				statusBar.Text = "Song not present";
				return null;
			}

			File.Copy (m_AudioFolder+"\\"+sourceSngName, m_LaunchDir+"\\"+sourceSngName, true);
						
			processSX.StartInfo.WorkingDirectory = m_LaunchDir;
			processSX.StartInfo.FileName = "sx";
			processSX.StartInfo.CreateNoWindow = true;
			processSX.StartInfo.UseShellExecute = false;
			processSX.StartInfo.Arguments = "-wave "+sourceSngName+" -="+destWavName;
			processSX.StartInfo.RedirectStandardOutput = false;
		
			processSX.Start();
			processSX.WaitForExit();
			File.Delete (m_LaunchDir+"\\"+sourceSngName);
			File.Copy (m_LaunchDir+"\\"+destWavName, m_ExportFolder+"\\"+destWavName, true);
			File.Delete (m_LaunchDir+"\\"+destWavName);

			string ret = m_ExportFolder+"\\"+destWavName;
			return ret;

		}

		/// <summary>
		/// Writes each selected sample's data to "&lt;bank&gt;_Sample_&lt;index&gt;.asf" in the
		/// launch folder, converts it with sx and moves the WAV to the export folder. Returns the
		/// first WAV's path. The index in the name is the list row, which equals the sample's
		/// position because this list is unsorted.
		/// </summary>
		private string ExportSample()
		{
			if (listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1001);
				statusBar.Text = "No Sound Selected";
				return null;
			}
			
			int n = 0;
			string ret = null;
			foreach (int ix in listSound.SelectedIndices)
			{
				string baseName = m_CommentaryHeader.Name;
				baseName = Path.GetFileNameWithoutExtension(baseName)+"_Sample_"+ix.ToString();

				string asfName = baseName+".asf";
				string wavName = baseName+".wav";
				
				FileStream fsOut = new FileStream(m_LaunchDir+"\\"+asfName, FileMode.OpenOrCreate, FileAccess.Write);
				BinaryWriter bwOut = new BinaryWriter(fsOut);
				Sound s = (Sound)m_CommentarySounds[ix];
				s.Save(bwOut);
				bwOut.Close();
				fsOut.Close();
				
				processSX.StartInfo.WorkingDirectory = m_LaunchDir;
				processSX.StartInfo.FileName = "sx";
				processSX.StartInfo.CreateNoWindow = true;
				processSX.StartInfo.UseShellExecute = false;
				processSX.StartInfo.Arguments = "-wave "+asfName+" -="+wavName;
				processSX.StartInfo.RedirectStandardOutput = false;
		
				processSX.Start();
				processSX.WaitForExit();
				File.Delete (m_LaunchDir+"\\"+asfName);
				File.Copy (m_LaunchDir+"\\"+wavName, m_ExportFolder+"\\"+wavName, true);
				File.Delete (m_LaunchDir+"\\"+wavName);

				if (n==0) ret = m_ExportFolder+"\\"+wavName;
						
				n++;
					
			}

			return ret;
		}

		// This version of the method sorts the items in
		// a ListView control by calling the
		// ListView.ListViewItemSorter property's
		// Sort method.
		private void listChants_ColumnClick(
			object sender, ColumnClickEventArgs e)
		{
			// Set the ListViewItemSorter property to a new ListViewItemComparer
			// object. Setting this property immediately sorts the
			// ListView using the ListViewItemComparer object.
			if (this.listChants.Sorting == SortOrder.Ascending)
			{
				// The first click on a list with no sort order sorts ascending; later clicks
				// alternate between the two orders.
				listChants.Sorting = SortOrder.Descending;
			}
			else
			{
				listChants.Sorting = SortOrder.Ascending;
			}
			// Column 0 holds names and is compared as text. The type, id and event columns hold
			// numbers written by CHToItem and are compared as numbers.
			if (e.Column == 0)
				listChants.ListViewItemSorter = new ListViewItemComparer(e.Column,
					listChants.Sorting, false);
			else
				listChants.ListViewItemSorter = new ListViewItemComparer(e.Column,
					listChants.Sorting, true);
			listChants.Sort();
		}

		/// <summary>
		/// Makes the header behind the selected row current and loads it into the detail combos.
		/// Deselection, which leaves no selected item, keeps the previous header current.
		/// </summary>
		private void listChants_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		listChants.Update();
		if (listChants.SelectedItems.Count > 0)
		{

			m_ChantHeader = (ChantHeader)listChants.SelectedItems[0].Tag;
			ChantHeaderToPanel(m_ChantHeader);
			m_LastSelectedItem = listChants.SelectedItems[0];
		}

		}

		private void comboChantNames_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Nothing selected (a name the list lacks) leaves the chant as it is.
			if (m_ChantHeader == null || comboChantNames.SelectedIndex < 0)
				return;

			string newName = (string)comboChantNames.SelectedItem;
			// The row is rebuilt, removed and reinserted at the same position so it shows the new
			// name and stays selected.
			if (m_ChantHeader.Name != newName)
			{
				m_ChantHeader.Name = newName;
				ListViewItem newItem = CHToItem(m_ChantHeader);
				newItem.Selected = true;
				int n = listChants.SelectedIndices[0];
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(n, newItem);
			}
		}

		/// <summary>
		/// Routes the left toolbar by button tag. Chant reference tags and commentary player and
		/// speech tags share this toolbar; EnablePanels shows only the buttons of the open mode.
		/// </summary>
		private void toolBarLeft_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			string tag = (string)e.Button.Tag;
			if (tag == "ADDCH")
			{
				this.NewChantReference();
				return;
			} 
			else if (tag == "REMCH")
			{
				this.RemoveChantReference();
				return;
			} 
			else if (tag == "CLOCH")
			{
				this.CloneChantReference();
				return;
			} 
			else if (tag == "CLOPLA")
			{
				this.ClonePlayer();
				return;
			} 
			else if (tag == "REMPLA")
			{
				this.RemovePlayer();
				return;
			} 
			else if (tag == "SRCPLA")
			{
				this.SearchPlayer();
				return;
			} 
			else if (tag == "IMPSPC")
			{
				this.ImportSpeech();
				return;
			} 
			else if (tag == "EXPSPC")
			{
				this.ExportSpeech();
				return;
			} 
		}

		/// <summary>
		/// Adds an empty reference to the collection and the list and makes it current, so the
		/// detail combos edit it next.
		/// </summary>
		private void NewChantReference()
		{
			m_ChantHeader = new ChantHeader();
			m_ChantHeaders.Add(m_ChantHeader);
			ListViewItem item = this.CHToItem(m_ChantHeader);
			listChants.Items.Add(item);
			// Selected after the item is in the list: Mono cannot select an item outside a list.
			item.Selected = true;
			listChants.TopItem = item;
			statusBar.Text = "New reference created - Ready";
		}

		/// <summary>
		/// Asks for confirmation (message 3) before checking the selection, then shows message 1003
		/// if no row is selected. The current header is removed from the collection and its row
		/// from the list.
		/// </summary>
		private void RemoveChantReference()
		{
			DialogResult result = m_UserMessages.ShowMessage(3);
			if (listChants.SelectedItems.Count <= 0)
				m_UserMessages.ShowMessage(1003);

			if (result == DialogResult.No || result == DialogResult.Cancel) return;

			if (listChants.SelectedItems.Count > 0)
			{
				m_ChantHeaders.Remove(m_ChantHeader);
				listChants.SelectedItems[0].Remove();
				m_ChantHeader = null;
				statusBar.Text = "Reference removed - Ready";
			}
		}
		/// <summary>
		/// Copies the current reference, adds the copy at the end and makes it current. Nothing
		/// happens if no reference is current.
		/// </summary>
		private void CloneChantReference()
		{
			if (m_ChantHeader == null) return;
			m_ChantHeader = new ChantHeader(m_ChantHeader);
			m_ChantHeaders.Add(m_ChantHeader);
			ListViewItem item = this.CHToItem(m_ChantHeader);
			listChants.Items.Add(item);
			// Selected after the item is in the list: Mono cannot select an item outside a list.
			item.Selected = true;
			listChants.TopItem = item;
			statusBar.Text = "Reference cloned - Ready";
		}

		/// <summary>
		/// Exports the .hdr and .dat of each selected bank into the export folder side by side,
		/// which is the layout ImportSpeech expects.
		/// </summary>
		private void ExportSpeech()
		{
			int n=0;
			foreach (Object o in listSpeech.SelectedItems)
			{
				CommentaryHeader h = (CommentaryHeader)o;
				m_HdrBig.ExportFile(h.HdrFileName, m_ExportFolder);
				m_DatBig.ExportFile(h.DatFileName, m_ExportFolder);
				n++;
			}
			statusBar.Text = n.ToString() + " Export operation completed - Ready";
		}

		/// <summary>
		/// Deletes the selected bank from the header list, both archives and listSpeech after
		/// confirmation (message 4), and clears the sample list. Banks that are not player banks
		/// are left alone without a message.
		/// </summary>
		private void RemovePlayer()
		{
			if (m_CommentaryHeader == null)
			{
				m_UserMessages.ShowMessage(1004);
				statusBar.Text = "No player selected - Ready";
				return;
			}
			if (m_CommentaryHeader.IsPlayer)
			{
				DialogResult result = m_UserMessages.ShowMessage(4);
				if (result == DialogResult.No ||result == DialogResult.Cancel) return;

				m_CommentaryHeaders.Remove(m_CommentaryHeader);
				
				m_HdrBig.Delete(m_CommentaryHeader.HdrFileName);
				m_DatBig.Delete(m_CommentaryHeader.DatFileName);

				listSpeech.Items.Remove(m_CommentaryHeader);
				listSound.Items.Clear();
				m_CommentaryHeader = null;
				m_CommentarySounds = null;

				statusBar.Text = "Player removed - Ready";

			}
		}

		private void SearchPlayer()
		{
			int id=0;	
			// m_ClonePlayerForm exists only after a commentary language has been opened.
			DialogResult dr = m_ClonePlayerForm.ShowDialog();
			if (dr == DialogResult.OK)
			{
				id = m_ClonePlayerForm.m_PlayerId;
				string name = m_ClonePlayerForm.m_PlayerName;
			}
			else
				return;


			// Search it into the list
			string searchHdrName = "pn"+id.ToString("D5");
			// The search is by the whole name, with the id padded to five digits. For example, id 42
			// searches for "pn00042".
			foreach (CommentaryHeader h in m_CommentaryHeaders)
			{
				if (h.Name == searchHdrName)
				{
					// Selecting the bank fires listSpeech_SelectedIndexChanged, which loads its
					// samples; TopIndex scrolls it to the top of the list.
					listSpeech.SelectedItem = h;
					listSpeech.TopIndex = listSpeech.Items.IndexOf(listSpeech.SelectedItem);
					statusBar.Text = "Player Found";
					return;
				}
			}
			statusBar.Text = "Player Not Found";
		}


		/// <summary>
		/// Copies the selected player bank to another player id. The current samples are saved as a
		/// new .dat and the header is cloned with the new id and name; both files are written in
		/// the export folder and then added to the archives. The copy is refused with message 10009
		/// if a header of the new name already exists.
		/// </summary>
		private void ClonePlayer()
		{
			if (m_CommentaryHeader == null || !m_CommentaryHeader.IsPlayer)
			{
				m_UserMessages.ShowMessage(1004);
				statusBar.Text = "No player selected - Ready";
				return;
			}

			int id=0;
			string name = null;

			DialogResult dr = m_ClonePlayerForm.ShowDialog();
			if (dr == DialogResult.OK)
			{
				id = m_ClonePlayerForm.m_PlayerId;
				name = m_ClonePlayerForm.m_PlayerName;
			}
			else
				return;
			
			string s=null;
			// The copy keeps the name prefix of the source bank. For example, a "pn" bank gives
			// "pn" plus the suffix that IntToFileName makes from the new id.
			string t = m_CommentaryHeader.Name;
			if (t.StartsWith("pn"))
				s = "pn";
			else if (t.StartsWith("ab"))
				s = "ab";
			else if (t.StartsWith("sb"))
				s = "sb";
			else if (t.StartsWith("tp"))
				s = "tp";
			else if (t.StartsWith("bio"))
				s = "bio";
			string idDiff = CommentaryHeader.IntToFileName(id);
			
			s = m_ExportFolder+"\\" + s+idDiff;

			string datFileName = s+".dat";
			string hdrFileName = s+".hdr";

			string baseHdrName = Path.GetFileName(hdrFileName);
			if (m_HdrBig.GetArchivedFileIndex(baseHdrName) >= 0)
			{
				m_UserMessages.ShowMessage(10009);				
				statusBar.Text = "Unable to complete the operation";
				return;
			}

			// The data file is written and added to the dat archive before the header; the header
			// is then bound to its archive entry.
			m_CommentarySounds.Save(datFileName);
			m_DatBig.ImportNewFile(datFileName, false);
		
			CommentaryHeader newHeader = (CommentaryHeader)m_CommentaryHeader.Clone();
			newHeader.PlayerId = id;
			newHeader.PlayerName = name;
			baseHdrName = Path.GetFileName(hdrFileName);
			baseHdrName = Path.GetFileNameWithoutExtension(hdrFileName);
			newHeader.Name = baseHdrName;
			string baseDatName = Path.GetFileName(datFileName);
			newHeader.Save(hdrFileName);

			m_HdrBig.ImportNewFile(hdrFileName, false);
			FifaFile f = m_HdrBig.GetArchivedFile(Path.GetFileName(hdrFileName));
			newHeader.theFifaFile = f;
			if (f == null)
			{
				m_UserMessages.ShowMessage(10003);
				statusBar.Text = "Unable to complete the operation";
				return;
			}
	
			this.m_CommentaryHeader = newHeader;
			m_CommentaryHeaders.Add(m_CommentaryHeader);
			listSpeech.Items.Add(m_CommentaryHeader);
			listSpeech.SelectedItem = m_CommentaryHeader;
			listSpeech.TopIndex = listSpeech.Items.IndexOf(listSpeech.SelectedItem);
			statusBar.Text = "Player cloned - Ready";

		}

		/// <summary>
		/// Saves the open mode without asking. Chants are saved only if the reference check passes.
		/// </summary>
		private void menuSave_Click(object sender, System.EventArgs e)
		{
			if (m_OpenFileFlag)
			{
				switch (m_CurrentEditing)
				{
					case 1:
						if (this.ChantsAreOk()) this.SaveChants();
						break;
					case 2:
						this.SaveCommentary();
						break;
					case 3:
						this.SaveSongs();
						break;
				}
			}
		}

		private void menuClose_Click(object sender, System.EventArgs e)
		{
			if (AskAndSave()) CloseFile();
		}

		/// <summary>
		/// The open flag is cleared before asking, so the FormClosing handler that Application.Exit
		/// triggers does not ask again. If the user backs out, the flag is set again.
		/// </summary>
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			if (m_OpenFileFlag)
			{
				m_OpenFileFlag = false;
				if (AskAndSave())  Application.Exit();
				else m_OpenFileFlag = true;
			}
			else
				Application.Exit();

		}

		/// <summary>
		/// Closes any open mode after asking to save, then opens the database and the chants. The
		/// database is needed first because the chant combos show team, player and league names.
		/// </summary>
		private void menuChants_Click(object sender, System.EventArgs e)
		{
			if (m_OpenFileFlag)
			{
				if (this.AskAndSave())
				{
					CloseFile();
				}
				else
					return;
			}

			if (!OpenDb())
			{
				statusBar.Text = "Failed while opening fifa.db - Ready";
				return;
			}

			if (!OpenChants())
			{
				// On failure the mode is recorded as chants but its controls stay hidden and
				// nothing counts as open.
				m_CurrentEditing = 1;
				m_OpenFileFlag = false;
				this.EnableMenus(false);
				this.EnablePanels(false, m_CurrentEditing);
				return;
			}
			
			m_CurrentEditing = 1;
			m_OpenFileFlag = true;
			this.EnableMenus(true);
			// The panels are shown before the lists are filled, because EnablePanels clears the
			// right list.
			this.EnablePanels(true, m_CurrentEditing);
			m_ChantHeaders = new ChantHeaders(m_ChantsBin);
			// The first reference becomes current, so its row is pre-selected when the headers are
			// listed.
			m_ChantHeader = (ChantHeader)(m_ChantHeaders[0]);
			ChantsSoundsToPanel();
			ChantsHeadersToPanel();

		}

		/// <summary>
		/// Each language item opens its own pair: the hdr archive stored inside audio.big and the
		/// dat archive beside it in the audio folder.
		/// </summary>
		private void menuEngComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_eng.big", "dat_eng.big");
		}

		private void menuItaComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_ita.big", "dat_ita.big");
		
		}

		private void menuFraComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_fre.big", "dat_fre.big");
		
		}

		private void menuGerComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_ger.big", "dat_ger.big");		
		}

		private void menuSpaComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_spa.big", "dat_spa.big");
		}

		private void menuDutCommentary_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_dut.big", "dat_dut.big");
		}

		
		/// <summary>
		/// Closes any open mode after asking to save, then opens the song list. On failure nothing
		/// is shown and no mode is set.
		/// </summary>
		private void menuSong_Click(object sender, System.EventArgs e)
		{
			if (m_OpenFileFlag)
			{
				if (this.AskAndSave())
				{
					CloseFile();
				}
				else
					return;
			}

			if (!OpenSongs()) return;
			
			m_CurrentEditing = 3;
			m_OpenFileFlag = true;
			this.EnableMenus(true);
			this.EnablePanels(true, m_CurrentEditing);

		}


		/// <summary>
		/// Opens one commentary language: audio.big, the hdr archive found inside it, and the dat
		/// archive file. Any open mode is closed first after asking to save. A failure to open the
		/// database does not stop the opening; player names then come from whatever m_Players
		/// already holds.
		/// </summary>
		private void OpenCommentary(string hdrBigFileName, string datBigFileName)
		{
			if (m_OpenFileFlag)
			{
				if (this.AskAndSave())
				{
					CloseFile();
				}
				else
					return;
			}

			m_HdrBigFileName = hdrBigFileName;
			m_DatBigFileName = datBigFileName;
			// Nothing of the commentary opened before stays selected.
			m_CommentaryHeader = null;
			m_CommentarySounds = null;
			statusBar.Text = "Opening commentary ...";
			m_AudioBig = new FifaBigFile(this.m_AudioFolder + "\\audio.big");
			if (m_AudioBig == null)
			{
				m_UserMessages.ShowMessage(10001);
				statusBar.Text = "Failed while opening audio.big";
				return;
			}
			int hdrIx = m_AudioBig.GetArchivedFileIndex(m_HdrBigFileName);
			m_AudioBig.GetArchivedFile(m_HdrBigFileName);
			if (hdrIx == -1)
			{
				m_UserMessages.ShowMessage(10003);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}

			// The entry is opened as an archive of its own and stored back in audio.big's file
			// table, so both refer to the same archive object.
			m_HdrBig = new FifaBigFile(m_AudioBig.Files[hdrIx]);
			m_AudioBig.Files[hdrIx] = m_HdrBig;
			if (m_HdrBig == null)
			{
				m_UserMessages.ShowMessage(10003);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}
			
			m_DatBig = new FifaBigFile(m_AudioFolder+"\\" +m_DatBigFileName);
			if (m_DatBig == null)
			{
				m_UserMessages.ShowMessage(10004);
				statusBar.Text = "Failed while opening dat file";
				return;
			}

			if (!OpenDb())
			{
				statusBar.Text = "Failed while opening fifa.db";
			}

			m_CommentaryHeaders = new CommentaryHeaders(m_HdrBig);
			CommentaryHeadersToPanel();
			m_CurrentEditing = 2;
			m_OpenFileFlag = true;
			this.EnableMenus(true);
			this.EnablePanels(true, m_CurrentEditing);
			// Created after the database is read, for the clone and search dialogs of this
			// language.
			m_ClonePlayerForm = new ClonePlayerForm(this);
			statusBar.Text = "Ready";
		}

		/// <summary>
		/// Asks to save an open mode and closes it when the answer allows.
		/// </summary>
		private void CheckForSave()
		{
			if (m_OpenFileFlag)
				if (this.AskAndSave())
					CloseFile();
		}

		/// <summary>
		/// Reopens audio.big, the hdr archive inside it and the dat archive, using the names stored
		/// by OpenCommentary. SaveCommentary calls it after writing.
		/// </summary>
		private void OpenCommentaryBig()
		{
			statusBar.Text = "Opening commentary ...";
			
			m_AudioBig = new FifaBigFile(m_AudioFolder+"\\audio.big");
			if (m_AudioBig == null)
			{
				m_UserMessages.ShowMessage(10001);
				statusBar.Text = "Failed while opening audio.big";
				return;
			}

			int hdrIx = m_AudioBig.GetArchivedFileIndex(m_HdrBigFileName);
			m_AudioBig.GetArchivedFile(m_HdrBigFileName);
			if (hdrIx == -1)
			{
				m_UserMessages.ShowMessage(10003);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}

			m_HdrBig = new FifaBigFile(m_AudioBig.Files[hdrIx]);
			m_AudioBig.Files[hdrIx] = m_HdrBig;
			if (m_HdrBig == null)
			{
				m_UserMessages.ShowMessage(10003);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}
			
			m_DatBig = new FifaBigFile(m_AudioFolder+"\\" + m_DatBigFileName);
			if (m_DatBig == null)
			{
				m_UserMessages.ShowMessage(10004);
				statusBar.Text = "Failed while opening dat file";
			}
		}

		/// <summary>
		/// Rebuilds the commentary headers and the commentary controls from the archives already
		/// held in m_HdrBig, after reloading the database.
		/// </summary>
		private void OpenCommentaryDatabase()
		{

			this.OpenDb();
			
			// Re-open the databse from the patched files 
			m_CommentaryHeaders = new CommentaryHeaders(m_HdrBig);
			this.CommentaryHeadersToPanel();
			m_CurrentEditing = 2;
			m_OpenFileFlag = true;
			this.EnableMenus(true);
			this.EnablePanels(true, m_CurrentEditing);
			m_ClonePlayerForm = new ClonePlayerForm(this);

			statusBar.Text = "Ready";

		}

		/// <summary>
		/// Runs on every change, including each typed character, so the audio folder follows the
		/// text box at all times.
		/// </summary>
		private void textAudioFolder_TextChanged(object sender, System.EventArgs e)
		{
			this.m_AudioFolder = this.textAudioFolder.Text;
		}

		/// <summary>
		/// Lets the user pick the audio folder. Writing the text box updates m_AudioFolder through
		/// its TextChanged handler.
		/// </summary>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			folderBrowser.SelectedPath=this.m_AudioFolder;
			folderBrowser.ShowNewFolderButton=false;
			folderBrowser.Description = "Select the audio folder";
			
			DialogResult r = folderBrowser.ShowDialog(this);
			if (r == DialogResult.OK)
			{
				this.textAudioFolder.Text=folderBrowser.SelectedPath;
			}
			folderBrowser.Dispose();

		}

		/// <summary>
		/// Runs when the editor closes. If the edited WAV's write time changed, it is converted
		/// back and stored for the open mode: a chant as "&lt;audio&gt;\\&lt;wav name&gt;.asf", a
		/// sample at the first selected row, a song as "&lt;audio&gt;\\&lt;song&gt;.sng". The form
		/// is re-enabled in every case.
		/// </summary>
		private void processAudacity_Exited(object sender, System.EventArgs e)
		{
			m_EditFileFlag = false;
			if (File.Exists(m_EditFileName))
			{
				DateTime t2 = File.GetLastWriteTime(m_EditFileName);
				if (m_EditDateTime != t2)
				{
					switch (m_CurrentEditing)
					{
						case 1:
							// For example, an edited "<export>\\abc.wav" becomes
							// "<launch>\\abc.asf" and replaces "<audio>\\abc.asf".
							string asfName = this.ConvertWavToAsf(m_EditFileName);
							if (asfName !=null)
							{
								// The edited chant goes back into the audio folder.
								File.Copy(asfName, m_AudioFolder + "\\" + Path.GetFileName(asfName), true);
								File.Delete(asfName);
								statusBar.Text = m_EditFileName+" Imported";
							}
							else
								statusBar.Text = "Failed to convert "+m_EditFileName;
							break;
						
						case 2:
							asfName = this.ConvertWavToAsf(m_EditFileName);
							if (asfName !=null)
							{	
								// The editor was given the first exported sample, which is at the
								// first selected row.
								int ix = listSound.SelectedIndex;
								this.ImportSoundInDat(ix ,asfName);
								File.Delete(asfName);
								statusBar.Text = m_EditFileName+" Imported";
							}
							else
							{
								statusBar.Text = "File not found: "+m_EditFileName;
							}
							break;

						case 3:
							asfName = this.ConvertWavToAsf(m_EditFileName);
							string outFile = m_AudioFolder + "\\" + m_SongHeader.Name + ".sng";
							if (asfName !=null)
							{	
								File.Copy(asfName, outFile, true);
								File.Delete(asfName);
								statusBar.Text = m_EditFileName+" Imported";
							}
							else
							{
								statusBar.Text = "File not found: "+m_EditFileName;
							}
							break;

						default:
							break;
					}

				}
				else
					statusBar.Text = "Ready";
			}
			else
				statusBar.Text = "Ready";

			this.Enabled = true;

		}

		/// <summary>
		/// Refills the identifier and event combos with the lists of the chosen type. If the type
		/// really changed, it stores the new type (index + 1) and rebuilds the row.
		/// </summary>
		private void comboChantType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_ChantHeader == null) return;
			int ix = comboChantType.SelectedIndex;
			int newChantType = ix+1;
			switch (ix)
			{
					// Team chant
				case 0:
					m_Teams.InitializeCombo(comboIdentifier);
					m_TeamEvents.InitializeCombo(comboEvent);
					break;
                    
					// Region chant
				case 1:
					m_Regions.InitializeCombo(comboIdentifier);
					m_RegionEvents.InitializeCombo(comboEvent);
					break;

					// Player chant
				case 2:
					m_Players.InitializeCombo(comboIdentifier);
					m_PlayerEvents.InitializeCombo(comboEvent);
					break;

					// League chant
				case 3:
					m_Leagues.InitializeCombo(comboIdentifier);
					m_LeagueEvents.InitializeCombo(comboEvent);
					break;

			}

			
			if (m_ChantHeader.ChantType != newChantType)
			{
				m_ChantHeader.ChantType = newChantType;
				ListViewItem newItem = CHToItem(m_ChantHeader);
				newItem.Selected = true;
				ix = listChants.SelectedIndices[0];
				// Turning sorting off keeps the rebuilt row at the position it is inserted into.
				listChants.Sorting = SortOrder.None;
				listChants.Sorting = SortOrder.None;
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(ix, newItem);
				
				// Selecting the first entries fires the identifier and event handlers, which store
				// their ids in the header. For a league chant the event becomes 17, the only
				// league event.
				comboIdentifier.SelectedIndex = 0;
				comboEvent.SelectedIndex = 0;
			}

		}

		/// <summary>
		/// Makes the selected bank current and loads its samples from the dat entry named by the
		/// header. A missing entry shows "hdr dat mismatch" and leaves the sample list as it was.
		/// </summary>
		private void listSpeech_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			m_CommentaryHeader = (CommentaryHeader)listSpeech.SelectedItem;
			if (m_CommentaryHeader == null)
			{
				return;
			}
			FifaFile f = m_DatBig.GetArchivedFile(m_CommentaryHeader.DatFileName);
			if (f == null)
			{
				statusBar.Text = "hdr dat mismatch";
				return;
			}
			m_CommentarySounds = new SoundCollection(f);
			CommentarySoundsToPanel();
		}

		/// <summary>
		/// Turns the chosen text back into an id through the table of the current chant type. If
		/// the id differs, it stores it and rebuilds the row. Text typed into the box that matches
		/// no item gives index -1 and is ignored.
		/// </summary>
		private void comboIdentifier_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_ChantHeader == null || comboIdentifier.SelectedIndex < 0) return;
			string s = (string)comboIdentifier.SelectedItem;
			int id = 0;
			int i = comboChantType.SelectedIndex;
			switch (i)
			{
					// Team chant
				case 0:
					id = m_Teams.GetId(s);
					break;
                    
					// Region chant
				case 1:
					id = m_Regions.GetId(s);
					break;

					// Player chant
				case 2:
					id = m_Players.GetId(s);
					break;

					// League chant
				case 3:
					id = m_Leagues.GetId(s);
					break;

			}


			if (m_ChantHeader.Id != id)
			{
				m_ChantHeader.Id = id;
				ListViewItem newItem = CHToItem(m_ChantHeader);
				newItem.Selected = true;
				listChants.Sorting = SortOrder.None;
				i = listChants.SelectedIndices[0];
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(i, newItem);

			}


		}

		/// <summary>
		/// Same as the identifier handler, for the event id of the current chant type.
		/// </summary>
		private void comboEvent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_ChantHeader == null || comboEvent.SelectedIndex < 0) return;
			string s = (string)comboEvent.SelectedItem;
			int id = 0;
			int i = comboChantType.SelectedIndex;
			switch (i)
			{
					// Team chant
				case 0:
					id = m_TeamEvents.GetId(s);
					break;
                    
					// Region chant
				case 1:
					id = m_RegionEvents.GetId(s);
					break;

					// Player chant
				case 2:
					id = m_PlayerEvents.GetId(s);
					break;

					// League chant
				case 3:
					id = m_LeagueEvents.GetId(s);
					break;

			}

			if (m_ChantHeader.Event != id)
			{
				m_ChantHeader.Event = id;
				ListViewItem newItem = CHToItem(m_ChantHeader);
				newItem.Selected = true;
				i = listChants.SelectedIndices[0];
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(i, newItem);
			}
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			m_AboutForm.labelProduct.Text = "Sound Master 07";
			m_AboutForm.labelRelease.Text = "Release 7.2";
			m_AboutForm.ShowDialog();
		}

		/// <summary>
		/// Changes the export folder and writes it to the registry. m_TempFolder keeps the value
		/// derived at startup.
		/// </summary>
		private void menuTempFolder_Click(object sender, System.EventArgs e)
		{
			folderBrowser.SelectedPath=m_ExportFolder;
			folderBrowser.ShowNewFolderButton=true;
			folderBrowser.Description = "Select a folder for temporary files";
			
			DialogResult r = folderBrowser.ShowDialog(this);
			if (r == DialogResult.OK)
			{
				m_ExportFolder = folderBrowser.SelectedPath;
				SaveOptions();
			}
			folderBrowser.Dispose();
		}

		/// <summary>
		/// Only in song mode: row ix shows m_SongHeaders[ix] in the three info boxes. A null header
		/// means the song is not present and the boxes are cleared. Setting the boxes fires their
		/// TextChanged handlers, which write the same text back into this header.
		/// </summary>
		private void listSound_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_CurrentEditing == 3)
			{
				int ix = listSound.SelectedIndex;
				if (ix >= 0)
				{
					m_SongHeader = (SongHeader)m_SongHeaders[ix];
					if (m_SongHeader != null)
					{
						this.textSongInfo1.Text = m_SongHeader.Info1;
						this.textSongInfo2.Text = m_SongHeader.Info2;
						this.textSongInfo3.Text = m_SongHeader.Info3;
						statusBar.Text = "Ready";
					}
					else
					{
						this.textSongInfo1.Text = "";
						this.textSongInfo2.Text = "";
						this.textSongInfo3.Text = "";
						statusBar.Text = "Song not present in the directory";
					}
				}
			}
		}

		private void textSongInfo1_TextChanged(object sender, System.EventArgs e)
		{
			// Nothing to change before a song is selected.
			if (m_SongHeader != null) m_SongHeader.Info1 = this.textSongInfo1.Text;
		}

		private void textSongInfo2_TextChanged(object sender, System.EventArgs e)
		{
			// Nothing to change before a song is selected.
			if (m_SongHeader != null) m_SongHeader.Info2 = this.textSongInfo2.Text;
		}

		private void textSongInfo3_TextChanged(object sender, System.EventArgs e)
		{
			// Nothing to change before a song is selected.
			if (m_SongHeader != null) m_SongHeader.Info3 = this.textSongInfo3.Text;
		}

		/// <summary>
		/// The menu items forward to the same methods that the toolbar buttons call.
		/// </summary>
		private void menuImportChantsAsf_Click(object sender, System.EventArgs e)
		{
			this.ImportChantAsf();
		}

		private void menuImportChantsWav_Click(object sender, System.EventArgs e)
		{
			this.ImportChant();
		}

		private void menuExportChantsAsf_Click(object sender, System.EventArgs e)
		{
			this.ExportChantAsf();
		}

		private void menuExportChantsWav_Click(object sender, System.EventArgs e)
		{
			this.ExportChant();
		}

		private void menuChantsEdit_Click(object sender, System.EventArgs e)
		{
			this.EditChant();
		}

		private void menuChantsRemove_Click(object sender, System.EventArgs e)
		{
			this.RemoveChant();
		}

		private void menuNewReference_Click(object sender, System.EventArgs e)
		{
			this.NewChantReference();
		}

		private void menuCloneReference_Click(object sender, System.EventArgs e)
		{
			this.CloneChantReference();
		}

		private void menuRemoveReference_Click(object sender, System.EventArgs e)
		{
			this.RemoveChantReference();
		}

		private void menuImportSound_Click(object sender, System.EventArgs e)
		{
			this.ImportSample();
		}

		private void menuExportSound_Click(object sender, System.EventArgs e)
		{
			this.ExportSample();
		}

		private void menuEditSound_Click(object sender, System.EventArgs e)
		{
			this.EditSample();
		}

		private void menuImportSpeech_Click(object sender, System.EventArgs e)
		{
			this.ImportSpeech();
		}

		private void menuExportSpeech_Click(object sender, System.EventArgs e)
		{
			this.ExportSpeech();
		}

		private void menuClonePlayer_Click(object sender, System.EventArgs e)
		{
			this.ClonePlayer();
		}

		private void menuRemovePlayer_Click(object sender, System.EventArgs e)
		{
			this.RemovePlayer();
		}

		private void menuSearchPlayer_Click(object sender, System.EventArgs e)
		{
			this.SearchPlayer();
		}

		private void menuExportSong_Click(object sender, System.EventArgs e)
		{
			this.ExportSong();
		}

		private void menuImportSong_Click(object sender, System.EventArgs e)
		{
			this.ImportSong();
		}

		private void menuEditSonh_Click(object sender, System.EventArgs e)
		{
			this.EditSong();
		}

		/// <summary>
		/// More language items, each opening its own hdr/dat archive pair as described above.
		/// </summary>
		private void menuBraComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_brp.big", "dat_brp.big");
		}

		private void menuDanComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_dan.big", "dat_dan.big");
		}

		private void menuGreComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_gre.big", "dat_gre.big");
		}

		private void menuHunComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_hun.big", "dat_hun.big");
		}

		private void menuKorComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_kor.big", "dat_kor.big");
		}

		private void menuMexComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_mex.big", "dat_mex.big");
		}

		private void menuNorComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_nor.big", "dat_nor.big");
		}

		private void menuPolComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_pol.big", "dat_pol.big");
		}

		private void menuPorComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_por.big", "dat_por.big");
		}

		private void menuRusComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_rus.big", "dat_rus.big");
		}

		private void menuSweComm_Click(object sender, System.EventArgs e)
		{
			OpenCommentary("hdr_swe.big", "dat_swe.big");
		}

		/// <summary>
		/// Forwards to RemoveUnusedPlayers.
		/// </summary>
		private void menuRemoveUnusedPlayers_Click(object sender, System.EventArgs e)
		{
			this.RemoveUnusedPlayers();
		}

		private void RemoveUnusedPlayers()
		{
			// A copy is scanned, because RemovePlayer changes m_CommentaryHeaders and would break
			// the running enumeration.
			foreach(CommentaryHeader ch in m_CommentaryHeaders.ToArray())
			{
				// A player bank counts as unused when SetPlayerName found no player for its id and
				// left the name empty. RemovePlayer asks for confirmation for each such bank.
				if (ch.IsPlayer && ch.PlayerName == "")
				{
					m_CommentaryHeader = ch;
					this.RemovePlayer();
				}
			}
		}

		/// <summary>
		/// Imports every "pn*.hdr" in the export folder. ImportSelectedSpeech expects each matching
		/// .dat beside it.
		/// </summary>
		private void menuImportAllPlayers_Click(object sender, System.EventArgs e)
		{
			string[] files = Directory.GetFiles(this.m_ExportFolder, "pn*.hdr");
			this.ImportSelectedSpeech(files);
		}

		private void SoundMasterForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (m_OpenFileFlag)
			{
				// The flag is cleared first so that this prompt is shown only once. A false answer
				// keeps the file open and cancels the close.
				m_OpenFileFlag = false;
				if (!AskAndSave())
				{
					m_OpenFileFlag = true;
					e.Cancel = true;
				}
			}

		}

		/// <summary>
		/// Turns all numbered messages back on in m_UserMessages.
		/// </summary>
		private void menuEnableAllMessages_Click(object sender, System.EventArgs e)
		{
			m_UserMessages.EnableMessages(true);
		}

		private void menuHelpFile_Click(object sender, System.EventArgs e)
		{
			System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.CurrentUICulture;
			// The first two letters of the culture name select the help folder. For example,
			// "it-IT" gives "<launch dir>\it\SoundMaster07.htm", with the bare name as the
			// fallback.
			// The culture name may be empty (no locales installed).
			string lang= cul.Name.Substring(0,Math.Min(2,cul.Name.Length));
			string helpDir = m_LaunchDir+"\\"+lang;
			if (Directory.Exists(helpDir))
			{
				string fileName = helpDir+"\\SoundMaster07.htm";
				if (File.Exists(fileName))
				{
					System.Windows.Forms.Help.ShowHelp(this,fileName);
					return;
				}
			}
			// Falls back to the help file in the launch folder when no language folder or page
			// exists.
			System.Windows.Forms.Help.ShowHelp(this, Path.Combine(m_LaunchDir, "SoundMaster07.htm"));
				
		}

		/// <summary>
		/// Builds a chants patch. The user checks references in a copy of listChants and picks a
		/// file name; the checked references and the .asf files they name are written into a zip. A
		/// null file name means the dialog was cancelled.
		/// </summary>
		private void menuCreateChantsPatch_Click(object sender, System.EventArgs e)
		{
			int i;
			//	Copy chant headers to chant list box
			listPatchChants.Items.Clear();
			for (i=0; i<listChants.Items.Count; i++)
			{
				ListViewItem temp = listChants.Items[i];
				// The cloned rows keep the same Tag, so each refers to the very header object in
				// m_ChantHeaders.
				listPatchChants.Items.Add((ListViewItem)temp.Clone());
			}

			// Select chants
			PatchCreatorForm f = new PatchCreatorForm(listPatchChants);
			f.ShowDialog();
			string fileName = f.PatchFileName;
			f.Dispose();
			if (fileName ==null) return;
			
			// Fill the database
			DataTable dt = this.chantsPatchDataSet.Tables[0];
			dt.Clear();
			ArrayList referencedChants = new ArrayList();
			for (i=0;i<listPatchChants.Items.Count;i++)
			{
				if (listPatchChants.Items[i].Checked)
				{
					// The row values go in the order name, type, id, event. The loader reads them
					// back by the column names Name, Type, UsedById and Event.
					object[] row = new object[4];
					DataRow newRow = dt.NewRow();
					ChantHeader h =  (ChantHeader)listPatchChants.Items[i].Tag;
					row[0] = h.Name;
					row[1] = h.ChantType;
					row[2] = h.Id;
					row[3] = h.Event;
					newRow.ItemArray = row;
					chantsPatchDataSet.Tables[0].Rows.Add(newRow);
					// A sound is packed once even when several references use it; two references
					// to "abc" give one abc.asf.
					if (!referencedChants.Contains(h.Name))
						referencedChants.Add(h.Name);
				}
			}

			// Create the Zipped file
			ICSharpCode.SharpZipLib.Zip.ZipOutputStream outputStream = 
				new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(fileName));
			// Level 9 is the highest compression. chants.xml goes in first, then the sound files.
			outputStream.SetLevel(9);

			// Add a description of the file
			MemoryStream m = new MemoryStream();
			chantsPatchDataSet.WriteXml(m);
			m.Seek(0, SeekOrigin.Begin);
			AddStreamToZip(outputStream, m, "chants.xml");
			m.Close();
			
			// Add all the selected sounds to the archive
			for(i=0;i<referencedChants.Count;i++)
			{
				string fn = (string)referencedChants[i]+".asf";
				string fullName = m_AudioFolder + "\\" + (string)referencedChants[i]+".asf";
				// OpenRead throws if a referenced .asf is missing from the audio folder.
				FileStream fs = File.OpenRead(fullName);
				AddStreamToZip(outputStream, fs, fn);
				fs.Close();
			}


			outputStream.Finish();
			outputStream.Close();
		}

		/// <summary>
		/// Adds one zip entry named fileName holding the stream's data from its current position.
		/// The size and CRC-32 are set on the entry before it is written. Returns false, after
		/// message 10005, for a null stream.
		/// </summary>
		private bool AddStreamToZip(ICSharpCode.SharpZipLib.Zip.ZipOutputStream zip, Stream inputStream,string fileName)
		{
			
			if (inputStream == null)
			{
				m_UserMessages.ShowMessage(10005);
				return false;
			}

			System.IO.Stream inStream = inputStream;
			ICSharpCode.SharpZipLib.Checksums.Crc32 crc = new ICSharpCode.SharpZipLib.Checksums.Crc32();

			// The whole stream is read into one buffer; the caller has already rewound a
			// MemoryStream to its start.
			byte[] data = new byte[inStream.Length];
			inputStream.Read(data,0,data.Length);

			ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(fileName);
			entry.DateTime = DateTime.Now;
			entry.Size = inStream.Length;
			crc.Reset();
			crc.Update(data);
			entry.Crc = crc.Value;

			zip.PutNextEntry(entry);
			zip.Write(data,0,data.Length);
			return true;
		}


		/// <summary>
		/// Loads a chants patch. The zip must contain chants.xml. All entries are extracted into
		/// the temp folder, each row replaces an equal reference or is added, and the named .asf
		/// files are imported with the usual name and overwrite checks.
		/// </summary>
		private void menuLoadChantsPatch_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.InitialDirectory = this.m_ExportFolder;
			fileDialog.CheckFileExists = true;
			fileDialog.Title = "Open Sound Patch";
			fileDialog.Filter = "Sound patch (*.smp)|*.smp";
			fileDialog.FilterIndex = 1;
			fileDialog.Multiselect = true;
			
			if (fileDialog.ShowDialog() != DialogResult.OK) 
			{
				fileDialog.Dispose();
				return;
			}

			// Get the zip file
			string filename = fileDialog.FileName;
			if (!File.Exists(filename)) return;

			FileStream fsIn = new FileStream(filename, FileMode.Open, FileAccess.Read);
			// The ZipFile is only used to look for chants.xml. The extraction reads the separate
			// input stream from its start.
			ICSharpCode.SharpZipLib.Zip.ZipFile zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(filename);
			ICSharpCode.SharpZipLib.Zip.ZipInputStream zip = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(fsIn);


			// Extract the files into temporary folder
			if (Directory.Exists(m_TempFolder)) Directory.Delete(m_TempFolder, true);
			Directory.CreateDirectory(m_TempFolder);

			bool patchFile = false;;
			foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry entry in zipFile)
			{
				if (entry.Name== "chants.xml")
				{
					patchFile=true;
					statusBar.Text = "Extracting chants ...";
					this.ZipExtractAllFiles(zip, m_TempFolder);
					zip.Close();
					break;
				}
			}
			
			if (!patchFile)
			{
				m_UserMessages.ShowMessage(10007);
				return;
			}


			// Read the table	
			chantsPatchDataSet.Clear();
			// The XML is read with DTDs prohibited and no resolver, so no external files are
			// fetched while reading.
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			using (XmlReader reader = XmlReader.Create(m_TempFolder+"\\chants.xml", settings))
			{
				chantsPatchDataSet.ReadXml(reader);
			}

			// Import sounds with header
			ArrayList allSounds = new ArrayList();
			statusBar.Text = "Importing chants ...";
			for (int i=0; i<chantsPatchDataSet.Tables[0].Rows.Count; i++)
			{
				DataRow row = chantsPatchDataSet.Tables[0].Rows[i];
				ChantHeader h = new ChantHeader();
				h.Name = (string)row["Name"];
				h.ChantType = (int)row["Type"];
				h.Id = (int)row["UsedById"];
				h.Event = (int)row["Event"];
				// An equal reference that already exists is deleted before the new one is added,
				// so loading the same patch twice does not duplicate references.
				if (m_ChantHeaders.Exists(h))
				{
					m_ChantHeaders.Delete(h);
				}
				m_ChantHeaders.Add(h);
				if (!allSounds.Contains(h.Name)) allSounds.Add(h.Name);
				// The list is rebuilt after every row, so the references appear as they are added.
				this.ChantsHeadersToPanel();
			}
			string[] fileNames = new string[allSounds.Count];
			// For example, rows naming "abc" twice and "def" once import "<temp>\\abc.asf" and
			// "<temp>\\def.asf".
			for (int i=0;i<fileNames.Length;i++)
				fileNames[i] = m_TempFolder+"\\"+(string)allSounds[i]+".asf";
			this.ImportChantAsf(fileNames);
			Directory.Delete(m_TempFolder, true);
			
			fileDialog.Dispose();
			statusBar.Text = "Patch loaded - Ready";
		}

		/// <summary>
		/// Writes the current entry's data to its path under exportFolder in 2048-byte chunks until
		/// Read returns 0. Directory entries, whose file-name part is empty, and entries resolving
		/// outside the folder are skipped.
		/// </summary>
		void ZipExtractSingleFile(ICSharpCode.SharpZipLib.Zip.ZipInputStream zip, ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry, string exportFolder) 
		{
			string filename = Path.GetFileName(zipEntry.Name);

			if (filename != string.Empty) 
			{
				string targetPath = this.GetExtractPath(exportFolder, zipEntry.Name);
				if (targetPath == null) return;

				//Create file, copying from zip
				FileStream fsOut = File.Create(targetPath);
				int size = 2048;
				byte[] data = new byte[2048];
				while (true) 
				{
					size = zip.Read(data, 0, data.Length);
					if (size > 0) 
						fsOut.Write(data, 0, size);
					else 
						break;
				}
				fsOut.Close();
			}
		}

		/// <summary>
		/// Returns the full target path, or null when the entry name resolves outside the folder.
		/// With base "C:\\t\\" and entry "..\\x.asf", the target is "C:\\x.asf", which does not
		/// start with the base and is rejected.
		/// </summary>
		private string GetExtractPath(string exportFolder, string entryName)
		{
			string baseFolder = Path.GetFullPath(exportFolder);
			// The trailing separator is added so that a sibling such as "C:\\t2" cannot pass the
			// prefix check meant for "C:\\t".
			if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
				baseFolder += Path.DirectorySeparatorChar;
			string targetPath = Path.GetFullPath(Path.Combine(baseFolder, entryName));
			if (!targetPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
				return null;
			return targetPath;
		}

		/// <summary>
		/// Reads entries one after another from the zip stream; each entry's data is consumed
		/// before the next entry is requested.
		/// </summary>
		private void ZipExtractAllFiles(ICSharpCode.SharpZipLib.Zip.ZipInputStream zip, string exportFolder)
		{
			ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
			while ((entry = zip.GetNextEntry()) != null) 
			{
				this.ZipExtractSingleFile(zip, entry, exportFolder);
			}
		}


		/// <summary>
		/// Builds a commentary patch from the banks the user checks. Each bank's .hdr and .dat are
		/// exported into the temp folder and zipped, and speech.xml listing them is added last. The
		/// temp folder and the check list are cleared afterwards.
		/// </summary>
		private void menuCreateCommentaryPatch_Click(object sender, System.EventArgs e)
		{
			int i;
			listPatchSpeech.Items.Clear();
			for (i=0; i<listSpeech.Items.Count; i++)
			{
				// Each row shows the bank's text and keeps the header itself in Tag.
				ListViewItem item = new ListViewItem(listSpeech.Items[i].ToString());
				item.Tag = listSpeech.Items[i];
				listPatchSpeech.Items.Add(item);
			}

			// Select speech
			PatchCreatorForm f = new PatchCreatorForm(listPatchSpeech);
			f.ShowDialog();

			string fileName = f.PatchFileName;
			f.Dispose();
			if (fileName ==null) return;

			if (Directory.Exists(m_TempFolder)) Directory.Delete(m_TempFolder, true);
			Directory.CreateDirectory(m_TempFolder);

			// Create the Zipped file
			ICSharpCode.SharpZipLib.Zip.ZipOutputStream outputStream = 
				new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(fileName));
			outputStream.SetLevel(9);

			DataTable t = this.speechPatchDataSet.Tables[0];
			t.Clear();
			for(i=0;i<listPatchSpeech.Items.Count;i++)
			{

				if (listPatchSpeech.Items[i].Checked)
				{
					DataRow r = t.NewRow();
					CommentaryHeader h = (CommentaryHeader)listPatchSpeech.Items[i].Tag;
					// The values go in the order description, dat name, hdr name. The loader reads
					// them back by the column names Description and HdrFileName.
					object[] o = new object[r.ItemArray.Length];
					o[0] = h.ToString();
					o[1] = h.DatFileName;
					o[2] = h.HdrFileName;
					r.ItemArray = o;
					// Add header to patch
					this.speechPatchDataSet.Tables[0].Rows.Add(r);

					// Export files
					m_HdrBig.ExportFile(h.HdrFileName, m_TempFolder);
					m_DatBig.ExportFile(h.DatFileName, m_TempFolder);

					// Add to Zip file
					FileStream fsIn = File.OpenRead(m_TempFolder+"\\"+h.HdrFileName);
					AddStreamToZip(outputStream, fsIn, h.HdrFileName);
					fsIn.Close();
					
					fsIn = File.OpenRead(m_TempFolder+"\\"+h.DatFileName);
					AddStreamToZip(outputStream, fsIn, h.DatFileName);
					fsIn.Close();
				}
			}

			MemoryStream m = new MemoryStream();
			speechPatchDataSet.WriteXml(m);
			m.Seek(0, SeekOrigin.Begin);
			AddStreamToZip(outputStream, m, "speech.xml");
			m.Close();

			outputStream.Finish();
			outputStream.Close();
			Directory.Delete(m_TempFolder, true);
			listPatchSpeech.Items.Clear();
		}

		/// <summary>
		/// Loads a commentary patch. The zip must contain speech.xml. All entries are extracted to
		/// the temp folder, the listed banks are shown checked, and the banks the user keeps are
		/// imported through ImportSelectedSpeech, which finds each .dat next to its .hdr. Cancel
		/// discards everything extracted.
		/// </summary>
		private void menuLoadCommentaryPatch_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.InitialDirectory = this.m_ExportFolder;
			fileDialog.CheckFileExists = true;
			fileDialog.Title = "Open Sound Patch";
			fileDialog.Filter = "Sound patch (*.smp)|*.smp";
			fileDialog.FilterIndex = 1;
			fileDialog.Multiselect = true;
			
			if (fileDialog.ShowDialog() != DialogResult.OK) 
			{
				fileDialog.Dispose();
				return;
			}

			// Get the zip file
			string filename = fileDialog.FileName;
			fileDialog.Dispose();
			if (!File.Exists(filename)) return;

			// Create temp folder
			if (Directory.Exists(m_TempFolder)) Directory.Delete(m_TempFolder, true);
			Directory.CreateDirectory(m_TempFolder);

			// Get the zip archive
			FileStream fsIn = new FileStream(filename, FileMode.Open, FileAccess.Read);
			// As with chants, the ZipFile only confirms that speech.xml is present; the input
			// stream does the extraction.
			ICSharpCode.SharpZipLib.Zip.ZipFile zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(filename);
			ICSharpCode.SharpZipLib.Zip.ZipInputStream zip = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(fsIn);

			// Extract the desired files in the temp folder
			bool patchFile = false;;
			foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry entry in zipFile)
			{
				if (entry.Name == "speech.xml")
				{
					patchFile=true;
					this.ZipExtractAllFiles(zip, m_TempFolder);
					zip.Close();
					break;
				}
			}
			if (!patchFile)
			{
				m_UserMessages.ShowMessage(10008);
				return;
			}

			// Read the data
			this.speechPatchDataSet.Clear();
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			using (XmlReader reader = XmlReader.Create(m_TempFolder+"\\speech.xml", settings))
			{
				this.speechPatchDataSet.ReadXml(reader);
			}

			// List the content
			listPatchSpeech.Items.Clear();
			for (int i=0;i<this.speechPatchDataSet.Tables[0].Rows.Count;i++)
			{
				DataRow r =(DataRow) speechPatchDataSet.Tables[0].Rows[i];
				object o = r["Description"];
				string d =(string)o;
				ListViewItem item = new ListViewItem(d);
				// Every bank starts checked; PatchLoaderForm lets the user uncheck banks.
				item.Checked = true;
				item.Tag = r;
				listPatchSpeech.Items.Add(item);
			}

			// Patch Selection Form
			PatchLoaderForm plf = new PatchLoaderForm(listPatchSpeech);
			DialogResult dr = plf.ShowDialog();
			if (dr == DialogResult.Cancel)
			{
				listPatchSpeech.Items.Clear();
				plf.Dispose();
				Directory.Delete(m_TempFolder, true);
				return;
			}

			// Import selected files
			string[] files = new string[listPatchSpeech.Items.Count];
			int n = 0;
			foreach (ListViewItem item in listPatchSpeech.Items)
			{
				if (item.Checked)
				{
					DataRow row = (DataRow)(item.Tag);
					string fileName = (string)row["HdrFileName"];
					files[n] = m_TempFolder+"\\"+fileName;
					n++;
				}
			}
			if (n>0)
			{
				Array.Resize(ref files, n);
				this.ImportSelectedSpeech(files);
			}

			listPatchSpeech.Items.Clear();
			plf.Dispose();
			Directory.Delete(m_TempFolder, true);
			statusBar.Text = "Patch loaded - Ready";
		}

		/// <summary>
		/// A double-click starts the edit of the open mode, like the Edit button.
		/// </summary>
		private void listSound_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (m_CurrentEditing)
			{
				case 1:
					this.EditChant();
					break;
                
				case 2:
					this.EditSample();
					break;

				case 3:
					this.EditSong();
					break;
			
			}
		
		}

		/// <summary>
		/// The two database choices exclude each other. OpenDb reads the check, and the items are
		/// enabled only while nothing is open.
		/// </summary>
		private void menuUseStandard_Click(object sender, System.EventArgs e)
		{
			menuUseCep.Checked = false;
			menuUseStandard.Checked = true;
		}

		private void menuUseCep_Click(object sender, System.EventArgs e)
		{
			menuUseCep.Checked = true;
			menuUseStandard.Checked = false;
		}

		// Implements the manual sorting of items by columns.
		public class ListViewItemComparer : IComparer
		{
			/// <summary>
			/// Column index, sort order and whether the column is compared as numbers. The order
			/// defaults to ascending and the comparison to text.
			/// </summary>
			private bool m_Numeric;
			private int m_Col;
			private SortOrder m_Sorting = SortOrder.Ascending;

			/// <summary>
			/// Compares column 0 as text in ascending order.
			/// </summary>
			public ListViewItemComparer()
			{
			   m_Col = 0;
			}
		
			/// <summary>
			/// Compares the given column as text in ascending order.
			/// </summary>
			public ListViewItemComparer(int column)
			{
			   m_Col = column;
			}
	
			/// <summary>
			/// Compares the given column as text in the given order.
			/// </summary>
			public ListViewItemComparer(int column, SortOrder sorting)
			{
				m_Col = column;
				m_Sorting = sorting;
				m_Numeric=false;
			}
			
			/// <summary>
			/// The constructor used by listChants_ColumnClick, with numeric comparison for every
			/// column except the name.
			/// </summary>
			public ListViewItemComparer(int column, SortOrder sorting, bool numeric)
			{
				m_Col = column;
				m_Sorting = sorting;
				m_Numeric = numeric;
			}
	
			/// <summary>
			/// Compares the text of column m_Col in both rows. Numeric mode parses both values and
			/// subtracts them, so "10" comes after "9", while as text "10" sorts first. A
			/// descending order negates the result.
			/// </summary>
			public int Compare(object x, object y)
			{
				int retVal=0;
				string xString = ((ListViewItem)x).SubItems[m_Col].Text;
				string yString = ((ListViewItem)y).SubItems[m_Col].Text;

				if (m_Numeric)
				{
					int xInt = Convert.ToInt32(xString);
					int yInt = Convert.ToInt32(yString);
					retVal = xInt - yInt;
				}
				else
				{
					retVal = String.Compare(xString, yString);
				}

				if (m_Sorting == SortOrder.Ascending)
					return retVal;
				else
					return -retVal;

			}
		}
		

	}
}
