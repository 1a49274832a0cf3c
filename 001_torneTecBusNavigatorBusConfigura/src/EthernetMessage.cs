/*
 * Represents an Ethernet message with default values. Its ID starts at -1, Configured starts true,
 * and its protocol is fixed to Ethernet. It also keeps a list of the messages that reference it.
 * View generation and consumer lookup go to the bus configuration found among its parents.
 * Equality unwraps an AliasEthernetMessage, so a message equals any alias built on it.
 */
using torneTec.BusNavigator.Data.Model.Bus;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Internal;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class EthernetMessage : BnNamedObject, IEthernetMessage, ILocatable
    {
        public EthernetMessage(string name, object parent)
            : base(name, parent)
        {
            SubPDUs = new Messages(this);
            PhysicalSignals = new PhysicalSignals(this);
            // The list instance is fixed by the getter-only property, but its contents can be
            // changed by callers.
            IncomingReferences = new List<IEthernetMessage>();
        }

        public string UniqueIdentifier { get; set; }

        public MessageType MessageType { get; set; } = MessageType.Ethernet;

        public ProtocolType ProtocolType { get; } = ProtocolType.Ethernet;

        public int ID { get; set; } = -1;

        public bool Configured { get; set; } = true;


        private IBusConfigurationInternal BusConfiguration => this.GetParent<IBusConfigurationInternal>();

        public object GenerateTXView()
        {
            return BusConfiguration?.OnTXViewVisibleChange(this);
        }

        public object GenerateRXView()
        {
            return BusConfiguration?.OnRXViewVisibleChange(this);
        }

        public void LocateConsumer()
        {
            // Only the first incoming reference is located. When the list is empty, nothing
            // happens.
            var ethernetSignal = IncomingReferences.FirstOrDefault();

            if (ethernetSignal != null)
            {
                BusConfiguration.OnLocateConsumer(ethernetSignal);
            }
        }

        public override bool Equals(object obj)
        {
            var alias = obj as AliasEthernetMessage;
            // Compares this message with the alias's wrapped message, which the alias also uses
            // for its hash.
            return alias != null ? Equals(alias.InternalMessage) : base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public IList<IEthernetMessage> IncomingReferences { get; }

        public string UniquePath { get; set; }
        public IMessages SubPDUs { get; set; }
        public IPhysicalSignals PhysicalSignals { get; set; }
        public Direction Direction { get; set; }
        public int Length { get; set; }
        public IList<string> RECUs { get; }
        public IList<string> SendECU { get; }
        public bool IsEnableTXReadOnlyRawBytes { get; }
        public bool IsEnableTXReadWriteRawBytes { get; }
        public bool IsEnableRXReadOnlyRawBytes { get; }
        public int? SwitchCode { get; set; }
    }
}
