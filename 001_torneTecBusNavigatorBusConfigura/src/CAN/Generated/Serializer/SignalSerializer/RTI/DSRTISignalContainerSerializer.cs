/*
 * Adapts XmlSerializer1 to the DSRTISignalContainer element by forwarding each call to the
 * matching typed writer or reader method.
 */
using System;
using System.Xml.Serialization;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated;

#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.RTI {
    /// <summary>
    /// Access to methods for serialization and deserialization (internal use only).
    /// </summary>
    public class DSRTISignalContainerSerializer : XmlSerializer1 {

        /// <summary>
        /// IsStartElement skips whitespace and comments, then reports whether the reader is on a
        /// DSRTISignalContainer start tag in the given namespace; any other element gives false.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"DSRTISignalContainer", @"");
        }

        /// <summary>
        /// The writer must be an XmlSerializationWriterDSRTISignalContainer, otherwise the cast
        /// throws InvalidCastException.
        /// </summary>
        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriterDSRTISignalContainer)writer).Write14_DSRTISignalContainer(objectToSerialize);
        }

        /// <summary>
        /// The reader must likewise be an XmlSerializationReaderDSRTISignalContainer; the parsed
        /// container is returned as object.
        /// </summary>
        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReaderDSRTISignalContainer)reader).Read14_DSRTISignalContainer();
        }
    }
}
