/*
 * Holds an integer key paired with text, both set at construction.
 */
namespace FifaFileLibrary07
{
	public class LanguageEntry
	{
		public int    m_Key;
		public string m_Text;
		public LanguageEntry(int key, string text)
		{
			m_Key = key;
			m_Text = text;
		}
	}
}
