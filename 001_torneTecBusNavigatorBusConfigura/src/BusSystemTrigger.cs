using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.BusNavigator;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for the torneTec bus system trigger
    /// </summary>
    public class BusSystemTrigger
    {
        #region Properties

        List<TrcFeature> triggerEvents = new List<TrcFeature>();
        /// <summary>
        /// Gets or sets the trigger event collection
        /// </summary>
        [XmlElement("TriggerEvent")]
        public List<TrcFeature> TriggerEvent
        {
            get
            {
                return triggerEvents;
            }
            set
            {
                // Null is ignored so TriggerEvent is never null.
                if (value == null)
                {
                    return;
                }
                triggerEvents = value;
            }
        }
        #endregion
    }
}
