/*
 * Loads and rewrites a BFAT index that maps hashed file names to numbered .big archives in the
 * index file's directory. Load parses the header, a table of 16-byte archive names and 20-byte
 * entries, then regroups the entries into one array per archive. Save writes them back in that
 * grouped order. Import and delete change one archive, rewrite its BhFile, rebuild that archive's
 * entries through UpdateBig, save the index and reload it from disk. Lookups hash the name and
 * scan archives from the highest index down, so a later archive wins. An optional default archive
 * takes every import while it is set.
 */
using System;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// Summary description for FatFile.
	/// </summary>
	public class FatFile
	{
		public	string		FatName
		{
			get
			{
				return m_FatName;
			}
			set
			{
				m_FatName = value;
			}
		}

		public int		Min_Zdata
		{
			get
			{
				return m_MinZdata;
			}
			set
			{
				m_MinZdata = value;
			}
		}

		// For specific use modifications
		private		string		m_FatName;
		/// <summary>
		/// Read and written back unchanged; nothing else here uses it.
		/// </summary>
		private		int			m_HashInitializer;
		private		int			m_NBigFiles;
		private		string[]	m_BigFileNames;
		/// <summary>
		/// Position in the flat entry list of each archive's first entry, or -1 when the archive
		/// has none.
		/// </summary>
		private		int[]		m_BigFirstIndex;
		private		int[]		m_BigFileCounter;
		/// <summary>
		/// Echoed back on save only; entries are always parsed as 20 bytes.
		/// </summary>
		private		int			m_FatEntrySize;
		private		int			m_NFiles;
		/// <summary>
		/// Entries grouped per archive index. m_NFiles must stay equal to the sum of the group
		/// lengths, because Save writes it as the entry count.
		/// </summary>
		private		FatEntry[][]m_JaggedFatEntries;
		/// <summary>
		/// Lowest archive index that GetAvailableBigFile may choose for new files.
		/// </summary>
		private		int m_MinZdata = 40;

		// For mining in zdata_03_m222.big which has a insufficient number of entries in FAT
		private		FifaBigFile	m_DeafultZdataFile;		// instance of currently used zdata file
		private		string		m_DeafultZdataFileName;	// file name of currently used zdata file

		/// <summary>
		/// When the file is missing, the arrays stay null. Only RegenerateAndSave allocates them in
		/// that state, so other calls need an existing index.
		/// </summary>
		public FatFile(string fileName)
		{
			if(File.Exists(fileName)) 
			{
				m_FatName = fileName;
				this.Load(m_FatName);
			}
			else
			{
				m_FatName = fileName;
				m_NBigFiles = 0;
				m_NFiles = 0;
			}
		}

		public bool Load(string fileName)
		{
			if(!File.Exists(fileName))
				return false;

			FileStream		s = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			BinaryReader	r = new BinaryReader(s);


			char[]			Header = r.ReadChars(4);
			if (Header[0] != 'B' || Header[1] != 'F' || Header[2] != 'A' || Header[3] != 'T')
			{
				r.Close();
				s.Close();
				return false;
			}
			m_HashInitializer = r.ReadInt32();
			int		nBigFiles = r.ReadInt32();
			// Each archive name takes 16 bytes, so a count above length/16 cannot fit. For
			// example, a 1600-byte file allows at most 100 names. The check rejects corrupt counts
			// before any allocation.
			if (nBigFiles < 0 || nBigFiles > s.Length / 16)
			{
				r.Close();
				s.Close();
				return false;
			}
			m_NBigFiles = nBigFiles;
			m_BigFileNames = new string[m_NBigFiles];
			m_BigFirstIndex = new int[m_NBigFiles];
			m_BigFileCounter = new int[m_NBigFiles];

			for(int i=0; i<m_NBigFiles; i++)
			{
				m_BigFileNames[i] = FifaUtil.ReadNullTerminatedByteArray(r, 16);
				m_BigFirstIndex[i] = -1;
				m_BigFileCounter[i] = 0;
			}

			// A -1 separator must follow the name table.
			int		mark0 = r.ReadInt32();
			if (mark0 != -1)
			{
				r.Close();
				s.Close();
				return false;
			}

			m_FatEntrySize = r.ReadInt32();
			int		nFiles = r.ReadInt32();
			// Entries are 20 bytes each, so the count is bounded the same way.
			if (nFiles < 0 || nFiles > s.Length / 20)
			{
				r.Close();
				s.Close();
				return false;
			}
			m_NFiles = nFiles;

			FatEntry[]	_fatEntries = new FatEntry[m_NFiles];
			for(int i=0; i<m_NFiles; i++)
			{
				_fatEntries[i] = new FatEntry();
				_fatEntries[i].Load(r);

				// Find who is the first file for each big
				int	bigId = _fatEntries[i].BigFileId;
				if (bigId < 0 || bigId >= m_NBigFiles)
				{
					r.Close();
					s.Close();
					return false;
				}
				m_BigFileCounter[bigId]++;
				// Entries for one archive must be contiguous, because each group is the slice of
				// counter length starting at the first index. For example, ids [0,0,1,1,1] give
				// first indexes {0,2} and counters {2,3}, so archive 1 takes entries 2 to 4.
				if (m_BigFirstIndex[bigId] == -1)
					m_BigFirstIndex[bigId] = i;
			}

			// Make a jagged matrix for easier handling of Fat Table Information
			m_JaggedFatEntries = new FatEntry[m_NBigFiles][];
			for(int i=0; i<m_NBigFiles; i++)
			{
				m_JaggedFatEntries[i] = new FatEntry[m_BigFileCounter[i]];
				int begin = m_BigFirstIndex[i];
				if (m_BigFileCounter[i] > 0 && (begin < 0 || begin + m_BigFileCounter[i] > m_NFiles))
				{
					r.Close();
					s.Close();
					return false;
				}
				for(int j=0; j<m_BigFileCounter[i]; j++)
				{
					m_JaggedFatEntries[i][j] = _fatEntries[begin+j];
				}
			}

			int		mark1 = r.ReadInt32();

			r.Close();
			s.Close();

			// The result depends on the trailing -1 marker. On any false return, the fields read
			// so far have already been overwritten.
			return (mark1 == -1);
		}

		public bool Save()
		{
			// Open the original one for writing
			string			ofileName = m_FatName;
			// FileMode.Create truncates the existing index.
			FileStream		s = new FileStream(ofileName, FileMode.Create, FileAccess.Write);
			BinaryWriter	w = new BinaryWriter(s);

			w.Write((byte)'B');
			w.Write((byte)'F');
			w.Write((byte)'A');
			w.Write((byte)'T');

			w.Write(m_HashInitializer);
			w.Write(m_NBigFiles);
			for(int i=0; i<m_NBigFiles; i++)
			{
				// Names must be at most 16 single-byte characters, since each is padded with zeros
				// to fill a 16-byte field.
				int		length = m_BigFileNames[i].Length;
				w.Write(m_BigFileNames[i].ToCharArray(0, length));
				for(int j=length; j<16; j++)
					w.Write((byte)0);
			}

			w.Write((int)-1);
			w.Write(m_FatEntrySize);
			w.Write(m_NFiles);

			// Writing group by group keeps each archive's entries contiguous, which Load needs.
			for(int i=0; i<m_NBigFiles; i++)
			{
				for(int j=0; j<m_JaggedFatEntries[i].Length; j++)
					m_JaggedFatEntries[i][j].Save(w);
			}

			w.Write((int)-1);
			w.Close();
			s.Close();

			return true;
		}

		/// <summary>
		/// Exact, case-sensitive match. Returns -1 when the name is absent.
		/// </summary>
		public int SearchBigName(string fileName)
		{
			for(int i=0; i<m_NBigFiles; i++)
			{
				if (m_BigFileNames[i] == fileName)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Rebuilds the whole index from the archives zdata_00 to zdata_98 beside it. Each existing
		/// archive gets a fresh BhFile and rebuilt entries, each missing one gets an empty group,
		/// and then the index is saved.
		/// </summary>
		public void RegenerateAndSave()
		{
			// The rebuild covers zdata_00 to zdata_98. The name and entry arrays are grown to at
			// least 99 slots when they are shorter.
			m_NBigFiles = 99;
			if (m_BigFileNames == null || m_BigFileNames.Length < m_NBigFiles)
				Array.Resize(ref m_BigFileNames, m_NBigFiles);
			if (m_JaggedFatEntries == null || m_JaggedFatEntries.Length < m_NBigFiles)
				Array.Resize(ref m_JaggedFatEntries, m_NBigFiles);
			for(int i=0; i<m_NBigFiles; i++)
			{
				// UpdateBig and CleanBig subtract the old group length, so every slot needs an
				// array, even an empty one.
				if (m_JaggedFatEntries[i] == null)
					m_JaggedFatEntries[i] = new FatEntry[0];
			}

			for(int i=0; i<m_NBigFiles; i++)
			{
				// The "D2" format pads to two digits, so i = 7 gives zdata_07.big.
				string	bigFileName = Path.GetDirectoryName(m_FatName) + "\\zdata_"+i.ToString("D2")+".big";
	
				if (File.Exists(bigFileName))
				{
					FifaBigFile	bigFile = new FifaBigFile(bigFileName);
					BhFile		bhFile = new BhFile(bigFile, false);
					bhFile.Save();
					this.UpdateBig(i, bigFile);
				}
				else
				{
					this.CleanBig(i, bigFileName);
				}
			}

			this.Save();
		}

		/// <summary>
		/// Does nothing when the archive name is not in the table.
		/// </summary>
		public	void	UpdateBig(FifaBigFile bigFile)
		{
			int		bigId = this.SearchBigName(bigFile.Name);
			if (bigId >= 0)
				this.UpdateBig(bigId, bigFile);
		}

		public	void	UpdateBig(int bigId, FifaBigFile bigFile)
		{

			// Takes off the old count here and adds the new one at the end. For example, a total
			// of 300 with 10 old and 12 new entries becomes 290, then 302.
			m_NFiles -= m_JaggedFatEntries[bigId].Length;
			m_JaggedFatEntries[bigId] = new FatEntry[bigFile.NFiles];

			for(int i=0; i<bigFile.NFiles; i++)
			{
				FatEntry	fatEntry = new FatEntry();
				string		zFileName = bigFile.Files[i].Name;
				string		zExtension = Path.GetExtension(zFileName);
				fatEntry.Hash = FifaUtil.ComputeHash(zFileName);

				// Two computed hashes are stored as one fixed hash, and the next pair likewise.
				// The bucket below uses the replaced value.
				if (fatEntry.Hash == -1206022564 || fatEntry.Hash == 1139425096)
					fatEntry.Hash = -1217024252;

				if (fatEntry.Hash == -846175392 || fatEntry.Hash == 1499272268)
					fatEntry.Hash = -857177080;

				fatEntry.Bucket = FifaUtil.ComputeBucket(fatEntry.Hash, zExtension);
				// The position inside the archive. GetArchivedFile relies on this to use the entry
				// index as the file index.
				fatEntry.Order = i;
				fatEntry.UncompressedSize = bigFile.Files[i].UncompressedSize;
				fatEntry.BigFileId = bigId;
				fatEntry.IsCompressed = bigFile.Files[i].IsToCompress;
							
				// These files behave like the 2 ucompressed files below : the compression flag on the fat is turned off and the uncompressed file size is set to the compressed file size
				// .bin files c07 "events" (faces that never change) - compressed ok

				
				// Those one are not compressed and are compressed within the big file
				//	shared_cloth.bin (-846175392 1499272268) seems to be compressed in big file, uncompressed in fat, and compressed size is 0 in the fat
				//	ball_cloth.bin   (-1206022564 1139425096) seems to be compressed in big file, uncompressed in fat, and compressed size is 0 in the fat

				// The uncompressed size of this file is modified to the compressed size provided in the big file
				//	clothingsets.cfg (1252493406 1904719159)
				
				if (zExtension == ".bin" && zFileName.StartsWith("event"))
				{
					fatEntry.UncompressedSize = bigFile.Files[i].CompressedSize;
					fatEntry.IsCompressed = false;
				}

				if (fatEntry.Hash == 1252493406 || fatEntry.Hash == 1904719159) 
				{
					fatEntry.UncompressedSize = bigFile.Files[i].CompressedSize;
					fatEntry.IsCompressed = false;
				}

				// Kits mod 1.0 (set right uncompressed file sizes for nationality soccer balls)
				if (zFileName.StartsWith("m228_") && zFileName != "m228__morph_target.o")
					fatEntry.UncompressedSize = 75920;
				else if (zFileName.StartsWith("m222_"))
					fatEntry.UncompressedSize = 99104;
				else if (zFileName.StartsWith("m316_"))
					fatEntry.UncompressedSize = 36016;
				else if (zFileName.StartsWith("m43_"))
					fatEntry.UncompressedSize = 29472;
				else if (zFileName.StartsWith("m44_"))
					fatEntry.UncompressedSize = 34720;
				else if (zFileName.StartsWith("m495_"))
					fatEntry.UncompressedSize = 30000;
				else if (zFileName.StartsWith("m432_"))
					fatEntry.UncompressedSize = 30000;
				else if (zFileName.StartsWith("t21_"))
					fatEntry.UncompressedSize = 70000;
				else if (zFileName.StartsWith("m724_") || zFileName.StartsWith("m726_"))
					fatEntry.UncompressedSize = 97520;
				else if (zFileName.StartsWith("m725_") || zFileName.StartsWith("m727_"))
					fatEntry.UncompressedSize = 49264;
				else if (zFileName.StartsWith("m723_"))
					fatEntry.UncompressedSize = 63792;

				m_JaggedFatEntries[bigId][i] = fatEntry;
			}

			m_NFiles += m_JaggedFatEntries[bigId].Length;

			m_BigFileNames[bigId] = bigFile.Name;
		}

		/// <summary>
		/// Empties the archive's group and keeps only the file name part of the path, with no
		/// directory.
		/// </summary>
		public	void	CleanBig(int bigId, string bigName)
		{
			m_NFiles -= m_JaggedFatEntries[bigId].Length;
			m_JaggedFatEntries[bigId] = new FatEntry[0];

			m_BigFileNames[bigId] = Path.GetFileName(bigName);
		}

		public	bool	IsArchivedFilePresent(string fileName)
		{
			int	fileHash = FifaUtil.ComputeHash(fileName);

			// Matches on the hash alone, so any name with an equal hash counts as present.
			for(int i=m_NBigFiles-1; i>=0; i--)
			{
				for(int j=0; j<m_JaggedFatEntries[i].Length; j++)
				{
					if (fileHash == m_JaggedFatEntries[i][j].Hash)
						return true;
				}
			}

			return false;
		}

		public FifaFile	GetArchivedFile(string fileName)
		{
			int	fileHash = FifaUtil.ComputeHash(fileName);

			for(int i=m_NBigFiles-1; i>=0; i--)
			{
				for(int j=0; j<m_JaggedFatEntries[i].Length; j++)
				{
					if (fileHash == m_JaggedFatEntries[i][j].Hash)
					{
						// j indexes both the entry group and the archive's file list, which
						// UpdateBig keeps in the same order.
						string		bigFilename = Path.GetDirectoryName(m_FatName)+"\\"+m_BigFileNames[i];
						FifaBigFile	bigFile = new FifaBigFile(bigFilename);

						if (bigFile != null)
							return bigFile.GetArchivedFile(j);

						return null;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Opens a new instance of the archive that holds the hashed name, or returns null when
		/// none does.
		/// </summary>
		public FifaBigFile	GetArchivingBigFile(string fileName)
		{
			int	fileHash = FifaUtil.ComputeHash(fileName);

			for(int i=m_NBigFiles-1; i>=0; i--)
			{
				for(int j=0; j<m_JaggedFatEntries[i].Length; j++)
				{
					if (fileHash == m_JaggedFatEntries[i][j].Hash)
					{
						string		bigFilename = Path.GetDirectoryName(m_FatName)+"\\"+m_BigFileNames[i];
						FifaBigFile	bigFile = new FifaBigFile(bigFilename);

						if (bigFile != null)
							return bigFile;

						return null;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Walks upward from m_MinZdata and returns the first existing archive with fewer than 500
		/// files, or creates the first missing one. For example, if zdata_40 is full and zdata_41
		/// is missing, zdata_41 is created. Returns null when every archive in range is full.
		/// </summary>
		private	FifaBigFile	GetAvailableBigFile()
		{
			for(int i=m_MinZdata; i<m_NBigFiles; i++)
			{
				string		bigFilename = Path.GetDirectoryName(m_FatName)+"\\"+m_BigFileNames[i];
				if (File.Exists(bigFilename))
				{
					FifaBigFile	bigFile = new FifaBigFile(bigFilename);
					if (bigFile.NFiles < 500)
						return bigFile;
				}
				else
				{
					FifaBigFile	bigFile = this.CreateNewBigFile(m_BigFileNames[i]);
					return bigFile;
				}
			}

			return null;
		}

		/// <summary>
		/// Writes a single zero byte so the file exists before FifaBigFile opens it.
		/// </summary>
		private FifaBigFile CreateNewBigFile(string bigFileName)
        {
			bigFileName = Path.GetDirectoryName(m_FatName)+"\\"+bigFileName;
			FileStream	fs = new FileStream(bigFileName, FileMode.Create, FileAccess.Write);
			fs.WriteByte(0);
			fs.Close();
			FifaBigFile	bigFile = new FifaBigFile(bigFileName);

			return bigFile;
		}

		/// <summary>
		/// For example, 3 gives zdata_03.big. Both the path and an open instance are kept for
		/// ImportFileAs.
		/// </summary>
		public FifaBigFile	SetDefaultZdata(int zdataNumber)
		{
			string	bigFileNameOnly = "zdata_" + zdataNumber.ToString("D2") + ".big";
			string	bigFileName = Path.GetDirectoryName(m_FatName) + "\\" + bigFileNameOnly;
			m_DeafultZdataFileName = bigFileName;
			if (File.Exists(bigFileName))
			{
				//open existing zdata
				m_DeafultZdataFile = new FifaBigFile(m_DeafultZdataFileName);
			}
			// A new archive is created when the file does not exist yet.
			else	// if default zdata file has not been created before, create one
			{
				//create new zdata
				m_DeafultZdataFile = this.CreateNewBigFile(bigFileNameOnly);
			}

			return m_DeafultZdataFile;		// return instance of currently used zdata file
		}

		/// <summary>
		/// After this, imports go back to looking up the holding archive or a free one.
		/// </summary>
		public void ResetDefaultZdata()
		{
			m_DeafultZdataFile = null;
			m_DeafultZdataFileName = null;
		}

		/// <summary>
		/// Picks the archive in this order: the default, then the archive already holding
		/// archivedName, then a free one. The source file is deleted only after the archive and the
		/// index are saved and reloaded.
		/// </summary>
		public	bool	ImportFileAs(string fileName, string archivedName, bool delete, bool isToCompress)
		{
			FifaBigFile	bigFile;
			if (m_DeafultZdataFile != null)
				bigFile = m_DeafultZdataFile;
			else
			{
				bigFile = this.GetArchivingBigFile(archivedName);
			
				if (bigFile == null)
					bigFile = this.GetAvailableBigFile();
			}

			if (bigFile == null)
				return false;

			bigFile.ImportFileAs(fileName, archivedName, isToCompress);
			bigFile.Save();

			BhFile	bhFile = new BhFile(bigFile, true);
			bhFile.Save();

			this.UpdateBig(bigFile);
			this.Save();

			// The archive changed on disk, so the default instance is reopened.
			if (m_DeafultZdataFileName != null)
				m_DeafultZdataFile = new FifaBigFile(m_DeafultZdataFileName);

			// The result of the reload is ignored.
			this.Load(m_FatName);

			// Delete the imported file if specified
			if (delete)
				File.Delete(fileName);

			return true;
		}

		public	bool			ImportFile(string fileName, bool delete, bool isToCompress)
		{
			string	justFileName = Path.GetFileName(fileName);
			// The archived name is the bare file name, without its directory.
			return ImportFileAs(fileName, justFileName, delete, isToCompress);
		}

		public	bool			DeleteFile(string fileName)
		{
			string	justFileName = Path.GetFileName(fileName);
			FifaBigFile	bigFile = this.GetArchivingBigFile(justFileName);

			if (bigFile == null)
				return false;

			// The lookup uses the bare name, but Delete receives fileName as given.
			bigFile.Delete(fileName);
			bigFile.Save();
			BhFile	bhFile = new BhFile(bigFile, true);
			bhFile.Save();
			this.UpdateBig(bigFile);
			this.Save();

			// Reopens the default only when it is the archive just changed.
			if (Path.GetFileName(m_DeafultZdataFileName) == bigFile.Name)
				m_DeafultZdataFile = new FifaBigFile(m_DeafultZdataFileName);

			this.Load(m_FatName);

			return true;
		}

		/// <summary>
		/// Returns false when no archive holds the name or when the export fails.
		/// </summary>
		public	bool			ExportFile(string fileName, String exportDir)
		{
			FifaBigFile		bigFile = this.GetArchivingBigFile(fileName);
			
			if (bigFile == null)
				return false;

			if (bigFile.ExportFile(fileName, exportDir))
				return true;

			return false;
		}

	}
}
