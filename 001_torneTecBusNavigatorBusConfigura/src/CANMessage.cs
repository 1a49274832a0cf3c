/*
 * Wraps one CAN message of a bus configuration. The message is built either from an RTI message
 * record (DSRTIMessage) or, when there is no record, from plain fields the caller sets. With a
 * record, Init works out the protocol, direction, message type, raw-data flags and mode-message
 * state, then builds the physical signal list from the record's signals. Most scalar properties
 * are read lazily from named configuration parameters through GetMessageParameter, which checks
 * the record's own parameter list before the database message's list, and the parsed value is
 * cached in a field. Writes to the format and the UI switches go back into the record and mark the
 * owning bus configuration as modified.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// <para>Every message which is configured in the user interface
    /// by Add Message or by Duplicate will be of type CANMessage.
    /// </para>
    /// <para>CANMessage contains all the parameters with respect to
    /// rti files under &lt;Message ... &gt; tag
    /// </para>
    /// </summary>
    public class CANMessage : BnNamedObject, ICanMessage, IMessageInternal, ILocatable, IDelayLoadable
    {
        /// <summary>
        /// Highest ID of a standard (11 bit) CAN message.
        /// </summary>
        public const int MessageStandardIDMaxVal = 0x7FF;
        /// <summary>
        /// Highest ID of an extended (29 bit) CAN message.
        /// </summary>
        public const int MessageExtendedIDMaxVal = 0x1FFFFFFF;
        /// <summary>
        /// Checksum choices built on first access of CheckSumAlgorithm. This stays null, and is
        /// rebuilt on every access, while the communication matrix lists no CRC algorithms or
        /// building fails.
        /// </summary>
        private IDataSources checkSumDataSources;
        /// <summary>
        /// The RTI record behind this message. It is null when the message is created by name only;
        /// then ID, Length and MessageFormat come from the plain fields below, and the setters that
        /// write to the record do nothing.
        /// </summary>
        private DSRTIMessage message = null;
        /// <summary>
        /// For this and the other numeric caches, -1 means not read yet. The getter then parses the
        /// parameter; if parsing fails, the value stays -1 and is looked up again on every access.
        /// Setting -1 through a setter likewise forces a fresh read.
        /// </summary>
        private double delayTime = -1.0;
        private double bTime = -1.0;
        private double uTime = -1.0;
        /// <summary>
        /// String caches count as unread while they are empty, so a parameter that is empty or
        /// missing is searched for again on every get.
        /// </summary>
        private string sendType = string.Empty;
        private int numSig = -1;
        private string comment = string.Empty;
        private double cycleT = -1;
        /// <summary>
        /// Set from the record in Init. It keeps the enum default when the record's direction
        /// cannot be parsed or no record is attached.
        /// </summary>
        private Direction direction;
        private int j1939Priority = -1;
        private int j1939Dest = -1;
        private int j1939Source = -1;
        private string j1939Mapping = string.Empty;
        private int j1939PDU = -1;
        private string j1939Container = string.Empty;
        private int j1939ParamGroupNum = -1;
        private bool isModeMessage;
        private IPhysicalSignals physicalSignalList;
        private string msgStartValue = string.Empty;
        private int variations = -1;
        private int modeMsgData = -1;
        private IVariable freeRawMessage;
        /// <summary>
        /// List caches are null until first read. After that they keep their contents, even if the
        /// underlying parameters change.
        /// </summary>
        private IList<string> modes = null;
        private IList<string> rECUs = null;
        private IList<string> sendECU = null;
        /// <summary>
        /// Overwritten by every get of ModeMsg, so a value set here only lasts until the next read.
        /// </summary>
        private bool modeMsg = false;
        /// <summary>
        /// Filled by IsModeMessage with the value of the ModeSignal database parameter.
        /// PopulateSignals then marks the signal with exactly this name (case-sensitive) as the
        /// mode signal.
        /// </summary>
        private string modeSignalStrName = string.Empty;
        private bool isCyclicChecked = false;
        private bool isMsgEnabledChecked = false;
        /// <summary>
        /// This is used for UI display of message under Normal mode
        /// </summary>
        private bool isMsgRawSwitchChecked = false;
        /// <summary>
        /// Built once from the record's variation index settings on first access of
        /// VariationSwitch, unless a caller assigns a list first.
        /// </summary>
        private IList<string> variationSwitch = null;
        /// <summary>
        /// Set only by Load or Unload, so it is false right after construction.
        /// </summary>
        private bool loaded;
        private MessageFormat messageFormat;
        /// <summary>
        /// Used only when no record is attached; with a record, the ID and Length getters read the
        /// record instead.
        /// </summary>
        int id;
        int length;

        /// <summary>
        /// Creates a message with no record. MessageType and ProtocolType are fixed at CANMSG and
        /// CAN, and no signals are populated, so PhysicalSignals stays null until it is assigned or
        /// Unload runs.
        /// </summary>
        public CANMessage(IBnObject parent, string name) : base(name, parent)
        {
            SubPDUs = new Messages(this);
            MessageType = MessageType.CANMSG;
            ProtocolType = ProtocolType.CAN;
            // The RX and TX variable info are created here without a record, unlike the
            // record-based path in Init.
            RXVariableInfo = new CANMessageVariableInfo(this, Direction.Rx);
            TXVariableInfo = new CANMessageVariableInfo(this, Direction.Tx);
        }

        /// <summary>
        /// The record is stored before Init runs because Init reads MessageFormat and the
        /// parameters through this.message. The record must not be null, since its Name is read for
        /// the base constructor.
        /// </summary>
        public CANMessage(IBnObject parent, DSRTIMessage message)
          : base(message.Name, parent)
        {
            this.SubPDUs = new Messages(this);
            this.message = message;
            this.Init(message);
        }

        /// <summary>
        /// Order matters here. Mode-message detection must run before PopulateSignals, which uses
        /// isModeMessage and modeSignalStrName to flag the mode signal. GetProtcolType reads
        /// MessageFormat from the stored record and walks the parent chain set by the base
        /// constructor.
        /// </summary>
        private void Init(DSRTIMessage message)
        {
            ProtocolType = GetProtcolType();
            RXVariableInfo = new CANMessageVariableInfo(this, message, Direction.Rx) { Parent = this };
            TXVariableInfo = new CANMessageVariableInfo(this, message, Direction.Tx) { Parent = this };
            // Each raw-data flag is true only when every settings object on its path exists and
            // its IsActive value equals "ON", ignoring case. A missing link yields false instead
            // of throwing. TX read/write also needs both EditRawData and its nested
            // RawDataSettings switched on.
            IsEnableRXReadOnlyRawBytes = (this.message != null) && (this.message.RXSettings != null) && (this.message.RXSettings.RawDataSettings != null) && (String.Compare(this.message.RXSettings.RawDataSettings.IsActive, "ON", StringComparison.OrdinalIgnoreCase) == 0);
            IsEnableTXReadWriteRawBytes = (this.message != null) && (this.message.TXSettings != null) && (this.message.TXSettings.EditRawData != null) && (String.Compare(this.message.TXSettings.EditRawData.IsActive, "ON", StringComparison.OrdinalIgnoreCase) == 0) && (this.message.TXSettings.EditRawData.RawDataSettings != null) && (String.Compare(this.message.TXSettings.EditRawData.RawDataSettings.IsActive, "ON", StringComparison.OrdinalIgnoreCase) == 0);
            IsEnableTXReadOnlyRawBytes = (this.message != null) && (this.message.TXSettings != null) && (this.message.TXSettings.RawDataDisplay != null) && (String.Compare(this.message.TXSettings.RawDataDisplay.IsActive, "ON", StringComparison.OrdinalIgnoreCase) == 0);
            MessageType = GetMessageType(message);

            try
            {
                if (this.message != null)
                {
                    // The record's direction is read through its invariant string form and lowered
                    // by one, so a stored 1 becomes enum value 0 and a 2 becomes 1. Any parse or
                    // conversion failure is swallowed, and the direction keeps its default.
                    short val = short.Parse(this.message.Direction.ToString(CultureInfo.InvariantCulture), NumberFormatInfo.InvariantInfo);
                    this.direction = (Direction)(val - 1);
                }
            }
            catch { }

            if (IsModeMessage())
            {
                this.isModeMessage = true;
            }

            this.PopulateSignals();
        }

        public bool IsEnableRXReadOnlyRawBytes { get; set; }
        #region Properties
        public IMessages SubPDUs { get; set; }

        /// <summary>
        /// Resolved on every access by walking up the parent chain. It may be null when the message
        /// is not inside a configuration; GenerateTXView and GenerateRXView handle that with a
        /// null-conditional call.
        /// </summary>
        public IBusConfigurationInternal BusConfiguration
        {
            get
            {
                // The configuration is found through the parent chain. It is cast
                // to the internal interface.
                return (IBusConfigurationInternal)ConfigurationHelper.GetBusConfiguration(this);
            }
        }

        ///<summary>
        ///PhysicalSignalList of the message
        ///</summary>
        ///<seealso cref="IPhysicalSignals" />
        public IPhysicalSignals PhysicalSignals
        {
            get { return this.physicalSignalList; }
            set { this.physicalSignalList = value; }
        }
        public Direction Direction
        {
            get { return this.direction; }
            set { this.direction = value; }
        }
        public MessageType MessageType { get; set; }
        //For CANMessage, Query for the Consumer Blocks in the UI
        public object GenerateTXView()
        {
            if (this.Direction == Direction.Tx || this.Direction == Direction.Rx_Tx)
            {
                return BusConfiguration?.OnTXViewVisibleChange(this);
            }
            return null;
        }
        /// <summary>
        /// Mirror of GenerateTXView for Rx and Rx_Tx messages.
        /// </summary>
        public object GenerateRXView()
        {
            if (this.Direction == Direction.Rx || this.Direction == Direction.Rx_Tx)
            {
                return BusConfiguration?.OnRXViewVisibleChange(this);
            }
            return null;
        }
        /// <summary>
        /// Finds the configuration through GetParent instead of the BusConfiguration property, and
        /// does nothing if none is found.
        /// </summary>
        public void LocateConsumer()
        {
            IBusConfigurationInternal busConfiguration = this.GetParent<IBusConfigurationInternal>();
            if (busConfiguration != null)
            {
                busConfiguration.OnLocateConsumer(this);
            }
        }
        //Set Message properties like CAN, CANM, CANFD etc.
        public ProtocolType ProtocolType { get; set; }
        //Gets the Rx VariableInfo
        public ICanMessageVariableInfo RXVariableInfo { get; set; }
        //Gets the Tx VariableInfo
        public ICanMessageVariableInfo TXVariableInfo { get; set; }
        /// <summary>
        /// Returns the first signal flagged as the mode signal by PopulateSignals, or null if none
        /// is flagged.
        /// </summary>
        ICanPhysicalSignal ICanMessage.ModeSignal
        {
            get
            {
                foreach (ICanPhysicalSignal signal in this.PhysicalSignals)
                {
                    if (signal.IsModeSignal)
                    {
                        return signal;
                    }
                }
                return null;
            }
        }
        //<Summary>
        //<para>Gets the Id of the CAN message.</para>
        //<para>Range: 0x00000000 - 0x1FFFFFFF (extended IDs);</para>
        //<para> 0x00000000 - 0x000007FF (standard IDs)</para>
        //</Summary>
        public int ID
        {
            // With a record, the ID is parsed from the record's value on every read, so the value
            // stored by the setter is returned only when no record is attached.
            get
            {
                if (this.message != null)
                {
                    return int.Parse(message.ID.ToString(CultureInfo.InvariantCulture), NumberFormatInfo.InvariantInfo);
                }
                else
                {
                    return this.id;
                }
            }
            set
            {
                this.id = value;
            }
        }

        public MessageFormat MessageFormat
        {
            get
            {
                if (this.message != null)
                {
                    int val;
                    // The IDFormat parameter code maps to a format: 0 CAN_CLASSIC, 1 CAN_TP_20, 2
                    // CAN_FD, 3 CAN_SAE_J1939, 6 CAN_FD_TP_16, 7 CAN_FD_TP_20. Any other number, a
                    // missing parameter or unparsable text falls back to CAN_CLASSIC. For example,
                    // "2" gives CAN_FD and "5" gives CAN_CLASSIC.
                    if (int.TryParse(GetMessageParameter(MessageVarNames.IDFormat), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        switch (val)
                        {
                            case 0:
                                return MessageFormat.CAN_CLASSIC;
                            case 1:
                                return MessageFormat.CAN_TP_20;
                            case 2:
                                return MessageFormat.CAN_FD;
                            case 3:
                                return MessageFormat.CAN_SAE_J1939;
                            case 6:
                                return MessageFormat.CAN_FD_TP_16;
                            case 7:
                                return MessageFormat.CAN_FD_TP_20;
                        }
                    }
                    return MessageFormat.CAN_CLASSIC;
                }
                else
                {
                    return this.messageFormat;
                }
            }
            set
            {
                // Nothing is written when the new format equals the current one. With a record,
                // the format is stored as its IDFormat code in the record's own parameters, hiding
                // any database value, and the configuration is marked modified; formats outside
                // the list write "0". Without a record, only the field changes. For example,
                // setting CAN_FD writes "2", which the getter parses back to CAN_FD.
                if (MessageFormat != value)
                {
                    if (this.message != null)
                    {
                        switch (value)
                        {
                            case MessageFormat.CAN_CLASSIC:
                                SetMessageParameter(MessageVarNames.IDFormat, "0");
                                break;
                            case MessageFormat.CAN_TP_20:
                                SetMessageParameter(MessageVarNames.IDFormat, "1");
                                break;
                            case MessageFormat.CAN_FD:
                                SetMessageParameter(MessageVarNames.IDFormat, "2");
                                break;
                            case MessageFormat.CAN_SAE_J1939:
                                SetMessageParameter(MessageVarNames.IDFormat, "3");
                                break;
                            case MessageFormat.CAN_FD_TP_16:
                                SetMessageParameter(MessageVarNames.IDFormat, "6");
                                break;
                            case MessageFormat.CAN_FD_TP_20:
                                SetMessageParameter(MessageVarNames.IDFormat, "7");
                                break;
                            default:
                                SetMessageParameter(MessageVarNames.IDFormat, "0");
                                break;
                        }
                        this.Dirty = true;
                    }
                    else
                    {
                        this.messageFormat = value;
                    }
                }
            }
        }
        /// <summary>
        /// Write-only. Setting it marks the owning bus configuration as modified, so a bus
        /// configuration must exist in the parent chain.
        /// </summary>
        private bool Dirty
        {
            set
            {
                ((IBusConfigurationBase)this.BusConfiguration).Modified = value;
            }
        }
        /// <summary>
        /// FREERAWMSG wins over CAPTURING when both flags are "ON". The comparison is exact and
        /// case-sensitive, and any other value yields CANMSG.
        /// </summary>
        private MessageType GetMessageType(DSRTIMessage message)
        {
            if (!String.IsNullOrEmpty(this.message.IsFreeRawMsg))
            {
                if (message.IsFreeRawMsg == "ON")
                {
                    return Data.Model.Bus.Enums.MessageType.FREERAWMSG;
                }
            }
            if (!String.IsNullOrEmpty(this.message.IsCaptureMsg))
            {
                if (message.IsCaptureMsg == "ON")
                    return Data.Model.Bus.Enums.MessageType.CAPTURING;
            }
            return Data.Model.Bus.Enums.MessageType.CANMSG;
        }
        /// <summary>
        /// Replaces the signal list with a new one on every call, so signals added before are
        /// dropped. Without a record or without a signals section, the list is empty. For dynamic
        /// messages, detected by an exact match against "True", database config parameters are
        /// copied onto each RTI signal before it is wrapped.
        /// </summary>
        private void PopulateSignals()
        {
            this.physicalSignalList = new PhysicalSignals(this);
            if (message?.Signals != null)
            {
                foreach (DSRTISignal rtiSignal in this.message.Signals.SignalList)
                {
                    if (this.message.IsDynamicMessage == bool.TrueString)
                    {
                        this.FillSgnConfigParam(rtiSignal);
                    }
                    CANMessagePhysicalSignal signal = new CANMessagePhysicalSignal(this, rtiSignal, this.isModeMessage);
                    // The name match is case-sensitive and applies only when Init found a
                    // ModeSignal parameter.
                    if (this.isModeMessage && rtiSignal.Name.Equals(this.modeSignalStrName))
                    {
                        signal.DecodingInfo.IsModeManager = true;
                        signal.IsModeSignal = true;
                    }
                    this.physicalSignalList.Add(signal);
                }
            }
        }
        //Adds required parameters to PhySgn
        private void FillSgnConfigParam(DSRTISignal rtiSignal)
        {
            DSSignalConfigParameter sgnConfigParam = rtiSignal.DBSignal.GetSignalConfigParam(SignalVarNames.IniVal.ToString());
            DSSignalConfigParameter sgnConfigParamToAdd = GetSgnConfigParamToAdd(sgnConfigParam);
            rtiSignal.AddSignalConfigParams(sgnConfigParamToAdd);
            sgnConfigParam = rtiSignal.DBSignal.GetSignalConfigParam(SignalVarNames.Min.ToString());
            sgnConfigParamToAdd = GetSgnConfigParamToAdd(sgnConfigParam);
            rtiSignal.AddSignalConfigParams(sgnConfigParamToAdd);
            sgnConfigParam = rtiSignal.DBSignal.GetSignalConfigParam(SignalVarNames.Max.ToString());
            sgnConfigParamToAdd = GetSgnConfigParamToAdd(sgnConfigParam);
            rtiSignal.AddSignalConfigParams(sgnConfigParamToAdd);
            sgnConfigParam = rtiSignal.DBSignal.GetSignalConfigParam(SignalVarNames.SgnErrorValue.ToString());
            sgnConfigParamToAdd = GetSgnConfigParamToAdd(sgnConfigParam);
            rtiSignal.AddSignalConfigParams(sgnConfigParamToAdd);
        }
        //Reteives the DSSignalConfigParameter
        private DSSignalConfigParameter GetSgnConfigParamToAdd(DSSignalConfigParameter sgnConfigParam)
        {
            DSSignalConfigParameter sgnConfigParamToAdd = new DSSignalConfigParameter()
            {
                Name = sgnConfigParam.Name,
                Type = sgnConfigParam.Type,
                Value = sgnConfigParam.Value
            };
            return sgnConfigParamToAdd;
        }

        //<Summary>
        //To check if the given CAN message is a mode message or not.
        //</Summary>
        private bool IsModeMessage()
        {
            bool isModeMsg = false;
            if (message != null && message.DBMessage != null)
            {
                foreach (DSMessageConfigParameter msgVar in message.DBMessage.MessageConfigParameters)
                {
                    if (IsModeMessage(msgVar))
                    {
                        isModeMsg = true;
                        modeSignalStrName = msgVar.Value;
                        break;
                    }
                }
            }
            return isModeMsg;
        }

        //<Summary>
        //To check if the given CAN message is a mode message or not.
        //</Summary>
        private bool IsModeMessage(DSMessageConfigParameter msgVar)
        {
            // The name is matched case-insensitively by lower-casing both sides; an empty value
            // does not count.
            return msgVar.Name.ToLower().Equals(MessageVarNames.ModeSignal.ToString().ToLower()) &&
                                            !msgVar.Value.ToString(CultureInfo.InvariantCulture).Equals(string.Empty);
        }

        //<Summary>
        //To get the value of a message parameter
        //</Summary>
        private string GetMessageVarParam(MessageVarNames messageVarNames)
        {
            string value = string.Empty;
            if (message != null && message.DBMessage != null)
            {
                foreach (DSMessageConfigParameter msgVar in message.DBMessage.MessageConfigParameters)
                {
                    if (string.Compare(msgVar.Name, messageVarNames.ToString(), true) == 0)
                    {
                        value = msgVar.Value;
                        break;
                    }
                }
            }
            return value;
        }
        //<Summary>
        //To set the value of a message parameter
        //</Summary>
        private void SetMessageParameter(MessageVarNames varName, object value)
        {
            // Updates the first record parameter whose name matches, ignoring case, or appends a
            // new one. A new entry gets Type "num" for int or double values and "STRING" for
            // strings; other types leave Type unset. Does nothing without a record. Because
            // GetMessageParameter checks the record's list first, a value written here hides the
            // database value of the same name.
            bool found = false;
            if (message != null)
            {
                foreach (DSMessageConfigParameter msgVar in message.MessageConfigParameters)
                {
                    if (string.Compare(msgVar.Name, varName.ToString(), true) == 0)
                    {
                        msgVar.Value = Convert.ToString(value);
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    DSMessageConfigParameter messageVar = new DSMessageConfigParameter();
                    messageVar.Name = varName.ToString();
                    messageVar.Value = Convert.ToString(value);
                    if (value is int || value is double)
                    {
                        messageVar.Type = "num";
                    }
                    else if (value is string)
                    {
                        messageVar.Type = "STRING";
                    }
                    message.MessageConfigParameters.Add(messageVar);
                }
            }
        }

        //<Summary>
        //To get the value of a message parameter
        //</Summary>
        private string GetMessageParameter(MessageVarNames varName)
        {
            // Looks up a parameter by name, ignoring case: first in the record's own parameters,
            // then in the database message's. Returns an empty string when neither has it or no
            // record is attached; callers treat that as a failed parse or an unread cache.
            string value = string.Empty;
            bool exists = false;
            if (message != null)
            {
                foreach (DSMessageConfigParameter msgVar in message.MessageConfigParameters)
                {
                    if (string.Compare(msgVar.Name, varName.ToString(), true) == 0)
                    {
                        value = msgVar.Value;
                        exists = true;
                        break;
                    }
                }
                if (!exists && message.DBMessage != null)
                {
                    foreach (DSMessageConfigParameter msgVar in message.DBMessage.MessageConfigParameters)
                    {
                        if (string.Compare(msgVar.Name, varName.ToString(), true) == 0)
                        {
                            value = msgVar.Value;
                            break;
                        }
                    }

                }
            }
            return value;
        }

        //<Summary>
        //Mode Message
        //</Summary>
        private bool GetModeMsg()
        {
            // True only for an integer above zero. "1" gives true; "0", "-2", "" or non-numeric
            // text give false.
            string modeMsgFlagVal = GetMessageParameter(MessageVarNames.ModeMsg);
            int val = 0;
            return int.TryParse(modeMsgFlagVal, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val)
                        && val > 0;
        }

        //<Summary>
        //Checks whether the protocol is CAN or J1939
        //</Summary>
        private ProtocolType GetProtcolType()
        {
            // Returns J1939 only when the parent communication matrix has J1939Setting exactly
            // "ON" (case-sensitive) and MessageFormat is CAN_TP_20, that is IDFormat code 1.
            // Otherwise it returns CAN, including when no communication matrix is found.
            string j1939setting;
            ICommunicationMatrix communicationMatrix = this.GetParent<ICommunicationMatrix>();
            if (communicationMatrix != null)
            {
                j1939setting = (communicationMatrix as ICommunicationMatrixInternal).J1939Setting;
                //If the messageformat type is J1939, set the protocoltype to j1939
                if (!(j1939setting == null || string.IsNullOrEmpty(j1939setting)))
                {
                    if ((j1939setting == "ON") && (MessageFormat == MessageFormat.CAN_TP_20))
                    {
                        return ProtocolType.J1939;
                    }
                }
            }
            return ProtocolType.CAN;
        }

        public int Length
        {
            // Same rule as ID: the record's length wins when a record exists, and the setter's
            // value is used only without one.
            get
            {
                if (this.message != null)
                {
                    return this.message.Length;
                }
                else
                {
                    return this.length;
                }
            }
            set
            {
                this.length = value;
            }
        }

        double ICanMessage.DelayT
        {
            get
            {
                // Reads only the database parameters through GetMessageVarParam, so a DelayT
                // stored in the record's own parameters is not seen here. For example, "10.5"
                // parses to 10.5 and is cached, while "" leaves -1.
                if (delayTime == -1.0)
                {
                    double val = -1.0;
                    if (double.TryParse(GetMessageVarParam(MessageVarNames.DelayT), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        delayTime = val;
                    }
                }
                return delayTime;
            }
            set
            {
                delayTime = value;
            }
        }

        double ICanMessage.BTime
        {
            get
            {
                if (bTime == -1.0)
                {
                    double val = -1.0;
                    // Uses the record-first lookup. A stored value of -1 looks the same as unread,
                    // so it is parsed again on each access.
                    if (double.TryParse(GetMessageParameter(MessageVarNames.BTime), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        bTime = val;
                    }
                }
                return bTime;
            }
            set
            {
                bTime = value;
            }
        }

        double ICanMessage.UTime
        {
            get
            {
                if (uTime == -1.0)
                {
                    double val = -1.0;
                    if (double.TryParse(GetMessageParameter(MessageVarNames.UTime), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        uTime = val;
                    }
                }
                return uTime;
            }
            set
            {
                uTime = value;
            }
        }

        string ICanMessage.SendType
        {
            get
            {
                // The cached string is read again while it stays empty.
                if (string.IsNullOrEmpty(sendType))
                {
                    sendType = GetMessageParameter(MessageVarNames.SendType);
                }
                return sendType;
            }
            set
            {
                sendType = value;
            }
        }

        int ICanMessage.J1939Priority
        {
            get
            {
                if (j1939Priority == -1)
                {
                    int val = -1;
                    // The J1939 priority comes from the Prio parameter, parsed as an integer.
                    if (int.TryParse(GetMessageParameter(MessageVarNames.Prio), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        j1939Priority = val;
                    }
                }
                return j1939Priority;
            }
            set
            {
                j1939Priority = value;
            }
        }

        int ICanMessage.J1939Dest
        {
            get
            {
                if (-1 == j1939Dest)
                {
                    int val = -1;
                    // The destination is read from the record's J1939Settings instead of the
                    // configuration parameters. Without a record, the value stays -1.
                    if (null != this.message && int.TryParse(this.message.J1939Settings.Destination, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        j1939Dest = val;
                    }
                }
                return j1939Dest;
            }
            set
            {
                j1939Dest = value;
            }
        }

        int ICanMessage.J1939Source
        {
            get
            {
                if (-1 == j1939Source)
                {
                    int val = -1;
                    // Read from the record's J1939Settings the same way as J1939Dest.
                    if (null != this.message && int.TryParse(this.message.J1939Settings.Source, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        j1939Source = val;
                    }
                }
                return j1939Source;
            }
            set
            {
                j1939Source = value;
            }
        }

        string ICanMessage.J1939Mapping
        {
            get
            {
                if (string.IsNullOrEmpty(j1939Mapping))
                {
                    j1939Mapping = GetMessageParameter(MessageVarNames.J1939Mapping);
                }
                return j1939Mapping;
            }
            set
            {
                j1939Mapping = value;
            }
        }

        IList<string> ICanMessage.Modes
        {
            get
            {
                // Holds the whole Modes parameter string as a single entry, even when that string
                // is empty; the string is not split.
                if (modes == null)
                {
                    modes = new List<string>();
                    modes.Add(GetMessageParameter(MessageVarNames.Modes));
                }
                return modes;
            }
            set
            {
                modes = value;
            }
        }

        IList<string> IMessage.RECUs
        {
            get
            {
                if (rECUs == null)
                {
                    // Filled once by ConfigurationHelper.CopyToStrings from the RECUs parameter
                    // string. The property has no setter.
                    rECUs = new List<string>();
                    ConfigurationHelper.CopyToStrings(rECUs, GetMessageParameter(MessageVarNames.RECUs));
                }
                return rECUs;
            }
        }
        IList<string> IMessage.SendECU
        {
            get
            {
                // The record's SendingECU wins; the SendECU parameter is used only when SendingECU
                // is an empty string. Without a record the list stays empty; otherwise it holds
                // one entry and is cached.
                if (sendECU == null)
                {
                    sendECU = new List<string>();
                    if (message != null)
                    {
                        if (message.SendingECU == string.Empty)
                        {
                            sendECU.Add(GetMessageParameter(MessageVarNames.SendECU));
                        }
                        else
                        {
                            sendECU.Add(message.SendingECU);
                        }
                    }
                }
                return sendECU;
            }
        }

        bool ICanMessage.ModeMsg
        {
            get
            {
                // Recomputed from the ModeMsg parameter on every read, replacing whatever the
                // setter stored.
                this.modeMsg = GetModeMsg();
                return this.modeMsg;
            }
            set
            {
                modeMsg = value;
            }
        }

        public int NumSig
        {
            get
            {
                if (numSig == -1)
                {
                    int val = -1;
                    // The NumSig parameter is parsed as an integer. Until that succeeds, or a
                    // value other than -1 is set, each read searches again.
                    if (int.TryParse(GetMessageParameter(MessageVarNames.NumSig), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        numSig = val;
                    }
                }
                return numSig;
            }
            set
            {
                numSig = value;
            }
        }

        string ICanMessage.Comment
        {
            get
            {
                if (string.IsNullOrEmpty(comment))
                {
                    comment = GetMessageParameter(MessageVarNames.Com);
                }
                return comment;
            }
            set
            {
                comment = value;
            }
        }

        double ICanMessage.CycleT
        {
            get
            {
                if (cycleT == -1)
                {
                    double val = -1.0;
                    // A cycle time that parses to exactly -1 cannot be told apart from unread, so
                    // it is parsed again on each access.
                    if (double.TryParse(GetMessageParameter(MessageVarNames.CycleT), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        cycleT = val;
                    }
                }
                return cycleT;
            }
            set
            {
                cycleT = value;
            }
        }

        int ICanMessage.J1939PDU
        {
            get
            {
                // Without a record or J1939Settings, the value stays -1 and nothing is parsed.
                if (j1939PDU == -1 && message != null && message.J1939Settings != null)
                {
                    int val = -1;
                    if (int.TryParse(message.J1939Settings.PDU, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        j1939PDU = val;
                    }
                }
                return j1939PDU;
            }
            set
            {
                j1939PDU = value;
            }
        }

        string ICanMessage.J1939Container
        {
            get
            {
                if (string.IsNullOrEmpty(j1939Container))
                {
                    j1939Container = GetMessageParameter(MessageVarNames.Container);
                }
                return j1939Container;
            }
            set
            {
                j1939Container = value;
            }
        }

        int ICanMessage.J1939ParamGroupNum
        {
            get
            {
                if (j1939ParamGroupNum == -1)
                {
                    int val = -1;
                    if (int.TryParse(GetMessageParameter(MessageVarNames.PGN), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        j1939ParamGroupNum = val;
                    }
                }
                return j1939ParamGroupNum;
            }
            set
            {
                j1939ParamGroupNum = value;
            }
        }

        public string MsgStartValue
        {
            get
            {
                // The start value is looked up again while the cached string is empty.
                if (msgStartValue == string.Empty)
                {
                    msgStartValue = GetMessageParameter(MessageVarNames.MsgStartValue);
                }
                return msgStartValue;
            }
            set
            {
                msgStartValue = value;
            }
        }

        int ICanMessage.Variations
        {
            get
            {
                if (variations == -1)
                {
                    int val = -1;
                    if (int.TryParse(GetMessageParameter(MessageVarNames.Variations), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        variations = val;
                    }
                }
                return variations;
            }
            set
            {
                variations = value;
            }
        }

        int ICanMessage.ModeMsgData
        {
            get
            {
                if (modeMsgData == -1)
                {
                    int val = -1;
                    if (int.TryParse(GetMessageParameter(MessageVarNames.ModeMsgData), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out val))
                    {
                        modeMsgData = val;
                    }
                }
                return modeMsgData;
            }
            set
            {
                modeMsgData = value;
            }
        }

        public bool Configured
        {
            get;
            set;
        }
        public bool InternalConfigured
        {
            get;
            set;
        }
        public bool InternalActive
        {
            get;
            set;
        }

        bool ICanMessage.MessageEnable //Used by client to check the state of the checkbox in the UI under Normal Mode
        {
            get
            {
                // Reads the record's IsDynMsgEnable every time; the field only mirrors the last
                // value read. Without a record, the getter returns false and the setter is
                // ignored. With one, a set writes through to the record and marks the
                // configuration modified.
                if (message != null)
                {
                    isMsgEnabledChecked = message.IsDynMsgEnable;
                    return this.isMsgEnabledChecked;
                }
                return false;
            }
            set
            {
                if (message != null)
                {
                    this.isMsgEnabledChecked = message.IsDynMsgEnable = value;
                    this.Dirty = true;
                }
            }
        }

        bool ICanMessage.MessageRawSwitch //Used by client to check the state of the checkbox in the UI under Expert Mode
        {
            get
            {
                // Same pattern as MessageEnable, backed by the record's IsDynMsgRawSwitch.
                if (message != null)
                {
                    isMsgRawSwitchChecked = message.IsDynMsgRawSwitch;
                    return this.isMsgRawSwitchChecked;
                }
                return false;
            }
            set
            {
                if (message != null)
                {
                    this.isMsgRawSwitchChecked = message.IsDynMsgRawSwitch = value;
                    this.Dirty = true;
                }
            }
        }
        bool ICanMessage.Cyclic   //Used by client to check the state of the checkbox in the UI under Expert Mode and Normal mode
        {
            get
            {
                // The getter checks whether the SendType parameter equals "Cyclic", ignoring case.
                // The setter instead writes the record's IsDynMsgCyclic flag and marks the
                // configuration modified; without a record, it does nothing.
                isCyclicChecked = GetCyclicValue();
                return isCyclicChecked;
            }
            set
            {
                if (message != null)
                {
                    isCyclicChecked = message.IsDynMsgCyclic = value;
                    this.Dirty = true;
                }
            }
        }
        public MessageTypes MessageTypeInternal
        {
            get
            {
                // Only an IDFormat value of exactly "1" counts as extended. Anything else,
                // including an empty or missing parameter, is standard.
                if (GetMessageParameter(MessageVarNames.IDFormat).Equals("1"))
                {
                    return MessageTypes.CanExtended;
                }
                return MessageTypes.CanStandard;
            }
        }
        //Gets the free raw message variable path
        IVariable ICanMessage.FreeRawMessagePath
        {
            get { return freeRawMessage; }
        }

        /// <summary>
        /// Shares its field with FreeRawMessagePath, so assigning here also changes what that
        /// interface property returns.
        /// </summary>
        public IVariable FreeRawMessage
        {
            get { return this.freeRawMessage; }
            set { this.freeRawMessage = value; }
        }
        private IList<string> GetVariationSwitches()
        {
            // Collects the names of the record's variation index settings in list order, or
            // returns an empty list when there are none.
            IList<string> variationSwitches = new List<string>();
            if (IsVarPresent() && message != null)
            {
                foreach (DSRTIVariationIndexSettings varSwitch in message.Vars.VariationIndexSettings)
                {
                    variationSwitches.Add(varSwitch.Name);
                }
            }
            return variationSwitches;
        }
        //<Summary>
        //To check if there are any varaitions create switches for variations
        //</Summary>
        private bool IsVarPresent()
        {
            // True only when the record has at least one variation index setting.
            return (message != null && message.Vars != null && message.Vars.VariationIndexSettings != null && message.Vars.VariationIndexSettings.Count > 0);
        }
        
        private bool GetCyclicValue()
        {
            return string.Compare("Cyclic", GetMessageParameter(MessageVarNames.SendType), StringComparison.OrdinalIgnoreCase) == 0;
        }

        IDataSources ICanMessage.CheckSumAlgorithm
        {
            get
            {
                // A null result is not remembered, so a failed or empty build is tried again on
                // the next access.
                if (checkSumDataSources == null)
                {
                    checkSumDataSources = PopulateCheckSumDataSources();
                }
                return checkSumDataSources;
            }
            set
            {
                checkSumDataSources = value;
            }
        }

        /// <summary>
        /// Builds one CANDataSource for each CRC algorithm name in the communication matrix. The
        /// name matching the DisplayName of the record's TX CRCAlg generic, ignoring case, gets "
        /// (default)" appended. Keys count up from 1 in list order: names A and B with DisplayName
        /// "b" give "A" with key 1 and "B (default)" with key 2. Returns null for an empty list.
        /// Any exception is reported to the error service, and whatever was built so far is
        /// returned.
        /// </summary>
        private IDataSources PopulateCheckSumDataSources()
        {
            IDataSources checkSumDataSources = null;
            try
            {
                ArrayList checksumAlgorithms = (ConfigurationHelper.GetCommunicationMatrix(this) as ICommunicationMatrixInternal).CommunicationMatrixCRC;
               
                string checksumAlgorithm = string.Empty;
                int key = 0;
                if ((checksumAlgorithms != null) && (checksumAlgorithms.Count > 0))
                {
                    checkSumDataSources = new DataSources(this);

                    foreach (string name in checksumAlgorithms)
                    {
                        if (message != null)
                        {
                            //Compare if the name and DisplayName of the checksum matches in the bc document
                            if (string.Compare(message.TXSettings.Generics[MessageVarNames.CRCAlg.ToString()].DisplayName, name, true) == 0)
                            {
                                checksumAlgorithm = name + " (default)";
                                key++;
                            }
                            else
                            {
                                checksumAlgorithm = name;
                                key++;
                            }
                        }
                        // Every data source shares the TX CRCAlg trace path; only the display name
                        // and the key tell them apart.
                        IDataSource dataSource = new CANDataSource(checksumAlgorithm, this, key, this.TXVariableInfo.CRCAlg.TrcPath);
                        (checkSumDataSources as DataSources).Add(dataSource);
                    }
                }
            }
            catch (Exception exception)
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().
                        SetStackTraceMessage(string.Format(Resources.AnErrorOccuredWhilePopulatingTheChecksumAlgorithmDataSources, exception.Message));
            }

            return checkSumDataSources;
        }

        public bool IsEnableTXReadOnlyRawBytes { get; set; }

        public bool IsEnableTXReadWriteRawBytes { get; set; }

        public bool IsECUPresent { get; set; }
        /// <summary>
        /// Gets the DSRTIMessage associated with the COnfigurable CANMessage.
        /// </summary>
        public DSRTIMessage RTIMessage
        {
            get
            {
                return this.message;
            }
        }
        /// <summary>
        /// Gets the Loaded flag whicih says whether message is loaded with DB Messsage
        /// </summary>
        public bool Loaded
        {
            get { return this.loaded; }
        }
        /// <summary>
        /// Gets / sets the switch code
        /// </summary>
        public int? SwitchCode
        {
            get;
            set;
        }
        #endregion

        #region ILocatable Members
        /// <summary>
        /// Rebuilds the signals from the record as it stands, without linking database signals, and
        /// still marks the message loaded.
        /// </summary>
        public void Unload()
        {
            this.PopulateSignals();
            this.loaded = true;
        }

        /// <summary>
        /// Links RTI signals to their database signals first, so that the rebuilt PhysicalSignals
        /// and the dynamic-message copying in FillSgnConfigParam can see them. Then it marks the
        /// message loaded. This needs a record.
        /// </summary>
        public void Load()
        {
            LoadDBSignals(this.message.DBMessage, this.message);
            this.PopulateSignals();
            this.loaded = true;
        }
        //<Summary>
        //The message is not loaded with DB Signal.To load with DB Signal.
        //</Summary>
        private void LoadDBSignals(DSMessage databaseMessage, DSRTIMessage rtiMessage)
        {
            // For each RTI signal, takes the first database signal with the same start bit and the
            // same name, ignoring case. RTI signals with no match keep their current DBSignal.
            // Each RTI signal costs one pass over the database signals.
            if (databaseMessage != null && rtiMessage != null)
            {
                foreach (DSRTISignal rtiSignal in rtiMessage.Signals.SignalList)
                {
                    foreach (DSSignal databaseSignal in databaseMessage.SignalList.Signals)
                    {
                        if (rtiSignal.StartBit == databaseSignal.StartBit && String.Compare(rtiSignal.Name, databaseSignal.Name, true) == 0)
                        {
                            rtiSignal.DBSignal = databaseSignal;
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region ICanMessage Members
        //Gets / sets the Variation Switch Names
        IList<string> ICanMessage.VariationSwitch
        {
            get
            {
                if (variationSwitch == null)
                {
                    variationSwitch = this.GetVariationSwitches();
                }
                return variationSwitch;
            }
            set
            {
                variationSwitch = value;
            }
        }
        #endregion
        /// <summary>
        /// An alias is compared through the message it wraps, so a CANMessage equals an alias of
        /// itself from this side. Other objects use base equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            CanAliasMessage canAliasMessage = obj as CanAliasMessage;
            if (canAliasMessage != null)
            {
                return this.Equals(canAliasMessage.InternalMessage);
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Delegates to the base class, matching the base fallback used in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
