/*
 * Pairs a signal's TX settings and RX settings, written as TX and RX child elements inside the
 * STRC element of DSRTISignal. Neither is created here, so both start null.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTISignalTRCContainer
    {
        private DSRTISignalTXSettings tx;
        [XmlElement("TX")]
        public DSRTISignalTXSettings TX
        {
            get
            {
                return this.tx;
            }
            set
            {
                this.tx = value;
            }
        }
        private RTISignalRXSettings rx;
        [XmlElement("RX")]
        public RTISignalRXSettings RX
        {
            get
            {
                return rx;
            }
            set
            {
                rx = value;
            }
        }
    }
}
