// Stand-in for the host program's TRC tree of a loaded application (COM): the nodes built from the
// variable paths, the keywords and the platform the application is assigned to.
using torneTec.Swamp;

namespace torneTec.TrcParserComponent
{
    public class DSITrcTree
    {
        internal const string NoBoard = "NoBoard";

        private readonly DSITrcNode m_Root = new DSITrcNode(null, null);

        internal DSITrcTree(RealTimeApplication Application)
        {
            this.Application = Application;
            Keywords = new TrcKeywords(Application.SamplingPeriod);
            BoardName = NoBoard;
            foreach (string path in Application.Variables.Keys)
            {
                DSITrcNode node = m_Root;
                foreach (string name in path.Split('/'))
                    node = node.ChildNodes.Find(name) ?? node.ChildNodes.Add(new DSITrcNode(node, name));
            }
        }

        internal RealTimeApplication Application { get; }

        /// <summary>
        /// The platform the application is assigned to ("NoBoard" if none).
        /// </summary>
        public string BoardName { get; internal set; }

        public TrcKeywords Keywords { get; }

        /// <summary>
        /// The node of the path ("a"/"b" or a/b), or null.
        /// </summary>
        public DSITrcNode GetNodeByName(string Name)
        {
            DSITrcNode node = m_Root;
            foreach (string name in Name.Replace("\"", "").Split('/'))
            {
                node = node.ChildNodes.Find(name);
                if (node == null)
                    break;
            }
            return node;
        }
    }
}
