using System.IO;
using System.Text;

namespace FifaFileLibrary07
{
	/// <summary>
	/// One file: loose on disk, or an entry of a FifaBigFile. Its content is held in memory once
	/// read or written; an archived entry keeps its stored bytes (compressed or not) until then.
	/// </summary>
	public class FifaFile
	{
		protected string m_Name;
		protected string m_PhysicalName;
		protected FifaBigFile m_Archive;
		protected int m_StartPosition;
		protected int m_CompressedSize;
		protected int m_UncompressedSize;
		protected bool m_IsToCompress;
		private byte[] m_Stored;
		private byte[] m_Content;
		private bool m_IsToCompressOnRelease;

		public string Name { get { return m_Name; } }
		/// <summary>The path on disk; for an archived entry, null.</summary>
		public string PhysicalName { get { return m_PhysicalName; } }
		/// <summary>The archive holding this file; null for a file on disk.</summary>
		public FifaBigFile Archive { get { return m_Archive; } }
		public int StartPosition { get { return m_StartPosition; } }
		public int CompressedSize { get { return m_CompressedSize; } }
		public int UncompressedSize { get { return m_UncompressedSize; } }
		public bool IsToCompress { get { return m_IsToCompress; } }

		protected FifaFile()
		{
		}

		/// <summary>A file on disk.</summary>
		public FifaFile(string physicalFileName, bool isToCompress)
		{
			m_PhysicalName = physicalFileName;
			m_Name = Path.GetFileName(physicalFileName.Replace('\\', '/'));
			m_IsToCompress = isToCompress;
			if (File.Exists(physicalFileName))
				m_UncompressedSize = m_CompressedSize = (int)new FileInfo(physicalFileName).Length;
		}

		/// <summary>An archived entry from its stored bytes.</summary>
		internal FifaFile(FifaBigFile archive, string name, int startPosition, byte[] stored)
		{
			m_Archive = archive;
			m_Name = name;
			m_StartPosition = startPosition;
			SetStored(stored);
		}

		/// <summary>A new archived entry with the given content.</summary>
		internal FifaFile(FifaBigFile archive, string name, byte[] content, bool isToCompress)
		{
			m_Archive = archive;
			m_Name = name;
			m_IsToCompress = isToCompress;
			SetContent(content);
		}

		internal void SetStored(byte[] stored)
		{
			m_Stored = stored;
			m_Content = null;
			m_IsToCompress = Compression.IsCompressed(stored);
			m_CompressedSize = stored.Length;
			m_UncompressedSize = m_IsToCompress ? Compression.UncompressedSize(stored) : stored.Length;
		}

		internal void SetContent(byte[] content)
		{
			m_Content = content;
			m_Stored = null;
			m_UncompressedSize = m_CompressedSize = content.Length;
		}

		internal void SetStartPosition(int startPosition)
		{
			m_StartPosition = startPosition;
		}

		/// <summary>The uncompressed content.</summary>
		public virtual byte[] GetBytes()
		{
			if (m_Content == null)
			{
				if (m_Stored != null)
					m_Content = Compression.IsCompressed(m_Stored) ? Compression.Decompress(m_Stored) : m_Stored;
				else
					m_Content = m_PhysicalName != null && File.Exists(m_PhysicalName) ? File.ReadAllBytes(m_PhysicalName) : new byte[0];
			}
			return m_Content;
		}

		/// <summary>The bytes as the archive stores them, compressed when flagged; the sizes follow.</summary>
		internal byte[] GetStoredBytes()
		{
			if (m_Stored == null || this is FifaBigFile || Compression.IsCompressed(m_Stored) != m_IsToCompress)
			{
				byte[] content = GetBytes();
				SetStored(m_IsToCompress ? Compression.Compress(content) : content);
				m_Content = content;
			}
			return m_Stored;
		}

		/// <summary>Only flags the file: compression happens when its archive is saved.</summary>
		public void SetToCompress(bool isToCompress)
		{
			m_IsToCompress = isToCompress;
		}

		public void Rename(string newName)
		{
			m_Name = newName;
		}

		public bool Export(string exportDir)
		{
			string path = Path.Combine(exportDir, m_Name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, GetBytes());
			return true;
		}

		//-----------------------------------------------------------------
		public BinaryReader GetReader()
		{
			return new BinaryReader(new MemoryStream(GetBytes(), false));
		}
		public void ReleaseReader(BinaryReader r)
		{
			if (r != null) r.Close();
		}
		/// <summary>A writer whose bytes become the new content at ReleaseWriter; the size is a hint.</summary>
		public BinaryWriter GetWriter(int sizeHint, bool isToCompress)
		{
			m_IsToCompressOnRelease = isToCompress;
			return new BinaryWriter(new MemoryStream(sizeHint));
		}
		public void ReleaseWriter(BinaryWriter w)
		{
			Release(((MemoryStream)w.BaseStream).ToArray());
			w.Close();
		}
		public StreamReader GetStreamReader()
		{
			return new StreamReader(new MemoryStream(GetBytes(), false));
		}
		public void ReleaseStreamReader(StreamReader r)
		{
			if (r != null) r.Close();
		}
		public StreamWriter GetStreamWriter(int sizeHint, bool isToCompress)
		{
			m_IsToCompressOnRelease = isToCompress;
			return new StreamWriter(new MemoryStream(sizeHint), new UTF8Encoding(false));
		}
		public void ReleaseStreamWriter(StreamWriter w)
		{
			w.Flush();
			Release(((MemoryStream)w.BaseStream).ToArray());
			w.Close();
		}
		// An archived file waits for its archive's Save; a file on disk is written at once.
		private void Release(byte[] content)
		{
			SetContent(content);
			m_IsToCompress = m_IsToCompressOnRelease;
			if (m_Archive == null && m_PhysicalName != null)
				File.WriteAllBytes(m_PhysicalName, content);
		}
	}
}
