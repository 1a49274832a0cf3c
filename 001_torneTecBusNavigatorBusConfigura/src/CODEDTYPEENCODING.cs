using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

[Serializable]
[GeneratedCode("wscf", "0.7.6319.1")]
[XmlType(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "CODEDTYPEENCODING")]
public enum CODEDTYPEENCODING
{
	[XmlEnum(Name = "SIGNED")]
	SIGNED,
	[XmlEnum(Name = "UNSIGNED")]
	UNSIGNED,
	[XmlEnum(Name = "BIT")]
	BIT,
	[XmlEnum("IEEE-FLOATING-TYPE")]
	IEEEFLOATINGTYPE,
	[XmlEnum(Name = "BCD")]
	BCD,
	[XmlEnum("DSP-FRACTIONAL")]
	DSPFRACTIONAL,
	[XmlEnum(Name = "SM")]
	SM,
	[XmlEnum("BCD-P")]
	BCDP,
	[XmlEnum("BCD-UP")]
	BCDUP,
	[XmlEnum("1C")]
	Item1C,
	[XmlEnum("2C")]
	Item2C,
	[XmlEnum("UTF-8")]
	UTF8,
	[XmlEnum("UCS-2")]
	UCS2,
	[XmlEnum("ISO-8859-1")]
	ISO88591,
	[XmlEnum("ISO-8859-2")]
	ISO88592,
	[XmlEnum("WINDOWS-1252")]
	WINDOWS1252
}
