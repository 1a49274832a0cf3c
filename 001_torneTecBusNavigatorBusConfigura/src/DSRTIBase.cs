/*
 * Wraps the CAN MM container as the RTICANMM element; it stays null until it is set or
 * deserialized.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

public class DSRTIBase
{
    DSRTICANMMContainer rtiCANMMContainer;

    [XmlElement("RTICANMM")]
    public DSRTICANMMContainer RTICANMMContainer
    {
        get => rtiCANMMContainer;

        set => rtiCANMMContainer = value;
    }
}
