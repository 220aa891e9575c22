namespace FifaFileLibrary07
{
	/// <summary>
	/// A name=value pair of an INI line; Line has already taken the blanks out of both.
	/// </summary>
	public class Parameter
	{
		private string m_Name;
		private string m_Value;

		public string Name { get { return m_Name; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public Parameter(string name, string value)
		{
			m_Name = name;
			m_Value = value;
		}

		public override string ToString()
		{
			return m_Name + "=" + m_Value;
		}
	}
}
