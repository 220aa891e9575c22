/*
 * Holds one chant record and converts it to and from a fixed 20-byte layout: a 32-bit id, 16-bit
 * type and event, and a 12-byte null-terminated name.
 */
using System.IO; // For file IO.
using FifaFileLibrary07; // For the FifaUtil.
using System.Text; // For Stream

namespace SoundMaster
{
	/// <summary>
	/// Class ChantHeader manages a single chant header.
	/// </summary>
	public class ChantHeader
	{
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		public int ChantType
		{
			get { return m_ChantType; }
			set { m_ChantType = value; }
		}
		public int Event
		{
			get { return m_Event; }
			set { m_Event = value; }
		}
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		private int m_Id;
		private int m_ChantType;
		private int m_Event;
		private string m_Name;

		public ChantHeader()
		{
			m_Id = 0;
			m_ChantType = 1;
			m_Event = 0;
			m_Name = "";
		}

		public ChantHeader(ChantHeader src)
		{
			m_Id = src.Id;
			m_ChantType = src.ChantType;
			m_Event = src.Event;
			m_Name = src.Name;
		}

		public bool Load(BinaryReader r, long maxLength)
		{
		
			// The record takes 4 + 2 + 2 + 12 = 20 bytes; with fewer left it returns false without
			// reading, which ends the caller's read loop.
			if (maxLength < 20) return false;
			m_Id = r.ReadInt32();
			m_ChantType = r.ReadInt16();
			m_Event = r.ReadInt16();
			m_Name = FifaUtil.ReadNullTerminatedByteArray(r, 12);
			return true;
		}

		public void Save(BinaryWriter w)
		{
			w.Write(m_Id);
			// Type and event are written as 16 bits, so larger values lose their high bits.
			w.Write((short)m_ChantType);
			w.Write((short)m_Event);
			FifaUtil.WriteNullTerminatedByteArray(w, m_Name, 12);
		}
	}
}
