/*
 * Read-only, COM-visible name and value entry. Both are fixed at construction and can be reached
 * only through the explicit IBnPhysicalSignalVNPair members, not through the class type.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    using System.Runtime.InteropServices;

    using torneTec.BusNavigator.Automation.Internal;

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CANPhysicalSignalVNPair : IBnPhysicalSignalVNPair
    {
        /// <summary>
        /// The value is stored as given, so callers scale raw values first, as
        /// CANPhysicalSignalVNPairs does with its factor and offset.
        /// </summary>
        public CANPhysicalSignalVNPair(string vnPairName, double vnPairValuePhysical)
        {
            m_SignalName = vnPairName;
            m_signalValue = vnPairValuePhysical;
        }

        double IBnPhysicalSignalVNPair.Value
        {
            get { return m_signalValue; }
        }

        string IBnPhysicalSignalVNPair.Name
        {
            get { return m_SignalName; }
        }

        private double m_signalValue;
        private string m_SignalName = String.Empty;

        bool IBnPhysicalSignalVNPair.Selected
        {
            get
            {
                return false;
            }
            set
            {
                
            }
        }
    }
}
