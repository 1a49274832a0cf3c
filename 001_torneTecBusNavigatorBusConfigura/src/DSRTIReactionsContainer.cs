using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Container of reactions. Count is stored separately and is not kept in step with the list.
    /// </summary>
    public class DSRTIReactionsContainer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DSRTIReactionsContainer()
        {
            list = new List<DSRTIReactionSettings>();
        }

        private List<DSRTIReactionSettings> list;
        private Int16 count;

        /// <summary>
        /// Number of reactions in the container
        /// </summary>
        [XmlAttribute("attCount")]
        public Int16 Count
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
            }
        }
        /// <summary>
        /// Defines the reaction elements in the container
        /// </summary>
        [XmlElement("Reaction")]
        public DSRTIReactionSettings[] ReactionSettings
        {
            // Returns a copy of the internal list.
            get
            {
                DSRTIReactionSettings[] nsArray = new DSRTIReactionSettings[this.list.Count];
                this.list.CopyTo(nsArray);
                return nsArray;
            }
            // Replaces the existing entries with the assigned ones; null is ignored.
            set
            {
                if (value == null)
                { return; }
                this.list.Clear();
                foreach (DSRTIReactionSettings ns in value)
                {
                    this.list.Add(ns);
                }
            }
        }
    }
}
