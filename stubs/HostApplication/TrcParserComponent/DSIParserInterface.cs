// Stand-in for the host program's TRC parser (COM): loads an application the host knows and builds its
// TRC tree.
using torneTec.Swamp;
using torneTec.VariableManager;

namespace torneTec.TrcParserComponent
{
    public class DSIParserInterface
    {
        internal const string IID = "{20285603-5749-11D1-9806-00609777269C}";

        private readonly ApplicationClass m_Host;
        private readonly SignalTrees m_SignalTrees;

        internal DSIParserInterface(ApplicationClass Host, SignalTrees SignalTrees)
        {
            m_Host = Host;
            m_SignalTrees = SignalTrees;
        }

        /// <summary>
        /// Loads the application of the SDF file; returns 0 on success, 1 if the host does not know it.
        /// </summary>
        public int Load(string SDFFilePath)
        {
            RealTimeApplication application = m_Host.FindApplication(SDFFilePath);
            if (application == null)
                return 1;
            m_SignalTrees.Add(SDFFilePath, new DSITrcTree(application));
            return 0;
        }
    }
}
