using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds the information one filter condition within a filter
    /// </summary>
    public class UAFilterCondition
    {
        #region member
        private FilterConditionBehavior m_FilterConditionBehavior;
        private Direction m_Direction;
        private string m_NetworkNodeName;
        private uint m_MessageID;
        private Range m_Range;
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the activation of the filtercondition
        /// </summary>
        [XmlAttribute("FilterConditionBehavior")]
        public FilterConditionBehavior FilterConditionBehavior
        {
            get { return m_FilterConditionBehavior; }
            set { m_FilterConditionBehavior = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public UAFilterCondition()
        {
            // Constructor defaults apply before XML values are read; elements missing from the
            // file keep these values.
            NetworkNodeName = string.Empty;
            // uint.MaxValue is the initial message ID when none has been set.
            MessageID = uint.MaxValue;
            Range = new Range();
            UAControllerIDs = new List<int>();
        }
        /// <summary>
        /// Gets sets the direction of the filtercondition
        /// </summary>
        [XmlAttribute("Direction")]
        public Direction Direction
        {
            get { return m_Direction; }
            set { m_Direction = value; }
        }

        /// <summary>
        /// Gets or sets the name of the target network node name
        /// </summary>
        [XmlElement("NetworkNodeName")]
        public string NetworkNodeName
        {
            get { return m_NetworkNodeName; }
            set { m_NetworkNodeName = value; }
        }
        /// <summary>
        /// Gets or sets the targeted MsgID
        /// </summary>
        [XmlElement("MessageID")]
        public uint MessageID
        {
            get { return m_MessageID; }
            set { m_MessageID = value; }
        }
        /// <summary>
        /// Gets or sets the range definition to filter for
        /// </summary>
        [XmlElement("Range")]
        public Range Range
        {
            get { return m_Range; }
            set { m_Range = value; }
        }
        /// <summary>
        /// Each ID is written as a repeated ControllerID element with no wrapper element.
        /// </summary>
        [XmlElement("ControllerID")]
        public List<int> UAControllerIDs
        {
            get;
            set;
        }
        #endregion
    }
}
