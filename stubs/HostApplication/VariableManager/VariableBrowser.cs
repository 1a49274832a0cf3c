// Stand-in for the host program's variable browser (COM): the loaded applications, the platform each
// is assigned to, and the parameter access.
using System;
using torneTec.DSParAccessLib;
using torneTec.Swamp;
using torneTec.TrcParserComponent;

namespace torneTec.VariableManager
{
    public class VariableBrowser
    {
        internal const string IID = "{F760D744-0B39-11D2-9546-00609777269C}";

        private readonly ApplicationClass m_Host;
        private readonly DSParAccess m_ParAccess;

        internal VariableBrowser(ApplicationClass Host)
        {
            m_Host = Host;
            SignalTrees = new SignalTrees();
            m_ParAccess = new DSParAccess(Host, SignalTrees);
        }

        public SignalTrees SignalTrees { get; }

        public object GetInterfaceByString(string InterfaceId)
        {
            if (String.Compare(InterfaceId, DSParAccess.IID, true) != 0)
                throw new ArgumentException("The variable browser has no interface " + InterfaceId);
            return m_ParAccess;
        }

        /// <summary>
        /// Assigns the loaded application to a registered platform, or to "NoBoard".
        /// </summary>
        public bool AssignPlatform(string SDFFilePath, string BoardName)
        {
            DSITrcTree tree = SignalTrees.Find(SDFFilePath);
            string platform = String.Compare(BoardName, DSITrcTree.NoBoard, true) == 0 ? DSITrcTree.NoBoard : m_Host.FindPlatform(BoardName);
            if (tree == null || platform == null)
                return false;
            tree.BoardName = platform;
            return true;
        }
    }
}
