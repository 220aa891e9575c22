using System;
using System.IO;
using System.Text;

namespace FifaFileLibrary07
{
	/// <summary>
	/// Static helpers shared by the file classes: strings at fixed offsets or widths, byte order,
	/// rounding, wildcards, the language-table texts and the index hash.
	/// </summary>
	public class FifaUtil
	{
		// One encoding drives ReadString, WriteString and StringSize, so sizes match what is written.
		private static Encoding s_Encoding = new UTF8Encoding(false);

		//-----------------------------------------------------------------
		public static int SwapEndian(int v)
		{
			return (int)(((uint)v >> 24) | (((uint)v >> 8) & 0xFF00) | (((uint)v & 0xFF00) << 8) | ((uint)v << 24));
		}
		public static short SwapEndian(short v)
		{
			return (short)(((v >> 8) & 0xFF) | ((v & 0xFF) << 8));
		}
		public static int RoundUp4(int v)
		{
			return RoundUp(v, 4);
		}
		public static int RoundUp(int v, int alignment)
		{
			return (v + alignment - 1) / alignment * alignment;
		}
		//-----------------------------------------------------------------
		/// <summary>Bytes that WriteString writes for s, the 0 terminator included.</summary>
		public static int StringSize(string s)
		{
			return s_Encoding.GetByteCount(s == null ? "" : s) + 1;
		}
		/// <summary>Reads the 0-terminated string at an absolute offset; the position is kept.</summary>
		public static string ReadString(BinaryReader r, int offset)
		{
			long preserve_position = r.BaseStream.Position;
			r.BaseStream.Position = offset;
			string s = ReadNullTerminatedString(r);
			r.BaseStream.Position = preserve_position;
			return s;
		}
		/// <summary>Writes s and a 0 at an absolute offset; the position is kept.</summary>
		public static void WriteString(BinaryWriter w, int offset, string s)
		{
			long preserve_position = w.BaseStream.Position;
			w.BaseStream.Position = offset;
			WriteNullTerminatedString(w, s);
			w.BaseStream.Position = preserve_position;
		}
		public static string ReadNullTerminatedString(BinaryReader r)
		{
			MemoryStream bytes = new MemoryStream();
			for (byte b = r.ReadByte(); b != 0; b = r.ReadByte())
				bytes.WriteByte(b);
			return s_Encoding.GetString(bytes.ToArray());
		}
		public static void WriteNullTerminatedString(BinaryWriter w, string s)
		{
			w.Write(s_Encoding.GetBytes(s == null ? "" : s));
			w.Write((byte)0);
		}
		/// <summary>Reads exactly length bytes and gives the text before the first 0.</summary>
		public static string ReadNullTerminatedByteArray(BinaryReader r, int length)
		{
			byte[] bytes = r.ReadBytes(length);
			int end = Array.IndexOf(bytes, (byte)0);
			return s_Encoding.GetString(bytes, 0, end < 0 ? bytes.Length : end);
		}
		/// <summary>Writes exactly length bytes: the text, cut to length bytes, then zeros.</summary>
		public static void WriteNullTerminatedByteArray(BinaryWriter w, string s, int length)
		{
			byte[] bytes = new byte[length];
			byte[] text = s_Encoding.GetBytes(s == null ? "" : s);
			Array.Copy(text, bytes, Math.Min(text.Length, length));
			w.Write(bytes);
		}
		//-----------------------------------------------------------------
		/// <summary>Matches '*' (any run) and '?' (one character), ignoring case.</summary>
		public static bool CompareWildcardString(string wildcard, string fileName)
		{
			return Match(wildcard.ToLowerInvariant(), 0, fileName.ToLowerInvariant(), 0);
		}
		private static bool Match(string p, int i, string s, int j)
		{
			if (i == p.Length) return j == s.Length;
			if (p[i] == '*')
			{
				for (int k = j; k <= s.Length; k++)
					if (Match(p, i + 1, s, k)) return true;
				return false;
			}
			return j < s.Length && (p[i] == '?' || p[i] == s[j]) && Match(p, i + 1, s, j + 1);
		}
		public static string PadBlanks(string s, int width)
		{
			return s.PadLeft(width);
		}
		//-----------------------------------------------------------------
		/// <summary>
		/// The index's 32-bit hash of an archived name: FNV-1a over the name's bytes, lower-cased
		/// (the game's own function is not known here; see README).
		/// </summary>
		public static int ComputeHash(string fileName)
		{
			uint hash = 2166136261;
			foreach (byte b in s_Encoding.GetBytes(fileName.ToLowerInvariant()))
				hash = (hash ^ b) * 16777619;
			return (int)hash;
		}
		/// <summary>The index bucket of a hash, mixed with the extension's hash (dot included).</summary>
		public static int ComputeBucket(int hash, string extension)
		{
			return (int)(((uint)hash ^ (uint)ComputeHash(extension)) % 1024);
		}
		//-----------------------------------------------------------------
		// Language table (TI.lang): KeyField[0] is the text id, StringField[0] the text. The only
		// id the callers fix is a ball's, 15008000 + ball id; the other kinds of text are kept at
		// these ids, one block of a million ids for each kind.
		private const int c_TeamStrings = 11000000;       // + kind * 1000000 + team id (kind 0 full, 1 short, 2 medium)
		private const int c_StadiumNames = 16000000;      // + stadium id
		private const int c_CountryNames = 17000000;      // + country id
		private const int c_RoleStrings = 18000000;       // + role (short), + 100 + role (long)
		private const int c_PlayingStyleStrings = 18000200; // + style
		private const int c_TournamentStrings = 20000000; // + kind * 1000000 + asset id (kind 2 short, 3 long, 4 area, 5 country)

