using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

[Serializable]
[GeneratedCode("wscf", "0.7.6319.1")]
[XmlType(AnonymousType = true, Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName = "ADDITIONALPDUINFORMATIONTYPETIMINGTYPE")]
public enum ADDITIONALPDUINFORMATIONTYPETIMINGTYPE
{
	[XmlEnum(Name = "STATIC")]
	STATIC,
	[XmlEnum(Name = "DYNAMIC")]
	DYNAMIC
}
