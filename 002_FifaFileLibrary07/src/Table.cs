/*
 * Holds one table's records and moves them between the file and System.Data tables. A table block
 * is two int32 header values, the record count and a self offset, followed by fixed-size records
 * that Record reads and writes under the layout from the shared TableDescriptor. Save sorts
 * records by key before writing them and threads a running string offset through each record. The
 * binary searches and one filtered conversion depend on records being ordered by key.
 */
using System;
using System.IO;
using System.Data;

namespace FifaFileLibrary07
{
	public class Table
	{
		private int m_NRecords;
		private int m_TableDescriptorOffset; //self offset
		private Record[] m_Records;
		private TableDescriptor m_TableDescriptor;
		private RecordComparer m_RecordComparer = new RecordComparer();
		//-----------------------------------------------------------------
		public int NRecords{
			get{return m_NRecords;}
		}
		public int TableDescriptorOffset{
			get{return m_TableDescriptorOffset;}
		}
		public Record[] Records{
			get{return m_Records;}
			set{m_Records = value;}
		}
		public int Size
		{
			// The 8 covers the two int32 header values, so 3 records of 12 bytes give 44.
			get{return m_NRecords * m_TableDescriptor.RecordSize + 8;}
		}
		public TableDescriptor TableDescriptor{
			get{return m_TableDescriptor;}
		}
		//-----------------------------------------------------------------
		public Table(TableDescriptor tableDescriptor)
		{
			m_TableDescriptor = tableDescriptor;
		}
		//-----------------------------------------------------------------
		public bool Load(BinaryReader r, int offset)
		{
			r.BaseStream.Position = offset; 
			m_NRecords = r.ReadInt32();
			m_TableDescriptorOffset = r.ReadInt32();
			// With zero records m_Records is not replaced, so it stays null on a fresh table,
			// which the search methods check for.
			if(m_NRecords>0)
			{
				m_Records = new Record[m_NRecords];
				for(int i=0;i<m_NRecords;i++)
				{
					m_Records[i] = new Record(m_TableDescriptor);
					m_Records[i].Load(r);
				}
			}
			return true;
		}
		//-----------------------------------------------------------------
		public int Save(BinaryWriter w, int dataOffset, int stringOffset)
		{
			w.BaseStream.Position = dataOffset; 
			w.Write(m_NRecords);
			w.Write(m_TableDescriptorOffset);
			// Sorting comes after the header, which doesn't depend on order, and it reorders the
			// in-memory array as well.
			this.SortByKeys();
			if(m_NRecords>0)
			{
				for(int i=0;i<m_NRecords;i++)
					stringOffset = m_Records[i].Save(w, stringOffset);
			}
			return stringOffset;
		}
		//-----------------------------------------------------------------
		public void SortByKeys()
		{
			// Tables without key fields keep their order.
			if(m_TableDescriptor.NKeyFields==0)return;
			if(m_NRecords < 2) return;
			Array.Sort(m_Records, m_RecordComparer);
		}
		//-----------------------------------------------------------------
		public Record SearchByKeys(Record r)
		{
			if(m_Records == null) return null;
			// The answer is only correct when records are sorted by keys, as SortByKeys or a prior
			// Save leaves them, and a negative index means no match.
			int index = Array.BinarySearch(this.Records, r, m_RecordComparer);
			if(index < 0)return null;
			return Records[index];
		}
		//-----------------------------------------------------------------
		public string SearchStringByKey(int key)
		{
			if(m_Records == null) return null;
			// Only the first key is set on the probe, and the result is the matched record's first
			// string field.
			Record SearchRecord = new Record(m_TableDescriptor);
			SearchRecord.KeyField[0] = key;
			int index = Array.BinarySearch(m_Records, SearchRecord, m_RecordComparer);
			if(index < 0) return null;
			return m_Records[index].StringField[0];
		}
		//-----------------------------------------------------------------
		public void ExchangeRecords(int i, int j)
		{
			Record temp = new Record(m_TableDescriptor);
			temp = m_Records[i];
			m_Records[i] = m_Records[j];
			m_Records[j] = temp;
		}
		//-----------------------------------------------------------------
		public Record[] ResizeRecords(int nRecords)
		{
			// Shrinking keeps the first nRecords entries, while growing keeps all existing ones
			// and fills the tail with new records. Array.Clone is shallow, so the kept entries are
			// the same Record objects.
			if(nRecords == m_NRecords)return m_Records;
			Record[] pre = null;
			if(m_Records != null)
			{
				pre = (Record[])m_Records.Clone();
			}
			m_Records = new Record[nRecords];
			if(nRecords < m_NRecords && pre != null)
			{
				Array.Copy(pre, 0, m_Records, 0, nRecords);
			}
			if(nRecords > m_NRecords)
			{
				if(pre != null)
				{
					Array.Copy(pre, 0, m_Records, 0, m_NRecords);
				}
				for(int i=m_NRecords;i<nRecords;i++)m_Records[i] = new Record(m_TableDescriptor);
			}
			m_NRecords = nRecords;
			return m_Records;
		}
		//-----------------------------------------------------------------
		public DataTable ConvertToDataTable()
		{
			DataTable dataTable = CreateEmptyDataTable();
			for(int i=0;i<m_NRecords;i++)
			{
				dataTable.Rows.Add(this.Records[i].ConvertToDataRow() );
			}
			return dataTable;
		}
		//-----------------------------------------------------------------
		public DataTable ConvertToDataTable(int[] keys)
		{
			DataTable dataTable = CreateEmptyDataTable();
			// The caller's array is sorted in place.
			Array.Sort(keys);
			// This merge-style scan assumes records ascend by first key, so each record resumes at
			// the last matched key and stops once a key is larger. With keys {2,5} and record keys
			// 1, 2 and 5, record 1 stops at 2, record 2 matches index 0, and record 5 skips 2 and
			// matches.
			int previousKeyIndex=0;

			for(int i=0;i<m_NRecords;i++)
			for(int j=previousKeyIndex;j<keys.Length;j++)
			{
				if(keys[j]==this.Records[i].KeyField[0])
				{
					dataTable.Rows.Add(this.Records[i].ConvertToDataRow() );
					previousKeyIndex = j;
					break;
				}
				else if(keys[j]>this.Records[i].KeyField[0])break;
			}
			return dataTable;
		}
		//-----------------------------------------------------------------
		public DataTable ConvertToDataTableUsingRtsg(int[] keys) //keys has 12 bit rtsg data
		{
			DataTable dataTable = CreateEmptyDataTable();
			Array.Sort(keys);

			for(int i=0;i<m_NRecords;i++)
			{
				// Takes the top 12 bits of the first key, masked after the shift, so 0x12345678
				// gives 0x123. Every key is checked linearly, so record order doesn't matter here.
				int r = ((this.Records[i].KeyField[0]) >> 20 )& 0x00000fff;
				for(int j=0;j<keys.Length;j++)
				{
					if(keys[j] == r)
					{
						dataTable.Rows.Add(this.Records[i].ConvertToDataRow() );
						break;
					}
				}
			}
			return dataTable;
		}
		//-----------------------------------------------------------------
		public DataTable ConvertToDataTableUsingIntField(int[] keys, int intFieldIndex)
		{
			DataTable dataTable = CreateEmptyDataTable();
			Array.Sort(keys);

			for(int i=0;i<m_NRecords;i++)
			{
				for(int j=0;j<keys.Length;j++)
				{
					// A record is kept when its chosen int field equals any key, and records keep
					// their order.
					if(keys[j] == Records[i].IntField[intFieldIndex])
					{
						dataTable.Rows.Add(this.Records[i].ConvertToDataRow() );
						break;
					}
				}
			}
			return dataTable;
		}
		//-----------------------------------------------------------------
		private DataTable CreateEmptyDataTable()
		{
			DataTable dataTable = new DataTable(m_TableDescriptor.TableName);
			int kf = m_TableDescriptor.NKeyFields;
			int sf = m_TableDescriptor.NStringFields;
			int ff = m_TableDescriptor.NFloatFields;
			int intf = m_TableDescriptor.NIntFields;

			// columnIndex runs through ColumnName across the four groups in the order keys,
			// strings, floats, ints.
			int columnIndex = 0;
			Type type = typeof(int);
			for(int i=0;i<kf;i++)
			{
				dataTable.Columns.Add(TableDescriptor.ColumnName[columnIndex++], type);
			}
			type = typeof(string);
			for(int i=0;i<sf;i++)
			{
				dataTable.Columns.Add(TableDescriptor.ColumnName[columnIndex++], type);
			}
			type = typeof(float);
			for(int i=0;i<ff;i++)
			{
				dataTable.Columns.Add(TableDescriptor.ColumnName[columnIndex++], type);
			}
			type = typeof(int);
			for(int i=0;i<intf;i++)
			{
				dataTable.Columns.Add(TableDescriptor.ColumnName[columnIndex++], type);
			}
			return dataTable;
		}
		//-----------------------------------------------------------------
		public void ConvertFromDataTable(DataTable dataTable)
		{
			int nRecords = dataTable.Rows.Count;
			// Existing records are reused through ResizeRecords, otherwise a fresh array is built,
			// and row i then overwrites record i.
			if(this.Records != null)
				this.ResizeRecords(nRecords);
			else
			{
				Records = new Record[nRecords];
				for(int i=0;i<nRecords;i++)
				{
					Records[i] = new Record(m_TableDescriptor);
				}
			}
			m_NRecords = nRecords;
			for(int ri=0;ri<nRecords; ri++)
			{
				this.Records[ri].ConvertFromDataRow(dataTable.Rows[ri]);
			}
		}
	}
}
