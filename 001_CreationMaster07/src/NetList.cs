/*
 * Keeps an entry for each id whose archive file exists, scanning from minId up to but not
 * including maxId, with file names taken from Net.NetFileName. It can also hand out the lowest
 * free id in that range.
 */
using System.Collections.Generic;

using FifaFileLibrary07;

namespace CreationMaster07
{
    public class NetList : System.Collections.ArrayList
    {
        int m_MinId;
        int m_MaxId;

        public NetList(int minId, int maxId)
        {
            m_MinId = minId;
            m_MaxId = maxId;
            Capacity = maxId - minId + 1;
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                string nF = Net.NetFileName(i);
                if (CM07.m_FatFile.IsArchivedFilePresent(nF))
                {
                    Net n = new Net(i);
                    this.Add(n);
                }
            }
        }

        public Net SearchNet(int netId)
        {
            foreach (Net n in this)
            {
                if (n.m_NetId == netId)
                { return n; }
            }
            return null;
        }

        public Net AddNewNet()
        {
            int netId = -1;
            // Takes the lowest id that is not in the list, and returns null when every id in the
            // range is taken. Only the list changes; no file is written.
            for (int i = m_MinId; i < m_MaxId; i++)
            {
                if (this.SearchNet(i) == null)
                {
                    netId = i;
                    break;
                }
            }
            if (netId < 0)
            { return null; }
            Net n = new Net(netId);
            this.Add(n);
            return n;
        }

        public void RemoveNet(Net net)
        {
            this.Remove(net);
        }
    }
}
