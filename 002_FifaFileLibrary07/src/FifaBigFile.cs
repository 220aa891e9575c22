using System;
using System.Collections;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// An archive of files. Layout: "BIGF", the archive size (little-endian), the entry count and
	/// the directory size (big-endian), then a FifaFileHeader per entry, then the entries' stored
	/// bytes. A file that isn't an archive, like the 1-byte file that makes a new one, opens as
	/// an empty archive. An archive can sit in another one; saving it then saves its parent.
	/// </summary>
	public class FifaBigFile : FifaFile
	{
		private FifaFile[] m_Files = new FifaFile[0];

		/// <summary>The live array of entries: an element may be replaced by a nested FifaBigFile.</summary>
		public FifaFile[] Files { get { return m_Files; } }
		public int NFiles { get { return m_Files.Length; } }

		public FifaBigFile(string fileName)
		{
			m_PhysicalName = fileName;
			m_Name = Path.GetFileName(fileName.Replace('\\', '/'));
			if (File.Exists(fileName))
				Load(File.ReadAllBytes(fileName));
		}

		/// <summary>The archive that an archived entry holds; it takes the entry's place in its archive.</summary>
		public FifaBigFile(FifaFile archivedFile)
		{
			m_Name = archivedFile.Name;
			m_Archive = archivedFile.Archive;
			m_IsToCompress = archivedFile.IsToCompress;
			m_StartPosition = archivedFile.StartPosition;
			Load(archivedFile.GetBytes());
			if (m_Archive != null)
			{
				int index = Array.IndexOf(m_Archive.Files, archivedFile);
				if (index >= 0) m_Archive.Files[index] = this;
			}
		}

		private void Load(byte[] data)
		{
			m_UncompressedSize = m_CompressedSize = data.Length;
			if (data.Length < 16 || data[0] != 'B' || data[1] != 'I' || data[2] != 'G')
				return;
			BinaryReader r = new BinaryReader(new MemoryStream(data, false));
			r.BaseStream.Position = 8;
			int nFiles = FifaUtil.SwapEndian(r.ReadInt32());
			r.ReadInt32();
			if (nFiles < 0 || nFiles > data.Length / 9)
				return;
			FifaFile[] files = new FifaFile[nFiles];
			for (int i = 0; i < nFiles; i++)
			{
				FifaFileHeader header = new FifaFileHeader(this);
				header.Load(r);
				if (header.StartPosition < 0 || header.Size < 0 || (long)header.StartPosition + header.Size > data.Length)
					return;
				byte[] stored = new byte[header.Size];
				Array.Copy(data, header.StartPosition, stored, 0, header.Size);
				files[i] = new FifaFile(this, header.Name, header.StartPosition, stored);
			}
			m_Files = files;
		}

		/// <summary>The archive's bytes; every entry learns its new place and sizes.</summary>
		private byte[] Serialize()
		{
			byte[][] stored = new byte[m_Files.Length][];
			int directorySize = 16;
			for (int i = 0; i < m_Files.Length; i++)
			{
				stored[i] = m_Files[i].GetStoredBytes();
				directorySize += 8 + FifaUtil.StringSize(m_Files[i].Name);
			}
			MemoryStream s = new MemoryStream();
			BinaryWriter w = new BinaryWriter(s);
			w.Write(new byte[] { (byte)'B', (byte)'I', (byte)'G', (byte)'F' });
			w.Write(0);
			w.Write(FifaUtil.SwapEndian(m_Files.Length));
			w.Write(FifaUtil.SwapEndian(directorySize));
			int position = directorySize;
			for (int i = 0; i < m_Files.Length; i++)
			{
				FifaFileHeader header = new FifaFileHeader(this);
				header.StartPosition = position;
				header.Size = stored[i].Length;
				header.Name = m_Files[i].Name;
				header.Save(w);
				m_Files[i].SetStartPosition(position);
				position += stored[i].Length;
			}
			foreach (byte[] bytes in stored)
				w.Write(bytes);
			w.Seek(4, SeekOrigin.Begin);
			w.Write((int)s.Length);
			m_UncompressedSize = m_CompressedSize = (int)s.Length;
			return s.ToArray();
		}

		public override byte[] GetBytes()
		{
			return Serialize();
		}

		/// <summary>Writes the archive; a nested one is written into its parent, which is saved.</summary>
		public void Save()
		{
			if (m_Archive != null)
			{
				m_Archive.Save();
				return;
			}
			byte[] data = Serialize();
			string temp = m_PhysicalName + ".tmp";
			File.WriteAllBytes(temp, data);
			File.Copy(temp, m_PhysicalName, true);
			File.Delete(temp);
		}

		//-----------------------------------------------------------------
		public FifaFile GetArchivedFile(int index)
		{
			return index >= 0 && index < m_Files.Length ? m_Files[index] : null;
		}
		public FifaFile GetArchivedFile(string name)
		{
			return GetArchivedFile(GetArchivedFileIndex(name));
		}
		/// <summary>The index of a name, ignoring case; -1 when absent.</summary>
		public int GetArchivedFileIndex(string name)
		{
			for (int i = 0; i < m_Files.Length; i++)
				if (string.Equals(m_Files[i].Name, name, StringComparison.OrdinalIgnoreCase))
					return i;
			return -1;
		}
		public FifaFile[] GetArchivedFiles(string wildcard)
		{
			ArrayList found = new ArrayList();
			foreach (FifaFile file in m_Files)
				if (FifaUtil.CompareWildcardString(wildcard, file.Name))
					found.Add(file);
			return (FifaFile[])found.ToArray(typeof(FifaFile));
		}
		public bool ExportFile(string name, string exportDir)
		{
			FifaFile file = GetArchivedFile(name);
			if (file == null) file = GetArchivedFile(Path.GetFileName(name.Replace('\\', '/')));
			return file != null && file.Export(exportDir);
		}

		//-----------------------------------------------------------------
		public int ImportNewFile(string fileName, bool isToCompress)
		{
			return ImportNewFileAs(fileName, Path.GetFileName(fileName.Replace('\\', '/')), isToCompress);
		}
		/// <summary>Adds an entry at the end; its content is read now, so the source may go.</summary>
		public int ImportNewFileAs(string fileName, string archivedName, bool isToCompress)
		{
			FifaFile[] files = new FifaFile[m_Files.Length + 1];
			m_Files.CopyTo(files, 0);
			files[m_Files.Length] = new FifaFile(this, archivedName, File.ReadAllBytes(fileName), isToCompress);
			m_Files = files;
			return m_Files.Length - 1;
		}
		/// <summary>A new entry in the place of an entry, keeping its name and compression flag; what was bound to the old one stays apart.</summary>
		public void ImportReplacingFile(string fileName, int index)
		{
			m_Files[index] = new FifaFile(this, m_Files[index].Name, File.ReadAllBytes(fileName), m_Files[index].IsToCompress);
		}
		public void ImportFileAs(string fileName, string archivedName, bool isToCompress)
		{
			int index = GetArchivedFileIndex(archivedName);
			if (index < 0)
				index = ImportNewFileAs(fileName, archivedName, isToCompress);
			else
				ImportReplacingFile(fileName, index);
			m_Files[index].SetToCompress(isToCompress);
		}
		/// <summary>
		/// The "Fsh hash": an image container entry takes the index hash of its name as its
		/// directory id (bytes 12 to 15), so entries of one name are told apart from others; an
		/// entry of another kind stays as it is.
		/// </summary>
		public void HashReplacingFile(int index)
		{
			FifaFile file = m_Files[index];
			byte[] content = file.GetBytes();
			if (content.Length < 16 || content[0] != 'S' || content[1] != 'H' || content[2] != 'P' || content[3] != 'I')
				return;
			content = (byte[])content.Clone();
			BitConverter.GetBytes(FifaUtil.ComputeHash(file.Name)).CopyTo(content, 12);
			file.SetContent(content);
		}
		public void Delete(int index)
		{
			FifaFile[] files = new FifaFile[m_Files.Length - 1];
			Array.Copy(m_Files, 0, files, 0, index);
			Array.Copy(m_Files, index + 1, files, index, files.Length - index);
			m_Files = files;
		}
		/// <summary>Deletes by name, or else by the name without its folder.</summary>
		public void Delete(string name)
		{
			int index = GetArchivedFileIndex(name);
			if (index < 0) index = GetArchivedFileIndex(Path.GetFileName(name.Replace('\\', '/')));
			if (index >= 0) Delete(index);
		}
		public void Sort()
		{
			Array.Sort(m_Files, (a, b) => string.CompareOrdinal(a.Name, b.Name));
		}
	}
}
