// Stand-in for the installed game, the host whose files the programs edit: it makes a small game
// folder through the library's own writers (the sounds through the stand-in sx, which must be on
// the PATH), and points the install-folder registry value at it.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using FifaFileLibrary07;

namespace Stubs
{
	public static class GameFolder
	{
		/// <summary>A table of a new database: its name and column names by kind.</summary>
		public class TableSpec
		{
			public string Name;
			public string[] Keys = new string[0], Floats = new string[0], Strings = new string[0], Ints = new string[0];
			public int Max = 100;
			public string[] Columns { get { return Keys.Concat(Floats).Concat(Strings).Concat(Ints).ToArray(); } }
		}

		/// <summary>
		/// A database whose tables have no records yet (DbFile adds them): header, descriptors,
		/// the file's crypt area, the empty table blocks, then the names with each table's crypt
		/// area. Int fields range over 0..Max.
		/// </summary>
		public static void WriteDatabase(string path, params TableSpec[] tables)
		{
			int n = tables.Length;
			int descriptors = 16 + 4 * n;
			int fileCrypt = descriptors + tables.Sum(t => 28 + 8 * t.Ints.Length + 4 * t.Columns.Length);
			int firstTable = fileCrypt + 12;
			int partII = firstTable + 8 * n;
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(0); w.Write(0); w.Write(n); w.Write(fileCrypt);
				for (int i = 0; i < n; i++) w.Write(firstTable + 8 * i);
				int name = partII;
				foreach (TableSpec t in tables)
				{
					int crypt = name + FifaUtil.StringSize(t.Name);
					w.Write(name); w.Write(crypt); w.Write(4 * t.Columns.Length);
					w.Write(t.Keys.Length); w.Write(t.Floats.Length); w.Write(t.Strings.Length); w.Write(t.Ints.Length);
					foreach (string i in t.Ints) { w.Write(0); w.Write(t.Max); }
					int column = crypt + 12;
					foreach (string c in t.Columns) { w.Write(column); column += FifaUtil.StringSize(c); }
					name = column;
				}
				w.Write(new byte[12]);
				for (int i = 0; i < n; i++) { w.Write(0); w.Write(descriptors); }
				foreach (TableSpec t in tables)
				{
					FifaUtil.WriteNullTerminatedString(w, t.Name);
					w.Write(new byte[12]);
					foreach (string c in t.Columns) FifaUtil.WriteNullTerminatedString(w, c);
				}
			}
		}

