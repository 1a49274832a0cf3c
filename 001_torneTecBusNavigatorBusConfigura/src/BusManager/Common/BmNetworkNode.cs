/*
 * Represents a network node in the bus configuration with its channels, communication controllers
 * and J1939 node information. Layout and locate requests are forwarded to the
 * IBusConfigurationInternal that GetParent yields. When no such parent exists, the layout call
 * returns null and the locate call does nothing.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.J1939;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmNetworkNode : BnNamedObject, IBmNetworkNode, INetworkNode, IDynamicLayoutable, ILocatable
{
	public string BmIdentifier { get; set; }

	public bool IsConfigured { get; set; }

	public IChannels Channels { get; set; }

	public bool IsMaster { get; set; }

	public int NetworkNodeIndex { get; set; }

	public INetworkNodeVariableInfo VariableInfo { get; set; }

	/// <summary>
	/// A plain mutable List, so controllers are added to it directly rather than through a
	/// BnCollection with an owner.
	/// </summary>
	public List<IBmCommunicationController> CommunicationControllers { get; set; }

        public IBnCollection<IJ1939NodeInfo> J1939NodeInfos { get; set; }

        /// <summary>
        /// Channels and CommunicationControllers start empty. J1939NodeInfos and VariableInfo stay
        /// null until they are assigned, so code that reads them must expect null.
        /// </summary>
        public BmNetworkNode(string name, object parent) : base(name, parent)
	{
            Channels = new Channels(this);
			CommunicationControllers = new List<IBmCommunicationController>();
        }

	public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
	{
		return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
	}
	public void LocateConsumer()
	{
		IBusConfigurationInternal parent = this.GetParent<IBusConfigurationInternal>();
		if (parent != null)
		{
			parent.OnLocateConsumer(this);
		}
	}
}
