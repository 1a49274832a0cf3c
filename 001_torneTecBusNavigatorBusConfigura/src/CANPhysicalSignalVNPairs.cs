/*
 * COM-visible list of value-name pairs for one signal, with each value converted to physical
 * units. The constructor stores the signal, factor and offset, then fills the list once, so later
 * changes to the signal's database entries are not picked up. Lookup by name walks the list.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;

    using torneTec.BusNavigator.Automation.Internal;

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CANPhysicalSignalVNPairs : System.Collections.ArrayList, IBnPhysicalSignalVNPairs
    {
        public CANPhysicalSignalVNPairs(DSRTISignal dsRTISignal, double factor, double offset)
        {
            m_Signal = dsRTISignal;
            m_factor = factor;
            m_offset = offset;
            // This call must come last, because population reads m_Signal, m_factor and m_offset.
            this.PopulateVNPairsCollection();
        }

        /// <summary>
        /// Empty list of a signal that has no RTI signal behind it (a user database signal).
        /// </summary>
        public CANPhysicalSignalVNPairs(object parent)
            : this(null, 0, 0)
        {
        }

        /// <summary>
        /// Linear search that compares each pair's Name with Name.ToString(); the first match wins,
        /// and null is returned when nothing matches.
        /// </summary>
        IBnPhysicalSignalVNPair IBnPhysicalSignalVNPairs.Item(object Name)
        {
            IBnPhysicalSignalVNPair pair = null;
            foreach (IBnPhysicalSignalVNPair item in this)
            {
                if (item.Name == Name.ToString())
                {
                    pair = item;
                    break;
                }
            }
            return pair;
        }

        private void PopulateVNPairsCollection()
        {
            // Without a signal, database signal or value-name container the list stays empty, as
            // it does for the parent-only constructor.
            if (this.IsValidVNPairs())
            {
                List<DSSignalValueNamePair> list = m_Signal.DBSignal.VNPContainer.VNPList;
                foreach (DSSignalValueNamePair pair in list)
                {
                    string vnName = pair.Name;
                    int intValue =
                        System.Convert.ToInt32(pair.Value, NumberFormatInfo.InvariantInfo);
                    // The raw value is scaled linearly: raw 3 with factor 0.5 and offset 10 gives
                    // 3 * 0.5 + 10 = 11.5.
                    double physicalValue = (intValue * m_factor) + m_offset;
                    CANPhysicalSignalVNPair vnPair = new CANPhysicalSignalVNPair(vnName, physicalValue);
                    if (vnPair != null)
                    {
                        this.Add(vnPair);
                    }
                }
            }
        }

        private bool IsValidVNPairs()
        {
            return ((((m_Signal != null) && (m_Signal.DBSignal != null))
                && !(null == m_Signal.DBSignal.VNPContainer)));
        }

        private DSRTISignal m_Signal;
        private double m_factor;
        private double m_offset;
    }
}
