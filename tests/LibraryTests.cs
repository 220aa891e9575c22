/*
 * Tests the game-file library by building small files on disk, reading them back and checking what
 * it keeps. `Database` writes a stub database of two tables, fills them with records and saves it,
 * and most tests start from that file. The tests then change records, convert a table to a
 * `DataTable`, edit language strings and INI parameters, round-trip a career file and check the
 * fixed-width string and byte-order helpers.
 */
using System;
using System.Data;
using System.IO;
using FifaFileLibrary07;
using Xunit;
using Record = FifaFileLibrary07.Record;

namespace Tests
{
	public class LibraryTests : TempFolder
	{

		/// <summary>
		/// The spec's `Max` of 10 is the upper bound that `IntFieldsAreClampedToTheDescriptorRange`
		/// checks against prestige, which is `IntField[1]`.
		/// </summary>
		static readonly Stubs.GameFolder.TableSpec Teams = new Stubs.GameFolder.TableSpec { Name = "teams", Keys = new[] { "teamid" }, Floats = new[] { "rating" }, Strings = new[] { "teamname" }, Ints = new[] { "budget", "prestige" }, Max = 10 };
		static readonly Stubs.GameFolder.TableSpec Players = new Stubs.GameFolder.TableSpec { Name = "players", Keys = new[] { "playerid" }, Strings = new[] { "surname" }, Ints = new[] { "age" } };

		/// <summary>
		/// Writes `fifa.db` with the two specs, then fills teams with keys 20 and 19 and one player
		/// with key 5. The records are written in reverse key order, so later tests can see the
		/// save reorder them.
		/// </summary>
		string Database()
		{
			string path = Path.Combine(dir, "fifa.db");
			Stubs.GameFolder.WriteDatabase(path, Teams, Players);
			DbFile db = new DbFile(path);
			// Both tables are empty after the stub is written, so the records come only from the
			// resize; for i = 1 the loop sets key 19, rating 2.5, "Team 1", budget 8.
			Record[] teams = db.Table[0].ResizeRecords(2);
			for (int i = 0; i < 2; i++)
			{
				teams[i].KeyField[0] = 20 - i;
				teams[i].FloatField[0] = 1.5f + i;
				teams[i].StringField[0] = "Team " + i;
				teams[i].IntField[0] = 7 + i;
				teams[i].IntField[1] = 3;
			}
			Record player = db.Table[1].ResizeRecords(1)[0];
			player.KeyField[0] = 5;
			player.StringField[0] = "Müller";
			player.IntField[0] = 30;
			db.Save(path);
			return path;
		}

		[Fact]
		public void DatabaseRecordsAreChangedAddedRemovedAndSaved()
		{
			string path = Database();
			DbFile db = new DbFile(path);
			// The table names and the column order (keys, floats, strings, ints) come from the
			// table specs.
			Assert.Equal(new[] { "teams", "players" }, new[] { db.TableDescriptor[0].TableName, db.TableDescriptor[1].TableName });
			Assert.Equal(new[] { "teamid", "rating", "teamname", "budget", "prestige" }, db.TableDescriptor[0].ColumnName);
			// Saving sorts the records by key.
			Record team = db.Table[0].Records[0];
			// Key 19 (i = 1) now comes before key 20, so record 0 holds Team 1's values.
			Assert.Equal(new object[] { 19, 2.5f, "Team 1", 8, 3 }, new object[] { team.KeyField[0], team.FloatField[0], team.StringField[0], team.IntField[0], team.IntField[1] });
			Assert.Equal("Müller", db.Table[1].Records[0].StringField[0]);

			// The name is longer than the stored one, so saving must make room for it rather than
			// overwrite in place.
			team.StringField[0] = "A much longer team name than before";
			// Shrinking to one record drops the record after the first, which is the key-20 team.
			db.Table[0].ResizeRecords(1);
			// The new player's key 1 is below Müller's key 5, so after saving it reads back first.
			Record added = db.Table[1].ResizeRecords(2)[1];
			added.KeyField[0] = 1;
			added.StringField[0] = "New";
			db.Save(path);

			db = new DbFile(path);
			Assert.Equal(1, db.Table[0].NRecords);
			Assert.Equal("A much longer team name than before", db.Table[0].Records[0].StringField[0]);
			Assert.Equal(new[] { "New", "Müller" }, new[] { db.Table[1].Records[0].StringField[0], db.Table[1].Records[1].StringField[0] });
			Assert.Equal("players", db.TableDescriptor[1].TableName);
		}

