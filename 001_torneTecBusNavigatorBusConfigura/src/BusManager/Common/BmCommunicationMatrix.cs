using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

/// <summary>
/// The suppression covers API methods that keep unused parameters.
/// </summary>
[SuppressMessage("Usage", "IDE0060:Unused parameters.", Justification = "Method is needed by API.")]
public class BmCommunicationMatrix : BnNamedObject, IBmCommunicationMatrix, ICommunicationMatrixInternal, IValueChangedReceiver, ILocatable
{
    public BmCommunicationMatrix(string name, object parent)
        : base(name, parent)
    {
        // Collections are created first so no consumer ever sees them null after construction.
        NetworkNodes = new NetworkNodes(this);

        Active = false;

        BusMessages = new Messages(this);

        IsGatewayEnabled = false;

        // Text fields start empty rather than null so callers can use them without null checks;
        // SourceDBCFile and J1939Setting get no such default and stay null.
        LastCreated = string.Empty;

        VariationPath = String.Empty;
        TRCSWPath = String.Empty;
        TRCPath = String.Empty;
        TRCPrefixGlobalPath = String.Empty;

        // Intel byte order is the default until a loaded document sets another value.
        ContainerIPduHeaderByteOrder = ContainerIPduHeaderByteOrder.IntelByteOrder;
        Features = new BmFeatures(this);
    }

    /// <summary>
    ///     Contains the API container IPDU header byte order.
    /// </summary>
    public ContainerIPduHeaderByteOrder ContainerIPduHeaderByteOrder { get; set; }

    /// <summary>
    ///     Stores the activation status of the communication matrix.
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    ///     Stored BM ID, automatically updated by compiler generator
    /// </summary>
    public string BmIdentifier { get; set; }
    public bool IsConfigured { get; set; }

    public IMessages BusMessages { get; set; }

    /// <summary>
    ///     Stores the crc of the communication matrix.
    /// </summary>
    public ArrayList CommunicationMatrixCRC { get; private set; }

    /// <summary>
    ///     Contains the database ID of the source file. This is needed to allow modifying the values stored in the matrix when
    ///     the ECU-C source does not contain a communication matrix instance (only variations).
    /// </summary>
    public int DatabaseID { get; set; }

    /// <summary>
    ///     Stores the global IL enbling status of the communication matrix.
    /// </summary>
    public bool GlobalEnable { get; set; }

    /// <summary>
    ///     Stores the global IL enable TX status of the communication matrix.
    /// </summary>
    public bool GlobalEnableTX { get; set; }

    /// <summary>
    ///     Stores the ID of the communication matrix.
    /// </summary>
    public int ID { get; private set; }

    /// <summary>
    ///     Indicates if the communication matrix is a gateway matrix and handles the settings for gateways.
    /// </summary>
    public bool IsGatewayEnabled { get; private set; }

    /// <summary>
    ///     Stores the associated communication matrix settings.
    /// </summary>
    public ICommunicationMatrixSettings CommunicationMatrixSettings { get; set; }

    /// <summary>
    ///     Contains the selected J1939 network management node name of the matrix.
    /// </summary>
    public string J1939Setting { get; private set; }


    /// <summary>
    ///     Stores the last creation date of the communication matrix.
    /// </summary>
    public string LastCreated { get; private set; }

    /// <summary>
    ///     Contains the communication matrix nodes.
    /// </summary>
    public INetworkNodes NetworkNodes { get; set; }

    /// <summary>
    ///     Stores the path to the DBC file used to generate the matrix.
    /// </summary>
    public string SourceDBCFile { get; set; }

    /// <summary>
    ///     Stores the path to the currently used TRC file.
    /// </summary>
    public string TRCPath { get; set; }

    /// <summary>
    ///     Contains the TRC prefix global path of the communication matrix.
    /// </summary>
    public string TRCPrefixGlobalPath { get; set; }

    /// <summary>
    ///     Stores the TRC switch path.
    /// </summary>
    public string TRCSWPath { get; set; }

    /// <summary>
    ///     Contains the unique ID of the communication matrix.
    /// </summary>
    public int UniqueID { get; set; }

    /// <summary>
    ///     Stores the associated variable info.
    /// </summary>
    public IMatrixVariableInfo VariableInfo { get; set; }

    /// <summary>
    ///     Stores the variation path.
    /// </summary>
    public string VariationPath { get; private set; }

    /// <summary>
    ///     Stores the actual variation value.
    /// </summary>
    public int VariationValue { get; set; }

    /// <summary>
    ///     Contains the communication matrices available features.
    /// </summary>
    public IBmFeatures Features { get; set; }


    /// <summary>
    ///     Notify the parent of the communication matrix to locate the consumer of the communication matrix instance in the
    ///     ECU-C source.
    /// </summary>
    public void LocateConsumer()
    {
        // When no bus configuration is found in the parent chain, the request is silently dropped.
        this.GetParent<IBusConfigurationInternal>()?.OnLocateConsumer(this);
    }

    /// <summary>
    ///     Notifies the parent bus configuration that the TX status view of the communication matrix should change its
    ///     visibility.
    /// </summary>
    public object GenerateView()
    {
        // Returns null when there is no bus configuration parent; a fresh, empty EventArgs is
        // passed each time.
        return this.GetParent<IBusConfigurationInternal>()?.OnTxStatusViewVisibleChange(this, new EventArgs());
    }

    /// <summary>
    ///     Requests the generation of the dynamic layout for the communication matrix from the parent bus configuration.
    /// </summary>
    public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
    {
        // Returns null when there is no bus configuration parent, so callers must accept a null
        // layout.
        return this.GetParent<IBusConfigurationInternal>()?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
    }

    /// <summary>
    /// Called when the variation variable changes: the matrix is active while the variable holds
    /// its variation value.
    /// </summary>
    public void OnValueChanged(object value, string variablePath)
    {
        Active = System.Convert.ToByte(VariationValue) == System.Convert.ToByte(value);
    }

    /// <summary>
    /// Sets the variation value at which the matrix is active.
    /// </summary>
    public void SetRTICANMMBlockVariationValue(int variationValue)
    {
        VariationValue = variationValue;
    }

    /// <summary>
    /// Switches the matrix off.
    /// </summary>
    public void DeActivate()
    {
        Active = false;
    }
}
