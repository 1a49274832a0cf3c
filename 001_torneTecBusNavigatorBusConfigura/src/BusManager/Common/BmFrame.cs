using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.J1939;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

/// <summary>
/// The suppression covers API methods that keep unused parameters.
/// </summary>
[SuppressMessage("Usage", "IDE0060:Unused parameters.", Justification = "Method is needed by API.")]
public class BmFrame : BnNamedObject, IBmFrame
{
    public BmFrame(string name, object parent)
        : base(name, parent)
    {
        // Each frame owns its own PDU collection, parented to the frame.
        PDUs = new Messages(this);
    }


    /// <summary>
    ///     Stored BM ID, automatically updated by compiler generator
    /// </summary>
    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }

    /// <summary>
    ///     Contains Bus messages.
    /// </summary>
    public IMessages PDUs { get; set; }

    /// <summary>
    ///     Stores the frame communication direction.
    /// </summary>
    public Direction Direction { get; set; }

    /// <summary>
    ///     Stores frame ID.
    /// </summary>
    public uint ID { get; set; }

    /// <summary>
    ///     Stores byte length of the frame. (number of cells = byteLength * 8).
    /// </summary>
    public uint ByteLength { get; set; }

    /// <summary>
    ///     Indicates whether the frame is dynamic or not.
    /// </summary>
    public bool IsDynamic { get; set; }

    /// <summary>
    ///     Indicates whether the frame is static or not.
    /// </summary>
    public bool IsStatic { get; set; }

    /// <summary>
    ///     Contains the CAN message format of the frame.
    /// </summary>
    public MessageFormat CanMessageFormat { get; set; }

    /// <summary>
    ///     Contains the J1939 frame connection information.
    /// </summary>
    public IJ1939ConnectionInfo J1939ConnectionInfo { get; set; }

    /// <summary>
    /// Returns null when no bus configuration parent is found.
    /// </summary>
    public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
    {
        return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
    }
}
