/*
 * Maps a controller element of the bus configuration XML. Board, channel and naming data and the
 * timing values are XML attributes. The same timing settings appear again as TrcFeature child
 * elements, along with variation, monitoring and visualization filter entries. The class holds no
 * logic, and XmlSerializer reads and writes every property through plain field access.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class BusSystemController
    {

        /// <summary>
        /// These plain values back the attributes. Each has a TrcFeature counterpart further down
        /// that is serialized as a child element.
        /// </summary>
        private int baudRate;
        private uint boardNumber;
        /// <summary>
        /// String fields start empty, so their attributes are written even when never set.
        /// visualizationFilter has no initializer and stays null, so its attribute is left out
        /// until it is assigned.
        /// </summary>
        private string boardType = string.Empty;
        private byte breakDelimiter;
        private byte breakLength;
        private byte channelNumber;
        private string lastCreated = string.Empty;
        private bool masterTermination;
        private string controllerName = string.Empty;
        private BusSystemVariationSwitch variationSwitch;
        private BusSystemVariations variations;
        private TrcFeature controllerMasterTermination;
        private TrcFeature controllerBreakLength;
        private TrcFeature controllerBreakDelimiter;
        private TrcFeature controllerBaudRate;
        private torneTecBusSystemsLINControllerMonitoring monitoring;
        private string visualizationFilter;

        /// <summary>
        /// The attribute BaudRate and the element Baudrate differ in case and in node kind, so the
        /// serializer treats them as two separate nodes.
        /// </summary>
        [XmlAttribute("BaudRate")]
        public int ControllerBaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        [XmlAttribute("BoardNumber")]
        public uint BoardNumber
        {
            get { return boardNumber; }
            set { boardNumber = value; }
        }

        [XmlAttribute("BoardType")]
        public string BoardType
        {
            get { return boardType; }
            set { boardType = value; }
        }

        /// <summary>
        /// Byte-typed attributes accept 0 to 255, and a larger number in the document makes
        /// deserialization fail.
        /// </summary>
        [XmlAttribute("BreakDelimiter")]
        public byte ControllerBreakDelimiter
        {
            get { return breakDelimiter; }
            set { breakDelimiter = value; }
        }

        [XmlAttribute("BreakLength")]
        public byte ControllerBreakLength
        {
            get { return breakLength; }
            set { breakLength = value; }
        }

        [XmlAttribute("ChannelNumber")]
        public byte ChannelNumber
        {
            get { return channelNumber; }
            set { channelNumber = value; }
        }

        [XmlAttribute("LastCreated")]
        public string LastCreated
        {
            get { return lastCreated; }
            set { lastCreated = value; }
        }

        /// <summary>
        /// The property name differs from the XML name: MasterTerminationState is the attribute,
        /// while MasterTermination below is the TrcFeature element.
        /// </summary>
        [XmlAttribute("MasterTermination")]
        public bool MasterTerminationState
        {
            get { return masterTermination; }
            set { masterTermination = value; }
        }

        [XmlAttribute("Name")]
        public string Name
        {
            get { return controllerName; }
            set { controllerName = value; }
        }

        /// <summary>
        /// The XML attribute name attuaVFSetting is used as is. Changing it would stop existing
        /// documents from filling this property.
        /// </summary>
        [XmlAttribute("attuaVFSetting")]
        public string VisualizationFilter
        {
            get { return visualizationFilter; }
            set { visualizationFilter = value; }
        }

        /// <summary>
        /// Child elements default to null and are omitted on write until they are assigned.
        /// </summary>
        [XmlElement("VariationSwitch")]
        public BusSystemVariationSwitch VariationSwitch
        {
            get { return variationSwitch; }
            set { variationSwitch = value; }
        }

        [XmlElement("Variations")]
        public BusSystemVariations Variations
        {
            get { return variations; }
            set { variations = value; }
        }

        [XmlElement("MasterTermination")]
        public TrcFeature MasterTermination
        {
            get { return controllerMasterTermination; }
            set { controllerMasterTermination = value; }
        }

        [XmlElement("BreakLength")]
        public TrcFeature BreakLength
        {
            get { return controllerBreakLength; }
            set { controllerBreakLength = value; }
        }

        [XmlElement("BreakDelimiter")]
        public TrcFeature BreakDelimiter
        {
            get { return controllerBreakDelimiter; }
            set { controllerBreakDelimiter = value; }
        }

        [XmlElement("Baudrate")]
        public TrcFeature BaudRate
        {
            get { return controllerBaudRate; }
            set { controllerBaudRate = value; }
        }

        [XmlElement("Monitoring")]
        public torneTecBusSystemsLINControllerMonitoring Monitoring
        {
            get { return monitoring; }
            set { monitoring = value; }
        }
    }
}
