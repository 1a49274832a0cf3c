/*
 * AUTOSAR-based LIN message model. Fixed identity is set in the constructor, the remaining fields
 * are plain settable properties, and TX/RX view, consumer location and view visibility calls are
 * forwarded to the nearest IBusConfigurationInternal parent.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.LIN
{
    public class LINArMessage : BnNamedObject, ILinMessage, ILocatable
    {
        public LINArMessage(string name, object parent) : base(name, parent)
        {
            // Message and protocol type have private setters, so the values fixed here stay fixed
            // for every instance built through this constructor; SubPDUs starts as an empty
            // Messages collection with this message as its parent.
            this.MessageType = MessageType.N_SDU;
            this.ProtocolType = ProtocolType.AUTOSAR;
            this.SubPDUs = new Messages(this);
        }

        /// <summary>
        /// The TX view goes through the TX view handler; unlike GenerateRXView, it
        /// throws when no bus configuration parent exists.
        /// </summary>
        public object GenerateTXView() => this.GetParent<IBusConfigurationInternal>().OnTXViewVisibleChange(this);

        /// <summary>
        /// There is no null-conditional here, so a missing bus configuration parent is not
        /// tolerated, just as in GenerateTXView.
        /// </summary>
        public void LocateConsumer() => this.GetParent<IBusConfigurationInternal>().OnLocateConsumer(this);

        /// <summary>
        /// The ?. operator makes this return null instead of failing when no
        /// IBusConfigurationInternal parent is found.
        /// </summary>
        public object GenerateRXView() => this.GetParent<IBusConfigurationInternal>()?.OnRXViewVisibleChange(this);

        public IPhysicalSignals PhysicalSignals { get; set; }

        public Direction Direction { get; set; }

        public MessageType MessageType { get; private set; }

        public ProtocolType ProtocolType { get; private set; }

        public int ID { get; set; }

        public int Length { get; set; }

        public IList<string> RECUs { get; private set; }

        public IList<string> SendECU { get; private set; }

        public bool ReadOnly { get; set; }

        public bool IsEnableTXReadOnlyRawBytes { get; private set; }

        public bool IsEnableTXReadWriteRawBytes { get; set; }

        public bool IsEnableRXReadOnlyRawBytes { get; set; }

        public IDataSources CheckSumAlgorithm { get; set; }

        public IDataSources DynamicAlgorithm { get; set; }

        public uint LinFrameChecksum { get; set; }

        public ILinMessageVariableInfo TXVariableInfo { get; set; }

        public ILinMessageVariableInfo RXVariableInfo { get; set; }

        public LinFrameType FrameType { get; private set; }

        public IMessages SubPDUs { get; set; }
        /// <summary>
        /// The setter discards every assignment, so setting false and reading it back still yields
        /// true.
        /// </summary>
        public bool Configured
        {
            get => true;
            set {} // AR-Messages are always configured!
        }

        public int? SwitchCode { get; set; }
    }
}
