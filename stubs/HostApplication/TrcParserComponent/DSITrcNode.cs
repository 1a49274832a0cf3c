// Stand-in for a node of the host program's TRC tree (COM).
namespace torneTec.TrcParserComponent
{
    public class DSITrcNode
    {
        private readonly DSITrcNode m_Parent;

        internal DSITrcNode(DSITrcNode Parent, string Name)
        {
            m_Parent = Parent;
            this.Name = Name;
        }

        internal string Name { get; }

        public TrcNodes ChildNodes { get; } = new TrcNodes();

        /// <summary>
        /// The path of the node with quoted names: "a"/"b".
        /// </summary>
        public string GetPathName()
        {
            string name = "\"" + Name + "\"";
            return m_Parent.m_Parent == null ? name : m_Parent.GetPathName() + "/" + name;
        }
    }
}
