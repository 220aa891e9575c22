/*
 * Keeps the adboards whose archived file is present, each known by an integer id from a fixed
 * range, and hands out the lowest free id in that range for a new adboard. Lookups scan the list
 * linearly and return the first entry with a matching id.
 */
using System.Collections;
using System.Windows.Forms;

using FifaLibrary;

namespace CreationMaster07
{
	public class AdboardList : ArrayList
	{
		int m_MinId;
		int m_MaxId;

		public AdboardList(int minId, int maxId)
		{
            m_MinId = minId;
            m_MaxId = maxId;
            this.Capacity = maxId - minId + 1;

            // Ids are probed from minId up to but not including maxId, and each id whose file
            // exists in CM07.m_FatFile becomes an entry.
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                string fileName = Adboard.AdboardFileName(i);
                if (CM07.m_FatFile.IsArchivedFilePresent(fileName))
                {
                    Adboard ab = new Adboard(i);
                    this.Add(ab);
                }
            }
		}

		public Adboard SearchAdboard(int adboardId)
		{
			foreach (Adboard ab in this)
			{
				if (ab.m_AdboardId == adboardId)
					return ab;
			}
			return null;
		}

		public Adboard AddNewAdboard()
		{
            int index = -1;
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                if (null == SearchAdboard(i))
                {
                    index = i;
                    break;
                }
            }
            if (index < 0)	// end der list reached
                return null;
            Adboard newAdboard = new Adboard(index);
            this.Add(newAdboard);
            return newAdboard;
		}

		public void RemoveAdboard( Adboard adboard )
		{
			this.Remove( adboard );
		}
	}
}
