/*
 * Holds five nested message variables, each mapped by XmlSerializer to a child element named after
 * its property: DPPF, SA, PS, ID and Switch. None is created here, so any of them may be null.
 * XmlSerializer leaves out a null element when writing, and leaves the property null when the
 * element is missing on reading.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIMessageAdjustIDSettings : DSRTIMessageVariable
    {
        private DSRTIMessageVariable dppf;
        [XmlElement("DPPF")]
        public DSRTIMessageVariable DPPF
        {
            get
            {
                return this.dppf;
            }
            set
            {
                this.dppf = value;
            }
        }
        private DSRTIMessageVariable sa;
        [XmlElement("SA")]
        public DSRTIMessageVariable SA
        {
            get
            {
                return this.sa;
            }
            set
            {
                this.sa = value;
            }
        }
        private DSRTIMessageVariable ps;
        [XmlElement("PS")]
        public DSRTIMessageVariable PS
        {
            get
            {
                return this.ps;
            }
            set
            {
                this.ps = value;
            }
        }
        private DSRTIMessageVariable id;
        [XmlElement("ID")]
        public DSRTIMessageVariable ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        /// <summary>
        /// Like the other four setters, this one stores the reference as given, so the caller and
        /// this object share the same variable instance.
        /// </summary>
        private DSRTIMessageVariable theSwitch;
        [XmlElement("Switch")]
        public DSRTIMessageVariable Switch
        {
            get
            {
                return theSwitch;
            }
            set
            {
                theSwitch = value;
            }
        }
    }
}
