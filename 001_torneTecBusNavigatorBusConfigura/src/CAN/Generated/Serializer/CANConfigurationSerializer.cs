/*
 * Supplies an XmlSerializer for CAN configuration documents: the base class creates the
 * XmlSerializationReaderCANConfiguration reader, and the sealed subclass gets that reader back in
 * Deserialize and calls Read89_torneTec with the delayed flag fixed in its constructor.
 */
using System.Xml;
using System.CodeDom.Compiler;

namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer
{
    public sealed class CANConfigurationSerializer : CANConfigurationSerializerBase
    {
        private readonly bool delayed;

        public CANConfigurationSerializer(bool delayed)
        {
            this.delayed = delayed;
        }

        public override bool CanDeserialize(XmlReader xmlReader)
        {
            // Only a root element named "torneTec" in the empty namespace is accepted.
            return xmlReader.IsStartElement(@"torneTec", @"");
        }

        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
        {
            // The cast holds only because CreateReader in the base class returns this reader type;
            // a reader of another type would throw InvalidCastException here.
            return ((XmlSerializationReaderCANConfiguration)reader).Read89_torneTec(this.delayed);
        }
    }

    public abstract class CANConfigurationSerializerBase : System.Xml.Serialization.XmlSerializer
    {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
        {
            return new XmlSerializationReaderCANConfiguration();
        }
    }
}
