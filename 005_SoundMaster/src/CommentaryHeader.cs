using System;
using System.IO; // For file IO.
using FifaFileLibrary07; // Needed for FifaFile. FifaUtil.
using System.Text; // For Stream

namespace SoundMaster
{
	/// <summary>
	/// Manages a single CommentaryHeader object.
	/// </summary>
	public class CommentaryHeader
	{
		FifaFile m_FifaFile;

		// The name is established from the file name of the .hdr file.
		string m_Name;
		string m_PlayerName;
		bool m_IsPlayer;

		int m_SpeechId;
		/// <summary>
		/// Only the low 16 bits are stored, because the value is written as a ushort.
		/// </summary>
		int m_PlayerId; // Player number if speech is for a player, otherwise PlayerId = 65535
		// What follows in the .hdr file is established from the blocks that are included in the .dat file.

		int m_NOptionBytes;
		int m_NSamples; // The number of .wav files stored in the .dat file
		byte m_Unknown1;
		byte m_Unknown2;
		/// <summary>
		/// For example, three samples of 512, 256 and 1024 bytes give 1792 bytes, which is 7
		/// blocks, so this stores 6.
		/// </summary>
		int m_TotalFileBlocks; // Number of 256 byte blocks in the .dat file minus one
		byte[] m_OptionByte0; // One for each sample
		byte[] m_OptionByte1; // One for each sample
		int[] m_SampleStartBlock; // One for each sample
		/// <summary>
		/// The tail buffer holds 256 bytes, so a header longer than its fixed part plus 256 would
		/// overflow it when loading.
		/// </summary>
		int m_TailLength; // Length of meaningful tail.
		int m_FileLength; // This is the length of the file.

		public FifaFile theFifaFile { get { return m_FifaFile; } set { m_FifaFile = value; } }
		public string Name { get { return m_Name; } set { m_Name = value; } }
		public string HdrFileName { get { return m_Name + ".hdr"; } }
		public string DatFileName { get { return m_Name + ".dat"; } }
		public string PlayerName
		{
			get { return m_PlayerName; }
			// Setting a player name marks the header as a player header. There is no way to clear
			// the flag again.
			set { m_PlayerName = value; m_IsPlayer = true;}
		}
		public bool IsPlayer { get { return m_IsPlayer; } }
		public override string ToString()
		{
			if (m_IsPlayer) return m_Name + " " + m_PlayerName;
			return m_Name;
		}

		public int PlayerId
		{
			get { return m_PlayerId; }
			set { m_PlayerId = value; }
		}

		public int NSamples { get { return m_NSamples; } }
		public int[] SampleStartBlock { get { return m_SampleStartBlock; } }
		public int FileLength { get { return m_FileLength; } }
		byte[] m_Tail = new byte[256];

		public CommentaryHeader() // Default constructor.
		{
		}
		public CommentaryHeader(FifaFile fifaFile)
		{
			m_FifaFile = fifaFile;
			// Load reads m_Name to find the player number, so the name must be set first.
			m_PlayerName = m_Name = Path.GetFileNameWithoutExtension(fifaFile.Name);

			BinaryReader r = m_FifaFile.GetReader();
			if (r != null) Load(r, m_FifaFile.UncompressedSize);
			m_FifaFile.ReleaseReader(r);
		}

		public void Save(string fileName)
		{
			FileStream fw = new FileStream(fileName,FileMode.Create,FileAccess.Write);
			BinaryWriter w = new BinaryWriter(fw);
			Save(w);
			w.Close();
			fw.Close();
		}
		public void Save()
		{
			// The writer is sized to the loaded file length. If Rebuild changes the sample count,
			// that size may no longer match what Save(w) writes.
			BinaryWriter w = m_FifaFile.GetWriter(m_FileLength, false);
			Save(w);
			m_FifaFile.ReleaseWriter(w);
		}
		public void Save(BinaryWriter w)
		{
			w.Write((short)m_SpeechId);
			w.Write((ushort)(m_PlayerId & 0xffff));
			w.Write((byte)m_NOptionBytes);
			w.Write((byte)m_NSamples);
			w.Write(m_Unknown1);
			w.Write(m_Unknown2);
			w.Write(m_TotalFileBlocks);

			for (int i = 0; i < m_NSamples; i++)
			{
				// Start blocks are stored big-endian, unlike the other fields. That is why they
				// are swapped on both read and write.
				short temp = FifaUtil.SwapEndian((short)m_SampleStartBlock[i]);
				w.Write(temp);
				// The low 4 bits of m_NOptionBytes give 0, 1 or 2 option bytes after each start
				// block.
				if ((m_NOptionBytes & 0xf) >= 1) w.Write(m_OptionByte0[i]);
				if ((m_NOptionBytes & 0xf) == 2) w.Write(m_OptionByte1[i]);
			}
			for (int i = 0; i < m_TailLength; i++) w.Write(m_Tail[i]);
		}

