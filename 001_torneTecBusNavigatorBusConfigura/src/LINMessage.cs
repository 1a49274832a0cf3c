/*
 * Represents one LIN frame built from a transmit LPDU, a receive LPDU or both. The three-argument
 * constructor first sets neutral defaults. Init then derives the name, direction, frame type,
 * signals, raw-byte flags, ID, length, variable info, ECU lists and checksum data from whichever
 * LPDUs are non-null. Direction is computed before the ID, the length and the frame checksum,
 * because those read it to choose an LPDU. The LPDUs are kept so Load and Unload can rebuild the
 * physical signals, and the view and locate methods pass the message to the bus configuration
 * found through its parent chain.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Extensions;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;
using IMessages = torneTec.BusNavigator.Data.Model.Bus.Interfaces.IMessages;

namespace torneTec.BusNavigator.BusConfigurationDocument;

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class LINMessage : BnObject, ILinMessage, ILINMessageInternal, ILocatable, IDelayLoadable
{
    /// <summary>
    /// Kept so the signal collection can be rebuilt later; both stay null when the message was
    /// built with the parent-only constructor.
    /// </summary>
    private readonly BusSystemTXLPDU txLpdu;
    private readonly BusSystemRXLPDU rxLpdu;

    public LINMessage(object parent)
        : base(parent)
    {
        Name = string.Empty;
        Direction = Direction.Rx;
        MessageType = MessageType.Unknown;
        ProtocolType = ProtocolType.LIN;
        Configured = true;
        IsEnableTXReadOnlyRawBytes = false;
        IsEnableRXReadOnlyRawBytes = false;
        IsEnableTXReadWriteRawBytes = false;
        PhysicalSignals = new PhysicalSignals(this);
        SubPDUs = new Messages(this);
        // ID starts at int.MaxValue and is replaced by the LPDU ID when Init runs.
        ID = int.MaxValue;
    }

    /// <summary>
    /// When lpduTx is null, Init reads the ID and length from lpduRx, so that case requires a
    /// receive LPDU.
    /// </summary>
    public LINMessage(object parent, BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
        : this(parent)
    {
        txLpdu = lpduTx;
        rxLpdu = lpduRx;
        Init(lpduTx, lpduRx);
    }

    public IMessages SubPDUs { get; set; }

    /// <summary>
    ///     Gets or sets the collection of physical signals assigned to the message on module layer.
    /// </summary>
    public IPhysicalSignals PhysicalSignals { get; set; }

    /// <summary>
    ///     Gets or sets the direction of the message (Transmit or Receive).
    /// </summary>
    public Direction Direction { get; set; }

    /// <summary>
    ///     Gets or sets the object name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    ///     Gets or sets the type of the message.
    /// </summary>
    public MessageType MessageType { get; set; }

    /// <summary>
    ///     Gets the protocol type.
    /// </summary>
    public ProtocolType ProtocolType { get; private set; }

    /// <summary>
    ///     Gets or sets the status if at least one transmitter is present in the network configuration.
    /// </summary>
    public bool IsECUPresent { get; set; }

    /// <summary>
    ///     Gets or sets a value indicating whether this lin message configured.
    /// </summary>
    public bool Configured { get; set; } = true;

    public int ID { get; set; }

    public int Length { get; set; }

    public ILinMessageVariableInfo TXVariableInfo { get; set; }

    public ILinMessageVariableInfo RXVariableInfo { get; set; }

    public IList<string> RECUs { get; set; }
    public IList<string> SendECU { get; set; }

    public bool IsEnableTXReadOnlyRawBytes { get; private set; }

    public bool IsEnableTXReadWriteRawBytes { get; private set; }

    public bool IsEnableRXReadOnlyRawBytes { get; private set; }

    public LinFrameType FrameType { get; set; }
    public IDataSources CheckSumAlgorithm { get; set; }
    public IDataSources DynamicAlgorithm { get; set; }
    public uint LinFrameChecksum { get; set; }

    /// <summary>
    /// The order matters: Direction must be set before GetID, GetLength and GetLINFrameCheckSum,
    /// because all three branch on it.
    /// </summary>
    private void Init(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        Name = GetMessageName(lpduTx, lpduRx);
        Direction = GetDirection(lpduTx, lpduRx);
        FrameType = GetLINFrameType(lpduTx, lpduRx);
        PopulateSignals(lpduTx, lpduRx);
        IsEnableTXReadOnlyRawBytes = IsTxReadOnlyRawBytePresent(lpduTx);
        IsEnableTXReadWriteRawBytes = IsTxReadWriteRawBytePresent(lpduTx);
        IsEnableRXReadOnlyRawBytes = IsRxReadOnlyRawBytesPresent(lpduRx);
        ID = GetID(lpduTx, lpduRx);
        Length = GetLength(lpduTx, lpduRx);
        TXVariableInfo = GetTXVariableInfo(lpduTx);
        RXVariableInfo = GetRXVariableInfo(lpduRx);
        // Each ECU list is taken only from the LPDU that exists; otherwise RECUs or SendECU stays
        // null.
        if (lpduRx != null)
        {
            RECUs = lpduRx.RECU;
        }

        if (lpduTx != null)
        {
            SendECU = lpduTx.SendECU;
        }

        // The frame checksum and both algorithm source lists come only from the transmit LPDU, so
        // a receive-only message gets 0 and two null lists.
        LinFrameChecksum = GetLINFrameCheckSum(lpduTx);
        DynamicAlgorithm = PopulateDynamicAlgoSources(this, lpduTx);
        CheckSumAlgorithm = PopulateCheckSumSources(this, lpduTx);
    }

    #region Delay Loading

    /// <summary>
    ///     Gets a value indicating whether this <see cref="T:torneTec.BusNavigator.Data.Model.Bus.Interfaces.IMessage" /> is
    ///     loaded.
    /// </summary>
    public bool Loaded => loaded;

    /// <summary>
    /// Set by Load and Unload once the signals have been rebuilt from the stored LPDUs.
    /// </summary>
    private bool loaded;

    /// <summary>
    ///     Unloads the resources.
    /// </summary>
    public void Unload()
    {
        // Rebuilds PhysicalSignals from the stored LPDUs, which discards the previous collection.
        PopulateSignals(txLpdu, rxLpdu);
        loaded = true;
    }

    /// <summary>
    ///     Loads the resources.
    /// </summary>
    public void Load()
    {
        // With both stored LPDUs null, the rebuilt collection is empty.
        PopulateSignals(txLpdu, rxLpdu);
        loaded = true;
    }
    #endregion

    #region Private methods for populating Message object

    /// <summary>
    /// Returns true only when the TX LPDU has a raw data block with at least one display entry; a
    /// null anywhere along that chain gives false.
    /// </summary>
    private bool IsTxReadOnlyRawBytePresent(BusSystemTXLPDU lpduTx)
    {
        if (lpduTx != null && lpduTx.RawData != null && lpduTx.RawData.Displays != null &&
            lpduTx.RawData.Displays.Count > 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Same chain of checks as the read-only case, but it counts manipulation entries, which mark
    /// raw bytes that can be written.
    /// </summary>
    private bool IsTxReadWriteRawBytePresent(BusSystemTXLPDU lpduTx)
    {
        if (lpduTx != null && lpduTx.RawData != null && lpduTx.RawData.Manipulations != null &&
            lpduTx.RawData.Manipulations.Count > 0)
        {
            return true;
        }

        return false;
    }

    private bool IsRxReadOnlyRawBytesPresent(BusSystemRXLPDU lpduRx)
    {
        if (lpduRx != null && lpduRx.RawData != null && lpduRx.RawData.Displays != null &&
            lpduRx.RawData.Displays.Count > 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Each call starts from a new empty collection, so repeated calls replace the signals rather
    /// than append to them. The switch takes the TX+RX, TX-only or RX-only path, and adds nothing
    /// when both LPDUs are null.
    /// </summary>
    private void PopulateSignals(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        PhysicalSignals = new PhysicalSignals(this);
        switch (lpduTx)
        {
            //LPDU is both Rx and Tx
            case not null when lpduRx is not null:
                CreateSignalsForTXRX(lpduTx, lpduRx);
                break;
            case not null:
                //LPDU is only Tx
                CreateSignalsForTX(lpduTx);
                break;
            default:
                {
                    if (lpduRx is not null)
                    {
                        //LPDU is only Rx
                        CreateSignalsForRX(lpduRx);
                    }

                    break;
                }
        }
    }

    /// <summary>
    /// Signals are paired by name: each TX signal is looked up in the RX list, and only names found
    /// on both sides become physical signals, so signals found only on the RX side are skipped. If
    /// either side has no signal list, nothing is created.
    /// </summary>
    private void CreateSignalsForTXRX(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        if (lpduTx.Signals != null && lpduTx.Signals.Signals != null && lpduRx.Signals != null &&
            lpduRx.Signals.Signals != null)
        {
            var txSignals = lpduTx.Signals;
            var rxSignals = lpduRx.Signals;
            foreach (var signalInfoTx in txSignals.Signals)
            {
                var signalInfoRx = rxSignals.GetSignal(signalInfoTx.Name);
                if (signalInfoTx != null && signalInfoRx != null)
                {
                    CreateBnSignals(signalInfoTx, signalInfoRx);
                }
            }
        }
    }

    /// <summary>
    /// Every non-null TX signal becomes a physical signal with no RX counterpart.
    /// </summary>
    private void CreateSignalsForTX(BusSystemTXLPDU lpduTx)
    {
        if (lpduTx.Signals != null && lpduTx.Signals.Signals != null)
        {
            foreach (var signalInfoTx in lpduTx.Signals.Signals)
            {
                if (signalInfoTx != null)
                {
                    CreateBnSignals(signalInfoTx, null);
                }
            }
        }
    }

    /// <summary>
    /// Every non-null RX signal becomes a physical signal with no TX counterpart.
    /// </summary>
    private void CreateSignalsForRX(BusSystemRXLPDU lpduRx)
    {
        if (lpduRx.Signals != null && lpduRx.Signals.Signals != null)
        {
            foreach (var signalInfoRx in lpduRx.Signals.Signals)
            {
                if (signalInfoRx != null)
                {
                    CreateBnSignals(null, signalInfoRx);
                }
            }
        }
    }

    /// <summary>
    /// Creates one LINPhysicalSignal per call; a null side means the signal exists in only one
    /// direction.
    /// </summary>
    private void CreateBnSignals(BusSystemISignal signalTx, BusSystemISignal signalRx)
    {
        var linSignal = new LINPhysicalSignal(this, signalTx, signalRx);
        PhysicalSignals.Add(linSignal);
    }

    /// <summary>
    /// Example: both LPDUs give Rx_Tx, only TX gives Tx, and only RX or neither gives Rx.
    /// </summary>
    private Direction GetDirection(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        Direction direction;
        switch (lpduTx)
        {
            //LPDU is both Rx and Tx
            case not null when lpduRx is not null:
                direction = Direction.Rx_Tx;
                break;
            //LPDU is only Tx
            case not null:
                direction = Direction.Tx;
                break;
            default:
                //LPDU is only Rx
                direction = Direction.Rx;
                break;
        }

        return direction;
    }

    /// <summary>
    /// The TX LPDU takes precedence when present. UNCONDITIONAL and EVENTTRIGGERED carry over,
    /// while any other frame type, or no LPDU at all, yields SPORADIC.
    /// </summary>
    private LinFrameType GetLINFrameType(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        if (lpduTx != null)
        {
            return lpduTx.FrameType switch
            {
                global::torneTec.BusNavigator.BusConfigurationDocument.FrameType.UNCONDITIONAL => LinFrameType.UNCONDITIONAL,
                global::torneTec.BusNavigator.BusConfigurationDocument.FrameType.EVENTTRIGGERED => LinFrameType.EVENTTRIGGERED,
                _ => LinFrameType.SPORADIC
            };
        }

        if (lpduRx != null)
        {
            return lpduRx.FrameType switch
            {
                global::torneTec.BusNavigator.BusConfigurationDocument.FrameType.UNCONDITIONAL => LinFrameType.UNCONDITIONAL,
                global::torneTec.BusNavigator.BusConfigurationDocument.FrameType.EVENTTRIGGERED => LinFrameType.EVENTTRIGGERED,
                _ => LinFrameType.SPORADIC
            };
        }

        return LinFrameType.SPORADIC;
    }

    /// <summary>
    /// When both LPDUs exist, the RX name is assigned last and so wins; with neither, the name is
    /// empty.
    /// </summary>
    private string GetMessageName(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        var name = string.Empty;
        if (lpduTx != null)
        {
            name = lpduTx.Name;
        }

        if (lpduRx != null)
        {
            name = lpduRx.Name;
        }

        return name;
    }

    /// <summary>
    /// Rx_Tx and Tx take the ID from the TX LPDU, Rx takes it from the RX LPDU; this relies on
    /// Direction already matching the LPDUs passed here.
    /// </summary>
    private int GetID(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        var ID = 0;
        if (Direction == Direction.Rx_Tx || Direction == Direction.Tx)
        {
            ID = lpduTx.ID;
        }
        else
        {
            ID = lpduRx.ID;
        }

        return ID;
    }

    /// <summary>
    /// Picks the LPDU by the same Direction rule as GetID.
    /// </summary>
    private int GetLength(BusSystemTXLPDU lpduTx, BusSystemRXLPDU lpduRx)
    {
        var length = 0;
        if (Direction == Direction.Rx_Tx || Direction == Direction.Tx)
        {
            length = lpduTx.DataLength;
        }
        else
        {
            length = lpduRx.DataLength;
        }

        return length;
    }

    /// <summary>
    /// Returns null unless the TX LPDU has a user checksum algorithm with a coding type. Otherwise
    /// it builds one LINDataSource per compu constant, pairing that constant's VT and upper limit
    /// with the algorithm's shared TRC path.
    /// </summary>
    private IDataSources PopulateCheckSumSources(object parent, BusSystemTXLPDU txlpdu)
    {
        IDataSources checkSumAlgorithm = null;
        if (txlpdu != null && txlpdu.UserChecksum != null && txlpdu.UserChecksum.Algorithm != null &&
            txlpdu.UserChecksum.Algorithm.CodingType != null)
        {
            checkSumAlgorithm = new DataSources(parent);
            var compuConsts = txlpdu.UserChecksum.Algorithm.CodingType.CompuConst;
            var fileHierarchy = txlpdu.UserChecksum.Algorithm.TrcFileHierarchy;
            foreach (var compuConst in compuConsts)
            {
                IDataSource checksumSource = new LINDataSource(this, compuConst.VT, compuConst.UpperLimit,
                    fileHierarchy);
                (checkSumAlgorithm as DataSources).Add(checksumSource);
            }
        }

        return checkSumAlgorithm;
    }

    /// <summary>
    /// Same construction as PopulateCheckSumSources, but it reads the dynamic algorithm entry of
    /// the user checksum.
    /// </summary>
    private IDataSources PopulateDynamicAlgoSources(object parent, BusSystemTXLPDU lpduTx)
    {
        IDataSources dynamicAlgoSource = null;
        if (lpduTx != null && lpduTx.UserChecksum != null && lpduTx.UserChecksum.DynamicAlgorithm != null &&
            lpduTx.UserChecksum.DynamicAlgorithm.CodingType != null)
        {
            dynamicAlgoSource = new DataSources(parent);
            var compuConsts = lpduTx.UserChecksum.DynamicAlgorithm.CodingType.CompuConst;
            var fileHierarchy = lpduTx.UserChecksum.DynamicAlgorithm.TrcFileHierarchy;
            foreach (var compuConst in compuConsts)
            {
                IDataSource checksumSource = new LINDataSource(this, compuConst.VT, compuConst.UpperLimit,
                    fileHierarchy);
                (dynamicAlgoSource as DataSources).Add(checksumSource);
            }
        }

        return dynamicAlgoSource;
    }

    /// <summary>
    /// Only the first compu constant's upper limit is used; for example, an upper limit of 3 gives
    /// a checksum of 3. Without a usable dynamic checksum entry the result stays 0.
    /// Convert.ToUInt32 throws OverflowException for a negative or too large limit.
    /// </summary>
    private uint GetLINFrameCheckSum(BusSystemTXLPDU lpduTx)
    {
        uint checksum = 0;
        if (CanSetLINFrameCheckSum(lpduTx))
        {
            checksum = Convert.ToUInt32(lpduTx.DynamicLinFrameChecksum.CodingType.CompuConst[0].UpperLimit);
        }

        return checksum;
    }

    /// <summary>
    /// Direction is tested first, so for an Rx-only message the LPDU argument, which is null then,
    /// is never dereferenced by the short-circuited conditions.
    /// </summary>
    private bool CanSetLINFrameCheckSum(BusSystemTXLPDU lpdu)
    {
        return ((this as IMessage).Direction == Direction.Rx_Tx || (this as IMessage).Direction == Direction.Tx) &&
               lpdu.DynamicLinFrameChecksum != null && lpdu.DynamicLinFrameChecksum.CodingType != null &&
               lpdu.DynamicLinFrameChecksum.CodingType.CompuConst != null &&
               lpdu.DynamicLinFrameChecksum.CodingType.CompuConst.Count > 0;
    }

    /// <summary>
    /// A variable info object is created even for a null LPDU, so TXVariableInfo and RXVariableInfo
    /// are never null after Init.
    /// </summary>
    private ILinMessageVariableInfo GetRXVariableInfo(BusSystemRXLPDU rxlpdu)
    {
        return new LINMessageVariableInfo(this, rxlpdu);
    }

    private ILinMessageVariableInfo GetTXVariableInfo(BusSystemTXLPDU lpduTx)
    {
        return new LINMessageVariableInfo(this, lpduTx);
    }

    #endregion

    #region ILINMessageInternal Members

    /// <summary>
    ///     Generates view for TX LIN message.
    /// </summary>
    public object GenerateTXView()
    {
        // Slave configurations get the RX view in place of the TX view; with no bus configuration
        // in the parent chain the result is null.
        var busConfiguration = this.GetParent<IBusConfiguration>();
        if (busConfiguration != null)
        {
            if (busConfiguration.SystemType != SystemType.Slave)
            {
                return ((IBusConfigurationInternal)busConfiguration).OnTXViewVisibleChange(this);
            }

            return GenerateRXView();
        }

        return null;
    }

    /// <summary>
    ///     Generates view for RX LIN message.
    /// </summary>
    public object GenerateRXView()
    {
        // Returns null when no bus configuration is found among the parents.
        var busConfigurationDocument = this.GetParent<IBusConfigurationInternal>();
        return busConfigurationDocument?.OnRXViewVisibleChange(this);
    }

    /// <summary>
    ///     Switch Code
    /// </summary>
    public int? SwitchCode { get; set; }


    /// <summary>
    ///     Request the IBusConfigurationDocument to locate the consumer object of this object
    /// </summary>
    public void LocateConsumer()
    {
        // Does nothing when no bus configuration is found among the parents.
        var busConfigurationDocument = this.GetParent<IBusConfigurationInternal>();
        busConfigurationDocument?.OnLocateConsumer(this);
    }

    #endregion

    /// <summary>
    /// An alias compares equal when it wraps this message, checked by recursing on its
    /// OriginalLinMessage; any other object falls back to base equality.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj is LinAliasMessage msg)
        {
            return this.Equals(msg.OriginalLinMessage);
        }

        return base.Equals(obj);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
}
