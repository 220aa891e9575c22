/*
 * Holds one 20-byte index record that ties a hashed archive file name to its bucket, its position
 * and uncompressed size, and the archive that holds it. The record is four 32-bit integers
 * followed by four single bytes. Load and Save read and write these fields in the same order.
 */
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// Summary description for FatEntry.
	/// </summary>
	class FatEntry
	{

		#region Properties
		public	int			Hash
		{
			get
			{
				return m_Hash;
			}

			set
			{
				m_Hash = value;
			}
		}

		public	int			Bucket
		{
			get
			{
				return m_Bucket;
			}

			set
			{
				m_Bucket = value;
			}
		}

		public	int			Order
		{
			get
			{
				return m_Order;
			}

			set
			{
				m_Order = value;
			}
		}

		public	int			UncompressedSize
		{
			get
			{
				return m_UncompressedSize;
			}

			set
			{
				m_UncompressedSize = value;
			}
		}

		public	int			BigFileId
		{
			get
			{
				return m_BigFileId;
			}

			set
			{
				m_BigFileId = value;
			}
		}
		public	bool 		IsCompressed
		{
			get
			{
				return m_IsCompressed;
			}
			set
			{
				m_IsCompressed = value;
			}
		}
		#endregion
		
		#region Member variables
		private	int			m_Hash;
		private	int			m_Bucket;
		private	int			m_Order;
		private	int			m_UncompressedSize;
		private	int			m_BigFileId;
		private	bool 		m_IsCompressed;
		#endregion

		#region Interface
		public void Load(BinaryReader r)
		{
			m_Hash = r.ReadInt32();
			m_Bucket = r.ReadInt32();
			m_Order = r.ReadInt32();
			m_UncompressedSize = r.ReadInt32();
			// The archive id takes one byte, so only ids 0 to 255 round-trip; Save keeps only the
			// low byte.
			m_BigFileId = r.ReadByte();
			// Only a byte of exactly 1 counts as compressed; any other value reads as false.
			m_IsCompressed = ((r.ReadByte() == 1) ? true : false);
			// These two bytes are read but not kept. Save writes them back as zeros.
			byte		unknown2 = r.ReadByte();
			byte		unknown3 = r.ReadByte();
		}

		public	void	Save(BinaryWriter w)
		{
			w.Write(m_Hash);
			w.Write(m_Bucket);
			w.Write(m_Order);
			w.Write(m_UncompressedSize);
			w.Write((byte)m_BigFileId);
			w.Write(m_IsCompressed ? (byte)1 : (byte)0);
			w.Write((byte)0);
			w.Write((byte)0);
		}

		public	void	ComputeHash(string fileName)
		{
			m_Hash = FifaUtil.ComputeHash(fileName);
		}

		/// <summary>
		/// The bucket comes from the hash argument, not from m_Hash. Call ComputeHash first if the
		/// bucket must match this entry's own hash.
		/// </summary>
		public void	ComputeBucket(int hash, string extension)
		{
			m_Bucket = FifaUtil.ComputeBucket(hash, extension);
		}

		#endregion

	}
}
