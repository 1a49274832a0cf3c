using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

[Serializable]
[GeneratedCode("wscf", "0.7.6319.1")]
[XmlType(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "COMPUMETHODCATEGORY")]
public enum COMPUMETHODCATEGORY
{
	[XmlEnum(Name = "IDENTICAL")]
	IDENTICAL,
	[XmlEnum(Name = "LINEAR")]
	LINEAR,
	[XmlEnum("SCALE-LINEAR")]
	SCALELINEAR,
	[XmlEnum(Name = "TEXTTABLE")]
	TEXTTABLE,
	[XmlEnum("BITFIELD-TEXTTABLE")]
	BITFIELDTEXTTABLE,
	[XmlEnum("TAB-NOINTP")]
	TABNOINTP,
	[XmlEnum(Name = "FORMULA")]
	FORMULA,
	[XmlEnum("SCALE-LINEAR-TEXTTABLE")]
	SCALELINEARTEXTTABLE
}
