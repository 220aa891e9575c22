/*
 * Reads and writes a block at an absolute stream offset: eight raw bytes, an int count, then that
 * many int values. Both methods seek to the offset and then put the stream back where it was, so
 * callers can use them in the middle of a sequential read or write.
 */
using System.IO;

namespace FifaFileLibrary07
{
	public class CryptArea
	{
		private int m_Counter;
		private byte[] m_CryptBytes = new byte[8];
		private int[] m_Values;
		//-----------------------------------------------------------------
		public bool Load(BinaryReader r, int offset)
		{
			long preserve_position = r.BaseStream.Position;
			r.BaseStream.Position = offset;
			m_CryptBytes = r.ReadBytes(8);
			m_Counter = r.ReadInt32();
			m_Values = new int[m_Counter];
			for(int i=0;i<m_Counter;i++)
			{
				m_Values[i] = r.ReadInt32();
			}
			r.BaseStream.Position = preserve_position;
			return true;
		}
		//-----------------------------------------------------------------
		public bool Save(BinaryWriter w, int offset)
		{
			long preserve_position = w.BaseStream.Position;
			w.BaseStream.Position = offset;
			w.Write(m_CryptBytes);
			w.Write(m_Counter);
			for(int i=0;i<m_Counter;i++)
				w.Write(m_Values[i]);
			w.BaseStream.Position = preserve_position;
			return true;
		}
	}
}