		[Fact]
		public void TableConvertsToDataTableAndBack()
		{
			DbFile db = new DbFile(Database());
			// Data columns follow descriptor order: 1 is `teamname`, 2 is `rating` and 4 is
			// `prestige`.
			DataTable data = db.Table[0].ConvertToDataTable();
			Assert.Equal(2, data.Rows.Count);
			Assert.Equal("Team 1", data.Rows[0][1]);
			Assert.Equal(2.5f, data.Rows[0][2]);
			data.Rows[0][1] = "Changed";
			data.Rows[1][4] = 9;
			// The edits land in the matching records: row 1, column 4 becomes `IntField[1]` of
			// record 1, and untouched values such as the 2.5 rating stay.
			db.Table[0].ConvertFromDataTable(data);
			Assert.Equal("Changed", db.Table[0].Records[0].StringField[0]);
			Assert.Equal(9, db.Table[0].Records[1].IntField[1]);
			Assert.Equal(2.5f, db.Table[0].Records[0].FloatField[0]);
		}

		[Fact]
		public void LanguageTableIsReadAndWritten()
		{
			string path = Path.Combine(dir, "eng.db");
			Stubs.GameFolder.WriteDatabase(path, new Stubs.GameFolder.TableSpec { Name = "language", Keys = new[] { "stringid" }, Strings = new[] { "sourcetext" } });
			DbFile lang = new DbFile(path);
			Table table = lang.Table[TI.lang];
			// The three setters add three language entries, which is why the dictionary below
			// counts 3.
			FifaUtil.SetTeamString(table, 241, 0, "Real Team Full");
			FifaUtil.SetString(table, 15008003, "Ball", false);
			FifaUtil.SetCountryName(table, 14, "England");
			// Entries are sorted by key before saving.
			table.SortByKeys();
			lang.Save(path);

			lang = new DbFile(path);
			table = lang.Table[TI.lang];
			Assert.Equal("Real Team Full", FifaUtil.GetTeamString(table, 241, 0));
			// A team string that was never set reads back as empty.
			Assert.Equal("", FifaUtil.GetTeamString(table, 241, 1));
			Assert.Equal("Ball", FifaUtil.GetString(table, 15008003));
			Assert.Equal("England", FifaUtil.GetCountryName(table, 14));
			// With no role text in the table, the short role string falls back to the role number.
			Assert.Equal("3", FifaUtil.GetRoleShortString(table, 3));

			LanguageDictionary dictionary = new LanguageDictionary(lang);
			Assert.Equal(3, dictionary.Count);
			dictionary.Add(new LanguageEntry(5, "Five"));
			// The dictionary is written back into the open database first, and only the database's
			// own save puts it on disk.
			dictionary.Save();
			lang.Save(path);
			Assert.Equal("Five", FifaUtil.GetString(new DbFile(path).Table[TI.lang], 5));
		}

		[Fact]
		public void IniParametersAreFoundChangedAndSaved()
		{
			string a = Path.Combine(dir, "a.ini"), b = Path.Combine(dir, "b.ini");
			File.WriteAllText(a, "// settings\r\n[Game]\r\nmax goals = 5 // per match\r\n");
			File.WriteAllText(b, "[Audio]\r\nVOLUME=80\r\n[Empty]\r\n[Video]\r\nW=1\r\n");
			FifaConfiguration configuration = new FifaConfiguration();
			configuration.Add(new IniFile(a));
			configuration.Add(new IniFile(b));
			// The search ignores spaces, so "maxgoals" finds "max goals".
			Assert.Equal("5", configuration.SearchParameter("maxgoals").Value);
			configuration.SearchParameter("VOLUME").Value = "60";
			IniFile audio = (IniFile)configuration[1];
			Assert.NotNull(audio.SearchSection("[Empty]"));
			audio.Save();
			// Saving file b rewrites only the changed value; the empty section and the order of
			// the rest stay.
			Assert.Equal("[Audio]\r\nVOLUME=60\r\n[Empty]\r\n[Video]\r\nW=1\r\n", File.ReadAllText(b));

			// Through a FifaFile, the text is written back into the file it came from; the sections
			// of a duplicated file that it lacks come after its own.
			IniFile ini = new IniFile(new FifaFile(a, false));
			ini.SearchParameter("maxgoals").Value = "7";
			ini.Duplicate(audio);
			ini.Save();
			// The rewritten parameter loses the spaces around its name and `=` but keeps its
			// trailing comment.
			Assert.Equal("// settings\r\n[Game]\r\nmaxgoals=7 // per match\r\n[Audio]\r\nVOLUME=60\r\n[Empty]\r\n[Video]\r\nW=1\r\n", File.ReadAllText(a));
		}

