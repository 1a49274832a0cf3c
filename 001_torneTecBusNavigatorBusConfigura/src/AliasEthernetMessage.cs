/*
 * Presents an existing Ethernet message under another parent by wrapping it. UniqueIdentifier, ID,
 * Length, Configured, the ECU lists and the raw-byte flags read and write the wrapped message,
 * while UniquePath, SubPDUs, PhysicalSignals, Direction and SwitchCode belong to the alias alone.
 * View generation and consumer lookup go to the bus configuration found among the alias's parents.
 * Equality and hashing follow the wrapped message, so an alias and the EthernetMessage it wraps
 * compare equal.
 */
using torneTec.BusNavigator.Data.Model.Bus;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class AliasEthernetMessage : BnNamedObject, IAliasEthernetMessage, ILocatable
	{
		private readonly IEthernetMessage internalMessage;

		/// <summary>
		/// internalMessage must not be null, because its Name is read for the base constructor
		/// before the field is set.
		/// </summary>
		public AliasEthernetMessage(object parent, IEthernetMessage internalMessage)
			: base(internalMessage.Name, parent)
		{
			this.internalMessage = internalMessage;
			PhysicalSignals = new PhysicalSignals(this);
			SubPDUs = new Messages(this);
		}

		private IBusConfigurationInternal BusConfiguration => this.GetParent<IBusConfigurationInternal>();

		public string UniqueIdentifier
		{
			get { return internalMessage.UniqueIdentifier; }
			set { internalMessage.UniqueIdentifier = value; }
		}

		public object GenerateTXView()
		{
			// Returns null when no IBusConfigurationInternal parent is found.
			return BusConfiguration?.OnTXViewVisibleChange(this);
		}

		public object GenerateRXView()
		{
			return BusConfiguration?.OnRXViewVisibleChange(this);
		}

		public void LocateConsumer()
		{
			// Passes the alias itself, whereas EthernetMessage passes its first incoming reference
			// instead.
			BusConfiguration.OnLocateConsumer(this);
		}

		public override bool Equals(object obj)
		{
			// Only a concrete EthernetMessage is compared with the wrapped message; any other
			// object, including another alias, goes to the base comparison.
			var message = obj as EthernetMessage;
			return message != null ? internalMessage.Equals(message) : base.Equals(obj);
		}

		/// <summary>
		/// Uses the wrapped message's hash so the alias hashes alongside the message it equals.
		/// </summary>
		public override int GetHashCode() => internalMessage.GetHashCode();

		internal IEthernetMessage InternalMessage
		{
			get { return this.internalMessage; }
		}

		public string UniquePath { get; set; }
		public IMessages SubPDUs { get; set; }
		public IPhysicalSignals PhysicalSignals { get; set; }
		public Direction Direction { get; set; }
		public MessageType MessageType => internalMessage.MessageType;
		public ProtocolType ProtocolType => internalMessage.ProtocolType;

		public int ID
		{
			get { return internalMessage.ID; }
			set { internalMessage.ID = value; }
		}

		public int Length
		{
			get { return internalMessage.Length; }
			set { internalMessage.Length = value; }
		}

		public System.Collections.Generic.IList<string> RECUs => internalMessage.RECUs;
		public System.Collections.Generic.IList<string> SendECU => internalMessage.SendECU;
		public bool IsEnableTXReadOnlyRawBytes => internalMessage.IsEnableTXReadOnlyRawBytes;
		public bool IsEnableTXReadWriteRawBytes => internalMessage.IsEnableTXReadWriteRawBytes;
		public bool IsEnableRXReadOnlyRawBytes => internalMessage.IsEnableRXReadOnlyRawBytes;

		public bool Configured
		{
			get { return internalMessage.Configured; }
			set { internalMessage.Configured = value; }
		}

		public System.Collections.Generic.IList<IEthernetMessage> IncomingReferences => internalMessage.IncomingReferences;
		public int? SwitchCode { get; set; }
	}
}
