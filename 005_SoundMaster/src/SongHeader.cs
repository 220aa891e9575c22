using System.IO; // For file IO.
using FifaFileLibrary07; // Needed for FifaUtil and FifaFile class

namespace SoundMaster
{
	/// <summary>
	/// This class manages an individual header for a single song in DAT_Songs/SongList.bin
	/// </summary>
	public class SongHeader
	{
		/// <summary>
		/// This stays as 8 zero bytes if Load did not run, so Save still writes a full record.
		/// </summary>
		byte[] m_Descriptor = new byte[8];

		int m_StartMarker;
		string m_Name; // Eight characters max.
		// Three lines of text.
		string m_Info1;
		string m_Info2;
		string m_Info3;
		public string Name { get { return m_Name; } }
		public string Info1 { get { return m_Info1; } set { m_Info1 = value; } }
		public string Info2 { get { return m_Info2; } set { m_Info2 = value; } }
		public string Info3 { get { return m_Info3; } set { m_Info3 = value; } }

		public SongHeader() { }
		public bool Load(BinaryReader r)
		{
			// A record is read only when the full 140 bytes remain.
			if (r.BaseStream.Length - r.BaseStream.Position < 140) return false;
			m_StartMarker = r.ReadInt32();
			m_Name = FifaUtil.ReadNullTerminatedByteArray(r, 8);
			m_Info1 = FifaUtil.ReadNullTerminatedByteArray(r, 40);
			m_Info2 = FifaUtil.ReadNullTerminatedByteArray(r, 40);
			m_Info3 = FifaUtil.ReadNullTerminatedByteArray(r, 40);
			m_Descriptor = r.ReadBytes(8);
			return true;
		}
		public void Save(BinaryWriter w)
		{
			w.Write(m_StartMarker);
			// Each string goes into a fixed-width field, with the widths matching the ones used in
			// Load so a saved record reads back the same.
			FifaUtil.WriteNullTerminatedByteArray(w, m_Name, 8);
			FifaUtil.WriteNullTerminatedByteArray(w, m_Info1, 40);
			FifaUtil.WriteNullTerminatedByteArray(w, m_Info2, 40);
			FifaUtil.WriteNullTerminatedByteArray(w, m_Info3, 40);
			w.Write(m_Descriptor);
		}
	}
}