		public static string GetString(Table langTable, int stringId)
		{
			return langTable.SearchStringByKey(stringId);
		}
		/// <summary>Changes the text of an id, or adds it; sort false leaves the sorting to the caller.</summary>
		public static void SetString(Table langTable, int stringId, string text, bool sort)
		{
			for (int i = 0; i < langTable.NRecords; i++)
			{
				if (langTable.Records[i].KeyField[0] == stringId)
				{
					langTable.Records[i].StringField[0] = text;
					return;
				}
			}
			Record record = langTable.ResizeRecords(langTable.NRecords + 1)[langTable.NRecords - 1];
			record.KeyField[0] = stringId;
			record.StringField[0] = text;
			if (sort) langTable.SortByKeys();
		}
		private static string GetText(Table langTable, int stringId)
		{
			string s = GetString(langTable, stringId);
			return s == null ? "" : s;
		}
		public static string GetTeamString(Table langTable, int teamId, int kind)
		{
			return GetText(langTable, c_TeamStrings + kind * 1000000 + teamId);
		}
		public static void SetTeamString(Table langTable, int teamId, int kind, string text)
		{
			SetString(langTable, c_TeamStrings + kind * 1000000 + teamId, text, true);
		}
		public static string GetTournamentString(Table langTable, int assetId, int kind)
		{
			return GetText(langTable, c_TournamentStrings + kind * 1000000 + assetId);
		}
		public static void SetTournamentString(Table langTable, int assetId, int kind, string text)
		{
			SetString(langTable, c_TournamentStrings + kind * 1000000 + assetId, text, true);
		}
		public static string GetStadiumName(Table langTable, int stadiumId)
		{
			return GetText(langTable, c_StadiumNames + stadiumId);
		}
		public static void SetStadiumName(Table langTable, int stadiumId, string text)
		{
			SetString(langTable, c_StadiumNames + stadiumId, text, true);
		}
		public static string GetCountryName(Table langTable, int countryId)
		{
			return GetText(langTable, c_CountryNames + countryId);
		}
		public static void SetCountryName(Table langTable, int countryId, string text)
		{
			SetString(langTable, c_CountryNames + countryId, text, true);
		}
		// A sponsor's name and description ids are text ids already.
		public static string GetSponsorName(Table langTable, int nameId)
		{
			return GetText(langTable, nameId);
		}
		public static void SetSponsorName(Table langTable, int nameId, string text)
		{
			SetString(langTable, nameId, text, true);
		}
		public static string GetSponsorDescription(Table langTable, int descriptionId)
		{
			return GetText(langTable, descriptionId);
		}
		public static void SetSponsorDescription(Table langTable, int descriptionId, string text)
		{
			SetString(langTable, descriptionId, text, true);
		}
		// Roles and playing styles fall back to their number, since lists show them.
		public static string GetRoleShortString(Table langTable, int role)
		{
			string s = GetString(langTable, c_RoleStrings + role);
			return s == null ? role.ToString() : s;
		}
		public static string GetRoleLongString(Table langTable, int role)
		{
			string s = GetString(langTable, c_RoleStrings + 100 + role);
			return s == null ? role.ToString() : s;
		}
		public static string GetPlayingStyleString(Table langTable, int style)
		{
			string s = GetString(langTable, c_PlayingStyleStrings + style);
			return s == null ? style.ToString() : s;
		}
	}
}
