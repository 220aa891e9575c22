/*
 * Drives the archive browser, FileMasterForm, through its event handlers on a game folder built
 * for each test. The constructor sends the registry to a per-run folder through Game.Registry and
 * removes the program's key. It also copies the start-up XML and help files into a launch folder,
 * and Start runs the form from there. Open, Select and Texts click through the tree and lists.
 * Archive reopens a .big from disk, so assertions see only what the form saved. The static Game
 * class sets the registry path and the PATH for the converter.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FifaFileLibrary07;
using FileMaster07;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test calls Start itself, so that it can first change the folder, the registry or the
	/// editor settings.
	/// </summary>
	public class FileMasterTests : ProgramTest<FileMasterForm>
	{
		readonly string game, data, launch;

		public FileMasterTests()
		{
			Game.Registry();
			game = Path.Combine(dir, "game");
			data = Path.Combine(game, "data");
			Stubs.GameFolder.Make(game);
			Stubs.GameFolder.SetInstallDir(game);
			// Removing the key (without failing if it is missing) makes every start behave like a
			// first run on the machine.
			Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Fifa Master", false);
			// The form reads its file types, editors and help file from the folder it is started
			// in, so these are copied from the test's build folder.
			launch = Directory.CreateDirectory(Path.Combine(dir, "launch")).FullName;
			foreach (string name in new[] { "FileTypes.xsd", "FileTypes.xml", "Editors.xsd", "Editors.xml", "FileMaster07.htm" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(launch, name));
		}

		void Start() { Start(launch); }

		TreeView Tree { get { return Ui.Field<TreeView>(form, "treeDir"); } }
		ListView Files { get { return Ui.Field<ListView>(form, "listBig"); } }
		ListView Folder { get { return Ui.Field<ListView>(form, "listDir"); } }

		/// <summary>Selects the tree node with that path of node texts below the root, as a click does.</summary>
		void Open(params string[] path)
		{
			// The walk always begins at the root, so Open() with no texts selects the root. A text
			// with no matching child makes First throw.
			TreeNode node = Tree.Nodes[0];
			Tree.SelectedNode = node;
			foreach (string text in path)
				Tree.SelectedNode = node = node.Nodes.Cast<TreeNode>().First(n => n.Text == text);
		}

		void Select(ListView list, params string[] names)
		{
			// Called with no names, this clears the selection.
			foreach (ListViewItem item in list.Items) item.Selected = names.Contains(item.Text);
		}

		static string[] Texts(ListView list, int column = 0)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
		}

		/// <summary>
		/// A new FifaBigFile on each call reads the archive as it is on disk now.
		/// </summary>
		FifaBigFile Archive(string name) { return new FifaBigFile(Path.Combine(data, name)); }

		[Fact]
		public void StartsOnAFreshMachineAndOnTheGameFolder()
		{
			Start();
			// A first start writes the default options, with AutoHash set to 1.
			Assert.Equal(1, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fifa Master\File Master 07").GetValue("AutoHash"));
			Assert.Equal(game, Tree.Nodes[0].Text);
			Assert.Equal(new[] { "data", "config.dat" }, Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			// The first row of the folder list, read across its name, type and size columns.
			Assert.Equal(new[] { "config.dat", "Archive", "56" }, Enumerable.Range(0, 3).Select(c => Texts(Folder, c)[0]));
		}

		[Fact]
		public void BrowsesFoldersArchivesAndNestedArchivesAndSortsThem()
		{
			Start();
			// The browse dialog is answered with the data folder, which becomes the tree's root.
			Ui.Answer(() => Ui.Call(form, "buttonBrowse_Click"), data);
			Assert.Equal(data, Tree.Nodes[0].Text);
			Assert.Equal(new[] { "fifa.fat", "zdata_00.bh", "zdata_00.big", "zdata_01.bh", "zdata_01.big" }, Texts(Folder).OrderBy(n => n));
			Assert.Contains("Archive index", Texts(Folder, 1));
			// The root goes back to the game folder, so the paths given to Open begin at data.
			Ui.Field<TextBox>(form, "textRoot").Text = game;
			Open("data", "zdata_00.big");
			Assert.Equal(new[] { "kit_1_0.fsh", "ball_0.fsh", "readme.txt" }, Texts(Files));
			Assert.Equal(new[] { "Texture", "Texture", "Text" }, Texts(Files, 1));
			// Each click turns the order: by name up, then by uncompressed size (a number) down.
			Ui.Call(form, "listBig_ColumnClick", null, new ColumnClickEventArgs(0));
			Assert.Equal(new[] { "ball_0.fsh", "kit_1_0.fsh", "readme.txt" }, Texts(Files));
			Ui.Call(form, "listBig_ColumnClick", null, new ColumnClickEventArgs(5));
			Assert.Equal(new[] { "kit_1_0.fsh", "ball_0.fsh", "readme.txt" }, Texts(Files));

			// A file that isn't an archive lists no files.
			File.WriteAllText(Path.Combine(data, "broken.big"), "not an archive at all");
			Open("data", "broken.big");
			Assert.Empty(Files.Items);
			// hdr_eng.big is stored inside zdata_01.big and is opened from there.
			Open("data", "zdata_01.big", "hdr_eng.big");
			Assert.Equal(new[] { "readme.txt", "settings.ini" }, Texts(Files));
			Open("data");
			// Column 2 holds sizes, and one click sorts them from largest to smallest.
			Ui.Call(form, "listDir_ColumnClick", null, new ColumnClickEventArgs(2));
			long[] sizes = Texts(Folder, 2).Select(long.Parse).ToArray();
			Assert.Equal(sizes.OrderByDescending(n => n), sizes);
		}
		[Fact]
		public void ExportsArchivedFilesAskingBeforeOverwriting()
		{
			Start();
			string export = Directory.CreateDirectory(Path.Combine(dir, "export")).FullName;
			Open("data", "zdata_00.big");
			Select(Files, "readme.txt", "ball_0.fsh");
			// The folder dialog is answered with export, and both selected files are written
			// there.
			Ui.Answer(() => Ui.Call(form, "menuExportArc_Click"), export);
			Assert.Equal("A stand-in game folder.\r\n", File.ReadAllText(Path.Combine(export, "readme.txt")));
			File.WriteAllText(Path.Combine(export, "readme.txt"), "mine");
			File.Delete(Path.Combine(export, "ball_0.fsh"));

			// No keeps the changed readme.txt. ball_0.fsh no longer exists, so it is written
			// without a question.
			Ui.Answer(() => Ui.Call(form, "menuExportArc_Click"), export, Ui.Click("No"));
			Assert.Equal("mine", File.ReadAllText(Path.Combine(export, "readme.txt")));
			Assert.True(File.Exists(Path.Combine(export, "ball_0.fsh")));
			Ui.Answer(() => Ui.Call(form, "menuExportArc_Click"), export, Ui.Click("Yes to all"));
			Assert.Equal("A stand-in game folder.\r\n", File.ReadAllText(Path.Combine(export, "readme.txt")));
			// A No for one file leaves the new files after it to be exported.
			File.Delete(Path.Combine(export, "readme.txt"));
			Ui.Answer(() => Ui.Call(form, "menuExportArc_Click"), export, Ui.Click("No"));
			Assert.True(File.Exists(Path.Combine(export, "readme.txt")));
		}

		[Fact]
		public void ImportsNewAndReplacingFilesAndUpdatesTheIndex()
		{
			Start();
			string import = Path.Combine(dir, "import");
			Directory.CreateDirectory(Path.Combine(import, "sub"));
			Stubs.GameFolder.WriteFsh(Path.Combine(import, "sub", "flag_1.fsh"), 16, 16, System.Drawing.Color.Green);
			File.WriteAllText(Path.Combine(import, "readme.txt"), "new text");
			// Set so that an imported file takes its path relative to this folder as its archive
			// name, for example sub/flag_1.fsh.
			Ui.SetField(form, "m_ImportFolder", import);
			Open("data", "zdata_00.big");
			Ui.Answer(() => Ui.Call(form, "menuImportArc_Click"), Path.Combine(import, "sub", "flag_1.fsh"));
			// The Yes answers the question about replacing the readme.txt already in the archive.
			Ui.Answer(() => Ui.Call(form, "menuImportArc_Click"), Path.Combine(import, "readme.txt"), Ui.Click("Yes"));

			FifaFile flag = Archive("zdata_00.big").GetArchivedFile("sub/flag_1.fsh");
			// With the default options the .fsh is marked for compression, and its hash at byte
			// offset 12 equals the hash of its archive name.
			Assert.True(flag.IsToCompress);
			Assert.Equal(FifaUtil.ComputeHash("sub/flag_1.fsh"), BitConverter.ToInt32(flag.GetBytes(), 12));
			Assert.Equal("new text", new StreamReader(Archive("zdata_00.big").GetArchivedFile("readme.txt").GetStreamReader().BaseStream).ReadToEnd());
			FatFile fat = new FatFile(Path.Combine(data, "fifa.fat"));
			Assert.True(fat.IsArchivedFilePresent("sub/flag_1.fsh"));
			Assert.Equal(4, File.ReadAllBytes(Path.Combine(data, "zdata_00.bh"))[11]);

			// Into a nested archive, the .bh and the index of the outer archive follow.
			Open("data", "zdata_01.big", "hdr_eng.big");
			Ui.Answer(() => Ui.Call(form, "menuImportArc_Click"), Path.Combine(import, "sub", "flag_1.fsh"));
			string[] index = { Path.Combine(data, "zdata_01.bh"), Path.Combine(data, "fifa.fat") };
			// Both index files are read before fifa.fat is regenerated. The comparison shows that
			// the import had already written them as a full regeneration would.
			byte[][] written = index.Select(File.ReadAllBytes).ToArray();
			new FatFile(index[1]).RegenerateAndSave();
			Assert.Equal(index.Select(File.ReadAllBytes), written);
		}

		[Fact]
		public void RenamesDeletesCompressesDecompressesAndHashesArchivedFiles()
		{
			Start();
			Open("data", "zdata_00.big");
			Select(Files, "readme.txt");
			// Item 2 in the archive's list is readme.txt, which is renamed to notes.txt.
			Ui.Call(form, "listBig_AfterLabelEdit", null, new LabelEditEventArgs(2, "notes.txt"));
			Select(Files, "notes.txt");
			Ui.Call(form, "menuCompress_Click");
			Assert.True(Archive("zdata_00.big").GetArchivedFile("notes.txt").IsToCompress);
			Select(Files, "kit_1_0.fsh");
			Ui.Call(form, "menuDecompress_Click");
			Select(Files, "kit_1_0.fsh", "notes.txt");
			Ui.Call(form, "menuHashArc_Click");
			FifaBigFile big = Archive("zdata_00.big");
			Assert.False(big.GetArchivedFile("kit_1_0.fsh").IsToCompress);
			Assert.Equal(FifaUtil.ComputeHash("kit_1_0.fsh"), BitConverter.ToInt32(big.GetArchivedFile("kit_1_0.fsh").GetBytes(), 12));
			Assert.Equal("A stand-in game folder.\r\n", System.Text.Encoding.UTF8.GetString(big.GetArchivedFile("notes.txt").GetBytes()));
			Select(Files, "ball_0.fsh");
			Ui.Call(form, "menuDelete_Click");

			Assert.Equal(new[] { "kit_1_0.fsh", "notes.txt" }, Archive("zdata_00.big").Files.Select(f => f.Name));
			FatFile fat = new FatFile(Path.Combine(data, "fifa.fat"));
			Assert.True(fat.IsArchivedFilePresent("notes.txt"));
			// ball_0.fsh is gone from the index, and readme.txt is no longer listed in
			// zdata_00.big.
			Assert.False(fat.IsArchivedFilePresent("ball_0.fsh") || fat.IsArchivedFilePresent("readme.txt") && fat.GetArchivedFile("readme.txt").Archive.Name == "zdata_00.big");

			Select(Files);
			// With nothing selected, Delete only shows its message.
			Ui.Answer(() => Ui.Call(form, "menuDelete_Click"));
			Assert.Equal(new[] { "No selected files" }, Ui.Messages);
		}

		[Fact]
		public void RegeneratesTheIndexOfTheGameFolder()
		{
			FifaBigFile big = Archive("zdata_01.big");
			// settings.ini is deleted before the start, so the index still lists it until it is
			// regenerated.
			big.Delete("settings.ini");
			big.Save();
			Start();
			Ui.Call(form, "menuRegenerate_Click");
			FatFile fat = new FatFile(Path.Combine(data, "fifa.fat"));
			Assert.True(fat.IsArchivedFilePresent("hdr_eng.big"));
			Assert.False(fat.IsArchivedFilePresent("settings.ini"));

			File.Delete(Path.Combine(data, "fifa.fat"));
			Ui.Answer(() => Ui.Call(form, "menuRegenerate_Click"));
			// Without fifa.fat the regeneration stops with a single message.
			Assert.StartsWith("fifa.fat file not found", Assert.Single(Ui.Messages));
		}

		[Fact]
		public void OpensArchivedAndPlainFilesInTheirEditor()
		{
			string log = Path.Combine(dir, "editor.log"), editor = Path.Combine(dir, "editor.sh");
			// The script appends its working folder and argument to the log, which shows where and
			// with what name each file was opened.
			File.WriteAllText(editor, "#!/bin/sh\necho \"$PWD $1\" >> " + log + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + editor).WaitForExit();
			// Only .txt has an editor, which the .fsh case at the end relies on.
			File.WriteAllText(Path.Combine(launch, "Editors.xml"), "<Editors><Edit><Extension>.txt</Extension><Editor>" + editor + "</Editor></Edit></Editors>");
			Start();
			string export = Directory.CreateDirectory(Path.Combine(dir, "export")).FullName;
			// An archived file is extracted into this folder before its editor starts, so the log
			// shows export as the working folder.
			Ui.SetField(form, "m_ExportFolder", export);
			Open("data", "zdata_00.big");
			Select(Files, "readme.txt");
			Ui.Call(form, "listBig_DoubleClick");
			File.WriteAllText(Path.Combine(game, "notes.txt"), "x");
			Open();
			Select(Folder, "notes.txt");
			Ui.Call(form, "listDir_DoubleClick");
			// The editor runs as a separate process, so the log is polled for up to 50 × 100 ms
			// until both lines are there.
			for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++) System.Threading.Thread.Sleep(100);
			Assert.Equal(new[] { export + " readme.txt", game + " notes.txt" }, File.ReadAllLines(log));

			Select(Files);
			Open("data", "zdata_00.big");
			Select(Files, "ball_0.fsh");
			Ui.Answer(() => Ui.Call(form, "listBig_DoubleClick"));
			Assert.EndsWith("not found! Use Options menu to associate an editor.", Assert.Single(Ui.Messages));
		}

		[Fact]
		public void CopiesCutsPastesDeletesRenamesAndMakesPlainFiles()
		{
			File.WriteAllText(Path.Combine(game, "a.txt"), "a");
			Start();
			Open();
			Select(Folder, "a.txt");
			Ui.Call(form, "menuCopy_Click");
			Ui.Call(form, "menuPaste_Click");
			// Pasting into the same folder names the copy with a "Copy of " prefix.
			Assert.Equal("a", File.ReadAllText(Path.Combine(game, "Copy of a.txt")));
			Select(Folder, "Copy of a.txt");
			Ui.Call(form, "menuCut_Click");
			Open("data");
			Ui.Call(form, "menuPaste_Click");
			Assert.True(File.Exists(Path.Combine(data, "Copy of a.txt")) && !File.Exists(Path.Combine(game, "Copy of a.txt")));
			// What was cut is pasted once.
			Ui.Call(form, "menuPaste_Click");
			// The cut list is emptied by the first paste.
			Assert.Equal("No files to paste", Assert.Single(Ui.Messages));
			Select(Folder, "Copy of a.txt");
			Ui.Call(form, "listDir_AfterLabelEdit", null, new LabelEditEventArgs(0, "b.txt"));
			Assert.True(File.Exists(Path.Combine(data, "b.txt")));
			// The item, still selected, keeps the new path.
			Ui.Call(form, "menuDelete_Click_1");
			Assert.False(File.Exists(Path.Combine(data, "b.txt")));
			Ui.Call(form, "menuNew_Click");
			// A new archive is written empty and added under the selected node.
			Assert.Equal(0, new FifaBigFile(Path.Combine(data, "NewArchive.big")).NFiles);
			Assert.Contains("NewArchive.big", Tree.SelectedNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
		}

		[Fact]
		public void SearchFindsFilesOnDiskAndInArchives()
		{
			Start();
			string[] found = null;
			Ui.Answer(() => Ui.Call(form, "menuSearch_Click"), (Action<Form>)(f =>
			{
				// The search dialog is filled, run and closed from inside the handler. Its results
				// are kept in found before OK closes it.
				Ui.Find<TextBox>(f, t => true).Text = "readme*";
				Ui.Click("Search")(f);
				ListBox list = Ui.Find<ListBox>(f, l => true);
				found = list.Items.Cast<string>().ToArray();
				list.SelectedIndex = 0;
				Ui.Click("OK")(f);
			}));
			// The match inside an archive is reported as the archive path, a colon and the
			// archived name.
			Assert.Equal(new[] { Path.Combine(data, "zdata_00.big") + ": readme.txt" }, found);
		}

		[Fact]
		public void OptionsAreChangedAndFoundAgainAfterARestart()
		{
			Start();
			string folder = Directory.CreateDirectory(Path.Combine(dir, "exports")).FullName;
			Ui.Answer(() => Ui.Call(form, "menuOptions_Click"), (Action<Form>)(f =>
			{
				Ui.Find<CheckBox>(f, c => c.Name == "checkAutoCompress").Checked = false;
				Ui.Find<CheckBox>(f, c => c.Name == "checkSavePath").Checked = false;
				Ui.Answer(() => Ui.Find<Button>(f, b => b.Name == "buttonExportFolder").PerformClick(), folder);
				ComboBox extensions = Ui.Find<ComboBox>(f, c => true);
				extensions.Text = ".fsh";
				Ui.Find<Button>(f, b => b.Name == "buttonAddExt").PerformClick();
				Ui.Answer(() => Ui.Find<Button>(f, b => b.Name == "buttonProgram").PerformClick(), "/usr/bin/env");
				// .ini is among the extensions read at start from the copied Editors.xml and is
				// removed here.
				extensions.SelectedItem = ".ini";
				Ui.Find<Button>(f, b => b.Name == "buttonDelExt").PerformClick();
				Ui.Find<Button>(f, b => b.Name == "buttonOK").PerformClick();
			}));
			Start();
			// After a restart the cleared option stays off while AutoHash keeps its default. The
			// editor chosen for .fsh sits at index 1, after .txt.
			Assert.False(Ui.Field<bool>(form, "AutoCompressOption"));
			Assert.True(Ui.Field<bool>(form, "AutoHashOption"));
			Assert.Equal(folder, Ui.Field<string>(form, "m_ExportFolder"));
			Assert.Equal(new[] { ".txt", ".fsh" }, Ui.Field<string[]>(form, "m_Extensions"));
			Assert.Equal("/usr/bin/env", Ui.Field<string[]>(form, "m_Editors")[1]);
		}

		[Fact]
		public void HelpAndAbout()
		{
			string log = Path.Combine(dir, "viewer.log"), viewer = Path.Combine(dir, "viewer.sh");
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + log + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
			// The help file is opened through the viewer named in MONO_HELP_VIEWER, which here
			// logs its argument.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			Start();
			Ui.Call(form, "menuHelpFile_Click");
			for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
			Assert.EndsWith(Path.Combine(launch, "FileMaster07.htm"), File.ReadAllText(log).Trim());
			Ui.Answer(() => Ui.Call(form, "menuAbout_Click"), (Action<Form>)(f =>
			{
				Assert.Equal("Release 7.1", ((AboutForm)f).labelRelease.Text);
				Ui.Click("OK")(f);
			}));
		}
	}

	/// <summary>The registry of the tests: one folder for the run, not the machine's.</summary>
	public static class Game
	{
		/// <summary>
		/// Set after the first call, so the folder deleted and created below is set up only once in
		/// a process and not wiped by later test classes.
		/// </summary>
		static bool s_Set;

		public static void Registry()
		{
			if (s_Set) return;
			string path = Path.Combine(Path.GetTempPath(), "tests-registry");
			if (Directory.Exists(path)) Directory.Delete(path, true);
			// Mono keeps its registry under MONO_REGISTRY_PATH, so the Registry calls in these
			// tests write only into this folder.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Directory.CreateDirectory(path).FullName);
			s_Set = true;
		}

		/// <summary>Puts the stand-in converter sx of stubs/ on the PATH.</summary>
		public static void Sx()
		{
			// The search climbs parent folders from the build folder until stubs/sx/sx is found.
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(folder, "stubs", "sx", "sx"))) folder = Path.GetDirectoryName(folder);
			string path = Environment.GetEnvironmentVariable("PATH");
			// The folder is added in front of PATH only once, with ':' as the separator.
			if (!path.Contains(Path.Combine(folder, "stubs", "sx")))
				Environment.SetEnvironmentVariable("PATH", Path.Combine(folder, "stubs", "sx") + ":" + path);
		}
	}
}
