using System.Collections;

namespace FifaFileLibrary07
{
	/// <summary>
	/// FifaConfiguration is a list of IniFile objects
	/// </summary>
	public class FifaConfiguration : ArrayList
	{
		public FifaConfiguration()
		{
        }

        /// <summary>
        /// Search for a parameter in an existing list of INI files.
        /// </summary>
        public Parameter SearchParameter(string parameterName)
        {
            // Files are searched in list order, so the first file holding the name wins; null
            // means no file has it.
            foreach (IniFile iniFile in this)
            {
                Parameter parameter = iniFile.SearchParameter(parameterName);
                if (parameter != null)
                {
                    return parameter;
                }
            }
            return null;
        }
	}
}
