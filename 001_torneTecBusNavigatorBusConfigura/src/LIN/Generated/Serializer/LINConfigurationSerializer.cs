namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public sealed class LINConfigurationSerializer : LINConfigurationSerializerBase {
        private readonly bool delayed;
        public LINConfigurationSerializer(bool delayed) {
            this.delayed = delayed;
        }

        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"torneTec", @"");
        }

        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReaderLINConfiguration)reader).Read52_torneTec(delayed);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public abstract class LINConfigurationSerializerBase : System.Xml.Serialization.XmlSerializer {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReaderLINConfiguration();
        }
    }
}
