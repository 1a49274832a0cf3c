/*
 * Represents a bus message with its physical signals, signal groups, sub-PDUs and features, all
 * created with this message as owner. View, layout and locate requests are not handled here but
 * forwarded to the IBusConfigurationInternal that GetParent yields. When there is no such parent,
 * the view methods return null and LocateConsumer does nothing. RX and TX views are also gated by
 * Direction, so the configuration is only asked for views that match the message's direction.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
using torneTec.BusNavigator.Internal;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmMessage : BnNamedObject, IBmMessage, IMessage, IDynamicLayoutable, ILocatable
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public ISecuredIPduInfo SecuredIPduInfo { get; set; }

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public IContainerPduInfo ContainerPduInfo { get; set; }

	public IBmSignalGroups SignalGroups { get; }

	public IMessages SubPDUs { get; set; }

	public string BmIdentifier { get; set; }

	public bool Configured { get; set; }

	public Direction Direction { get; set; }

	public int ID { get; set; }

	public bool IsEnableRXReadOnlyRawBytes { get; private set; }

	public bool IsEnableTXReadOnlyRawBytes { get; private set; }

	public bool IsEnableTXReadWriteRawBytes { get; private set; }

	public int Length { get; set; }

	public MessageType MessageType { get; set; }

	public IPhysicalSignals PhysicalSignals { get; private set; }

	public ProtocolType ProtocolType { get; set; }

	public IList<string> RECUs { get; private set; }

	public IBmFeatures Features { get; private set; }

	public IList<string> SendECU { get; private set; }

	public int? SwitchCode { get; set; }

	/// <summary>
	/// ProtocolType defaults to CAN here, so a message for another bus must have it set after
	/// construction.
	/// </summary>
	public BmMessage(string name, object parent) : base(name, parent)
	{
		this.PhysicalSignals = new PhysicalSignals(this);
		this.SignalGroups = new BmSignalGroups(this);
		this.SubPDUs = new Messages(this);
		this.ProtocolType = ProtocolType.BusSpecificProtocolCan;
		this.Features = new BmFeatures(this);
	}

	/// <summary>
	/// Only Rx or Rx_Tx produce an RX view. A message with Direction.Tx gets null here, and the
	/// configuration is never asked.
	/// </summary>
	public object GenerateRXView()
	{
		if (Direction == Direction.Rx || Direction == Direction.Rx_Tx)
		{
			return this.GetParent<IBusConfigurationInternal>()?.OnRXViewVisibleChange(this);
		}
		return null;
	}
	/// <summary>
	/// Mirrors GenerateRXView: Tx or Rx_Tx qualify, so an Rx-only message returns null.
	/// </summary>
	public object GenerateTXView()
	{
		if (Direction== Direction.Tx || Direction == Direction.Rx_Tx)
		{
			return this.GetParent<IBusConfigurationInternal>()?.OnTXViewVisibleChange(this);
		}
		return null;
	}
	/// <summary>
	/// Unlike the RX and TX views, inspection and manipulation views are requested whatever the
	/// Direction is.
	/// </summary>
	public object GenerateInspectionView()
	{
		return this.GetParent<IBusConfigurationInternal>()?.OnInspectionViewVisibleChange(this);
	}
	public object GenerateManipulationView()
	{
		return this.GetParent<IBusConfigurationInternal>()?.OnManipulationViewVisibleChange(this);
	}
	public bool IsConfigured { get; set; }
	/// <summary>
	/// Hands this message to the configuration's OnLocateConsumer. The call is skipped silently
	/// when no such parent is found.
	/// </summary>
	public void LocateConsumer()
	{
		IBusConfigurationInternal parent = this.GetParent<IBusConfigurationInternal>();
		if (parent != null)
		{
			parent.OnLocateConsumer(this);
		}
	}
	public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
	{
		return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
	}
}
