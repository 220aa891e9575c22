/*
 * Reads and writes one table's descriptor: the record size, field counts per kind, min/max pairs
 * for int fields, and pointers to the table name, the column names and a crypt area. Pointers are
 * read as absolute offsets to fetch the names and crypt area, then kept relative to a static base
 * shared by all instances. Save adds the current base back, so changing the base moves the whole
 * name area. Both methods restore the stream position after the pointed-to data, so descriptors
 * are handled one after another.
 */
using System.IO;

namespace FifaFileLibrary07
{
	public class TableDescriptor
	{
		private int    m_PtrToTableName; 
		private int    m_PtrToCryptArea;
		private int    m_RecordSize;
		private int    m_NKeyFields;
		private int    m_NFloatFields;
		private int    m_NStringFields;
		private int    m_NIntFields;
		private int[]  m_MinValues;
		private int[]  m_MaxValues;
		private int[]  m_PtrToColumnName;
		private string m_TableName;
		private string[] m_ColumnName;
		private CryptArea m_CryptArea;
		private int m_NColumns;
		/// <summary>
		/// Static, so it holds one value for every descriptor. A read base of 5000 turns pointer
		/// 5012 into 12, and saving with base 5200 writes 5212.
		/// </summary>
		private static int m_BasePartII = 0;
		public int PtrToTableName
		{
			get{ return m_PtrToTableName;}
			set{ m_PtrToTableName = value;}}
		public int PtrToCryptArea
		{
			get{ return m_PtrToCryptArea;}
			set{ m_PtrToCryptArea = value;}}
		public int RecordSize{
			get{return m_RecordSize;}}
		public int NKeyFields{
			get{return m_NKeyFields;}}
		public int NFloatFields{
			get{return m_NFloatFields;}}
		public int NStringFields{
			get{return m_NStringFields;}}
		public int NIntFields{
			get{return m_NIntFields;}}
		public int[] MinValues{
			get{return m_MinValues;}}
		public int[] MaxValues{
			get{return m_MaxValues;}}
		public int[] PtrToColumnName
		{
			get{ return m_PtrToColumnName;}
			set{ m_PtrToColumnName = value;}}
		public string TableName{
			get{return m_TableName;}}
		public string[] ColumnName{
			get{return m_ColumnName;}}
		public int NColumns{
			get{return m_NColumns;}}

		public int BasePartII
		{
			get{ return m_BasePartII;}
			set{ m_BasePartII = value;}}
		//-----------------------------------------------------------------
		public bool Load(BinaryReader r)
		{
			m_PtrToTableName = r.ReadInt32();
			m_PtrToCryptArea = r.ReadInt32();
			m_CryptArea      = new CryptArea();
			// The crypt area is loaded while the pointer is still absolute and only afterwards
			// made relative.
			m_CryptArea.Load(r, m_PtrToCryptArea);
			m_PtrToCryptArea -= m_BasePartII;
			m_RecordSize      = r.ReadInt32();
			m_NKeyFields      = r.ReadInt32();
			m_NFloatFields    = r.ReadInt32();
			m_NStringFields   = r.ReadInt32();
			m_NIntFields      = r.ReadInt32();
			// Min and max are stored interleaved, one pair per int field.
			if(m_NIntFields>0)
			{
				m_MinValues = new int[m_NIntFields];
				m_MaxValues = new int[m_NIntFields];
				for(int i=0;i<m_NIntFields;i++)
				{
					m_MinValues[i] = r.ReadInt32();
					m_MaxValues[i] = r.ReadInt32();
				}
			}
			
			// The column count is the sum of all four kinds, and one name pointer per column
			// follows.
			m_NColumns = m_NKeyFields + m_NFloatFields + m_NStringFields + m_NIntFields;
			m_PtrToColumnName = new int[m_NColumns];
			m_ColumnName = new string[m_NColumns];
			for(int i=0;i<m_NColumns;i++)
			{
				m_PtrToColumnName[i] = r.ReadInt32();
			}
			long preserve_position = r.BaseStream.Position;

			m_TableName = FifaUtil.ReadString(r, m_PtrToTableName);
				m_PtrToTableName -= m_BasePartII;
			for(int i=0;i<m_NColumns;i++)
			{
				m_ColumnName[i] = FifaUtil.ReadString(r, m_PtrToColumnName[i]);
				m_PtrToColumnName[i] -= m_BasePartII;
			}
			r.BaseStream.Position = preserve_position;
			
			return true;
		}
		//-----------------------------------------------------------------
		public bool Save(BinaryWriter w)
		{
			// The descriptor body is written at the current position with the pointers rebased.
			w.Write(m_PtrToTableName + m_BasePartII);
			w.Write(m_PtrToCryptArea + m_BasePartII);
			w.Write(m_RecordSize);
			w.Write(m_NKeyFields);
			w.Write(m_NFloatFields);
			w.Write(m_NStringFields);
			w.Write(m_NIntFields);
			if(m_NIntFields>0)
			{
				for(int i=0;i<m_NIntFields;i++)
				{
					w.Write(m_MinValues[i]);
					w.Write(m_MaxValues[i]);
				}
			}
			m_NColumns = m_NKeyFields + m_NFloatFields + m_NStringFields + m_NIntFields;
			for(int i=0;i<m_NColumns;i++)
			{
				w.Write(m_PtrToColumnName[i] + m_BasePartII);
			}
			// The names and crypt area are written at their rebased offsets, then the position
			// returns to just after this descriptor for the next one.
			long preserve_position = w.BaseStream.Position;

			FifaUtil.WriteString(w, m_PtrToTableName + m_BasePartII, m_TableName);
			m_CryptArea.Save(w, m_PtrToCryptArea + m_BasePartII);
			for(int i=0;i<m_NColumns;i++)
				FifaUtil.WriteString(w, m_PtrToColumnName[i] + m_BasePartII, m_ColumnName[i]);

			w.BaseStream.Position = preserve_position;

			return true;
		}
	}
}
