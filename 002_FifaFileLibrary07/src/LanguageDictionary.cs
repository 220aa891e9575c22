/*
 * Loads the key and text of each record in the language table into a list of LanguageEntry items.
 * Save writes the list back over that table, resized to the list's count, in list order.
 */
using System;

namespace FifaFileLibrary07
{
    public class LanguageDictionary : System.Collections.ArrayList
    {
        private DbFile m_DbFile;
        private Table m_Table;

        public int m_Key;
        public string m_Text;

        public LanguageDictionary(DbFile langDb)
        {
            m_DbFile = langDb;
            if (m_DbFile == null) return;

            m_Table = langDb.Table[TI.lang];
            if (m_Table == null) return;

            // Leaves room for 100 added entries, e.g. 2000 records gives capacity 2100.
            Capacity = m_Table.NRecords + 100; // 100 reserve
            foreach (Record t_Record in m_Table.Records)
            {
                this.Add(new LanguageEntry(t_Record.KeyField[0], t_Record.StringField[0]));
            }
        }

        public void Save()
        {
            int index = 0;

            // fast save
            m_Table.ResizeRecords(this.Count);
            foreach (LanguageEntry le in this)
            {
                m_Table.Records[index].KeyField[0] = le.m_Key;
                m_Table.Records[index++].StringField[0] = le.m_Text;
            }
        }
    }
}
