/*
 * Holds a start position and a size read from and written to a binary stream as two 32-bit
 * integers. Both values pass through FifaUtil.SwapEndian on read and on write, so the stored byte
 * order is the reverse of what BinaryReader gives by default.
 */
using System;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// Summary description for BhFileReference.
	/// </summary>
	public class BhFileReference
	{

		#region Properties
		public	int	StartPosition
		{
			get
			{
				return m_StartPosition;
			}

			set
			{
				m_StartPosition = value;
			}
		}

		public	int	Size
		{
			get
			{
				return m_Size;
			}

			set
			{
				m_Size = value;
			}
		}
		#endregion

		#region Member variables
		private	int	m_StartPosition;
		private int	m_Size;
		#endregion

		#region Constructors
		public	BhFileReference(int startPosition, int size)
		{
			m_StartPosition = startPosition;
			m_Size = size;
		}

		public	BhFileReference()
		{}
		#endregion

		#region Interface
		/// <summary>
		/// Reads eight bytes: the start position, then the size. It returns true every time; a
		/// short stream surfaces as an exception from the reader.
		/// </summary>
		public	bool	Load(BinaryReader r)
		{
			m_StartPosition = FifaUtil.SwapEndian(r.ReadInt32());
			m_Size = FifaUtil.SwapEndian(r.ReadInt32());

			return true;
		}
		
		public	bool	Save(BinaryWriter w)
		{
			w.Write(FifaUtil.SwapEndian(m_StartPosition));
			w.Write(FifaUtil.SwapEndian(m_Size));

			return true;
		}
		#endregion

	}

	/// <summary>
	/// Integer codes for parameter kinds. This class does not use them.
	/// </summary>
	enum EParameterType
	{
		Integer = 0,
		Float = 1,
		String = 2,
		IntegerArray = 3
	}
}
