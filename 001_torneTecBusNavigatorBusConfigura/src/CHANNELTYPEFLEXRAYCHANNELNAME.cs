using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

[Serializable]
[GeneratedCode("wscf", "0.7.6319.1")]
[XmlType(AnonymousType = true, Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName = "CHANNELTYPEFLEXRAYCHANNELNAME")]
public enum CHANNELTYPEFLEXRAYCHANNELNAME
{
	[XmlEnum(Name = "A")]
	A,
	[XmlEnum(Name = "B")]
	B
}
