using System.IO;
using System.Linq;
using System.Text;

namespace Tests
{
	/// <summary>Writes the game files that the library reads but has no writer to create.</summary>
	public static class GameFiles
	{
		/// <summary>A table of the skeleton database: its name and column names by kind.</summary>
		public class TableSpec
		{
			public string Name;
			public string[] Keys = new string[0], Floats = new string[0], Strings = new string[0], Ints = new string[0];
			public int Max = 100;
			public string[] Columns { get { return Keys.Concat(Floats).Concat(Strings).Concat(Ints).ToArray(); } }
		}

		/// <summary>
		/// A database whose tables have no records (DbFile adds them): header, descriptors, the
		/// file's crypt area, the empty table blocks, then the names with each table's crypt area.
		/// Int fields range over 0..Max.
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
					int crypt = name + Size(t.Name);
					w.Write(name); w.Write(crypt); w.Write(4 * t.Columns.Length);
					w.Write(t.Keys.Length); w.Write(t.Floats.Length); w.Write(t.Strings.Length); w.Write(t.Ints.Length);
					foreach (string i in t.Ints) { w.Write(0); w.Write(t.Max); }
					int column = crypt + 12;
					foreach (string c in t.Columns) { w.Write(column); column += Size(c); }
					name = column;
				}
				w.Write(new byte[12]);
				for (int i = 0; i < n; i++) { w.Write(0); w.Write(descriptors); }
				foreach (TableSpec t in tables)
				{
					w.Write(Encoding.UTF8.GetBytes(t.Name + "\0"));
					w.Write(new byte[12]);
					foreach (string c in t.Columns) w.Write(Encoding.UTF8.GetBytes(c + "\0"));
				}
			}
		}

		static int Size(string s) { return Encoding.UTF8.GetByteCount(s) + 1; }

		/// <summary>An index naming zdata_00 to zdata_98 with no entries.</summary>
		public static void WriteFat(string path)
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(Encoding.ASCII.GetBytes("BFAT")); w.Write(0); w.Write(99);
				for (int i = 0; i < 99; i++) w.Write(Encoding.ASCII.GetBytes(("zdata_" + i.ToString("D2") + ".big").PadRight(16, '\0')));
				w.Write(-1); w.Write(20); w.Write(0); w.Write(-1);
			}
		}
	}
}
