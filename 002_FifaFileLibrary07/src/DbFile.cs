/*
 * Loads a whole database file into memory and writes it back, driving the per-table classes. Load
 * reads a header, a file-level crypt area, one pointer per table, the table descriptors in
 * sequence, then each table's records at its pointer. Save recomputes the layout: tables are
 * packed back to back, descriptor names and crypt areas follow the table data, and record strings
 * come after those. Tables convert to a DataSet and back, matched by position.
 */
using System.IO;
using System.Data;

namespace FifaFileLibrary07
{
	public class DbFile
	{
		private string m_FileName;
		private int    m_Fixed0;
		private int    m_Fixed1;
		private int    m_NTables;
		private int    m_PtrToFileCryptArea;
		private int[]  m_PtrToTable;
		private Table[] m_Table;
		private TableDescriptor[] m_TableDescriptor;
		private CryptArea m_FileCryptArea;
		private int    m_BaseString;
		private int    m_BasePartII;
		
		public string FileName{
			get{return m_FileName;}}
		public int   NTables{
			get{return m_NTables;}}
		public Table[] Table{
			get{return m_Table;}
			set{m_Table = value;}}
		public TableDescriptor[] TableDescriptor{
			get{return m_TableDescriptor;}}
		
		public DbFile(string fileName)
		{
			m_FileName = fileName;
			// A missing file leaves only the name set, with the table and pointer arrays still
			// null.
			if(!File.Exists(fileName))return;
			Load(fileName);
		}
		//-----------------------------------------------------------------
		public bool Load(string fileName)
		{
			FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			BinaryReader br  =new BinaryReader(fs);

			m_Fixed0             = br.ReadInt32();
			m_Fixed1             = br.ReadInt32();
			m_NTables            = br.ReadInt32();
			m_PtrToFileCryptArea = br.ReadInt32();
			m_FileCryptArea      = new CryptArea();
			m_FileCryptArea.Load(br, m_PtrToFileCryptArea);
			m_PtrToTable = new int[m_NTables];
			for(int i=0;i<m_NTables;i++){
				m_PtrToTable[i] = br.ReadInt32();
			}
			// Peeks at the first descriptor's first int, its table-name pointer, without consuming
			// it, because TableDescriptor.Load reads it again; that value becomes the base for
			// relative descriptor pointers.
			long preserve_position = br.BaseStream.Position;
			m_BasePartII = br.ReadInt32();
			br.BaseStream.Position = preserve_position;
			m_TableDescriptor = new TableDescriptor[m_NTables];

			for(int i=0;i<m_NTables;i++){
				m_TableDescriptor[i] = new TableDescriptor();
				// BasePartII is static in TableDescriptor, so this sets one shared value, and it
				// must be set before Load subtracts it.
				m_TableDescriptor[i].BasePartII = m_BasePartII;
				m_TableDescriptor[i].Load(br);
			}
			//read table
			this.m_Table = new Table[m_NTables];
			for(int i=0;i<m_NTables;i++)
			{
				m_Table[i] = new Table(m_TableDescriptor[i]);
				m_Table[i].Load(br, m_PtrToTable[i]);
			}
			m_BaseString = ComputeBaseString();

			br.Close();fs.Close();
			return true;
		}
		//-----------------------------------------------------------------
		public bool Save(string fileName)
		{
			// Create truncates an existing file, so no bytes past the new end remain.
			FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
			BinaryWriter bw  =new BinaryWriter(fs);

			bw.Write(m_Fixed0);
			bw.Write(m_Fixed1);
			bw.Write(m_NTables);
			bw.Write(m_PtrToFileCryptArea);
			// Must run before the pointers are written, since it repacks tables from the first
			// table's offset and tables whose record count changed get new pointers.
			SetPtrToTable();
			for(int i=0;i<m_NTables;i++){
				bw.Write(m_PtrToTable[i]);
			}
			// The name area now begins right after the last table; because the base is static,
			// setting it on descriptor 0 rebases every descriptor's pointers.
			m_BasePartII = ComputeBasePartII();
			m_TableDescriptor[0].BasePartII = m_BasePartII;
			for(int i=0;i<m_NTables;i++){
				m_TableDescriptor[i].Save(bw);
			}
			m_FileCryptArea.Save(bw, m_PtrToFileCryptArea);

			// Record strings go after the tables and the descriptor name area, and each table's
			// Save returns the next free string offset.
			int basePartIII = ComputeBaseString();
			int stringOffset = basePartIII;

			for(int i=0;i<m_NTables;i++){
				stringOffset = m_Table[i].Save(bw, m_PtrToTable[i], stringOffset);
			}
			bw.Close();fs.Close();
			return true;
		}
		//-----------------------------------------------------------------
		private int ComputeBaseString()
		{
			int baseString = m_PtrToTable[0];
			for(int i=0;i<m_NTables;i++)
			{
				baseString += m_Table[i].Size;
				baseString = FifaUtil.RoundUp4(baseString);
			}
			baseString += SizeTableDecriptorPartII();

			return baseString;
		}
		//-----------------------------------------------------------------
		private int ComputeBasePartII()
		{
			int basePartII = m_PtrToTable[0];
			for(int i=0;i<m_NTables;i++)
			{
				basePartII += m_Table[i].Size;
				basePartII = FifaUtil.RoundUp4(basePartII);
			}
			return basePartII;
		}
		//-----------------------------------------------------------------
		private int SetPtrToTable()
		{
			// Example: first pointer 100 and table sizes 40 and 30 put table 0 at 100 and table 1
			// at RoundUp4(140).
			int offset = m_PtrToTable[0];
			for(int i=0;i<m_NTables;i++)
			{
				m_PtrToTable[i] = offset;
				offset += m_Table[i].Size;
				offset = FifaUtil.RoundUp4(offset);
			}
			return offset;
		}
		//-----------------------------------------------------------------
		private int SizeTableDecriptorPartII()
		{
			// The relative offset of the last table's last column name plus that string's size is
			// taken as the name area length, which needs at least one table with one column.
			int l = m_TableDescriptor[m_NTables-1].NColumns;
			return m_TableDescriptor[m_NTables-1].PtrToColumnName[l-1] + FifaUtil.StringSize(m_TableDescriptor[m_NTables-1].ColumnName[l-1]);
		}
		//-----------------------------------------------------------------
		public DataSet ConvertToDataSet()
		{
			if(m_NTables==0)return null;
			DataSet dataSet = new DataSet();

			for(int i=0;i<m_NTables;i++)
			{
				dataSet.Tables.Add(this.Table[i].ConvertToDataTable());
			}
			return dataSet;
		}
		//-----------------------------------------------------------------
		public void ConvertFromDataSet(DataSet dataSet)
		{ 
			// Tables are matched by index, not by name.
			for(int i=0;i<m_NTables;i++)
			{
				this.Table[i].ConvertFromDataTable(dataSet.Tables[i]);
			}
		}
		//-----------------------------------------------------------------
		public int GetTableIndex(string tableName)
		{
			for(int i=0;i<NTables;i++)
			{
				if(Table[i].TableDescriptor.TableName == tableName)
					return i;
			}
			return -1;
		}
	}
}
