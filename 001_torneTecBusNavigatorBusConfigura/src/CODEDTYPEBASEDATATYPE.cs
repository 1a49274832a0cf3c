using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

[Serializable]
[GeneratedCode("wscf", "0.7.6319.1")]
[XmlType(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "CODEDTYPEBASEDATATYPE")]
public enum CODEDTYPEBASEDATATYPE
{
	[XmlEnum(Name = "A_UINT8")]
	A_UINT8,
	[XmlEnum(Name = "A_INT8")]
	A_INT8,
	[XmlEnum(Name = "A_UINT16")]
	A_UINT16,
	[XmlEnum(Name = "A_INT16")]
	A_INT16,
	[XmlEnum(Name = "A_UINT32")]
	A_UINT32,
	[XmlEnum(Name = "A_INT32")]
	A_INT32,
	[XmlEnum(Name = "A_UINT64")]
	A_UINT64,
	[XmlEnum(Name = "A_INT64")]
	A_INT64,
	[XmlEnum(Name = "A_FLOAT32")]
	A_FLOAT32,
	[XmlEnum(Name = "A_FLOAT64")]
	A_FLOAT64,
	[XmlEnum(Name = "A_ASCIISTRING")]
	A_ASCIISTRING,
	[XmlEnum(Name = "A_UNICODE2STRING")]
	A_UNICODE2STRING,
	[XmlEnum(Name = "A_BYTEFIELD")]
	A_BYTEFIELD,
	[XmlEnum(Name = "A_BITFIELD")]
	A_BITFIELD,
	[XmlEnum(Name = "OTHER")]
	OTHER
}
