// Stand-in for the host program's list of loaded applications (COM): the TRC tree of each by its SDF path.
using System;
using System.Collections.Generic;
using torneTec.TrcParserComponent;

namespace torneTec.VariableManager
{
    public class SignalTrees
    {
        private readonly Dictionary<string, DSITrcTree> m_Trees = new Dictionary<string, DSITrcTree>(StringComparer.OrdinalIgnoreCase);

        public DSITrcTree Item(string SDFFilePath)
        {
            DSITrcTree tree = Find(SDFFilePath);
            if (tree == null)
                throw new ArgumentException("Application not loaded: " + SDFFilePath);
            return tree;
        }

        internal void Add(string SDFFilePath, DSITrcTree Tree)
        {
            m_Trees[SDFFilePath] = Tree;
        }

        internal DSITrcTree Find(string SDFFilePath)
        {
            DSITrcTree tree = null;
            if (SDFFilePath != null)
                m_Trees.TryGetValue(SDFFilePath, out tree);
            return tree;
        }
    }
}
