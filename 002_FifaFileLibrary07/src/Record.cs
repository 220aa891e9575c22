using System;
using System.Data;
using System.Globalization;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// One database record: key, float, string and int fields as the table descriptor lays them
	/// out. On disk the order is keys, floats, string pointers, ints, padded to RecordSize; the
	/// string pointers are absolute offsets of 0-terminated strings.
	/// </summary>
	public class Record
	{
		private TableDescriptor m_TableDescriptor;
		public int[] KeyField;
		public float[] FloatField;
		public string[] StringField;
		public int[] PtrToStringField;
		public int[] IntField;

		public TableDescriptor TableDescriptor
		{
			get { return m_TableDescriptor; }
		}
		//-----------------------------------------------------------------
		public Record(TableDescriptor tableDescriptor)
		{
			m_TableDescriptor = tableDescriptor;
			KeyField = new int[tableDescriptor.NKeyFields];
			FloatField = new float[tableDescriptor.NFloatFields];
			StringField = new string[tableDescriptor.NStringFields];
			for (int i = 0; i < StringField.Length; i++) StringField[i] = "";
			PtrToStringField = new int[tableDescriptor.NStringFields];
			IntField = new int[tableDescriptor.NIntFields];
		}
		//-----------------------------------------------------------------
		public bool Load(BinaryReader r)
		{
			long finalPos = r.BaseStream.Position + m_TableDescriptor.RecordSize;
			LoadKeyFields(r);
			LoadFloatFields(r);
			for (int i = 0; i < PtrToStringField.Length; i++)
			{
				PtrToStringField[i] = r.ReadInt32();
				StringField[i] = FifaUtil.ReadString(r, PtrToStringField[i]);
			}
			LoadIntFields(r);
			r.BaseStream.Position = finalPos;
			return true;
		}
		/// <summary>Writes the record here and its strings from stringOffset on; gives the next free string offset.</summary>
		public int Save(BinaryWriter w, int stringOffset)
		{
			long finalPos = w.BaseStream.Position + m_TableDescriptor.RecordSize;
			SaveKeyFields(w);
			SaveFloatFields(w);
			for (int i = 0; i < StringField.Length; i++)
			{
				PtrToStringField[i] = stringOffset;
				w.Write(stringOffset);
				FifaUtil.WriteString(w, stringOffset, StringField[i]);
				stringOffset += FifaUtil.StringSize(StringField[i]);
			}
			SaveIntFields(w);
			while (w.BaseStream.Position < finalPos) w.Write((byte)0);
			return stringOffset;
		}
		//-----------------------------------------------------------------
		protected void LoadKeyFields(BinaryReader r)
		{
			for (int i = 0; i < KeyField.Length; i++) KeyField[i] = r.ReadInt32();
		}
		protected void LoadFloatFields(BinaryReader r)
		{
			for (int i = 0; i < FloatField.Length; i++) FloatField[i] = r.ReadSingle();
		}
		protected void LoadIntFields(BinaryReader r)
		{
			for (int i = 0; i < IntField.Length; i++) IntField[i] = r.ReadInt32();
		}
		protected void SaveKeyFields(BinaryWriter w)
		{
			foreach (int v in KeyField) w.Write(v);
		}
		protected void SaveFloatFields(BinaryWriter w)
		{
			foreach (float v in FloatField) w.Write(v);
		}
		protected void SaveIntFields(BinaryWriter w)
		{
			foreach (int v in IntField) w.Write(v);
		}
		//-----------------------------------------------------------------
		/// <summary>The int field clamped to the descriptor's range.</summary>
		public int GetAndCheckIntField(int i)
		{
			return Math.Max(m_TableDescriptor.MinValues[i], Math.Min(m_TableDescriptor.MaxValues[i], IntField[i]));
		}
		/// <summary>The int field raised to the descriptor's minimum; ids may pass the maximum.</summary>
		public int GetAndCheckExtendedIntField(int i)
		{
			return Math.Max(m_TableDescriptor.MinValues[i], IntField[i]);
		}
		//-----------------------------------------------------------------
		/// <summary>The values in the column order of Table's DataTable: keys, strings, floats, ints.</summary>
		public object[] ConvertToDataRow()
		{
			object[] values = new object[KeyField.Length + StringField.Length + FloatField.Length + IntField.Length];
			int c = 0;
			foreach (int v in KeyField) values[c++] = v;
			foreach (string v in StringField) values[c++] = v;
			foreach (float v in FloatField) values[c++] = v;
			foreach (int v in IntField) values[c++] = v;
			return values;
		}
		public void ConvertFromDataRow(DataRow row)
		{
			int c = 0;
			for (int i = 0; i < KeyField.Length; i++) KeyField[i] = Convert.ToInt32(Value(row[c++], 0), CultureInfo.InvariantCulture);
			for (int i = 0; i < StringField.Length; i++) StringField[i] = Convert.ToString(Value(row[c++], ""), CultureInfo.InvariantCulture);
			for (int i = 0; i < FloatField.Length; i++) FloatField[i] = Convert.ToSingle(Value(row[c++], 0), CultureInfo.InvariantCulture);
			for (int i = 0; i < IntField.Length; i++) IntField[i] = Convert.ToInt32(Value(row[c++], 0), CultureInfo.InvariantCulture);
		}
		private static object Value(object v, object empty)
		{
			return v == DBNull.Value ? empty : v;
		}
	}
}
