using System;
using System.IO;

namespace FifaFileLibrary07
{
	public class Line
	{
        private Section m_ParentSection;
        // These bools will hold whether the line had comment, parameter, or section in it
        private bool m_HasComment;
        private bool m_HasParameter;
        private bool m_HasSection;
        // the following fields will contain the strings found in the line
        private string m_CommentText;
        private string m_SectionText;
        private Parameter m_Parameter;

        // Use these properties to see whether the line has comment,parameter or section in it
        public bool HasComment { get { return m_HasComment; } }
        public bool HasParameter { get { return m_HasParameter; } }
        public bool HasSection { get { return m_HasSection; } }

        // Use these properties to read comment, parameter or section from the line
        public string CommentText { get { return m_CommentText; } }
        public string SectionText { get { return m_SectionText; } }
        public Parameter Parameter { get { return m_Parameter; } }

		public Line(Section section, string text)
		{
            m_ParentSection = section;
            m_HasComment = m_HasParameter = m_HasSection = false;
			Parse(text);
		}

        private void Parse(string text)
        {
			// An empty line leaves all flags false, and ToString writes just a line break.
			if( text.Length == 0 )
			{
				return;
			}

            // The comment keeps its slashes and is cut off before the line is searched for a
            // parameter or header.
            int commentStart = text.IndexOf("//");	// Identify index of comment
											// ignore everything before
			if( commentStart >= 0 )
            {
                m_HasComment = true;
                m_CommentText = text.Substring(commentStart);
                if (commentStart == 0)
                {
                    return; // we found whole line is comment, we are done
                }

                text = text.Substring(0, commentStart);
            }

            // The last '=' splits name from value, e.g. "a=b=c" gives name "a=b" and value "c".
            int parameterPos = text.LastIndexOf("=");	// identify index of parameter

            if (parameterPos >= 0)
            {
                string paramName;
                string paramValue;

                text.Remove(0, 1);

                paramName = text.Substring(0, parameterPos);
                // Every space and tab is removed, not just trimmed, so "max goals = 5" gives name
                // "maxgoals" and value "5".
                paramName = RemoveSpaces(paramName);

                paramValue = text.Substring(parameterPos + 1);
                paramValue = RemoveSpaces(paramValue);

                m_Parameter = new Parameter(paramName, paramValue);
                m_HasParameter = true;

                return; // done parsing
            }

            //--- Ok this wasn't a comment or a parameter, it is probably a section header
			int startSectionIndex = text.LastIndexOf("[");		// identify index of section
            int endSectionIndex = text.LastIndexOf("]");		// identify index of section
			// Text from the last '[' to the last ']' is kept with its brackets, e.g. "[Game]"
			// stays "[Game]".
			if( startSectionIndex >= 0 && endSectionIndex >= 0 )
            {
				m_SectionText = text.Substring(startSectionIndex, (endSectionIndex-startSectionIndex)+1);
                m_HasSection = true;
			}
            else
            {
                return; // done parsing
            }
   
        }
        
        /// <summary>
        /// Remove extra spaces around the value or name
        /// </summary>
        private string RemoveSpaces(string text)
        {
			// Removes every space first, then every tab, one character per pass.
			int si;
			// Get rid of spaces and tabs
			for( si=0;; text = text.Remove(si,1) )
			{
				if( (si = text.IndexOf(' ')) < 0 )
					break;
			}

			for( si=0;; text = text.Remove(si,1) )
			{
				if( (si = text.IndexOf((char)0x9)) < 0 )		// Chech for the tab
					break;
			}
            return text;
        }

        public void Save(StreamWriter w)
        {
            w.Write(ToString());
        }

        /// <summary>
        /// Output is rebuilt from the parsed parts, so the original spacing is lost. Only a
        /// parameter gets a space before its comment.
        /// </summary>
        public override string ToString()
        {
            string line = "";
            if (m_HasSection)
            {
                line = m_SectionText;
            }
            if (m_HasParameter)
            {
                line = m_Parameter.ToString();
            }
            if (m_HasComment)
            {
                if (m_HasParameter)
                {
                    line += " ";
                }
                line += m_CommentText;
            }
            // Always CRLF, whatever line endings the input used.
            line += "\r\n";
            return line;
        }
	}
}
