/*
 * Describes one bus frame as a named object: its byte length, ID, direction, CAN message format,
 * FlexRay triggerings and the PDUs it carries. A new frame starts with an Invalid direction and
 * static rather than dynamic timing.
 */
using torneTec.BusNavigator.Data.Model.Bus;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;


namespace torneTec.BusNavigator.BusConfigurationDocument {
    public class Frame : BnNamedObject, IFrame {
        public Frame(string name, object parent)
            : base(name, parent) {
            // Passing this makes the frame the parent of its own PDU collection.
            PDUs = new Messages(this);
            Direction = Direction.Invalid;
            IsDynamic = false;
            IsStatic = true;
        }

        public uint ByteLength { get; set; }
        public IFlexRayFrameTriggerings FrameTriggerings { get; set; }
        public IMessages PDUs { get; set; }      
        public Direction Direction { get; set; }            
        public uint ID { get; set; }        
        public bool IsDynamic { get; set; }               
        public bool IsStatic { get; set; }        
        public MessageFormat CanMessageFormat { get; set; }
    }
}
