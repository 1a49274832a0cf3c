// Stand-in for a component of the host program (COM): hands out the interface it implements by its id.
using System;

namespace torneTec.Swamp
{
    public class DSIComponent
    {
        private readonly string m_InterfaceId;
        private readonly object m_Interface;

        internal DSIComponent(string InterfaceId, object Interface)
        {
            m_InterfaceId = InterfaceId;
            m_Interface = Interface;
        }

        public object GetComponentInterfaceByString(string InterfaceId)
        {
            if (String.Compare(InterfaceId, m_InterfaceId, true) != 0)
                throw new ArgumentException("The component has no interface " + InterfaceId);
            return m_Interface;
        }
    }
}
