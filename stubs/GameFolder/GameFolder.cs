// Stand-in for the installed game, the host whose files the programs edit: it makes a small game
// folder through the library's own writers, and points the install-folder registry value at it.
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

		/// <summary>The install-folder registry value the programs read.</summary>
		public static void SetInstallDir(string root)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EA SPORTS\FIFA 07").SetValue("Install Dir", root);
		}

		/// <summary>Makes the game folder at the given path (./game by default) and registers it.</summary>
		static void Main(string[] args)
		{
			string root = Path.GetFullPath(args.Length > 0 ? args[0] : "game");
			Make(root);
			SetInstallDir(root);
			Console.WriteLine("Game folder made at " + root);
		}
	}
}