		/// <summary>An index naming zdata_00 to zdata_98, with no entries yet.</summary>
		public static void WriteFat(string path)
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(Encoding.ASCII.GetBytes("BFAT")); w.Write(0); w.Write(99);
				for (int i = 0; i < 99; i++) FifaUtil.WriteNullTerminatedByteArray(w, "zdata_" + i.ToString("D2") + ".big", 16);
				w.Write(-1); w.Write(20); w.Write(0); w.Write(-1);
			}
		}

		/// <summary>A one-image container file of the given colour.</summary>
		public static void WriteFsh(string path, int width, int height, Color colour)
		{
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(colour);
				Fsh fsh = new Fsh(path);
				fsh.ReplaceBitmaps(new[] { bitmap });
				fsh.Save();
			}
		}

		/// <summary>
		/// The game folder: data/zdata_00.big and zdata_01.big (some files compressed, some
		/// images, and an archive nested in zdata_01) with their .bh files, data/fifa.fat
		/// indexing them, and the root's config.dat archive.
		/// </summary>
		public static void Make(string root)
		{
			string data = Directory.CreateDirectory(Path.Combine(root, "data")).FullName;
			string work = Directory.CreateDirectory(Path.Combine(root, "work")).FullName;
			WriteFsh(Path.Combine(work, "kit_1_0.fsh"), 64, 64, Color.Red);
			WriteFsh(Path.Combine(work, "ball_0.fsh"), 32, 32, Color.White);
			File.WriteAllText(Path.Combine(work, "readme.txt"), "A stand-in game folder.\r\n");
			File.WriteAllText(Path.Combine(work, "settings.ini"), "[Game]\r\nVOLUME=80\r\n");

			Archive(Path.Combine(work, "hdr_eng.big"), work, "readme.txt", "settings.ini");
			Archive(Path.Combine(data, "zdata_00.big"), work, "kit_1_0.fsh", "ball_0.fsh", "readme.txt");
			Archive(Path.Combine(data, "zdata_01.big"), work, "hdr_eng.big", "settings.ini");
			Archive(Path.Combine(root, "config.dat"), work, "settings.ini");
			Directory.Delete(work, true);

			WriteFat(Path.Combine(data, "fifa.fat"));
			new FatFile(Path.Combine(data, "fifa.fat")).RegenerateAndSave();
		}

		/// <summary>
		/// The audio folder: data/audio/audio.big (chants.bin, songlist.bin and hdr_eng.big, the
		/// commentary headers), dat_eng.big (the commentary sounds), chant (.asf) and song (.sng)
		/// streams, made by the stand-in converter sx from the PATH, and data/cmn/fifa.db with
		/// teams, leagues and players at the tables' usual places.
		/// </summary>
		public static void MakeAudio(string root)
		{
			string audio = Directory.CreateDirectory(Path.Combine(root, "data", "audio")).FullName;
			string db = Path.Combine(Directory.CreateDirectory(Path.Combine(root, "data", "cmn")).FullName, "fifa.db");
			string[] names = { "teams", "refereecountrylinks", "teamplayerlinks", "jerseynames", "leagues", "coloridtorgb", "playerstats", "historicrivalries", "referees", "stadiums", "formations", "teamkits", "version", "players" };
			TableSpec[] tables = names.Select(n => new TableSpec { Name = n, Keys = new[] { n + "id" } }).ToArray();
			tables[0].Strings = new[] { "teamname" };
			tables[4].Strings = new[] { "leaguename" };
			tables[13].Strings = new[] { "firstname", "surname" };
			WriteDatabase(db, tables);
			DbFile fifaDb = new DbFile(db);
			Fill(fifaDb.Table[0], new object[] { 1, "Red Team" }, new object[] { 2, "Blue Team" });
			Fill(fifaDb.Table[4], new object[] { 7, "First League" });
			Fill(fifaDb.Table[13], new object[] { 1, "Anna", "Smith" }, new object[] { 2, "Bruno", "Rossi" });
			fifaDb.Save(db);

			string work = Directory.CreateDirectory(Path.Combine(root, "work")).FullName;
			foreach (string name in new[] { "team01.asf", "crowd_a.asf", "song01.sng", "song02.sng" })
				Stream(Path.Combine(audio, name), 440);
			using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(work, "chants.bin"))))
			{
				w.Write(1); w.Write((short)1); w.Write((short)0); FifaUtil.WriteNullTerminatedByteArray(w, "team01", 12);
				w.Write(0); w.Write((short)2); w.Write((short)2); FifaUtil.WriteNullTerminatedByteArray(w, "crowd_a", 12);
			}
			using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(work, "songlist.bin"))))
				for (int i = 0; i < 40; i++)
				{
					w.Write(0);
					FifaUtil.WriteNullTerminatedByteArray(w, i < 2 ? "song0" + (i + 1) : "", 8);
					foreach (string info in new[] { "Band " + i, "Title " + i, "Album " + i }) FifaUtil.WriteNullTerminatedByteArray(w, i < 2 ? info : "", 40);
					w.Write(new byte[8]);
				}
			// Each speech bank: a .dat of streams on 256-byte blocks, and its .hdr pointing at them.
			foreach (string bank in new[] { "pn00001", "crowd" })
			{
				int samples = bank == "crowd" ? 1 : 2;
				MemoryStream dat = new MemoryStream();
				short[] starts = new short[samples];
				for (int i = 0; i < samples; i++)
				{
					starts[i] = (short)(dat.Length / 256);
					string stream = Path.Combine(work, "sample.asf");
					Stream(stream, 300 + 100 * i);
					byte[] bytes = File.ReadAllBytes(stream);
					dat.Write(bytes, 0, bytes.Length);
				}
				File.WriteAllBytes(Path.Combine(work, bank + ".dat"), dat.ToArray());
				using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(work, bank + ".hdr"))))
				{
					w.Write((short)0); w.Write(bank == "crowd" ? (ushort)0xFFFF : (ushort)1);
					w.Write((byte)0); w.Write((byte)samples); w.Write((short)0);
					w.Write((int)(dat.Length / 256) - 1);
					foreach (short start in starts) w.Write(FifaUtil.SwapEndian(start));
				}
			}
			Archive(Path.Combine(work, "hdr_eng.big"), work, "pn00001.hdr", "crowd.hdr");
			Archive(Path.Combine(audio, "audio.big"), work, "chants.bin", "songlist.bin", "hdr_eng.big");
			Archive(Path.Combine(audio, "dat_eng.big"), work, "pn00001.dat", "crowd.dat");
			Directory.Delete(work, true);
		}

		// Adds records of a key and string fields.
		private static void Fill(Table table, params object[][] records)
		{
			Record[] added = table.ResizeRecords(records.Length);
			for (int i = 0; i < records.Length; i++)
			{
				added[i].KeyField[0] = (int)records[i][0];
				for (int k = 1; k < records[i].Length; k++) added[i].StringField[k - 1] = (string)records[i][k];
			}
		}

		/// <summary>A quarter-second tone as a sound stream, made by sx from a WAV.</summary>
		public static void Stream(string path, int frequency)
		{
			string wav = path + ".wav";
			using (BinaryWriter w = new BinaryWriter(File.Create(wav)))
			{
				int n = 5512;
				w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 2 * n); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
				w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(22050); w.Write(44100); w.Write((short)2); w.Write((short)16);
				w.Write(Encoding.ASCII.GetBytes("data")); w.Write(2 * n);
				for (int i = 0; i < n; i++) w.Write((short)(8000 * Math.Sin(2 * Math.PI * frequency * i / 22050)));
			}
			System.Diagnostics.Process sx = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sx", "-sndstream \"" + wav + "\" \"-=" + path + "\"") { UseShellExecute = false });
			sx.WaitForExit();
			File.Delete(wav);
		}

		// A new archive (the one 0 byte the programs write) holding files of the work folder;
		// the text files stay uncompressed.
		private static void Archive(string path, string work, params string[] names)
		{
			File.WriteAllBytes(path, new byte[1]);
			FifaBigFile big = new FifaBigFile(path);
			foreach (string name in names)
				big.ImportNewFile(Path.Combine(work, name), !name.EndsWith(".txt") && !name.EndsWith(".ini"));
			big.Save();
		}

		/// <summary>The registry key (under HKLM) that the programs read the install folder from.</summary>
		public const string InstallKey = @"SOFTWARE\EA SPORTS\FIFA 07";

		/// <summary>The install-folder registry value the programs read.</summary>
		public static void SetInstallDir(string root)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(InstallKey).SetValue("Install Dir", root);
		}

		/// <summary>Makes the game folder at the given path (./game by default) and registers it.</summary>
		static void Main(string[] args)
		{
			string root = Path.GetFullPath(args.Length > 0 ? args[0] : "game");
			Make(root);
			MakeAudio(root);
			SetInstallDir(root);
			Console.WriteLine("Game folder made at " + root);
		}
	}
}
