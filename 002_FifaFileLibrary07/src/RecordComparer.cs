/*
 * Orders records by their key fields in sequence, so the first differing key decides, with the
 * difference of the two values as the result.
 */
using System.Collections;

namespace FifaFileLibrary07
{
	public class RecordComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			Record rx = (Record)x;
			Record ry = (Record)y;
			int nKeys = rx.KeyField.Length;
			int i;
			for(i=0;i<nKeys;i++)
			{
				if(rx.KeyField[i] != ry.KeyField[i] )
					return rx.KeyField[i] - ry.KeyField[i];
			}

			return rx.KeyField[i-1] - ry.KeyField[i-1];
		}
	}
}