		[Fact]
		public void CareerFileLoadsAndSavesTheSameBytes()
		{
			DbFile db = new DbFile(Database());
			string path = Path.Combine(dir, "career.bin"), copy = Path.Combine(dir, "copy.bin");
			MemoryStream data = new MemoryStream();
			// The tables are built in memory first, because the file header written below needs
			// their length.
			using (BinaryWriter w = new BinaryWriter(data))
			{
				// Table 1 (players): two records of the base player, one sharing its string, one with its
				// own, and a player of the career only, whose string is in the career file too.
				w.Write(4); w.Write(1); w.Write(44);
				w.Write(3); w.Write(db.Table[1].TableDescriptorOffset);
				w.Write(5); w.Write(db.Table[1].Records[0].PtrToStringField[0]); w.Write(31);
				w.Write(5); w.Write(0x01000000); w.Write(20);
				w.Write(6); w.Write(0x01000000); w.Write(19);
				w.Write(4); w.Write(new byte[] { (byte)'N', (byte)'e', (byte)'w', 0 });
				w.Write(1); w.Write((byte)1); w.Write(new byte[3]);
			}
			byte[] tables = data.ToArray();
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(System.Text.Encoding.ASCII.GetBytes("20CM"));
				w.Write(28 + 64 + tables.Length); w.Write(64); w.Write(tables.Length);
				w.Write(new byte[12]);
				w.Write(1); w.Write(2);
				FifaUtil.WriteNullTerminatedByteArray(w, "Trainer", 16);
				FifaUtil.WriteNullTerminatedByteArray(w, "Name", 16);
				w.Write(241); w.Write(2007); w.Write(3); w.Write(2); w.Write(1);
				w.Write(new byte[4]);
				w.Write(tables);
			}
			CareerFile career = new CareerFile(path);
			career.BaseDbFile = db;
			// Loading needs `BaseDbFile`, since the player records refer to the base database's
			// descriptor offset and string pointer. Saving to another path must then give the same
			// bytes.
			Assert.True(career.Load(path));
			Assert.True(career.Save(copy));
			Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(copy));
		}

		[Fact]
		public void IntFieldsAreClampedToTheDescriptorRange()
		{
			DbFile db = new DbFile(Database());
			Record team = db.Table[0].Records[0];
			team.IntField[1] = 42;
			// 42 is above the maximum of 10 and clamps to 10, and -3 below zero clamps to 0.
			Assert.Equal(10, team.GetAndCheckIntField(1));
			team.IntField[1] = -3;
			Assert.Equal(0, team.GetAndCheckIntField(1));
			Assert.Equal(0, team.GetAndCheckExtendedIntField(1));
			team.IntField[1] = 42;
			// The extended check still raises negatives to 0 but lets 42 pass above the maximum.
			Assert.Equal(42, team.GetAndCheckExtendedIntField(1));
		}

		[Fact]
		public void FixedWidthStringsAndByteOrder()
		{
			MemoryStream s = new MemoryStream();
			BinaryWriter w = new BinaryWriter(s);
			// Text longer than the width is cut to 8 bytes, and a null string writes 4 zero bytes.
			FifaUtil.WriteNullTerminatedByteArray(w, "abcdefghijkl", 8);
			FifaUtil.WriteNullTerminatedByteArray(w, null, 4);
			w.Write(9);
			// The string goes at absolute offset 20 and the position is put back: after the int
			// ends at 16, the length grows to 24 ("xyz" plus its terminator) while the position
			// stays at 16.
			FifaUtil.WriteString(w, 20, "xyz");
			Assert.Equal(16, s.Position);
			Assert.Equal(24, s.Length);
			BinaryReader r = new BinaryReader(new MemoryStream(s.ToArray()));
			Assert.Equal("abcdefgh", FifaUtil.ReadNullTerminatedByteArray(r, 8));
			Assert.Equal("", FifaUtil.ReadNullTerminatedByteArray(r, 4));
			// `ReadString` likewise reads at offset 20 without moving, so the next `ReadInt32`
			// still finds 9 at offset 12.
			Assert.Equal("xyz", FifaUtil.ReadString(r, 20));
			Assert.Equal(9, r.ReadInt32());
			Assert.Equal(4, FifaUtil.StringSize("xyz"));
			Assert.Equal(0x78563412, FifaUtil.SwapEndian(0x12345678));
			Assert.Equal((short)0x3412, FifaUtil.SwapEndian((short)0x1234));
			// The swap moves the sign bit, so 0x80FFFFFF becomes the negative 0xFFFFFF80.
			Assert.Equal(unchecked((int)0xFFFFFF80), FifaUtil.SwapEndian(unchecked((int)0x80FFFFFF)));
		}
	}
}
