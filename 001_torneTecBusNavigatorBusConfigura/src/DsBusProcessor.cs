using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// hold the specific informations of a processor
    /// </summary>
    public class DsBusProcessor
    {
        /// <summary>
        /// private member holds the name of the processor
        /// </summary>
        private string m_Name = string.Empty;
        /// <summary>
        /// private member holds the dscansystem for canconfiguration
        /// </summary>
        private DsCANSystem m_CANSystem;
        /// <summary>
        /// private member holds the dslinsystem for linconfiguration
        /// </summary>
        private LINSystem m_LINSystem;
        /// <summary>
        /// gets the processorname
        /// </summary>
        [XmlAttribute("attName")]
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// gets the dscansystems
        /// </summary>
        [XmlElement("CANSystem")]
        public DsCANSystem CANSystem
        {
            get
            {
                return m_CANSystem;
            }
            set
            {
                m_CANSystem = value;
            }
        }
        /// <summary>
        /// gets the dslinsystems
        /// </summary>
        [XmlElement("LINSystem")]
        public LINSystem LINSystem
        {
            get
            {
                return m_LINSystem;
            }
            set
            {
                m_LINSystem = value;
            }
        }
        #region Initialization

        /// <summary>
        /// Path adjustment only runs when more than one processor exists and this processor has a
        /// non-empty name; with one processor the paths stay as loaded.
        /// </summary>
        private void AdjustMpPaths(int processorCount, string processorName)
        {

            if (processorCount <= 1) return;
            // Throws if processorName is null, because Length is read directly.
            if (processorName.Length == 0) return;
            AdjustBusPaths pathAdjuster = new AdjustBusPaths();
            // Either bus system may be missing from the XML, so each one is adjusted only when
            // present.
            if (m_CANSystem != null)
            {
                pathAdjuster.AdjustCanPaths(m_CANSystem.RTIList, processorName);
            }
            if (m_LINSystem != null)
            {
                pathAdjuster.AdjustLinPaths(m_LINSystem.LINBusSystem, processorName);
            }
        }

        /// <summary>
        /// Called to Init the BusConfigurationDocument
        /// </summary>
        /// <param name="processorCount"></param>
        /// <returns></returns>
        public bool Init(int processorCount)
        {
            // Paths are adjusted before the systems are initialised, so Init sees the
            // processor-specific paths.
            AdjustMpPaths(processorCount, this.Name);
            bool ret = false;
            if (m_CANSystem != null)
            {
                // With only CAN present, the result is the CAN result.
                ret = m_CANSystem.Init();
            }
            if (m_LINSystem != null)
            {
                // When both systems exist, the returned value is true only if both succeed.
                // With neither present, Init returns false.
                ret = m_LINSystem.Init() && (m_CANSystem == null || ret);
            }
            return ret;
        }
        #endregion
    }
}
