/*
 * Supplies the signal container reader and writer to XmlSerializer. Each CreateReader or
 * CreateWriter call returns a fresh instance, so no reading or writing state carries over between
 * calls.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.RTI {
    using torneTec.BusNavigator.BusConfigurationDocument;
    
    
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReaderDSRTISignalContainer();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriterDSRTISignalContainer();
        }
    }
}
