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
	public class SoundMasterTests : TempFolder
	{
		readonly string game, audio, export, cwd = Environment.CurrentDirectory;
		SoundMasterForm form;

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

		public override void Dispose()
		{
			if (form != null) form.Dispose();
			Environment.CurrentDirectory = cwd;
			base.Dispose();
		}

		void Start()
		{
			if (form != null) form.Dispose();
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(dir, "launch")).FullName;
			form = new SoundMasterForm();
			form.Show();
		}

		ListView List(string name) { return Ui.Field<ListView>(form, name); }
		ListBox Box(string name) { return Ui.Field<ListBox>(form, name); }

		static string[] Texts(ListView list, int column = 0)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
		}

		[Fact]
		public void Chants()
		{
			Start();
			Ui.Call(form, "menuChants_Click");
			Assert.Equal(new[] { "team01", "crowd_a" }, Texts(List("listChants")));
		}

		[Fact]
		public void Commentary()
		{
			Start();
			Ui.Call(form, "menuEngComm_Click");
			Assert.Equal(2, Box("listSpeech").Items.Count);
		}

		[Fact]
		public void Songs()
		{
			Start();
			Ui.Call(form, "menuSong_Click");
			Assert.Equal(40, Box("listSound").Items.Count);
		}
	}
}