		public CommentaryHeader Clone()
		{
			// The clone gets its own arrays and tail buffer, so editing one leaves the other as it is.
			CommentaryHeader clone = (CommentaryHeader)this.MemberwiseClone();
			clone.m_Tail = new byte[256];
			clone.Load(this);
			return clone;
		}

		/// <summary>
		/// Load a commentary header from the hdr file.
		/// </summary>
		/// <param name="r"></param>
		/// The main issue is that the number of bytes varies depending on how
		/// many samples are stored.
		public bool Load(BinaryReader r, int fileLength)
		{
			m_FileLength = fileLength;
			long startBin = r.BaseStream.Position;
			m_SpeechId = r.ReadInt16();
			m_PlayerId = r.ReadUInt16();
			// For player headers the id is taken from the file name. For example, a name like
			// "xx123" or "bio123" gives 123. The name must have its prefix followed by digits, or
			// the conversion throws.
			if (m_PlayerId != 0xffff)
			{
				// Take the player number from the name after its prefix.
				string s = m_Name.Substring(m_Name.StartsWith("bio") ? 3 : 2);
				int check = System.Convert.ToInt32(s);
				if ((check & 0xffff) != (m_PlayerId & 0xffff)) m_PlayerId = check & 0xffff;
			}

			m_NOptionBytes = r.ReadByte();
			m_NSamples = r.ReadByte();
			m_Unknown1 = r.ReadByte();
			m_Unknown2 = r.ReadByte();
			m_TotalFileBlocks = r.ReadInt32();
			m_OptionByte0 = new byte[m_NSamples];
			m_OptionByte1 = new byte[m_NSamples];
			m_SampleStartBlock = new int[m_NSamples];
			for (int i = 0; i < m_NSamples; i++)
			{
				short temp = r.ReadInt16();
				m_SampleStartBlock[i] = FifaUtil.SwapEndian(temp);
				if ((m_NOptionBytes & 0xf) >= 1) m_OptionByte0[i] = r.ReadByte();
				if ((m_NOptionBytes & 0xf) == 2) m_OptionByte1[i] = r.ReadByte();
			}
			// Whatever comes after the sample table is copied through unchanged as the tail.
			if (r.BaseStream.Position - startBin > fileLength) m_TailLength = 0;
			else m_TailLength = fileLength - (int)(r.BaseStream.Position - startBin);

			for (int i = 0; i < m_TailLength; i++) 
			{
				m_Tail[i] = r.ReadByte();
			}
			return true;

		}

		/// <summary>
		/// Copies the values into new arrays, unlike Clone, but keeps this object's name, player
		/// fields and file.
		/// </summary>
		public bool Load(CommentaryHeader src)
		{
			m_FileLength = src.m_FileLength;
			m_SpeechId = src.m_SpeechId;
			m_PlayerId = src.m_PlayerId;
			m_NOptionBytes = src.m_NOptionBytes;
			m_NSamples = src.m_NSamples;
			m_Unknown1 = src.m_Unknown1;
			m_Unknown2 = src.m_Unknown2;
			m_TotalFileBlocks = src.m_TotalFileBlocks;
			m_OptionByte0 = new byte[m_NSamples];
			m_OptionByte1 = new byte[m_NSamples];
			m_SampleStartBlock = new int[m_NSamples];
			for (int i = 0; i < m_NSamples; i++)
			{
				m_SampleStartBlock[i] = src.m_SampleStartBlock[i];
				if ((m_NOptionBytes & 0xf) >= 1) m_OptionByte0[i] = src.m_OptionByte0[i];
				if ((m_NOptionBytes & 0xf) == 2) m_OptionByte1[i] = src.m_OptionByte1[i];
			}
			m_TailLength = src.m_TailLength;

			for (int i = 0; i < m_TailLength; i++) 
			{
				m_Tail[i] = src.m_Tail[i];
			}
			return true;

		}
		/// <summary>
		/// The collection must hold exactly NSamples Sounds. More than that overflows
		/// m_SampleStartBlock. Each start block is the byte offset divided by 256. For example,
		/// sample lengths 512 and 256 give starts 0 and 2.
		/// </summary>
		public void Rebuild(SoundCollection datFile)
		{
			// Recalculate start blocks 
			int start = 0;

			int i = 0;
			
			foreach (Sound m_Sound in datFile)
			{
				m_SampleStartBlock[i] = start/256;
				start += m_Sound.Length;
				i++;
			}
			// Recalculate file length;
			m_TotalFileBlocks = (start/256) - 1;
		}

		/// <summary>
		/// Numbers up to 99999 get five digits, for example 42 becomes "00042". Six-digit numbers
		/// are kept as they are, and anything larger gives null.
		/// </summary>
		public static string IntToFileName(int n)
		{
			if (n <= 99999) return n.ToString("00000");
			if (n <= 999999) return n.ToString("000000");
			return null;
		}
	}
}
