/*
 * Names, reads and writes goal net textures in the game's zdata archives by net id. NetFileName
 * builds the archived name, GetNet reads it as a bitmap, and the two SetNet overloads import
 * either a bitmap or a ready Fsh under that same name.
 */
namespace CreationMaster07
{
    /// <summary>A goal net texture, listed by NetList.</summary>
    public class Net
    {
        public int m_NetId;

        public Net(int netId)
        {
            m_NetId = netId;
        }

        public override string ToString()
        {
            return "Net n. " + FifaFileLibrary07.FifaUtil.PadBlanks(m_NetId.ToString(), 3);
        }

        public static string NetFileName(int netId)
        {
            // Example: id 3 gives "t8__3.fsh".
            return "t8__" + netId + ".fsh";
        }

        public static System.Drawing.Bitmap GetNet(int netId)
        {
            return CM07.GetBmpFromZdata(NetFileName(netId), 0);
        }

        public static bool SetNet(int netId, System.Drawing.Bitmap bitmap)
        {
            // The pattern is NetFileName's format with # where the net id goes.
            return CM07.ImportBmpIntoZdata("t8__#.fsh", netId, bitmap);
        }

        public static bool SetNet(int netId, FifaFileLibrary07.Fsh fsh)
        {
            return CM07.ImportFshIntoZdataAs(fsh, NetFileName(netId));
        }
    }
}
