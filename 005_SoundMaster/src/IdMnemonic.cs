/*
 * Maps integer ids to names in two parallel fixed-size arrays filled in insertion order, and fills
 * a ComboBox with the names so a selection can be turned back into an id.
 */
using System.IO; // For file IO.
using FifaFileLibrary07; // Needed for FifaUtil and FifaFile class
using System.Windows.Forms; // For ToolTip and Combo

namespace SoundMaster
{
	public class IdMnemonic
	{
		int[] m_Identifiers;
		string[] m_Mnemonics;
		int m_NEntries;
		public IdMnemonic(int length)
		{
			m_Identifiers = new int[length];
			m_Mnemonics = new string[length];
			m_NEntries = 0;
		}
		public bool Add(int id, string s)
		{
			// Once the capacity set by the constructor is reached, the entry is dropped and false
			// returned.
			if (m_NEntries == m_Identifiers.Length) return false;
			m_Identifiers[m_NEntries] = id;
			m_Mnemonics[m_NEntries] = s;
			m_NEntries++;
			return true;
		}
		/// <summary>
		/// Linear search: with duplicate names the first added wins, and no match gives -1.
		/// </summary>
		public int GetId(string mnemonic)
		{
			for (int i = 0; i < m_NEntries; i++)
			{
				if (m_Mnemonics[i]== mnemonic) return m_Identifiers[i];
			}
			return -1;
		}
		public string GetMnemonic(int id)
		{
			for (int i = 0; i < m_NEntries; i++)
			{
				if (m_Identifiers[i] == id) return m_Mnemonics[i];
			}
			return "Undefined";
		}
		public void InitializeCombo(ComboBox combo)
		{
			combo.Items.Clear();
			combo.Sorted = false;
			for (int i = 0; i < m_NEntries; i++)
			{
				combo.Items.Add(m_Mnemonics[i]);
			}
			// Now sort it alphabetically
			combo.Sorted = true;
		}
		public int GetId(ComboBox combo)
		{
			string s = (string)combo.SelectedItem;
			return GetId(s);
		}
	}
}
