using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FifaFileLibrary07;
using SoundMaster;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	public class SoundMasterTests : ProgramTest<SoundMasterForm>
	{
		readonly string game, audio, export;

		public SoundMasterTests()
		{
			Game.Registry();
			Game.Sx();
			game = Path.Combine(dir, "game");
			audio = Path.Combine(game, "data", "audio");
			Stubs.GameFolder.Make(game);
			Stubs.GameFolder.MakeAudio(game);
			Stubs.GameFolder.SetInstallDir(game);
			export = Directory.CreateDirectory(Path.Combine(dir, "export")).FullName;
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Fifa Master\Sound Master 07").SetValue("ExportFolder", export);
		}

		void Start() { Start(Directory.CreateDirectory(Path.Combine(dir, "launch")).FullName); }

		ListView List(string name) { return Ui.Field<ListView>(form, name); }
		ListBox Box(string name) { return Ui.Field<ListBox>(form, name); }

		static string[] Texts(ListView list, int column = 0)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
		}

		/// <summary>A WAV of a tone, as the editor or a user would make it.</summary>
		string Wav(string name)
		{
			string asf = Path.Combine(dir, name + ".asf"), wav = Path.Combine(dir, name + ".wav");
			Stubs.GameFolder.Stream(asf, 600);
			System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sx", "-wave \"" + asf + "\" \"-=" + wav + "\"") { UseShellExecute = false }).WaitForExit();
			return wav;
		}

		static bool IsStream(string path) { return File.ReadAllBytes(path).Take(4).SequenceEqual(new byte[] { (byte)'S', (byte)'C', (byte)'H', (byte)'l' }); }

		[Fact]
		public void ChantsAreEditedImportedExportedSavedAndPatched()
		{
			Start();
			Ui.Call(form, "menuChants_Click");
			ListView chants = List("listChants");
			Assert.Equal(new[] { "team01", "crowd_a" }, Texts(chants));
			Assert.Equal(new[] { "crowd_a", "team01" }, Box("listSound").Items.Cast<string>().OrderBy(n => n));

			// Export a sound as WAV and as a stream; import a WAV (a refused name, then a new one).
			Box("listSound").SelectedItem = "team01";
			Ui.Call(form, "menuExportChantsWav_Click");
			Ui.Call(form, "menuExportChantsAsf_Click");
			Assert.True(File.Exists(Path.Combine(export, "team01.wav")) && IsStream(Path.Combine(export, "team01.asf")));
			Ui.Answer(() => Ui.Call(form, "menuImportChantsWav_Click"), Wav("a name with spaces"));
			Assert.StartsWith("Cannot import a name with spaces", Assert.Single(Ui.Messages));
			Ui.Answer(() => Ui.Call(form, "menuImportChantsWav_Click"), Wav("chant2"));
			Assert.True(IsStream(Path.Combine(audio, "chant2.asf")));
			Ui.Answer(() => Ui.Call(form, "menuImportChantsAsf_Click"), Path.Combine(export, "team01.asf"), Ui.Click("Yes"));

			// New, cloned and removed references; the new one takes the imported sound.
			Ui.Call(form, "menuNewReference_Click");
			Assert.Equal(3, chants.Items.Count);
			Ui.Call(form, "menuCloneReference_Click");
			Assert.Equal(4, chants.Items.Count);
			chants.Items[3].Selected = true;
			Ui.Answer(() => Ui.Call(form, "menuRemoveReference_Click"));
			Assert.Equal(3, chants.Items.Count);
			chants.Items[2].Selected = true;
			Ui.Field<ComboBox>(form, "comboChantNames").SelectedItem = "chant2";
			Ui.Field<ComboBox>(form, "comboChantType").SelectedIndex = 3;
			Ui.Field<ComboBox>(form, "comboIdentifier").SelectedItem = "First League";
			Assert.Equal(new[] { "chant2", "4", "7" }, Enumerable.Range(0, 3).Select(c => chants.Items[2].SubItems[c].Text));
			Ui.Call(form, "listChants_ColumnClick", null, new ColumnClickEventArgs(0));
			Assert.Equal(new[] { "chant2", "crowd_a", "team01" }, Texts(chants));
			Ui.Call(form, "menuSave_Click");

			Start();
			Ui.Call(form, "menuChants_Click");
			chants = List("listChants");
			// Saved grouped by type: team, region, league.
			Assert.Equal(new[] { "team01", "crowd_a", "chant2" }, Texts(chants));
			Assert.Equal("7", chants.Items[2].SubItems[2].Text);

			// The external editor changes the sound; the program takes it back into the audio folder.
			Editor();
			Box("listSound").SelectedItem = "crowd_a";
			byte[] before = File.ReadAllBytes(Path.Combine(audio, "crowd_a.asf"));
			Ui.Call(form, "menuChantsEdit_Click");
			Wait(() => !File.ReadAllBytes(Path.Combine(audio, "crowd_a.asf")).SequenceEqual(before));

			// A patch of two references and their sounds, then loaded after they are gone.
			string patch = Path.Combine(dir, "chants.smp");
			Ui.Answer(() => Ui.Call(form, "menuCreateChantsPatch_Click"), (Action<Form>)(f =>
			{
				foreach (ListViewItem item in Ui.Find<ListView>(f, l => true).Items) item.Checked = item.Text != "crowd_a";
				Ui.Click("Create")(f);
			}), patch);
			Box("listSound").SelectedItem = "chant2";
			Ui.Call(form, "menuChantsRemove_Click");
			Assert.False(File.Exists(Path.Combine(audio, "chant2.asf")));
			Ui.Answer(() => Ui.Call(form, "menuLoadChantsPatch_Click"), patch, Ui.Click("Yes to all"));
			Assert.True(IsStream(Path.Combine(audio, "chant2.asf")));
			Assert.Equal(3, chants.Items.Count);

			// A chant whose sound, id or event is not listed keeps them when it is selected.
			ChantHeader chant = (ChantHeader)chants.Items[0].Tag;
			chant.Name = "gone"; chant.Id = 999; chant.Event = 5;
			chants.Items[1].Selected = true;
			chants.Items[0].Selected = true;
			Assert.Equal(new object[] { "gone", 999, 5 }, new object[] { chant.Name, chant.Id, chant.Event });
		}

		/// <summary>Puts on the PATH an "audacity" that changes the WAV it is given, as a person editing it would.</summary>
		void Editor()
		{
			string bin = Directory.CreateDirectory(Path.Combine(dir, "bin")).FullName;
			File.WriteAllText(Path.Combine(bin, "audacity"), "#!/bin/sh\nsleep 1\nsox \"$1\" /tmp/edit.$$.wav vol 0.5 2>/dev/null || ffmpeg -loglevel error -y -i \"$1\" -af volume=0.5 /tmp/edit.$$.wav\nmv /tmp/edit.$$.wav \"$1\"\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "audacity")).WaitForExit();
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
		}

		/// <summary>Lets the program handle its events until the condition holds (10 s at most).</summary>
		static void Wait(Func<bool> done)
		{
			for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
			Assert.True(done());
		}

		string[] Banks() { return Box("listSpeech").Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

		void Bank(string name)
		{
			Box("listSpeech").SelectedIndex = -1;
			Box("listSpeech").SelectedItem = Box("listSpeech").Items.Cast<object>().First(o => o.ToString().StartsWith(name));
		}

		byte[] Dat(string bank) { return new FifaBigFile(Path.Combine(audio, "dat_eng.big")).GetArchivedFile(bank + ".dat").GetBytes(); }

		static Action<Form> Player(string name)
		{
			return f => { ComboBox c = Ui.Find<ComboBox>(f, x => true); c.SelectedItem = c.Items.Cast<string>().First(p => p.StartsWith(name)); Ui.Click("OK")(f); };
		}

		[Fact]
		public void CommentaryBanksAndSamplesAreEditedImportedExportedAndSaved()
		{
			// Without its database, commentary opens all the same.
			Start();
			Ui.Call(form, "menuUseCep_Click");
			Ui.Call(form, "menuEngComm_Click");
			Assert.Equal(2, Banks().Length);
			Start();
			Ui.Call(form, "menuEngComm_Click");
			Assert.Equal(new[] { "crowd", "pn00001 Smith, Anna (1)" }, Banks().OrderBy(n => n));
			Bank("pn00001");
			Assert.Equal(new[] { "Sample 0", "Sample 1" }, Box("listSound").Items.Cast<string>());

			// Samples: export as WAV, import a changed WAV in its place, edit one.
			Box("listSound").SelectedIndex = 1;
			Ui.Call(form, "menuExportSound_Click");
			string sample = Path.Combine(export, "pn00001_Sample_1.wav");
			Assert.True(File.Exists(sample));
			File.Copy(Wav("other"), sample, true);
			Ui.Call(form, "menuImportSound_Click");
			Ui.Call(form, "menuSave_Click");
			byte[] saved = Dat("pn00001");
			Editor();
			Bank("pn00001");
			Box("listSound").SelectedIndex = 0;
			Ui.Call(form, "menuEditSound_Click");
			Wait(() => form.Enabled && Ui.Field<string>(Ui.Field<StatusBar>(form, "statusBar"), "Text").EndsWith("Imported"));
			Ui.Call(form, "menuSave_Click");
			Assert.NotEqual(saved, Dat("pn00001"));

			// Speech: export a bank, import it under another player's name, clone, search, remove.
			Bank("pn00001");
			Ui.Call(form, "menuExportSpeech_Click");
			File.Move(Path.Combine(export, "pn00001.hdr"), Path.Combine(export, "pn000021.hdr"));
			File.Move(Path.Combine(export, "pn00001.dat"), Path.Combine(export, "pn000021.dat"));
			Ui.Answer(() => Ui.Call(form, "menuImportSpeech_Click"), Path.Combine(export, "pn000021.hdr"));
			Assert.Contains("pn000021 ", Banks());
			// Imported again over that bank with another header, which the save keeps.
			string hdr = Path.Combine(export, "pn000021.hdr");
			byte[] changed = File.ReadAllBytes(hdr);
			changed[6] ^= 0x5A;
			File.WriteAllBytes(hdr, changed);
			Ui.Answer(() => Ui.Call(form, "menuImportSpeech_Click"), hdr, Ui.Click("Yes"));
			// A sample imported into the imported bank before the save is saved with a header that fits the data.
			Bank("pn000021");
			Box("listSound").SelectedIndex = 0;
			// A sample twice as long as the others, so that the next sample's start moves.
			System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ffmpeg", "-y -loglevel error -f lavfi -i sine=duration=0.5 -ar 22050 \"" + Path.Combine(export, "pn000021_Sample_0.wav") + "\"") { UseShellExecute = false }).WaitForExit();
			Ui.Call(form, "menuImportSound_Click");
			Ui.Call(form, "menuSave_Click");
			// A sample imported after the save is written by the next save.
			File.Copy(Path.Combine(export, "pn000021_Sample_0.wav"), Path.Combine(export, "pn000021_Sample_1.wav"), true);
			Box("listSound").SelectedIndex = 1;
			Ui.Call(form, "menuImportSound_Click");
			Ui.Call(form, "menuSave_Click");
			FifaFile saved9 = new FifaBigFile(new FifaBigFile(Path.Combine(audio, "audio.big")).GetArchivedFile("hdr_eng.big")).GetArchivedFile("pn000021.hdr");
			Assert.Equal(changed[6], saved9.GetBytes()[6]);
			SoundCollection sounds = new SoundCollection(new FifaBigFile(Path.Combine(audio, "dat_eng.big")).GetArchivedFile("pn000021.dat"));
			Assert.Equal(((Sound)sounds[0]).Length / 256, new CommentaryHeader(saved9).SampleStartBlock[1]);
			Assert.Equal(((Sound)sounds[0]).Length, ((Sound)sounds[1]).Length);
			// A player is found by his whole bank name: Rossi has none yet.
			Ui.Answer(() => Ui.Call(form, "menuSearchPlayer_Click"), Player("Rossi"));
			Assert.Equal("Player Not Found", Ui.Field<StatusBar>(form, "statusBar").Text);
			// A player kept is not asked about again.
			Ui.MessageButtons.Enqueue("No");
			Ui.Call(form, "menuRemoveUnusedPlayers_Click");
			Assert.Single(Ui.Messages);
			Ui.Call(form, "menuRemoveUnusedPlayers_Click");
			Assert.DoesNotContain("pn000021 ", Banks());
			Bank("pn00001");
			Ui.Answer(() => Ui.Call(form, "menuClonePlayer_Click"), Player("Rossi"));
			Assert.Contains("pn00002 Rossi, Bruno (2)", Banks());
			Ui.Answer(() => Ui.Call(form, "menuSearchPlayer_Click"), Player("Smith"));
			Assert.StartsWith("pn00001", Box("listSpeech").SelectedItem.ToString());
			Ui.Call(form, "menuSave_Click");

			// A patch of the cloned bank, loaded after it is removed.
			string patch = Path.Combine(dir, "speech.smp");
			Ui.Answer(() => Ui.Call(form, "menuCreateCommentaryPatch_Click"), (Action<Form>)(f =>
			{
				foreach (ListViewItem item in Ui.Find<ListView>(f, l => true).Items) item.Checked = item.Text.StartsWith("pn00002");
				Ui.Click("Create")(f);
			}), patch);
			Bank("pn00002");
			Ui.Call(form, "menuRemovePlayer_Click");
			Assert.DoesNotContain("pn00002 Rossi, Bruno (2)", Banks());
			Ui.Answer(() => Ui.Call(form, "menuLoadCommentaryPatch_Click"), patch, Ui.Click("Load"));
			Ui.Call(form, "menuSave_Click");

			Start();
			Ui.Call(form, "menuEngComm_Click");
			Bank("pn00002");
			// Another language, cancelled, leaves this one open under its own names.
			Ui.MessageButtons.Enqueue("Cancel");
			Ui.Call(form, "menuItaComm_Click");
			Ui.Call(form, "menuSave_Click");
			Assert.Empty(Ui.Messages);
			// Opened again, no bank is selected: Remove player removes nothing.
			Ui.Call(form, "menuEngComm_Click");
			Ui.Call(form, "menuRemovePlayer_Click");
			Ui.Call(form, "menuSave_Click");
			Assert.Equal(new[] { "crowd", "pn00001 Smith, Anna (1)", "pn00002 Rossi, Bruno (2)" }, Banks().OrderBy(n => n));
			Assert.Equal(Dat("pn00001"), Dat("pn00002"));
		}

		[Fact]
		public void SongsAreShownEditedExportedImportedAndSaved()
		{
			Start();
			Ui.Call(form, "menuSong_Click");
			ListBox songs = Box("listSound");
			Assert.Equal(40, songs.Items.Count);
			Ui.Field<TextBox>(form, "textSongInfo1").Text = "typed before a song is chosen";
			Ui.Call(form, "menuImportSong_Click");
			Assert.Equal("No Song Selected", Ui.Field<StatusBar>(form, "statusBar").Text);
			songs.SelectedIndex = 1;
			Assert.Equal("Title 1", Ui.Field<TextBox>(form, "textSongInfo2").Text);
			Ui.Field<TextBox>(form, "textSongInfo2").Text = "New title";

			Ui.Call(form, "menuExportSong_Click");
			Assert.True(File.Exists(Path.Combine(export, "song02.wav")));
			byte[] before = File.ReadAllBytes(Path.Combine(audio, "song02.sng"));
			Ui.Answer(() => Ui.Call(form, "menuImportSong_Click"), Wav("other"));
			Assert.NotEqual(before, File.ReadAllBytes(Path.Combine(audio, "song02.sng")));
			before = File.ReadAllBytes(Path.Combine(audio, "song02.sng"));
			Editor();
			Ui.Call(form, "menuEditSonh_Click");
			Wait(() => !File.ReadAllBytes(Path.Combine(audio, "song02.sng")).SequenceEqual(before));

			// An exit or a close, cancelled, keeps the songs open and asking.
			Ui.MessageButtons.Enqueue("Cancel");
			Ui.Call(form, "menuExit_Click");
			Ui.MessageButtons.Enqueue("Cancel");
			Ui.Call(form, "Close");
			Assert.True(form.Visible);
			// Closing with unsaved changes asks, and Yes saves the songs too.
			Ui.Call(form, "menuClose_Click");
			Start();
			Ui.Call(form, "menuSong_Click");
			Box("listSound").SelectedIndex = 1;
			Assert.Equal("New title", Ui.Field<TextBox>(form, "textSongInfo2").Text);
		}

		[Fact]
		public void StartsOnAFreshMachineWithOptionsHelpAndAbout()
		{
			Registry.LocalMachine.DeleteSubKeyTree(Stubs.GameFolder.InstallKey, false);
			Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Fifa Master", false);
			string notice = null;
			Ui.Answer(Start, (Action<Form>)(f => { notice = Ui.Find<Label>(f, l => true).Text; Ui.Click("OK")(f); }));
			Assert.Equal("The game folder is not in the registry: the default audio folder is used.", notice);
			Assert.NotNull(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fifa Master\Sound Master 07").GetValue("ExportFolder"));

			// The audio folder and the export folder are chosen; the export folder is kept.
			Ui.Answer(() => Ui.Call(form, "buttonBrowse_Click"), audio);
			Ui.Answer(() => Ui.Call(form, "menuTempFolder_Click"), export);
			Assert.Equal(export, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fifa Master\Sound Master 07").GetValue("ExportFolder"));
			Ui.Call(form, "menuChants_Click");
			Assert.Equal(2, List("listChants").Items.Count);

			// A notice switched off answers at once, until all messages are enabled again.
			Box("listSound").SelectedIndex = -1;
			Ui.Answer(() => Ui.Call(form, "menuExportChantsWav_Click"), (Action<Form>)(f => { Ui.Find<CheckBox>(f, c => true).Checked = true; Ui.Click("OK")(f); }));
			Ui.Answer(() => Ui.Call(form, "menuExportChantsWav_Click"), (Action<Form>)(f => Ui.Click("OK")(f)));
			Ui.Call(form, "menuEnableAllMessages_Click");
			bool shown = false;
			Ui.Answer(() => Ui.Call(form, "menuExportChantsWav_Click"), (Action<Form>)(f => { shown = true; Ui.Click("OK")(f); }));
			Assert.True(shown);
			Ui.Call(form, "menuClose_Click");
			Ui.Call(form, "menuUseCep_Click");
			Ui.Answer(() => Ui.Call(form, "menuChants_Click"));
			Assert.Contains("The database cannot be opened.", Ui.Messages);

			string log = Path.Combine(dir, "viewer.log"), viewer = Path.Combine(dir, "viewer.sh");
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + log + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SoundMaster07.htm"), Path.Combine(Ui.Field<string>(form, "LaunchDir"), "SoundMaster07.htm"));
			Ui.Call(form, "menuHelpFile_Click");
			for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
			Assert.EndsWith("SoundMaster07.htm", File.ReadAllText(log).Trim());
			Ui.Answer(() => Ui.Call(form, "menuAbout_Click"), (Action<Form>)(f =>
			{
				Assert.Equal("Release 7.2", ((AboutForm)f).labelRelease.Text);
				Ui.Click("OK")(f);
			}));
		}
	}
}
