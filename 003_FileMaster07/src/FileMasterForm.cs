/*
 * Browses game archive files in a WinForms window: a tree of folders and .big/.viv archives on the
 * left, and on the right either a plain file list or the contents of the chosen archive. Selecting
 * a tree node runs RefreshTree, which calls WalkTree to rebuild that node's children and then
 * ListDir or ListBig. The node's ForeColor picks the branch (black folder, blue archive on disk,
 * red archive inside another), and its Tag holds the full path or the inner name. m_CurrentBigFile
 * is the archive every archive command works on; after each change it is saved, UpdateFatBh
 * rewrites the index files and RefreshTree reloads the view. Options live under a registry key,
 * and file-type descriptions and editor associations are read from XML files in the launch folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Data;
using FifaFileLibrary07;

namespace FileMaster07 {
	public class FileMasterForm : System.Windows.Forms.Form {
		private const string NAME = "File Master 07";
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.Splitter splitterVert;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.TextBox textRoot;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.TreeView treeDir;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnDimension;
		private System.Windows.Forms.ColumnHeader columnType;
		private System.Windows.Forms.ColumnHeader columnDate;
		private System.Windows.Forms.ListView listDir;
		private System.Windows.Forms.ListView listBig;
		private System.Windows.Forms.ColumnHeader columnBigName;
		private System.Windows.Forms.ColumnHeader columnBigOffset;
		private System.Windows.Forms.ColumnHeader columnBigSize;
		private System.Windows.Forms.ColumnHeader columnBigCompressed;
		private System.Windows.Forms.ColumnHeader columnBigUnSize;
		private System.Windows.Forms.ColumnHeader columnBigType;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton buttonExport;
		private System.Windows.Forms.ToolBarButton buttonImport;
		private System.Windows.Forms.ToolBarButton buttonCompress;
		private System.Windows.Forms.ToolBarButton buttonDecompress;
		private System.Windows.Forms.ToolBarButton buttonRemove;
		private System.Windows.Forms.ToolBarButton buttonFatBh;
		private System.Windows.Forms.ToolBarButton buttonRename;
		private System.Windows.Forms.ToolBarButton buttonHash;
		/// <summary>
		/// Root of the tree, kept without a trailing backslash so that appending "\\" plus a name
		/// gives a single separator.
		/// </summary>
		private string m_RootDir;
		private string m_Region;
		private string m_LaunchDir;
		/// <summary>
		/// Archive the archive commands act on; WalkTree sets it when it opens a blue node,
		/// RefreshTree replaces it for a red node and clears it for a folder.
		/// </summary>
		private FifaBigFile m_CurrentBigFile;
		private string m_CurrentFolder;
		/// <summary>
		/// Parallel to m_Editors: entry i maps the extension m_Extensions[i] to the executable
		/// m_Editors[i].
		/// </summary>
		private string[] m_Extensions;
		private string[] m_Editors;
		/// <summary>
		/// Outer archive reopened from disk when a nested (red) archive is selected; its Files slot
		/// is replaced by the opened nested archive.
		/// </summary>
		private FifaBigFile m_CurrentParentBigFile;
		private MenuItem menuOptions;
		private string m_ExportFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		private string m_ImportFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		/// <summary>
		/// The three option flags are kept as 0/1 ints because they are written to the registry as
		/// ints; the bool properties below convert them.
		/// </summary>
		private int m_AutoCompressOption = 1;
		private int m_AutoHashOption = 1;
		private int m_SavePathOption = 1;
		private AboutForm m_AboutForm = new AboutForm();
		private MenuItem menuHelp;
		private MenuItem menuHelpFile;
		private MenuItem menuAbout;
		private ToolBarButton buttonSearch;
		private MenuItem menuFileArc;
		private MenuItem menuDeleteArc;
		private MenuItem menuRenameArc;
		private MenuItem menuCompressArc;
		private MenuItem menuDecompressArc;
		private MenuItem menuFile;
		private MenuItem menuNewArc;
		private MenuItem menuImportArc;
		private MenuItem menuExportArc;
		private MenuItem menuHashArc;
		private MenuItem menuRegenerate;
		private MenuItem menuCopy;
		private MenuItem menuCut;
		private MenuItem menuPaste;
		private MenuItem menuDelete;
		private MenuItem menuRename;
		private ToolTip toolTip;
		private MenuItem menuTools;
		private MenuItem menuSearch;
		private ToolBarButton sep1;
		private ImageList imageButtons;
		/// <summary>
		/// Full paths gathered by CopyInFolder for a later PasteInFolder; an empty array means
		/// there is nothing to paste.
		/// </summary>
		private string[] m_WorkingList = new string[0];
		private System.Diagnostics.Process processEditor;
		private ToolBarButton sep2;
		private ToolBarButton buttonCopy;
		private ToolBarButton buttonCut;
		private ToolBarButton buttonPaste;
		private ToolBarButton buttonMove;
		private ToolBarButton buttonDelete;
		private DataSet m_FileTypes;
		/// <summary>
		/// True when m_WorkingList came from Cut, so PasteInFolder moves the files instead of
		/// copying them.
		/// </summary>
		private bool m_WorkingCut = false;
		public string LaunchDir 
		{
			get {return m_LaunchDir;}
			set {m_LaunchDir = value;}
		}
		public string ExportFolder 
		{
			get {return m_ExportFolder;}
			set {m_ExportFolder = value;}
		}
		public string ImportFolder 
		{
			get {return m_ImportFolder;}
			set {m_ImportFolder = value;}
		}
		public bool AutoCompressOption 
		{
			// Any nonzero stored value reads as true; the setter stores exactly 1 or 0.
			get {return m_AutoCompressOption!=0;}
			set {m_AutoCompressOption = value ? 1:0;}
		}
		public bool AutoHashOption
		{
			get {return m_AutoHashOption!=0;}
			set {m_AutoHashOption = value ? 1:0;}
		}
		public bool SavePathOption
		{
			get {return m_SavePathOption!=0;}
			set {m_SavePathOption = value ? 1:0;}
		}
		public string CurrentFolder
		{
			get {return m_CurrentFolder;}
			set {m_CurrentFolder = value;}
		}

		public FileMasterForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Find FIFA Path in register
			Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\EA SPORTS\\FIFA 07");
			// A missing install key falls back to a fixed default folder and an empty region.
			if (reg!=null)
			{
				m_RootDir = (string) reg.GetValue("Install Dir");
				m_Region = (string) reg.GetValue("Region");
			}
			else
			{
				// Default FIFA Path
				m_RootDir = @"C:\Programmi\EA SPORTS\FIFA 07";
				m_Region = "";
			}
			// Trims one trailing separator, for example "D:\Games\Install\" becomes
			// "D:\Games\Install", so later path joins and the EndsWith check in WalkTree line up.
			if (m_RootDir.EndsWith(@"\"))
			{
				m_RootDir = m_RootDir.Substring(0,m_RootDir.Length-1);
			}
			// Captured before the current directory is switched to the root, so the XML files, the
			// help file and the fallback editor keep being found in the launch folder.
			m_LaunchDir = Environment.CurrentDirectory;
			m_CurrentFolder = m_RootDir;

			// File Types
			m_FileTypes = new DataSet();
			// The file-type table has to be loaded before textRoot.Text is set, because the tree
			// build that follows reaches ListDir, which calls DescribeExtension on every file.
			m_FileTypes.ReadXmlSchema(m_LaunchDir + "\\FileTypes.xsd");
			m_FileTypes.ReadXml(m_LaunchDir + "\\FileTypes.xml");

			Environment.CurrentDirectory = m_RootDir;
			textRoot.Text = Path.GetFullPath(Environment.CurrentDirectory);
			// A missing options key means first run: CreateOptions creates it and writes the
			// current field defaults.
			if (!LoadOptions())
				CreateOptions();
			LoadEditors();
		}

		public void LoadEditors()
		{
			// Editors.xml is read through its schema; each row gives an extension in column 0 and
			// an editor path in column 1.
			DataSet editors = new DataSet();
			string path = LaunchDir;
			editors.ReadXmlSchema(path+"\\Editors.xsd");
			editors.ReadXml(path+"\\Editors.xml");
			
			int rows = editors.Tables["Edit"].Rows.Count;
			m_Extensions = new string[rows];
			m_Editors = new string[rows];
			for (int i=0; i<rows; i++)
			{
				object[] row = editors.Tables[0].Rows[i].ItemArray;
				// Rows with an empty extension leave both slots null, and such a slot never
				// matches the extension string EditFile compares against.
				if (row[0]!=DBNull.Value)
				{
					m_Extensions[i] = row[0].ToString();
					m_Editors[i] = row[1].ToString();
				}
			}				
		}

		public bool LoadOptions()
		{
			Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fifa Master\File Master 07");
			// False tells the constructor that the key is absent, so the options still hold their
			// field initializers.
			if (reg==null)
				return false;
			int intValue;
			string stringValue;
			// Each cast expects the value to be present with the right kind, an int for the flags
			// and a string for the folders; a missing int value makes the unboxing cast throw.
			intValue = (int) reg.GetValue("AutoCompress");
			m_AutoCompressOption = intValue;
			intValue = (int) reg.GetValue("AutoHash");
			m_AutoHashOption = intValue;
			intValue = (int) reg.GetValue("SavePath");
			m_SavePathOption = intValue;
			stringValue = (string) reg.GetValue("ImportFolder");
			m_ImportFolder = stringValue;
			stringValue = (string) reg.GetValue("ExportFolder");
			m_ExportFolder = stringValue;
			return true;
		}

		public bool SaveOptions()
		{
			// Opened writable; returns false without writing when the key does not exist yet,
			// which is why CreateOptions creates it first.
			Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fifa Master\File Master 07",true);
			if (reg==null)
				return false;
			reg.SetValue("AutoCompress",m_AutoCompressOption);
			reg.SetValue("AutoHash",m_AutoHashOption);
			reg.SetValue("SavePath",m_SavePathOption);
			reg.SetValue("ImportFolder",m_ImportFolder);
			reg.SetValue("ExportFolder",m_ExportFolder);
			return true;
		}

		public bool CreateOptions()
		{
			Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fifa Master\File Master 07",true);
			// An existing key is left untouched, so values saved earlier are not reset.
			if (reg!=null)
				return true;
			Microsoft.Win32.RegistryKey parent = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fifa Master");
			if (parent==null)
				Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Fifa Master");
			// The returned key is not used; SaveOptions reopens the key by path and writes the
			// five values.
			reg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Fifa Master\File Master 07");
			SaveOptions();
			return true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileMasterForm));
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.menuFileArc = new System.Windows.Forms.MenuItem();
			this.menuDeleteArc = new System.Windows.Forms.MenuItem();
			this.menuRenameArc = new System.Windows.Forms.MenuItem();
			this.menuHashArc = new System.Windows.Forms.MenuItem();
			this.menuImportArc = new System.Windows.Forms.MenuItem();
			this.menuExportArc = new System.Windows.Forms.MenuItem();
			this.menuCompressArc = new System.Windows.Forms.MenuItem();
			this.menuDecompressArc = new System.Windows.Forms.MenuItem();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuCopy = new System.Windows.Forms.MenuItem();
			this.menuCut = new System.Windows.Forms.MenuItem();
			this.menuPaste = new System.Windows.Forms.MenuItem();
			this.menuDelete = new System.Windows.Forms.MenuItem();
			this.menuRename = new System.Windows.Forms.MenuItem();
			this.menuNewArc = new System.Windows.Forms.MenuItem();
			this.menuTools = new System.Windows.Forms.MenuItem();
			this.menuSearch = new System.Windows.Forms.MenuItem();
			this.menuRegenerate = new System.Windows.Forms.MenuItem();
			this.menuOptions = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuHelpFile = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.buttonFatBh = new System.Windows.Forms.ToolBarButton();
			this.buttonSearch = new System.Windows.Forms.ToolBarButton();
			this.sep1 = new System.Windows.Forms.ToolBarButton();
			this.buttonExport = new System.Windows.Forms.ToolBarButton();
			this.buttonImport = new System.Windows.Forms.ToolBarButton();
			this.buttonCompress = new System.Windows.Forms.ToolBarButton();
			this.buttonDecompress = new System.Windows.Forms.ToolBarButton();
			this.buttonHash = new System.Windows.Forms.ToolBarButton();
			this.buttonRename = new System.Windows.Forms.ToolBarButton();
			this.buttonRemove = new System.Windows.Forms.ToolBarButton();
			this.sep2 = new System.Windows.Forms.ToolBarButton();
			this.buttonMove = new System.Windows.Forms.ToolBarButton();
			this.buttonDelete = new System.Windows.Forms.ToolBarButton();
			this.buttonCopy = new System.Windows.Forms.ToolBarButton();
			this.buttonCut = new System.Windows.Forms.ToolBarButton();
			this.buttonPaste = new System.Windows.Forms.ToolBarButton();
			this.imageButtons = new System.Windows.Forms.ImageList(this.components);
			this.panelTop = new System.Windows.Forms.Panel();
			this.textRoot = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.panelLeft = new System.Windows.Forms.Panel();
			this.treeDir = new System.Windows.Forms.TreeView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.splitterVert = new System.Windows.Forms.Splitter();
			this.panelRight = new System.Windows.Forms.Panel();
			this.listBig = new System.Windows.Forms.ListView();
			this.columnBigName = new System.Windows.Forms.ColumnHeader();
			this.columnBigType = new System.Windows.Forms.ColumnHeader();
			this.columnBigOffset = new System.Windows.Forms.ColumnHeader();
			this.columnBigSize = new System.Windows.Forms.ColumnHeader();
			this.columnBigCompressed = new System.Windows.Forms.ColumnHeader();
			this.columnBigUnSize = new System.Windows.Forms.ColumnHeader();
			this.listDir = new System.Windows.Forms.ListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnType = new System.Windows.Forms.ColumnHeader();
			this.columnDimension = new System.Windows.Forms.ColumnHeader();
			this.columnDate = new System.Windows.Forms.ColumnHeader();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.processEditor = new System.Diagnostics.Process();
			this.panelTop.SuspendLayout();
			this.panelLeft.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuFileArc,
																					 this.menuFile,
																					 this.menuTools,
																					 this.menuOptions,
																					 this.menuHelp});
			// 
			// menuFileArc
			// 
			this.menuFileArc.Index = 0;
			this.menuFileArc.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuDeleteArc,
																						this.menuRenameArc,
																						this.menuHashArc,
																						this.menuImportArc,
																						this.menuExportArc,
																						this.menuCompressArc,
																						this.menuDecompressArc});
			this.menuFileArc.Text = "Archived File";
			// 
			// menuDeleteArc
			// 
			this.menuDeleteArc.Index = 0;
			this.menuDeleteArc.Shortcut = System.Windows.Forms.Shortcut.Del;
			this.menuDeleteArc.Text = "Delete";
			this.menuDeleteArc.Click += new System.EventHandler(this.menuDelete_Click);
			// 
			// menuRenameArc
			// 
			this.menuRenameArc.Index = 1;
			this.menuRenameArc.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.menuRenameArc.Text = "Rename";
			this.menuRenameArc.Click += new System.EventHandler(this.menuRenameArc_Click);
			// 
			// menuHashArc
			// 
			this.menuHashArc.Index = 2;
			this.menuHashArc.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.menuHashArc.Text = "Hash";
			this.menuHashArc.Click += new System.EventHandler(this.menuHashArc_Click);
			// 
			// menuImportArc
			// 
			this.menuImportArc.Index = 3;
			this.menuImportArc.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.menuImportArc.Text = "Import";
			this.menuImportArc.Click += new System.EventHandler(this.menuImportArc_Click);
			// 
			// menuExportArc
			// 
			this.menuExportArc.Index = 4;
			this.menuExportArc.Shortcut = System.Windows.Forms.Shortcut.F6;
			this.menuExportArc.Text = "Export";
			this.menuExportArc.Click += new System.EventHandler(this.menuExportArc_Click);
			// 
			// menuCompressArc
			// 
			this.menuCompressArc.Index = 5;
			this.menuCompressArc.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.menuCompressArc.Text = "Compress";
			this.menuCompressArc.Click += new System.EventHandler(this.menuCompress_Click);
			// 
			// menuDecompressArc
			// 
			this.menuDecompressArc.Index = 6;
			this.menuDecompressArc.Shortcut = System.Windows.Forms.Shortcut.F10;
			this.menuDecompressArc.Text = "Decompress";
			this.menuDecompressArc.Click += new System.EventHandler(this.menuDecompress_Click);
			// 
			// menuFile
			// 
			this.menuFile.Index = 1;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuCopy,
																					 this.menuCut,
																					 this.menuPaste,
																					 this.menuDelete,
																					 this.menuRename,
																					 this.menuNewArc});
			this.menuFile.Text = "Physical File";
			// 
			// menuCopy
			// 
			this.menuCopy.Index = 0;
			this.menuCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.menuCopy.Text = "Copy";
			this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
			// 
			// menuCut
			// 
			this.menuCut.Index = 1;
			this.menuCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.menuCut.Text = "Cut";
			this.menuCut.Click += new System.EventHandler(this.menuCut_Click);
			// 
			// menuPaste
			// 
			this.menuPaste.Index = 2;
			this.menuPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.menuPaste.Text = "Paste";
			this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
			// 
			// menuDelete
			// 
			this.menuDelete.Index = 3;
			this.menuDelete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.menuDelete.Text = "Delete";
			this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click_1);
			// 
			// menuRename
			// 
			this.menuRename.Index = 4;
			this.menuRename.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			this.menuRename.Text = "Rename";
			this.menuRename.Click += new System.EventHandler(this.menuRename_Click);
			// 
			// menuNewArc
			// 
			this.menuNewArc.Index = 5;
			this.menuNewArc.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.menuNewArc.Text = "New Archive";
			this.menuNewArc.Click += new System.EventHandler(this.menuNew_Click);
			// 
			// menuTools
			// 
			this.menuTools.Index = 2;
			this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuSearch,
																					  this.menuRegenerate});
			this.menuTools.Text = "Tools";
			// 
			// menuSearch
			// 
			this.menuSearch.Index = 0;
			this.menuSearch.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.menuSearch.Text = "Search";
			this.menuSearch.Click += new System.EventHandler(this.menuSearch_Click);
			// 
			// menuRegenerate
			// 
			this.menuRegenerate.Index = 1;
			this.menuRegenerate.Text = "Regenerate Fat/Bh ";
			this.menuRegenerate.Click += new System.EventHandler(this.menuRegenerate_Click);
			// 
			// menuOptions
			// 
			this.menuOptions.Index = 3;
			this.menuOptions.Text = "Options";
			this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.Index = 4;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuHelpFile,
																					 this.menuAbout});
			this.menuHelp.Text = "Help";
			// 
			// menuHelpFile
			// 
			this.menuHelpFile.Index = 0;
			this.menuHelpFile.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.menuHelpFile.Text = "Help";
			this.menuHelpFile.Click += new System.EventHandler(this.menuHelpFile_Click);
			// 
			// menuAbout
			// 
			this.menuAbout.Index = 1;
			this.menuAbout.Text = "About";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// toolBar
			// 
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.buttonFatBh,
																					   this.buttonSearch,
																					   this.sep1,
																					   this.buttonExport,
																					   this.buttonImport,
																					   this.buttonCompress,
																					   this.buttonDecompress,
																					   this.buttonHash,
																					   this.buttonRename,
																					   this.buttonRemove,
																					   this.sep2,
																					   this.buttonMove,
																					   this.buttonDelete,
																					   this.buttonCopy,
																					   this.buttonCut,
																					   this.buttonPaste});
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.imageButtons;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(816, 44);
			this.toolBar.TabIndex = 0;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// buttonFatBh
			// 
			this.buttonFatBh.ImageIndex = 8;
			this.buttonFatBh.Name = "buttonFatBh";
			this.buttonFatBh.Tag = "FAT";
			this.buttonFatBh.ToolTipText = "Regenerate Fat/Bh";
			// 
			// buttonSearch
			// 
			this.buttonSearch.ImageIndex = 6;
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Tag = "SEA";
			this.buttonSearch.ToolTipText = "Search";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// buttonExport
			// 
			this.buttonExport.ImageIndex = 0;
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.Tag = "EXP";
			this.buttonExport.ToolTipText = "Export";
			// 
			// buttonImport
			// 
			this.buttonImport.ImageIndex = 1;
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Tag = "IMP";
			this.buttonImport.ToolTipText = "Import";
			// 
			// buttonCompress
			// 
			this.buttonCompress.ImageIndex = 4;
			this.buttonCompress.Name = "buttonCompress";
			this.buttonCompress.Tag = "COM";
			this.buttonCompress.ToolTipText = "Compress";
			// 
			// buttonDecompress
			// 
			this.buttonDecompress.ImageIndex = 5;
			this.buttonDecompress.Name = "buttonDecompress";
			this.buttonDecompress.Tag = "DEC";
			this.buttonDecompress.ToolTipText = "Decompress";
			// 
			// buttonHash
			// 
			this.buttonHash.ImageIndex = 7;
			this.buttonHash.Name = "buttonHash";
			this.buttonHash.Tag = "HAS";
			this.buttonHash.ToolTipText = "Fsh Hash";
			// 
			// buttonRename
			// 
			this.buttonRename.ImageIndex = 2;
			this.buttonRename.Name = "buttonRename";
			this.buttonRename.Tag = "REN";
			this.buttonRename.ToolTipText = "Rename";
			// 
			// buttonRemove
			// 
			this.buttonRemove.ImageIndex = 3;
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Tag = "REM";
			this.buttonRemove.ToolTipText = "Remove";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// buttonMove
			// 
			this.buttonMove.ImageIndex = 2;
			this.buttonMove.Name = "buttonMove";
			this.buttonMove.Tag = "MOV";
			this.buttonMove.ToolTipText = "Rename";
			// 
			// buttonDelete
			// 
			this.buttonDelete.ImageIndex = 3;
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Tag = "DEL";
			this.buttonDelete.ToolTipText = "Delete";
			// 
			// buttonCopy
			// 
			this.buttonCopy.ImageIndex = 9;
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Tag = "COP";
			this.buttonCopy.ToolTipText = "Copy";
			// 
			// buttonCut
			// 
			this.buttonCut.ImageIndex = 10;
			this.buttonCut.Name = "buttonCut";
			this.buttonCut.Tag = "CUT";
			this.buttonCut.ToolTipText = "Cut";
			// 
			// buttonPaste
			// 
			this.buttonPaste.ImageIndex = 11;
			this.buttonPaste.Name = "buttonPaste";
			this.buttonPaste.Tag = "PAS";
			this.buttonPaste.ToolTipText = "Paste";
			// 
			// imageButtons
			// 
			this.imageButtons.Images.AddStrip((System.Drawing.Image)(resources.GetObject("imageButtons.Strip")));
			this.imageButtons.TransparentColor = System.Drawing.Color.Transparent;
			this.imageButtons.Images.SetKeyName(0, "");
			this.imageButtons.Images.SetKeyName(1, "");
			this.imageButtons.Images.SetKeyName(2, "");
			this.imageButtons.Images.SetKeyName(3, "");
			this.imageButtons.Images.SetKeyName(4, "");
			this.imageButtons.Images.SetKeyName(5, "");
			this.imageButtons.Images.SetKeyName(6, "");
			this.imageButtons.Images.SetKeyName(7, "");
			this.imageButtons.Images.SetKeyName(8, "");
			this.imageButtons.Images.SetKeyName(9, "");
			this.imageButtons.Images.SetKeyName(10, "");
			this.imageButtons.Images.SetKeyName(11, "");
			// 
			// panelTop
			// 
			this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.textRoot,
																					this.buttonBrowse});
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 44);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(816, 22);
			this.panelTop.TabIndex = 1;
			// 
			// textRoot
			// 
			this.textRoot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textRoot.Location = new System.Drawing.Point(0, 0);
			this.textRoot.Name = "textRoot";
			this.textRoot.Size = new System.Drawing.Size(752, 20);
			this.textRoot.TabIndex = 1;
			this.textRoot.TextChanged += new System.EventHandler(this.textRoot_TextChanged);
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonBrowse.Location = new System.Drawing.Point(752, 0);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(64, 22);
			this.buttonBrowse.TabIndex = 0;
			this.buttonBrowse.Text = "Browse";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 448);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(816, 22);
			this.statusBar.TabIndex = 6;
			this.statusBar.Text = "Ready";
			// 
			// panelLeft
			// 
			this.panelLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.treeDir});
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(0, 66);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(200, 382);
			this.panelLeft.TabIndex = 3;
			// 
			// treeDir
			// 
			this.treeDir.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeDir.ImageIndex = 0;
			this.treeDir.ImageList = this.imageList;
			this.treeDir.Location = new System.Drawing.Point(0, 0);
			this.treeDir.Name = "treeDir";
			this.treeDir.SelectedImageIndex = 0;
			this.treeDir.Size = new System.Drawing.Size(196, 378);
			this.treeDir.TabIndex = 0;
			this.treeDir.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDir_AfterSelect);
			// 
			// imageList
			// 
			this.imageList.Images.AddStrip((System.Drawing.Image)(resources.GetObject("imageList.Strip")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			// 
			// splitterVert
			// 
			this.splitterVert.Location = new System.Drawing.Point(200, 66);
			this.splitterVert.Name = "splitterVert";
			this.splitterVert.Size = new System.Drawing.Size(3, 382);
			this.splitterVert.TabIndex = 4;
			this.splitterVert.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelRight.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.listBig,
																					 this.listDir});
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(203, 66);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(613, 382);
			this.panelRight.TabIndex = 5;
			// 
			// listBig
			// 
			this.listBig.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					  this.columnBigName,
																					  this.columnBigType,
																					  this.columnBigOffset,
																					  this.columnBigSize,
																					  this.columnBigCompressed,
																					  this.columnBigUnSize});
			this.listBig.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBig.FullRowSelect = true;
			this.listBig.GridLines = true;
			this.listBig.LabelEdit = true;
			this.listBig.Location = new System.Drawing.Point(0, 0);
			this.listBig.Name = "listBig";
			this.listBig.Size = new System.Drawing.Size(609, 378);
			this.listBig.TabIndex = 1;
			this.listBig.UseCompatibleStateImageBehavior = false;
			this.listBig.View = System.Windows.Forms.View.Details;
			this.listBig.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listBig_AfterLabelEdit);
			this.listBig.DoubleClick += new System.EventHandler(this.listBig_DoubleClick);
			this.listBig.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listBig_ColumnClick);
			// 
			// columnBigName
			// 
			this.columnBigName.Text = "Name";
			this.columnBigName.Width = 175;
			// 
			// columnBigType
			// 
			this.columnBigType.Text = "Type";
			this.columnBigType.Width = 88;
			// 
			// columnBigOffset
			// 
			this.columnBigOffset.Text = "Offset";
			this.columnBigOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnBigOffset.Width = 70;
			// 
			// columnBigSize
			// 
			this.columnBigSize.Text = "Size";
			this.columnBigSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnBigSize.Width = 78;
			// 
			// columnBigCompressed
			// 
			this.columnBigCompressed.Text = "Compressed";
			this.columnBigCompressed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnBigCompressed.Width = 70;
			// 
			// columnBigUnSize
			// 
			this.columnBigUnSize.Text = "Uncompr. Size";
			this.columnBigUnSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnBigUnSize.Width = 81;
			// 
			// listDir
			// 
			this.listDir.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					  this.columnName,
																					  this.columnType,
																					  this.columnDimension,
																					  this.columnDate});
			this.listDir.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listDir.FullRowSelect = true;
			this.listDir.GridLines = true;
			this.listDir.LabelEdit = true;
			this.listDir.Location = new System.Drawing.Point(0, 0);
			this.listDir.Name = "listDir";
			this.listDir.Size = new System.Drawing.Size(609, 378);
			this.listDir.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listDir.TabIndex = 0;
			this.listDir.UseCompatibleStateImageBehavior = false;
			this.listDir.View = System.Windows.Forms.View.Details;
			this.listDir.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listDir_AfterLabelEdit);
			this.listDir.DoubleClick += new System.EventHandler(this.listDir_DoubleClick);
			this.listDir.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listDir_ColumnClick);
			// 
			// columnName
			// 
			this.columnName.Text = "Name";
			this.columnName.Width = 182;
			// 
			// columnType
			// 
			this.columnType.Text = "Type";
			this.columnType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnDimension
			// 
			this.columnDimension.Text = "Dimension";
			this.columnDimension.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnDimension.Width = 74;
			// 
			// columnDate
			// 
			this.columnDate.Text = "Date";
			this.columnDate.Width = 136;
			// 
			// processEditor
			// 
			this.processEditor.StartInfo.Domain = "";
			this.processEditor.StartInfo.LoadUserProfile = false;
			this.processEditor.StartInfo.Password = null;
			this.processEditor.StartInfo.StandardErrorEncoding = null;
			this.processEditor.StartInfo.StandardOutputEncoding = null;
			this.processEditor.StartInfo.UserName = "";
			this.processEditor.SynchronizingObject = this;
			// 
			// FileMasterForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(816, 470);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelRight,
																		  this.splitterVert,
																		  this.panelLeft,
																		  this.statusBar,
																		  this.panelTop,
																		  this.toolBar});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.Name = "FileMasterForm";
			this.Text = "File Master 07";
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panelLeft.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Main is marked STAThread, which the WinForms dialogs used here (folder browser, file
			// open) require.
			Application.EnableVisualStyles();
			Application.Run(new FileMasterForm());
		}


		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			folderBrowser.SelectedPath = m_RootDir;
			folderBrowser.ShowNewFolderButton = false;
			folderBrowser.Description = "Select the root folder";
			DialogResult result = folderBrowser.ShowDialog(this);
			if (result == DialogResult.OK) 
			{
				// Writing textRoot.Text raises textRoot_TextChanged, which rebuilds the tree from
				// the new root.
				m_RootDir = folderBrowser.SelectedPath;
				m_CurrentFolder = m_RootDir;
				textRoot.Text = m_RootDir;
			}
			folderBrowser.Dispose();
		}

		/// <summary>
		/// Rebuilds one level of children under selectedNode from its Tag. A Tag with no extension
		/// is treated as a folder and listed from disk; any other Tag is opened as an archive, and
		/// the nested archives inside it are listed.
		/// </summary>
		private void WalkTree(TreeNode selectedNode) {
			
			// Clean selectedNode
			selectedNode.Nodes.Clear();

			// Path sulla hdd o al massimo sul .big dove sono arrivato
			string dir = (string)selectedNode.Tag;

			// Controllo che sono in una directory o su un file
			string ext = Path.GetExtension(dir);
			// Any Tag that has an extension, including a folder whose name contains a dot, goes to
			// the archive branch further down.
			if (ext=="") 
			{
				// Sono in una directory
				string[] dirs = Directory.GetDirectories(dir, "*");
				for(int i = 0; i < dirs.Length; i++) {
					string s = Path.GetFileName(dirs[i]);
					TreeNode newNode = selectedNode.Nodes.Add(s);
					// Colore dei nodi cartella
					newNode.ForeColor = Color.Black;
					newNode.ImageIndex = 0;
					newNode.SelectedImageIndex = 1;
					// Memorizzo il path completo nel tag del nodo
					newNode.Tag = dirs[i];
				} // chiudo il for di dirs
				// Prendo i file
				dirs = Directory.GetFiles(dir, "*.big");
				for(int i = 0; i < dirs.Length; i++) {
					string s = Path.GetFileName(dirs[i]);
					TreeNode newNode = selectedNode.Nodes.Add(s);
					// Colore dei nodi file
					newNode.ForeColor = Color.Blue;
					newNode.ImageIndex = 2;
					newNode.SelectedImageIndex = 2;
					// Memorizzo il path completo nel tag del nodo
					newNode.Tag = dirs[i];
				} // chiudo il for di dirs
				// Prendo config.dat (su fifadata)
				dirs = Directory.GetFiles(dir, "config.dat");
				for(int i = 0; i < dirs.Length; i++) {
					// config.dat is added only when its folder's path ends with the root path, so
					// for root "C:\G" it is added while listing "C:\G" itself.
					if (Path.GetDirectoryName(dirs[i]).EndsWith(m_RootDir))
					{
						string s = Path.GetFileName(dirs[i]);
						TreeNode newNode = selectedNode.Nodes.Add(s);
						// Colore dei nodi file
						newNode.ForeColor = Color.Blue;
						newNode.ImageIndex = 2;
						newNode.SelectedImageIndex = 2;
						// Memorizzo il path completo nel tag del nodo
						newNode.Tag = dirs[i];
					}
				} // chiudo il for di dirs
				// Prendo i viv
				dirs = Directory.GetFiles(dir, "*.viv");
				for(int i = 0; i < dirs.Length; i++) {
					string s = Path.GetFileName(dirs[i]);
					TreeNode newNode = selectedNode.Nodes.Add(s);
					// Colore dei nodi file
					newNode.ForeColor = Color.Blue;
					newNode.ImageIndex = 2;
					newNode.SelectedImageIndex = 2;
					// Memorizzo il path completo nel tag del nodo
					newNode.Tag = dirs[i];
				} // chiudo il for di dirs
				// End if on directories
				return;
			}

			// Sono su un file
			if (File.Exists(dir))
			{
				// Opening the archive here also sets m_CurrentBigFile, and the blue branch of
				// RefreshTree lists it without opening it again.
				m_CurrentBigFile = new FifaBigFile(dir);
				FifaFile[] files;
				// Lista .big
				files = m_CurrentBigFile.GetArchivedFiles("*.big");
				if (files.Length!=0) 
				{	
					for(int i = 0; i < files.Length; i++) {
						string s = files[i].Name;
						TreeNode newNode = selectedNode.Nodes.Add(s);
						// Colore dei nodi file
						newNode.ForeColor = Color.Red;
						newNode.ImageIndex = 3;
						newNode.SelectedImageIndex = 3;
						// Memorizzo il path completo nel tag del nodo
						newNode.Tag = s;
					}
				}
				// Lista .viv
				files = m_CurrentBigFile.GetArchivedFiles("*.viv");
				if (files.Length!=0) 
				{	
					for(int i = 0; i < files.Length; i++) {
						string s = files[i].Name;
						TreeNode newNode = selectedNode.Nodes.Add(s);
						// Colore dei nodi file
						newNode.ForeColor = Color.Red;
						newNode.ImageIndex = 3;
						newNode.SelectedImageIndex = 3;
						// Memorizzo il path completo nel tag del nodo
						newNode.Tag = s;
					}
				}
			} // Chiudo l'if sul file

		}

		private void StartTree()
		{
			// Resets the tree to a single black root node tagged with m_RootDir and lists the
			// root's files directly.
			treeDir.Nodes.Clear();
			
			string root = m_RootDir;
			TreeNode rootNode = treeDir.Nodes.Add(root);
			rootNode.Tag = m_RootDir;
			rootNode.ForeColor = Color.Black;

			treeDir.SelectedNode = rootNode;
			ListDir(m_RootDir);
		}
        
		private void textRoot_TextChanged(object sender, System.EventArgs e)
		{
			// A folder typed in the box becomes the root.
			if (Directory.Exists(textRoot.Text))
				m_RootDir = m_CurrentFolder = textRoot.Text;
			StartTree();
		}

		private void treeDir_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Every selection rebuilds the selected node's children and the right-hand list from
			// disk, so the view matches what was last saved.
			RefreshTree();
		}

		private void RegenerateFatBh()
		{
			string fatFileName = m_RootDir + @"\data\fifa.fat";
			// Regeneration needs the .fat index under the root's data folder; without it a message
			// is shown and nothing is written.
			if (!File.Exists(fatFileName))
			{
				Win32.MessageBox(0,"fifa.fat file not found, probably the root is not a main FIFA folder",NAME,0);
				return;
			}
			FatFile fatFile = new FatFile(fatFileName);
			statusBar.Text = "Regenerating Fat and Bh ...";
			fatFile.RegenerateAndSave();
			statusBar.Text = "Ready";
		}

		/// <summary>
		/// Index files belong to the file that really exists on disk, so for a nested archive this
		/// is the outer archive. When no fifa.fat is beside it, nothing is written and the archive
		/// change stands alone. The Bh file is saved before the Fat is updated.
		/// </summary>
		private void UpdateFatBh() {
			FifaBigFile bigFile = m_CurrentBigFile;
			if (m_CurrentBigFile.Archive != null) 
			{
				bigFile = m_CurrentBigFile.Archive;
			}
			string fat = Path.GetDirectoryName(bigFile.PhysicalName) + "\\fifa.fat";
			if (File.Exists(fat))
			{
				BhFile bh = new BhFile(bigFile, true);
				bh.Save();
				FatFile fatFile = new FatFile(fat);
				fatFile.UpdateBig(bigFile);
				fatFile.Save();
			}
		}
		

		private void RefreshTree()
		{
			TreeNode selectedNode = treeDir.SelectedNode;		// Preso il nodo
			treeDir.Cursor = Cursors.WaitCursor;
			WalkTree(selectedNode);								// Lo disegno
			// Elaboro diverse cose a seconda dell'elemento che ho selezionato
			if (selectedNode.ForeColor == Color.Black) 
			{		// È un dir
				m_CurrentFolder = selectedNode.Tag.ToString();
				ListDir(m_CurrentFolder);
				// Clearing the archive here makes SetMenu below switch the UI to the physical-file
				// commands.
				m_CurrentBigFile = null;
				m_CurrentParentBigFile = null;
			}
			else if (selectedNode.ForeColor == Color.Blue) 
			{		// È un .big
				// It's a big. go ahead.
				string bigFile = selectedNode.Tag.ToString();
				ListBig(m_CurrentBigFile);
				m_CurrentParentBigFile = null;
			}
			else if (selectedNode.ForeColor == Color.Red)
			{		// È un .big inside big
				string parentFileName = selectedNode.Parent.Tag.ToString();
				// The outer archive is reopened from its path each time, so the nested view always
				// starts from what is on disk.
				m_CurrentParentBigFile = new FifaBigFile(parentFileName);
				int i = m_CurrentParentBigFile.GetArchivedFileIndex(selectedNode.Tag.ToString());
				if (i>=0)
				{
					// The nested archive is built from its entry in the outer archive and stored
					// back into the same slot, so the outer archive's Files refers to the opened
					// nested one.
					m_CurrentBigFile = new FifaBigFile(m_CurrentParentBigFile.Files[i]);
					m_CurrentParentBigFile.Files[i] = m_CurrentBigFile;
					ListBig(m_CurrentBigFile);
				}
			}
			
			// Any selection that leaves an archive open shows the archive commands; a folder shows
			// the file commands.
			SetMenu(m_CurrentBigFile!=null,false);
			treeDir.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Toolbar indices follow the order of toolBar.Buttons: 0 Fat/Bh, 1 Search, 2 separator, 3
		/// to 9 archive commands, 10 separator, 11 to 15 folder commands. Reordering the buttons
		/// means updating these indices.
		/// </summary>
		private void SetMenu(bool isBig, bool isSelected)
		{
			toolBar.Buttons[0].Visible = true;		// FAT/BH
            toolBar.Buttons[1].Visible = true;		// Search
            toolBar.Buttons[3].Visible = isBig;		// export archived
            toolBar.Buttons[4].Visible = isBig;		// import archived
            toolBar.Buttons[5].Visible = isBig;		// compress archived
            toolBar.Buttons[6].Visible = isBig;		// decompress archived
            toolBar.Buttons[7].Visible = isBig;		// rehash archived
            toolBar.Buttons[8].Visible = isBig;		// rename archived
            toolBar.Buttons[9].Visible = isBig;		// remove archived

            toolBar.Buttons[11].Visible = !isBig;	// rename
			toolBar.Buttons[12].Visible = !isBig;	// delete
            toolBar.Buttons[13].Visible = !isBig;	// copy
            toolBar.Buttons[14].Visible = !isBig;	// cut
            toolBar.Buttons[15].Visible = !isBig;	// paste


			menuFileArc.Enabled = isBig;
			menuFile.Enabled = !isBig;
		}

		private void ListBig(FifaBigFile bigFile)
		{
			// Both lists fill panelRight, so exactly one is made visible at a time.
			listDir.Visible = false;
			listBig.Visible = true;

			// Items are built into an array first and added with one AddRange; each row's Tag
			// holds its FifaFile, and the archive commands read it back from there.
			FifaFile[] files = bigFile.Files;
			listBig.Items.Clear();
			if (files != null) {
			
				ListViewItem[] items = new ListViewItem[bigFile.NFiles];
				for (int i=0; i<bigFile.NFiles; i++) 
				{
					items[i] = new ListViewItem(files[i].Name);
					FillBigListItem (items[i], files[i]);
					statusBar.Text = "Loading "+i;
				}
				listBig.Items.AddRange(items);
			}
			statusBar.Text = m_CurrentBigFile.NFiles + " file(s) in archive";
		}

		/// <summary>
		/// Returns the description of the first row whose extension (dot included, case-sensitive)
		/// equals the file's extension and whose wildcard in column 1 matches the whole name. For
		/// example, "a.xyz" with no matching row gives ".xyz".
		/// </summary>
		private string DescribeExtension(string fileName)
		{
			for (int i=0; i<m_FileTypes.Tables[0].Rows.Count; i++)
			{
				object[] row = m_FileTypes.Tables[0].Rows[i].ItemArray;
				string descrExtension = row[0].ToString();
				string wildcardString = row[1].ToString();
				string describeString = row[2].ToString();
				if (descrExtension == Path.GetExtension(fileName))
				{
						if (FifaUtil.CompareWildcardString(wildcardString,fileName))
							return describeString;
				}
			}
			return Path.GetExtension(fileName);
		}

		private void ListDir(string path) {

			listDir.Visible = true;
			listBig.Visible = false;
			DirectoryInfo d = new DirectoryInfo(path);
			FileInfo[] files = d.GetFiles();
			listDir.Items.Clear();
			ListViewItem[] items = new ListViewItem[files.Length];
			for(int i = 0; i < files.Length; i++) {

				string extension = System.IO.Path.GetExtension(files[i].Name);
				string f = System.IO.Path.GetFileName(files[i].Name);
				items[i] = new ListViewItem(f);
				// The full path goes into Tag, which the copy, cut, delete, rename and
				// double-click handlers use instead of the displayed name.
				items[i].Tag = path + "\\" + files[i].Name;

				string describe = DescribeExtension(f);
				items[i].SubItems.Add(describe);

				long len = files[i].Length;
				// Column 2 holds the size in bytes as plain digits, which listDir_ColumnClick
				// sorts numerically.
				items[i].SubItems.Add(len.ToString());

				items[i].SubItems.Add(files[i].LastWriteTime.ToString());

				statusBar.Text = "Loading "+i;
			} //chiudo il for

			listDir.Items.AddRange(items);
			statusBar.Text = files.Length + " file(s) in the folder";
		}

		/// <summary>
		/// Comparer class to sort ListView items
		/// </summary>
		/// 
		public class ListViewItemComparer : IComparer 
		{
			/// <summary>
			/// When true, both cells are parsed as Int32 and compared by value; otherwise they are
			/// compared as strings.
			/// </summary>
			private bool m_Numeric;
			private int m_Col;

			private SortOrder m_Sorting = SortOrder.Ascending;

			public ListViewItemComparer() 
			{
				m_Col = 0;
			}
			
			public ListViewItemComparer(int column) 
			{
				m_Col = column;
			}
			
			public ListViewItemComparer(int column, SortOrder sorting) 
			{
				m_Col = column;
				m_Sorting = sorting;
				m_Numeric = false;
			}

			public ListViewItemComparer(int column, SortOrder sorting, bool numeric) 
			{
				m_Col = column;
				m_Sorting = sorting;
				m_Numeric = numeric;
			}


			public int Compare(object x, object y) 
			{
				int returnVal = 0;

						// Reads column m_Col of both items, so the column must exist on every item
						// in the list.
						string s1 = ((ListViewItem)x).SubItems[m_Col].Text;		
						string s2 = ((ListViewItem)y).SubItems[m_Col].Text;
				if (m_Numeric)
				{
					// The cell text must parse as an Int32; non-numeric text or a value above the
					// Int32 range makes Convert throw.
					int n1 = Convert.ToInt32(s1);
					int n2 = Convert.ToInt32(s2);
					// Difference of the two values, so its sign gives the order; for example 300
					// and 120 give 180, which puts the first item after the second.
					returnVal = n1-n2;
				}
				else
				{
					returnVal = String.Compare(s1,s2);
				}
				
				if (m_Sorting == SortOrder.Ascending) 
				{
					return returnVal;
				} 
				else 
				{
					// Descending order negates the result instead of swapping the operands.
					return -returnVal;
				}
			}
		}

		private void listDir_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {

			// Invert the sorting
			if (listDir.Sorting==SortOrder.Ascending) 
			{
				listDir.Sorting = SortOrder.Descending;
			}
			else
			{
				listDir.Sorting = SortOrder.Ascending;
			}
			// Only the size column (index 2) is numeric; name, type and date are compared as text.
			if (e.Column==2)
			{
				listDir.ListViewItemSorter = new ListViewItemComparer(e.Column, listDir.Sorting,true);
			}
			else
			{
				listDir.ListViewItemSorter = new ListViewItemComparer(e.Column, listDir.Sorting);
			}
			listDir.Sort();
		}

		private void listBig_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			
			// Invert the sorting
			if (listBig.Sorting==SortOrder.Ascending) 
			{
				listBig.Sorting = SortOrder.Descending;
			}
			else
			{
				listBig.Sorting = SortOrder.Ascending;
			}
			// Offset (2), size (3) and uncompressed size (5) are numeric; the yes/no compressed
			// column (4) and the text columns are compared as strings.
			if (e.Column==2||e.Column==3||e.Column==5)
			{
				listBig.ListViewItemSorter = new ListViewItemComparer(e.Column, listBig.Sorting, true);
			}
			else
			{
				listBig.ListViewItemSorter = new ListViewItemComparer(e.Column, listBig.Sorting);
			}
			listDir.Sort();
		}

		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			toolBar.Cursor = Cursors.WaitCursor;
			// Dispatches on the Tag strings set in InitializeComponent; separators have no Tag and
			// fall through without doing anything.
			if ((string) e.Button.Tag =="EXP")
				ExportFifaFile();
			else if ((string) e.Button.Tag =="IMP")
				ImportFifaFile();
			else if ((string) e.Button.Tag =="REN")
				BeginRenameFifaFile();
			else if ((string) e.Button.Tag =="REM")
				DeleteFifaFile();
			else if ((string) e.Button.Tag =="COM")
				CompressFifaFile();
			else if ((string) e.Button.Tag =="DEC")
				DecompressFifaFile();
			else if ((string) e.Button.Tag =="FAT")
				RegenerateFatBh();
			else if ((string) e.Button.Tag =="HAS")
				HashFshFile();
			else if ((string) e.Button.Tag =="SEA")
				Search();
			else if ((string) e.Button.Tag =="COP")
				CopyInFolder(false);
			else if ((string) e.Button.Tag =="CUT")
				CopyInFolder(true);
			else if ((string) e.Button.Tag =="PAS")
				PasteInFolder();
			else if ((string) e.Button.Tag =="MOV")
				BeginRenameInFolder();
			else if ((string) e.Button.Tag =="DEL")
				DeleteInFolder();
			// Restores the cursor after any action; the early exits in ExportFifaFile also reset
			// it themselves.
			toolBar.Cursor = Cursors.Default;
		}
		
		private void Search()
		{
			FormSearch form = new FormSearch(this);
			DialogResult result = form.ShowDialog();
			if (result==DialogResult.OK) {
				int i = form.Goto;
			}
			form.Dispose();
		}

		private void ExportFifaFile() 
		{
			if (listBig.SelectedItems.Count==0) 
			{
				Win32.MessageBox(0,"No selected files to export.", NAME,0);
				toolBar.Cursor = Cursors.Default;
				return;
			}

			statusBar.Text = "Exporting ...";
			string defaultFolder = ExportFolder;
			folderBrowser.SelectedPath = defaultFolder; 
			folderBrowser.ShowNewFolderButton = false;
			DialogResult result = folderBrowser.ShowDialog(this);
			if (result == DialogResult.OK) 
			{
				defaultFolder = folderBrowser.SelectedPath;
			}
			else 
			{
				folderBrowser.Dispose();
				toolBar.Cursor = Cursors.Default;
				return;
			}
			folderBrowser.Dispose();
			// asking turns false after "OK" in the overwrite dialog, after which existing files
			// are overwritten without asking again; export decides the current file; cancel stops
			// the whole loop.
			bool asking=true;
			bool export=true;
			bool cancel=false;
			for (int i=0; i<listBig.SelectedItems.Count; i++)
			{
				string fileName = listBig.SelectedItems[i].Text;
				string destFile = defaultFolder + "\\" + fileName;
				export = true;
				if (File.Exists(destFile))
				{
					if (asking)
					{
						FormOverwrite formOver = new FormOverwrite(fileName);
						DialogResult rsl = formOver.ShowDialog();
						switch (rsl)
						{
							// OK means overwrite this and all the rest, Yes overwrites this one,
							// No skips it, and any other result cancels the remaining files.
							case DialogResult.OK:
								asking = false;
								export = true;
								break;
							case DialogResult.Yes:
								export = true;
								break;
							case DialogResult.No:
								export = false;
								break;
							default:
								cancel = true;
								export = false;
								break;
						}
						formOver.Dispose();
					}
				}
				if (cancel)
					break;
				if (export)
				{
					m_CurrentBigFile.ExportFile(fileName,defaultFolder);
				}
			}
			statusBar.Text = listBig.SelectedItems.Count + " file(s) exported";
		}

		private void ImportFifaFile() 
		{
			statusBar.Text = "Importing...";
			OpenFileDialog open = new OpenFileDialog ();
			open.InitialDirectory = ImportFolder;
			open.Title = "Import Files";
			open.Multiselect = true;
			int imported = 0;
			if (open.ShowDialog() == DialogResult.OK)  
			{
				String[] fileNames = open.FileNames;
				if (fileNames==null)
					return;
				bool asking=true;
				bool import=true;
				bool cancel=false;
				for (int i=0; i<fileNames.Length; i++)
				{
					// The name used inside the archive; when an entry with that name already
					// exists, index is its position and the import replaces it.
					string name = GetRelativePath(fileNames[i]);

					int index = m_CurrentBigFile.GetArchivedFileIndex(name);
					bool replacing = false;
					import = true;
					if (index>=0)
					{
						replacing = true;
						if (asking)
						{
							FormOverwrite frmOver = new FormOverwrite(name);
							DialogResult rsl = frmOver.ShowDialog();
							switch (rsl)
							{
								case DialogResult.OK:
									asking = false;
									import = true;
									break;
								case DialogResult.Yes:
									import = true;
									break;
								case DialogResult.No:
									import = false;
									break;
								default:
									cancel = true;
									import = false;
									break;
							}
							frmOver.Dispose();
						}
					}
					if (cancel)
						break;
					if (import)
					{
						if (replacing)
						{
							imported++;
							m_CurrentBigFile.ImportReplacingFile(fileNames[i],index);
						}
						else
						{
							imported++;
							// With SavePathOption off the new entry takes the bare file name; with
							// it on it takes the relative name from GetRelativePath.
							if (m_SavePathOption==0)
								index = m_CurrentBigFile.ImportNewFile(fileNames[i],AutoCompressOption);
							else
								index = m_CurrentBigFile.ImportNewFileAs(fileNames[i],name,AutoCompressOption);
						}
						// Hashing uses the index of the entry just replaced or added.
						if (AutoHashOption)
							m_CurrentBigFile.HashReplacingFile(index);
					}
				}
			}
			open.Dispose();
			// The archive is saved, the indexes updated and the tree reloaded only when at least
			// one file went in.
			if (imported>0)
			{
				m_CurrentBigFile.Save();
				UpdateFatBh();
				RefreshTree();
			}
			statusBar.Text = imported + " File(s) imported";
			
		}

		/// <summary>
		/// With SavePathOption on, a file under the import folder keeps its sub-path with forward
		/// slashes, for example "C:\Imp\sub\a.fsh" becomes "sub/a.fsh"; otherwise, or outside that
		/// folder, only "a.fsh" is kept.
		/// </summary>
		private string GetRelativePath(string fileName)
		{
			string name = Path.GetFileName(fileName);
			if (m_SavePathOption!=0)
			{
				if (fileName.StartsWith(m_ImportFolder))
				{
					// The +1 skips the separator after the folder, so the import folder must be
					// stored without a trailing backslash.
					name = fileName.Substring(m_ImportFolder.Length+1);
					name = name.Replace('\\','/');
				}
			}
			return name;
		}

		private void HashFshFile()
		{
			int counter = 0;
			if (listBig.SelectedItems.Count>0) 
			{
				for (int i=0; i<listBig.SelectedItems.Count; i++)
				{
					FifaFile fifaFile = (FifaFile) listBig.SelectedItems[i].Tag;
					string extension = Path.GetExtension(fifaFile.Name);
					// Only entries whose extension is exactly ".fsh" are hashed; others are
					// skipped and not counted.
					if (extension==".fsh")
					{
						counter++;
						// The index is looked up by name, so it is correct even if the list order
						// differs from the archive order.
						int j = m_CurrentBigFile.GetArchivedFileIndex(fifaFile.Name);
						m_CurrentBigFile.HashReplacingFile(j);
					}
				}
				m_CurrentBigFile.Save();
				UpdateFatBh();
				RefreshTree();
				statusBar.Text = counter + " File(s) hashed";
			}
			else 
			{
				Win32.MessageBox(0,"No selected files",NAME,0);
			}
		}

		private void listBig_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			FifaFile file;
			file = (FifaFile) listBig.SelectedItems[0].Tag;
			// A null Label means the edit was cancelled, and an unchanged name writes nothing.
			if (e.Label != null) 
			{
				if (e.Label != file.Name) 
				{
					file.Rename(e.Label);
					// Saves the archive that owns the entry, which for a nested archive is the
					// nested one.
					file.Archive.Save();
					UpdateFatBh();
					RefreshTree();
				}
			}			
		}

		/// <summary>
		/// Sub-items must be added in column order: type, offset, stored size, compressed flag,
		/// uncompressed size.
		/// </summary>
		private void FillBigListItem(ListViewItem item, FifaFile fifaFile)
		{
			string name = fifaFile.Name;
			string extension = Path.GetExtension(name);

			string describe = DescribeExtension(name);
			item.SubItems.Add(describe);

			item.SubItems.Add(fifaFile.StartPosition.ToString());
			item.SubItems.Add(fifaFile.CompressedSize.ToString());
			if (fifaFile.IsToCompress) 
			{
				item.SubItems.Add("yes");
			}
			else
			{
				item.SubItems.Add("no");
			}
			item.SubItems.Add(fifaFile.UncompressedSize.ToString());
			item.Tag = fifaFile;
		}

		private void menuRenameArc_Click(object sender, System.EventArgs e) {
			BeginRenameFifaFile();
		}

		private void BeginRenameFifaFile()
		{

			if (listBig.SelectedItems.Count>0) 
			{
				// Only the first selected item is edited; the new name arrives in
				// listBig_AfterLabelEdit.
				listBig.SelectedItems[0].BeginEdit();
			}
			else 
			{
				Win32.MessageBox(0,"No selected files",NAME,0);
			}
		}

		private void BeginRenameInFolder()
		{
			if (listDir.SelectedItems.Count>0) 
			{
				listDir.SelectedItems[0].BeginEdit();
			}
			else 
			{
				Win32.MessageBox(0,"No selected files",NAME,0);
			}
		}

		private void SetMenu()
		{
			bool enabled = (listBig.Visible && listBig.SelectedItems.Count>0);
			menuRename.Enabled = enabled;
			toolBar.Buttons[2].Enabled = enabled;
		}
		private void menuDelete_Click(object sender, System.EventArgs e)
		{
			DeleteFifaFile();
		}

		private void DeleteFifaFile() 
		{
			int n = listBig.SelectedItems.Count;
			if (n>0) 
			{
				for (int i=0; i<n; i++)
				{
					string file = listBig.SelectedItems[i].Text;
					// Looked up by name on each pass, so earlier deletions that move entries do
					// not break the later lookups.
					int index = m_CurrentBigFile.GetArchivedFileIndex(file);
					m_CurrentBigFile.Delete(index);
				}
				m_CurrentBigFile.Save();
				UpdateFatBh();
				RefreshTree();
				statusBar.Text = n + " file(s) removed";
			}
			else 
			{
				Win32.MessageBox(0,"No selected files",NAME,0);
			}
		}


		private void menuCompress_Click(object sender, System.EventArgs e)
		{
			CompressFifaFile();
		}
        
		private void CompressFifaFile() 
		{
			int n = listBig.SelectedItems.Count;
			if (n>0) 
			{
				for (int i=0; i<n; i++)
				{
					FifaFile file = (FifaFile) listBig.SelectedItems[i].Tag;
					// Only flags the entry; the archive is written by the Save call after the
					// loop.
					file.SetToCompress(true);
				}
				m_CurrentBigFile.Save();
				UpdateFatBh();
				RefreshTree();
				statusBar.Text = n + " file(s) compressed";
			}
			else 
			{
				Win32.MessageBox(0,"No selected files.",NAME,0);
			}
		}

		private void DecompressFifaFile() 
		{
			int n = listBig.SelectedItems.Count;
			if (n>0) 
			{
				for (int i=0; i<n; i++)
				{
					FifaFile file = (FifaFile) listBig.SelectedItems[i].Tag;
					file.SetToCompress(false);
				}
				m_CurrentBigFile.Save();
				UpdateFatBh();
				RefreshTree();
				statusBar.Text = n + " file(s) decompressed";
			}
			else 
			{
				Win32.MessageBox(0,"No selected files",NAME,0);
			}
		}

		private void menuDecompress_Click(object sender, System.EventArgs e)
		{
			DecompressFifaFile();
		}

		private void CopyInFolder(bool cut)
		{
			if (listDir.SelectedItems.Count>0)
			{
				int n = listDir.SelectedItems.Count;
				m_WorkingList = new string[n];
				for (int i=0; i<n; i++)
				{
					// Tags hold full paths, so the files can be pasted after moving to another
					// folder.
					m_WorkingList[i] = (string) listDir.SelectedItems[i].Tag;
				}
				m_WorkingCut = cut;
			}
			else
			{
				// An empty selection clears any earlier list, so a later paste reports there is
				// nothing to paste.
				m_WorkingList = new string[0];
			}
		}

		private void DeleteInFolder()
		{
			if (listDir.SelectedItems.Count>0)
			{
				int n = listDir.SelectedItems.Count;
				for (int i=0; i<n; i++)
				{
					string source = (string) listDir.SelectedItems[i].Tag;
					// Deletes straight from disk without a confirmation prompt.
					File.Delete(source);
				}
				RefreshTree();
				statusBar.Text = n + " file(s) removed";
			}
			else 
			{
				Win32.MessageBox(0,"No selected files",NAME,0);
			}
		}


		private void PasteInFolder()
		{
			int n = m_WorkingList.Length;
			if (n>0)
			{
				if (m_WorkingCut)
				{
					for (int i=0; i<n; i++)
					{
						// Cut moves each file into the current folder and then empties the list,
						// so the same files cannot be pasted twice.
						string dest = m_CurrentFolder + "\\" + Path.GetFileName(m_WorkingList[i]);
						File.Move(m_WorkingList[i],dest);
					}
					m_WorkingList = new string[0];
				}
				else
				{
					for (int i=0; i<n; i++)
					{
						string file, dest;
						file = Path.GetFileName(m_WorkingList[i]);
						// A copy into its own folder gets the prefix "Copy of ", for example
						// "C:\G\a.big" pasted into "C:\G" becomes "C:\G\Copy of a.big"; File.Copy
						// throws if the destination already exists.
						if (Path.GetDirectoryName(m_WorkingList[i])==m_CurrentFolder) 
						{
							dest = m_CurrentFolder + "\\Copy of "+file;
						}
						else
						{
							dest = m_CurrentFolder + "\\"+file;
						}
						File.Copy(m_WorkingList[i],dest);
					}
				}
				RefreshTree();
				statusBar.Text = n + " file(s) created";
			}
			else
			{
				Win32.MessageBox(0,"No files to paste",NAME,0);
			}
		}



		private void menuOptions_Click(object sender, System.EventArgs e)
		{
			// The dialog edits the options through this form's public properties; only OK writes
			// them to the registry and reloads the editor list.
			FormOptions form = new FormOptions(this);
			DialogResult rsl = form.ShowDialog();
			if (rsl==DialogResult.OK)
			{
				SaveOptions();
				LoadEditors();
			}
			form.Dispose();
		}

		private void menuNew_Click(object sender, System.EventArgs e)
		{
			string name = m_CurrentFolder+"\\NewArchive.big";
			// FileMode.Create replaces an existing NewArchive.big in the current folder with a
			// single zero byte.
			FileStream nFile = new FileStream(name,FileMode.Create,FileAccess.Write);
			nFile.WriteByte(0);
			nFile.Close();
			RefreshTree();
			statusBar.Text = "New archive file(s) created";
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			m_AboutForm.labelProduct.Text = "File Master 07";
			m_AboutForm.labelRelease.Text = "Release 7.1";
			m_AboutForm.ShowDialog();
		}

		private void listBig_DoubleClick(object sender, System.EventArgs e)
		{
			if (listBig.SelectedItems.Count>0) 
			{
				FifaFile file = (FifaFile) listBig.SelectedItems[0].Tag;
				// The entry is exported to the export folder and that copy is opened, so edits
				// reach the archive only through a later import.
				m_CurrentBigFile.ExportFile(file.Name,m_ExportFolder);
				EditFile(m_ExportFolder+"\\"+file.Name);
			}
		}

		private void listDir_DoubleClick(object sender, System.EventArgs e)
		{
			if (listDir.SelectedItems.Count>0) 
			{
				string file = (string) listDir.SelectedItems[0].Tag;
				EditFile(file);
			}
		}

		public void EditFile(string fileName)
		{
			string ext = Path.GetExtension(fileName);
			string editor = m_LaunchDir + @"\XVI32\XVI32.exe";
			// The first entry whose extension equals the file's (case-sensitive) wins; with no
			// match the fallback editor in the launch folder is used.
			for (int i=0; i<m_Extensions.Length; i++)
			{
				if (ext==m_Extensions[i])
				{
					editor = m_Editors[i];
					break;
				}
			}
			if (File.Exists(editor))
			{
				processEditor.StartInfo.WorkingDirectory = Path.GetDirectoryName(fileName);
				processEditor.StartInfo.FileName = editor;
				processEditor.StartInfo.CreateNoWindow = false;
				// The editor is started directly, with the file's folder as working directory and
				// only the quoted file name as argument, so names with spaces survive.
				processEditor.StartInfo.UseShellExecute = false;
				processEditor.StartInfo.Arguments = "\"" + Path.GetFileName(fileName) + "\"";
				processEditor.StartInfo.RedirectStandardOutput = false;
				processEditor.Start();
				// Close releases the process handle without waiting, and the editor keeps running
				// on its own.
				processEditor.Close();
			}
			else
			{
				Win32.MessageBox(0,editor + " not found! Use Options menu to associate an editor.",NAME,0);
			}
		}

		private void menuSearch_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void menuRegenerate_Click(object sender, System.EventArgs e)
		{
			RegenerateFatBh();
		}

		private void menuCopy_Click(object sender, System.EventArgs e)
		{
			CopyInFolder(false);
		}

		

		private void listDir_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			// Tag holds the old full path; the new path is the old folder plus the edited label.
			string oldName = (string) listDir.SelectedItems[0].Tag;
			string path = Path.GetDirectoryName(oldName);
			string fileName = listDir.SelectedItems[0].Text;
			if (e.Label != null) 
			{
				if (e.Label != fileName) 
				{
					string newName = fileName = path+"\\"+e.Label;
					File.Move(oldName,newName);
					// Updating Tag keeps later copy, delete and open actions pointing at the
					// renamed file.
					listDir.SelectedItems[0].Tag = newName;
				}
			}		
		}

		private void menuHelpFile_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(m_LaunchDir, "FileMaster07.htm"));
		}

		private void menuCut_Click(object sender, System.EventArgs e)
		{
			CopyInFolder(true);
		}

		private void menuPaste_Click(object sender, System.EventArgs e)
		{
			PasteInFolder();
		}

		private void menuDelete_Click_1(object sender, System.EventArgs e)
		{
			DeleteInFolder();
		}

		private void menuRename_Click(object sender, System.EventArgs e)
		{
			BeginRenameInFolder();
		}

		private void menuImportArc_Click(object sender, System.EventArgs e)
		{
			ImportFifaFile();
		}

		private void menuHashArc_Click(object sender, System.EventArgs e)
		{
			HashFshFile();
		}

		private void menuExportArc_Click(object sender, System.EventArgs e)
		{
			ExportFifaFile();
		}

	}
}
