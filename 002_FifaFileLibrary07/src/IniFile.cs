using System;
using System.Collections;
using System.IO;

namespace FifaFileLibrary07
{
	/// <summary>
	/// An INI file held as an ordered list of Section objects, which are written back in this same
	/// order on save.
	/// </summary>
	public class IniFile : ArrayList
	{
        private FifaFile m_FifaFile;
        private string m_TextFileName;

		public IniFile(FifaFile fifaFile)
		{
            m_FifaFile = fifaFile;
            Load(fifaFile);
		}

        public IniFile(string textFileName)
        {
            m_TextFileName = textFileName;
            Load(textFileName);
        }

        /// <summary>
        /// Reads sections until the stream ends. The first section starts unnamed, so lines before
        /// any header still belong to a section. Each later section starts from the header text
        /// returned by the previous one.
        /// </summary>
        public void Load(FifaFile fifaFile)
        {
            // A null file leaves the list unchanged and throws nothing.
            if (fifaFile != null)
            {
                //--- Get reader from the file ---
                StreamReader r = fifaFile.GetStreamReader();
                //--- Init next section name to empty ---
                string nextName = "";
                //--- Do the loop till EOF ---
                do
                {
                    //--- Instantiate a new section ---
                    Section section = new Section(this, nextName);
                    //--- Continue the load, and save the next section if EOF wasn't reached ---
                    nextName = section.Load(r);
                    //--- Add section to this IniFile object ---
                    this.Add(section);
                }
                while (nextName != null);
                //--- Release the reader ---
                fifaFile.ReleaseStreamReader(r);
            }
        }

        public void Load(string textFileName)
        {
            // A null name or a missing file leaves the list unchanged.
            if (textFileName != null && File.Exists(textFileName))
            {
                //--- Get reader from the file ---
                StreamReader r = new StreamReader(textFileName);
                //--- Init next section name to empty ---
                string nextName = "";
                //--- Do the loop till EOF ---
                do
                {
                    //--- Instantiate a new section ---
                    Section section = new Section(this, nextName);
                    //--- Continue the load, and save the next section if EOF wasn't reached ---
                    nextName = section.Load(r);
                    //--- Add section to this IniFile object ---
                    this.Add(section);
                }
                while (nextName != null);
                //--- Release the reader ---
                r.Close();
            }
        }

        /// <summary>
        /// Writes into the FifaFile given to the constructor, or into the text file it was built from.
        /// </summary>
        public void Save()
        {
            if (m_FifaFile == null)
            {
                Save(m_TextFileName);
                return;
            }
            // Writer size hint assuming about 80 characters per line, e.g. 3 sections of 10 lines
            // give 2400.
            int count = CountLines() * 80;
            StreamWriter w = m_FifaFile.GetStreamWriter(count, false);
            foreach (Section section in this)
            {
                section.Save(w);
            }
            m_FifaFile.ReleaseStreamWriter(w);
        }

        public void Save(string textFileName)
        {
            StreamWriter w = new StreamWriter(textFileName);
            foreach (Section section in this)
            {
                section.Save(w);
            }
            w.Close();
        }

        /// <summary>
        /// Header lines are counted too, since a section holds its header as a Line.
        /// </summary>
        private int CountLines()
        {
            int count = 0;
            foreach (Section section in this)
            {
                count += section.Count;
            }
            return count;
        }

        /// <summary>
        /// Search for a parameter in the sections of this INI file.
        /// </summary>
        public Parameter SearchParameter(string parameterName)
        {
            foreach (Section section in this)
            {
                Parameter parameter = section.SearchParameter(parameterName);
                if (parameter != null)
                {
                    return parameter;
                }
            }
            return null;
        }

        /// <summary>
        /// Search for a parameter, and delete it if found
        /// </summary>
        public bool DeleteParameter(string parameterName)
        {
            // Only the first match is deleted, searching sections in order.
            foreach (Section section in this)
            {
                if (section.DeleteParameter(parameterName))
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// Search for a section in this INI file.
        /// </summary>
        public Section SearchSection(string sectionName)
        {
            // Names compare exactly and include the brackets kept from the header, e.g. "[Game]".
            foreach (Section section in this)
            {
                if (section.Name == sectionName)
                {
                    return section;
                }
            }
            return null;
        }

        /// <summary>
        /// The copy is not added to this file. Its lines are rebuilt from text, so editing it
        /// leaves the source untouched.
        /// </summary>
        public Section CloneSection(string sectionName)
        {
            foreach (Section srcSection in this)
            {
                if (srcSection.Name == sectionName)
                {
                    Section dstSection = new Section(this, sectionName);
                    dstSection.Load(srcSection);
                    return dstSection;
                }
            }
            return null;
        }

        public void ReplaceSection(string sectionName, Section newSection)
        {
            Section section = SearchSection(sectionName);
            if (section != null)
            {
                this.ReplaceSection(section, newSection);
            }
        }

        public void ReplaceSection(Section oldSection, Section newSection)
        {
            // Replaces in place so save order is kept. A section not held in this list is ignored.
            int index = this.IndexOf(oldSection);
            if (index >= 0)
            {
                // Re-parent first so the inserted section points at the file that now holds it.
                newSection.ParentIniFile = this;
                this.RemoveAt(index);
                this.Insert(index, newSection);
            }
        }
        /// <summary>
        /// duplicate all sections of the source IniFile into this IniFile
        /// </summary>
        /// <param name="srcIniFile"></param>
        public void Duplicate(IniFile srcIniFile)
        {
            // Sections whose names exist here are replaced in place; the others are added at the
            // end. Each gets a fresh copy, so no Line objects are shared.
            foreach (Section srcSection in srcIniFile)
            {
                Section dstSection = srcIniFile.CloneSection(srcSection.Name );
                if (SearchSection(srcSection.Name) != null)
                    this.ReplaceSection( srcSection.Name, dstSection);
                else
                {
                    dstSection.ParentIniFile = this;
                    this.Add(dstSection);
                }
            }

        }
	}
}
