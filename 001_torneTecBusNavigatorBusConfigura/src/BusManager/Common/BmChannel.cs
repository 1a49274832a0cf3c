/*
 * A named channel whose constructor builds its message, frame, Ethernet service and Ethernet
 * global time domain collections, each with the channel as parent.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

[SuppressMessage("Usage", "IDE0060:Unused parameters.", Justification = "Method is needed by API.")]
public class BmChannel : BnNamedObject, IBmChannel
{
    public BmChannel(string name, object parent)
        : base(name, parent)
    {
        BusMessages = new Messages(this);
        Frames = new Frames(this);
        EthernetServices = new BmEthernetServices(this);
        EthernetGlobalTimeDomains = new BmEthernetGlobalTimeDomains(this);
    }


    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }

    /// <summary>
    /// This property is settable, so the collection built in the constructor can be swapped out.
    /// The Ethernet collections below are get-only and stay fixed for the channel's life.
    /// </summary>
    public IMessages BusMessages { get; set; }

    public string ID { get; set; }
    public IFrames Frames { get; set; }
    public IBmEthernetServices EthernetServices { get; }
    public IBmEthernetGlobalTimeDomains EthernetGlobalTimeDomains { get; }
}
