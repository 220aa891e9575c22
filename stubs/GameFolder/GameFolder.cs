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
			/// <summary>Maxima of some int fields by index, the others take Max.</summary>
			public System.Collections.Generic.Dictionary<int, int> Maxes = new System.Collections.Generic.Dictionary<int, int>();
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
					for (int i = 0; i < t.Ints.Length; i++) { w.Write(0); w.Write(t.Maxes.ContainsKey(i) ? t.Maxes[i] : t.Max); }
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

		/// <summary>A container file of images of the given colour (one by default).</summary>
		public static void WriteFsh(string path, int width, int height, Color colour, int count = 1)
		{
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(colour);
				Fsh fsh = new Fsh(path);
				fsh.ReplaceBitmaps(Enumerable.Repeat(bitmap, count).ToArray());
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
			MakeDatabase(root);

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

		// A table of the FIFA 07 layout whose columns are FI's names of that prefix: keys, strings, then ints.
		private static TableSpec Spec(string name, string prefix, int keys, int strings, int max = 100000000)
		{
			string[] c = typeof(FI).GetFields().Where(f => f.Name.StartsWith(prefix)).Select(f => f.Name.Substring(prefix.Length)).ToArray();
			return new TableSpec { Name = name, Keys = c.Take(keys).ToArray(), Strings = c.Skip(keys).Take(strings).ToArray(), Ints = c.Skip(keys + strings).ToArray(), Max = max };
		}

		// Adds records: each holds the keys, then the strings, then the ints of its table.
		private static void Fill(Table table, params object[][] records)
		{
			TableDescriptor d = table.TableDescriptor;
			Record[] added = table.ResizeRecords(table.NRecords + records.Length);
			for (int i = 0; i < records.Length; i++)
			{
				Record r = added[added.Length - records.Length + i];
				for (int k = 0; k < records[i].Length; k++)
					if (k < d.NKeyFields) r.KeyField[k] = (int)records[i][k];
					else if (k < d.NKeyFields + d.NStringFields) r.StringField[k - d.NKeyFields] = (string)records[i][k];
					else r.IntField[k - d.NKeyFields - d.NStringFields] = (int)records[i][k];
			}
		}

		// Ints of a record, from values given by index over the defaults.
		private static object[] Row(object[] head, int nInts, int fallback, params int[] indexValues)
		{
			object[] ints = Enumerable.Repeat((object)fallback, nInts).ToArray();
			for (int i = 0; i < indexValues.Length; i += 2) ints[indexValues[i]] = indexValues[i + 1];
			return head.Concat(ints).ToArray();
		}

		/// <summary>
		/// data/cmn/fifa.db in the FIFA 07 layout (every table at its usual place, those the
		/// database editor reads with their columns), with two countries, stadiums, formations,
		/// three teams (the third a national team) with kits, rosters and tactics, four players,
		/// a league and its tournament, a referee with his kit and the colours; data/loc/eng.db,
		/// the language table with their names; and a few pictures: the teams' kits, crests, logo,
		/// a ball, adboards, a net, shoes and a player's photo.
		/// </summary>
		public static void MakeDatabase(string root)
		{
			string db = Path.Combine(Directory.CreateDirectory(Path.Combine(root, "data", "cmn")).FullName, "fifa.db");
			string langDb = Path.Combine(Directory.CreateDirectory(Path.Combine(root, "data", "loc")).FullName, "eng.db");
			TableSpec[] specs = typeof(TI).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
				.Where(f => f.Name.StartsWith("t_")).Take(66).Select(f => new TableSpec { Name = (string)f.GetValue(null), Keys = new[] { "id" } }).ToArray();
			string[][] layouts = {
				new[] { "teams", "teams_", "1", "1" }, new[] { "refereecountrylinks", "refereecountrylinks_", "2", "0" },
				new[] { "teamplayerlinks", "teamplayerlinks_", "2", "0" }, new[] { "jerseynames", "jerseynames_", "1", "1" },
				new[] { "leagues", "leagues_", "1", "1" }, new[] { "coloridtorgb", "coloridtorgb_", "1", "0" },
				new[] { "referees", "referee_", "1", "2" }, new[] { "stadiums", "stadiums_", "1", "1" },
				new[] { "formations", "formations_", "1", "1" }, new[] { "teamkits", "teamkits_", "2", "0" },
				new[] { "version", "version_", "1", "0" }, new[] { "players", "players_", "1", "2" },
				new[] { "leagueteamlinks", "leagueteamlinks_", "2", "0" }, new[] { "country", "country_", "1", "1" },
				new[] { "teamwrite", "teamwrite_", "1", "0" }, new[] { "rewards", "rewards_", "1", "2" },
				new[] { "finalstadiums", "finalstadiums_", "1", "0" }, new[] { "international_ids", "international_", "1", "0" },
				new[] { "career_sponsors", "career_sponsor_", "1", "0" }, new[] { "team_lookup", "lookup_", "1", "0" },
				new[] { "rtsg", "rtsg_", "1", "0" }, new[] { "team_country", "team_country_", "1", "0" } };
			foreach (string[] l in layouts)
			{
				int i = Array.FindIndex(specs, t => t.Name == l[0]);
				specs[i] = Spec(l[0], l[1], int.Parse(l[2]), int.Parse(l[3]), l[0] == "career_sponsors" ? 1000 : 100000000);
			}
			TableSpec Of(string name) => specs.First(t => t.Name == name);
			// Id ranges: countries, and the asset lists' ids (ball, adboard, net, fonts, shoes, grass).
			Of("players").Maxes[60] = 100; Of("players").Maxes[22] = 10;
			Of("teams").Maxes[1] = 10; Of("teams").Maxes[2] = 10;
			Of("stadiums").Maxes[6] = 10; Of("stadiums").Maxes[8] = 5;
			Of("teamkits").Maxes[28] = 20; Of("teamkits").Maxes[29] = 20;
			WriteDatabase(db, specs);
			WriteDatabase(langDb, Spec("language", "language_", 1, 1));

			DbFile fifa = new DbFile(db);
			DbFile lang = new DbFile(langDb);
			Table text = lang.Table[0];
			Table T(string name) => fifa.Table[fifa.GetTableIndex(name)];
			Fill(T("country"), new object[] { 1, "Northland", 1 }, new object[] { 2, "Southland", 1 });
			FifaUtil.SetCountryName(text, 1, "Northland");
			FifaUtil.SetCountryName(text, 2, "Southland");
			Fill(T("coloridtorgb"), new object[] { 1, 255, 255, 255 }, new object[] { 2, 200, 0, 0 }, new object[] { 3, 0, 200, 0 },
				new object[] { 4, 0, 0, 200 }, new object[] { 5, 0, 0, 0 });
			Fill(T("formations"), new object[] { 0, "4-4-2", 0, 3, 4, 6, 7, 15, 16, 18, 19, 29, 31, 0, 0 },
				new object[] { 1, "4-3-3", 0, 3, 4, 6, 7, 16, 17, 18, 26, 27, 28, 0, 0 });
			Fill(T("stadiums"), Row(new object[] { 1, "North Park" }, 18, 1, 0, 1, 1, 30000, 2, 1990),
				Row(new object[] { 2, "South Arena" }, 18, 1, 0, 2, 1, 20000, 2, 1980));
			FifaUtil.SetStadiumName(text, 1, "North Park");
			FifaUtil.SetStadiumName(text, 2, "South Arena");
			// Red Team and Blue Team play in the league, Northland is the first country's national team.
			string[] teams = { "Red Team", "Blue Team", "Northland" };
			for (int t = 1; t <= 3; t++)
			{
				Fill(T("teams"), Row(new object[] { t, teams[t - 1] }, 20, 1, 3, Math.Min(t, 2), 5, Math.Min(t, 2), 7, t == 1 ? 2 : 1,
					9, 60 + t, 10, 70 + t, 14, 1000000 * t, 15, 10, 16, 12, 17, 2, 18, t, 19, 5, 4, 0));
				for (int k = 0; k < 3; k++) FifaUtil.SetTeamString(text, t, k, teams[t - 1] + (k == 0 ? " FC" : ""));
				Fill(T("teamkits"), Row(new object[] { t, 0 }, 34, 1, 0, 0, 1, 0, 12, t + 1, 13, 1, 24, 0, 28, 1, 29, 1, 31, 0, 32, 0, 33, 0));
			}
			Fill(T("teamkits"), Row(new object[] { 1, 1 }, 34, 1, 0, 0, 12, 1, 13, 2, 24, 0, 28, 1, 29, 1, 31, 0, 32, 0, 33, 0),
				Row(new object[] { 0, 5 }, 34, 5, 0, 0, 24, 0, 28, 1, 29, 1, 31, 0, 32, 0, 33, 0));
			Fill(T("team_country"), new object[] { 1, 1 }, new object[] { 2, 2 });
			Fill(T("international_ids"), new object[] { 3, 1 });
			// Players 1 and 3 play for Red Team, 2 and 4 for Blue Team; Anna Smith also for Northland.
			string[][] players = { new[] { "Anna", "Smith" }, new[] { "Bruno", "Rossi" }, new[] { "Carl", "Jones" }, new[] { "Dan", "Brown" } };
			for (int p = 1; p <= 4; p++)
			{
				object[] row = Row(new object[] { p, players[p - 1][0], players[p - 1][1] }, 77, 60, 0, 146000 + 100 * p, 1, 0, 2, 175 + p,
					3, 70 + p, 4, p == 3 ? 0 : 27, 5, 1, 6, p, 7, 1, 8, p, 9, 1, 10, 0, 11, 0, 12, 0, 13, 1, 14, 0, 15, 1, 16, 0, 17, 1, 18, 0,
					19, 1, 20, 0, 21, 1, 22, 1, 23, 0, 58, 0, 60, p % 2 == 1 ? 1 : 2, 61, 2, 63, 1, 64, 35, 65, 0, 66, 3, 67, 0, 68, 0,
					69, 2, 70, 0, 71, 1, 72, 1, 73, 2, 74, 0, 75, 0, 76, 0);
				for (int i = 47; i <= 57; i++) row[3 + i] = 0;
				Fill(T("players"), row);
			}
			Fill(T("jerseynames"), new object[] { 1, "SMITH" });
			Fill(T("teamplayerlinks"), new object[] { 1, 1, 9, 27, 2010, 0 }, new object[] { 1, 3, 1, 0, 2011, 0 },
				new object[] { 2, 2, 10, 27, 2009, 0 }, new object[] { 2, 4, 1, 0, 2012, 0 }, new object[] { 3, 1, 11, 27, 2010, 0 });
			Fill(T("teamwrite"), Row(new object[] { 1 }, 15, 1, 0, 0, 1, 0, 2, 0, 3, 1, 4, 2, 6, 0, 7, 5, 8, 5, 9, 1, 10, 1, 11, 1, 12, 1, 13, 1, 14, 0),
				Row(new object[] { 2 }, 15, 1, 0, 1, 1, 0, 2, 1, 3, 1, 4, 2, 6, 0, 7, 5, 8, 5, 9, 2, 10, 2, 11, 2, 12, 2, 13, 2, 14, 0),
				Row(new object[] { 3 }, 15, 1, 0, 0, 1, 0, 2, 0, 3, 1, 4, 2, 6, 0, 7, 5, 8, 5, 9, 1, 10, 1, 11, 1, 12, 1, 13, 1, 14, 0));
			Fill(T("leagues"), new object[] { 7, "First League", 1, 1, 10 });
			Fill(T("leagueteamlinks"), new object[] { 7, 1 }, new object[] { 7, 2 });
			for (int k = 2; k <= 5; k++) FifaUtil.SetTournamentString(text, 7, k, new[] { "First League", "The First League", "Northland", "Northland" }[k - 2]);
			// The league's tournament: one round of one group where the two teams play.
			Fill(T("rtsg"), Row(new object[] { 1 << 20 }, 25, 0, 0, 7, 1, 9999, 2, 1, 4, 8, 5, 1, 7, 5, 8, 4, 19, 3, 20, 5, 21, 1, 22, 1, 23, 2));
			Fill(T("team_lookup"), Row(new object[] { 1 << 20 }, 12, 0, 0, 1, 1, -1, 2, -1, 3, -1),
				Row(new object[] { (1 << 20) | 1 }, 12, 0, 0, 2, 1, -1, 2, -1, 3, -1));
			Fill(T("referees"), new object[] { 1, "Rick", "Field", 1, 0, 1, 1, 1, 1, 1, 1 });
			Fill(T("refereecountrylinks"), new object[] { 1, 1 });
			Fill(T("version"), new object[] { 1, 1 });
			for (int r = 0; r < 34; r++)
			{
				FifaUtil.SetString(text, 18000000 + r, ((ERoleName)r).ToString(), false);
				FifaUtil.SetString(text, 18000100 + r, ((ERoleName)r).ToString().Replace('_', ' '), false);
			}
			for (int st = 0; st < 13; st++) FifaUtil.SetString(text, 18000200 + st, "Style " + st, false);
			text.SortByKeys();
			fifa.Save(db);
			lang.Save(langDb);

			string work = Directory.CreateDirectory(Path.Combine(root, "work")).FullName;
			FatFile fat = new FatFile(Path.Combine(root, "data", "fifa.fat"));
			foreach (var art in new[] { Tuple.Create("t75__0_0_1.fsh", 64, Color.Red, 2), Tuple.Create("t75__0_0_2.fsh", 64, Color.Blue, 2),
				Tuple.Create("t99__1.fsh", 32, Color.White, 1), Tuple.Create("t7__1.fsh", 32, Color.Yellow, 3), Tuple.Create("t8__1.fsh", 16, Color.Gray, 1),
				Tuple.Create("t20__1.fsh", 16, Color.Black, 1), Tuple.Create("t5__1.fsh", 32, Color.Red, 1) })
			{
				WriteFsh(Path.Combine(work, art.Item1), art.Item2, art.Item2, art.Item3, art.Item4);
				fat.ImportFileAs(Path.Combine(work, art.Item1), art.Item1, true, true);
			}
			foreach (var gui in new[] { Tuple.Create("crests", "l1"), Tuple.Create("crests", "l2"), Tuple.Create("heads", "s_1") })
			{
				WriteFsh(Path.Combine(work, gui.Item2 + ".fsh"), 32, 32, Color.Green);
				string dir = Directory.CreateDirectory(Path.Combine(root, "data", "gui", "assets", gui.Item1)).FullName;
				Archive(Path.Combine(dir, gui.Item2 + ".big"), work, gui.Item2 + ".fsh");
			}
			Directory.Delete(work, true);
		}

		// Role names for the language table: the editor's roles in their order.
		private enum ERoleName
		{
			GK, SW, RWB, RB, RCB, CB, LCB, LB, LWB, RDM, RCDM, CDM, LCDM, LDM, RWM, RM, RCM, CM, LCM, LM, LWM,
			RAM, RCAM, CAM, LCAM, LAM, RF, CF, LF, RS, CS, LS, SUB, RES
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
