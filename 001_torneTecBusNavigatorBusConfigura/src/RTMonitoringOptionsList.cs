/*
 * Keeps at most one real-time monitoring options object per protocol type, exposed to COM through
 * IBnRTMonitoringOptionsList. Add creates an entry on the first request for a type, handing it the
 * parent's global monitor registry path and the current parent, and returns the existing entry on
 * later requests. Set Parent before calling Add, because new entries copy it then; changing Parent
 * afterwards does not touch entries already created.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.Automation;
using System.Runtime.InteropServices;
using System.Collections;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RTMonitoringOptionsList : IBnRTMonitoringOptionsList, IRTMonitoringOptionsListInternal
    {
        Dictionary<ProtocolType, IBnRTMonitoringOptions> m_Dict = new Dictionary<ProtocolType, IBnRTMonitoringOptions>();

        object m_Parent;

        #region IBnRTMonitoringOptionsList Members

        int IBnRTMonitoringOptionsList.Count
        {
            get { return m_Dict.Count; }
        }

        object IBnRTMonitoringOptionsList.Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        IBnRTMonitoringOptions IBnRTMonitoringOptionsList.Item(ProtocolType type)
        {
            if (m_Dict.ContainsKey(type))
            {
                return m_Dict[type];
            }
            // Absent types give null rather than throwing.
            return null;
        }

        #endregion

        #region IRTMonitoringOptionsListInternal Members
        public void Clear()
        {
            m_Dict.Clear();
        }

        public IBnRTMonitoringOptions Add(ProtocolType type)
        {
            IBnRTMonitoringOptions rtMonOption = (this as IBnRTMonitoringOptionsList).Item(type);
            if (rtMonOption == null)
            {
                rtMonOption = new RTMonitoringOptions(type, GetRegistryPath());
                rtMonOption.Parent = m_Parent;
                m_Dict.Add(type, rtMonOption);
            }
            return rtMonOption;
        }

        private string GetRegistryPath()
        {
            IBnBusConfiguration busConfig = m_Parent as IBnBusConfiguration;
            if (busConfig != null)
            {
                return busConfig.GlobalMonitorRegistryPath;
            }
            // Without an IBnBusConfiguration parent the options are created with an empty registry
            // path.
            return string.Empty;
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IBnRTMonitoringOptionsList.GetEnumerator()
        {
            // Enumerates only the option objects, not their protocol keys.
            return m_Dict.Values.GetEnumerator();
        }

        #endregion
    }
}
