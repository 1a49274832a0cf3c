/*
 * Adds no members to the inherited enable settings; many message settings types hold or derive
 * from it.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTIMessageVariable : DSRTIGlobalEnableSettings
    {

    }
}
