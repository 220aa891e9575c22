using System.Collections;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// A list of Line objects. When present, the header is the first line, followed by parameters,
	/// comments and blank lines.
	/// </summary>
	public class Section : ArrayList
	{
        private IniFile m_ParentIniFile;
        private string m_Name;

        public IniFile ParentIniFile { get { return m_ParentIniFile; } set { m_ParentIniFile = value; } }
        public string Name { get { return m_Name; } }

		public Section(IniFile iniFile, string name)
		{
            m_ParentIniFile = iniFile;
            m_Name = name;
            // An empty or null name adds no header line, which gives the leading unnamed section
            // of a file.
            if (m_Name != null && m_Name != "")
            {
                //--- Create a Line ---
                Line line = new Line(this, m_Name);
                //--- Add it to this Section object
                this.Add(line);
            }
		}

        /// <summary>
        /// Clone an existing section
        /// </summary>
        public string Load(Section section)
        {
            // Clears the header line the constructor added, because the source's lines already
            // include their own header.
            this.Clear();
            m_Name = section.m_Name;
            foreach (Line srcLine in section)
            {
                Line dstLine = new Line(this, srcLine.ToString().TrimEnd('\r', '\n'));
                this.Add(dstLine);
            }
            return null;
        }

        /// <summary>
        /// Reads until EOF or the next header and returns that header's text for the caller to
        /// start the next section, or null at EOF. The returned header is not added here.
        /// </summary>
        public string Load(StreamReader r)
        {
            // True once this section has its name or any line. Only a header on the very first line
            // of an unnamed section names it, and any later header ends it.
            bool gotHeader = m_Name != null && m_Name != "";
            string line = null;

            do
            {
                //--- Get the stream position for this line for debugging later ---
                var pos = r.BaseStream.Position;
                //--- Read line from the stream ---
                line = r.ReadLine();
                //--- Break loop if we got to EOF
                if( line == null )
                {
                    // Lines read before EOF stay in this section; the caller still adds it and
                    // stops.
                    return null;
                }
                //--- Create a Line ---
                Line oneLine = new Line(this, line);
                //--- If this was a section header line ---
                if (oneLine.HasSection)
                {
                    //--- If this is the first header found ---
                    if( !gotHeader )
                    {
						//--- Store the section's name in this object ---
						m_Name = oneLine.SectionText;
                    }
                    else
                    {
                        //--- Return the next section's name (Break loop) ---
                        return oneLine.SectionText;
                    }
                }
                //--- Set header found status ---
                gotHeader = true;
                //--- Add it to this Section object
                this.Add(oneLine);
            }
            while (line != null);
            return null;
        }

        public void Save(StreamWriter w)
        {
            foreach (Line line in this)
            {
                line.Save(w);
            }
        }

        /// <summary>
        /// Search for a specific parameter
        /// </summary>
        public Parameter SearchParameter(string parameterName)
        {
            foreach (Line line in this)
            {
                if (line.HasParameter && line.Parameter.Name == parameterName)
                {
                    return line.Parameter;
                }
            }
            return null;
        }

        /// <summary>
        /// Search for a parameter, and delete it if found
        /// </summary>
        public bool DeleteParameter(string parameterName)
        {
            foreach (Line line in this)
            {
                if (line.HasParameter && line.Parameter.Name == parameterName)
                {
                    // Removing inside foreach works only because the method returns at once;
                    // continuing the loop would throw on the changed list.
                    this.Remove(line);
                    return true;
                }
            }
            return false;
        }

    }
}
