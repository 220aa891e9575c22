namespace CreationMaster07
{
    /// <summary>An adboard set (three images or more in one file), listed by AdboardList.</summary>
    public class Adboard
    {
        public int m_AdboardId;

        public Adboard(int adboardId)
        {
            m_AdboardId = adboardId;
        }

        public override string ToString()
        {
            return "Adboard n. " + FifaFileLibrary07.FifaUtil.PadBlanks(m_AdboardId.ToString(), 3);
        }

        public static string AdboardFileName(int adboardId)
        {
            // Example: id 12 gives "t7__12.fsh".
            return "t7__" + adboardId + ".fsh";
        }

        public static bool SetAdboard(int adboardId, FifaFileLibrary07.Fsh fsh)
        {
            return CM07.ImportFshIntoZdataAs(fsh, AdboardFileName(adboardId));
        }
    }
}
