/*
 * Lets XmlSerializer handle a SignalContainer root: CanDeserialize recognizes the root element,
 * and Serialize and Deserialize hand the work to the signal container writer and reader passed in.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.DB {
    using torneTec.BusNavigator.BusConfigurationDocument;
    
    
    public class SignalContainerSerializer : XmlSerializer1 {
        
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            // IsStartElement first moves past whitespace and prolog nodes, then matches only an
            // element named SignalContainer with an empty namespace.
            return xmlReader.IsStartElement("SignalContainer", "");
        }
        
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriterSignalContainer)(writer)).Write8_SignalContainer(objectToSerialize);
        }
        
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReaderSignalContainer)(reader)).Read8_SignalContainer();
        }
    }
}
