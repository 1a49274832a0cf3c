using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

[Serializable]
[GeneratedCode("wscf", "0.7.6319.1")]
[XmlType(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "CODEDTYPECATEGORY")]
public enum CODEDTYPECATEGORY
{
	[XmlEnum("LEADING-LENGTH-INFO-TYPE")]
	LEADINGLENGTHINFOTYPE,
	[XmlEnum("END-OF-PDU")]
	ENDOFPDU,
	[XmlEnum("MIN-MAX-LENGTH-TYPE")]
	MINMAXLENGTHTYPE,
	[XmlEnum("STANDARD-LENGTH-TYPE")]
	STANDARDLENGTHTYPE
}
