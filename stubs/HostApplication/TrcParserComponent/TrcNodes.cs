// Stand-in for the child nodes of a node of the host program's TRC tree (COM).
using System.Collections.Generic;

namespace torneTec.TrcParserComponent
{
    public class TrcNodes
    {
        private readonly List<DSITrcNode> m_Nodes = new List<DSITrcNode>();

        public int Count
        {
            get { return m_Nodes.Count; }
        }

        /// <summary>
        /// The node at the index, from 0.
        /// </summary>
        public DSITrcNode Item(int Index)
        {
            return m_Nodes[Index];
        }

        internal DSITrcNode Add(DSITrcNode Node)
        {
            m_Nodes.Add(Node);
            return Node;
        }

        internal DSITrcNode Find(string Name)
        {
            return m_Nodes.Find(node => node.Name == Name);
        }
    }
}
