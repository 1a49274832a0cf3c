/*
 * Holds the state of one CAN message read from a user database entry and shows it both to internal
 * code and, through explicit automation interface members, to automation clients.
 * InitFromDSMessage copies the entry's name, ID, format flag, length, mode settings and signals
 * into the properties, and first clears Configured so the message is deregistered. Configured
 * registers or deregisters the message with the experimental messages service. Active asks the
 * same service to activate or deactivate it, which is allowed only while Configured is true, and
 * both raise their events only on an accepted change. Each automation member checks m_STAInvoker
 * and forwards the call to the STA thread when needed; otherwise it reads or writes the public
 * property through an internal interface inside an AutomationFlag scope.
 */
using System;
using System.ComponentModel;
using torneTec.BusNavigator.Automation.Internal;
using System.Windows.Forms;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public partial class CANUDDBMessage
    {
        /// <summary>
        /// InitFromDSMessage never assigns this, so its value comes only from callers of the
        /// setter. The automation getter casts it from the internal IBnStrings to the automation
        /// IBnStrings.
        /// </summary>
        public torneTec.BusNavigator.Automation.Internal.IBnStrings VariationSwitch { get; set;}
        /// <summary>
        /// A plain auto-property that the automation getter returns without a cast, because it
        /// already has the automation MessageFormat type. The entry's ID format goes to
        /// MessageTypeInternal, not to this property.
        /// </summary>
        public torneTec.BusNavigator.Automation.MessageFormat MessageFormat { get; set; }
        /// <summary>
        /// The mode signal is never stored, only its name, and the name is resolved against the
        /// current PhysicalSignals on every read.
        /// </summary>
        public IBnCANPhysicalSignal ModeSignal
        {
            // Each read does a fresh lookup, so after InitFromDSMessage replaces PhysicalSignals
            // the same name resolves against the new collection.
            get
            {
                // The name is empty until a database entry supplies a ModeSignal parameter, and an
                // empty name yields null.
                if (_modeSignalName != string.Empty)
                {
                    // What Item does with a name missing from the collection is up to
                    // UDDBPhysicalSignals. A found item that is not an IBnCANPhysicalSignal makes
                    // this explicit cast throw InvalidCastException.
                    return (IBnCANPhysicalSignal)PhysicalSignals.Item(_modeSignalName);
                }
                else
                {
                    return null;
                }
            }
            // Assignments are ignored, so the mode signal comes only from the name stored by
            // InitFromDSMessage.
            set { }
        }
        /// <summary>
        /// The J1939 values below are plain auto-properties that InitFromDSMessage never sets.
        /// Their automation getters hand them out as stored, and no range is enforced on them here.
        /// </summary>
        public int J1939PDU { get; set; }
        public int J1939Priority { get; set; }
        public int J1939Dest { get; set; }
        public int J1939Source { get; set; }
        public string J1939Mapping { get; set; }
        /// <summary>
        /// Declared with the internal IBnStrings type. Every InitFromDSMessage whose entry has a
        /// Modes parameter replaces it with a new Strings object, so a reference held earlier keeps
        /// the previous collection.
        /// </summary>
        public torneTec.BusNavigator.Automation.Internal.IBnStrings Modes { get; set; }
        /// <summary>
        /// Set from the entry's ModeMsg parameter. An entry without that parameter leaves the flag
        /// from the previous initialisation in place.
        /// </summary>
        public bool ModeMsg { get; set; }
        public string J1939Container { get; set; }
        public int J1939ParamGroupNum { get; set; }
        /// <summary>
        /// This is one of four members whose automation wrapper also has a setter. The others are
        /// J1939Container, Active and Configured, so automation clients can only read the remaining
        /// members.
        /// </summary>
        public bool MessageEnable { get; set; }
        public bool MessageRawSwitch { get; set; }
        public string MsgStartValue { get; set; }
        /// <summary>
        /// A plain count that nothing in this class derives from the entry or checks against Modes.
        /// </summary>
        public int Variations { get; set; }
        public int ModeMsgData { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Cycle time as a double. No unit conversion or check is made here, and it is independent
        /// of the Cyclic flag.
        /// </summary>
        public double CycleT { get; set; }
        
        /// <summary>
        /// Reads return the cached _active field. The service is consulted only when a different
        /// value is assigned.
        /// </summary>
        public bool Active
        {
            // No check of Configured on read, so an unconfigured message can still report Active
            // as true if it was active before Configured was cleared.
            get
            {
                return _active;
            }
            set
            {
                // Setting Active on an unconfigured message always throws, even when the value
                // equals the current one.
                if (_configured)
                {
                    // If the value is unchanged, there is no service call and no event.
                    if (_active != value)
                    {
                        // The requested direction picks the service method, ActivateMessage for
                        // true and DeActivateMessage for false. Its bool result alone decides
                        // whether anything changes.
                        if (value)
                        {
                            // The service is resolved on each change. _active flips and
                            // ActivateStatusChanged fires only when ActivateMessage returns true.
                            // On false the message stays inactive and no error is raised.
                            if (BusNavigatorCommonTypes.BusNavigatorServiceProvider.GetService<BusNavigatorCommonTypes.Services.IExperimentalMessagesService>().ActivateMessage(this))
                            {
                                // The field is updated before the event, so handlers that read
                                // Active already see the new value.
                                _active = true;
                                InvokeActivateStatusChanged(new EventArgs());
                            }
                        }
                        else
                        {
                            // Same rule for deactivation: a refusal by DeActivateMessage leaves
                            // the message active without an error.
                            if (BusNavigatorCommonTypes.BusNavigatorServiceProvider.GetService<BusNavigatorCommonTypes.Services.IExperimentalMessagesService>().DeActivateMessage(this))
                            {
                                // As with activation, the field changes before the handlers run.
                                _active = false;
                                InvokeActivateStatusChanged(new EventArgs());
                            }
                        }
                    }
                    
                }
                else
                {
                    // A plain Exception type, so callers cannot catch it by a narrower type.
                    // Nothing in this class catches it, and the automation Active setter lets it
                    // propagate.
                    throw new Exception("The Message is not configured.");
                }

            }
        }
        /// <summary>
        /// Separate from CycleT; neither property reads or adjusts the other.
        /// </summary>
        public bool Cyclic { get; set; }
        /// <summary>
        /// Has a private setter, and InitFromDSMessage leaves it as it was.
        /// </summary>
        public IBnVariable FreeRawMessagePath { get; private set; }
        public double DelayT { get; set; }
        public double BTime { get; set; }
        public double UTime { get; set; }
        public string SendType { get; set; }
        /// <summary>
        /// Replaced by a new CANUDDBMessageVariableInfo on every InitFromDSMessage, so a reference
        /// obtained earlier keeps pointing at the previous object.
        /// </summary>
        public IBnCANMessageVariableInfo TXVariableInfo { get; private set; }
        /// <summary>
        /// Built from the same entry as TXVariableInfo but with the Rx direction. It is also
        /// replaced on each initialisation.
        /// </summary>
        public IBnCANMessageVariableInfo RXVariableInfo { get; private set; }
        /// <summary>
        /// ModeSignal resolves its stored name against whichever collection this holds at the time
        /// of the read.
        /// </summary>
        public IBnPhysicalSignals PhysicalSignals { get; private set; }
        /// <summary>
        /// Always reports dirRXTX, and assignments are ignored.
        /// </summary>
        public torneTec.BusNavigator.Automation.Direction Direction { get { return torneTec.BusNavigator.Automation.Direction.dirRXTX; } set { } }
        /// <summary>
        /// Overwritten from the entry name at the start of InitFromDSMessage. ToString puts it
        /// before the hex ID.
        /// </summary>
        public string Name { get; set; }
        public torneTec.BusNavigator.Automation.MessageType MessageType { get; private set; }
        /// <summary>
        /// Has a private setter, and InitFromDSMessage does not assign it, unlike MessageType.
        /// </summary>
        public torneTec.BusNavigator.Automation.ProtocolType ProtocolType { get; private set; }
        /// <summary>
        /// The setter raises no event. IDChanged subscribers hear of a change only when some caller
        /// also calls InvokeIdChanged.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Holds the last numeric Len parameter. A non-numeric one leaves the earlier value.
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// Receiving and sending ECU lists have private setters that InitFromDSMessage does not
        /// fill.
        /// </summary>
        public IBnStrings RECUs { get; private set; }
        public IBnStrings SendECU { get; private set; }
        /// <summary>
        /// A plain flag. The matrix's AddReadOnlyMessages collects messages into its
        /// ReadOnlyMessages list without setting it.
        /// </summary>
        public bool ReadOnly { get; set; }
        /// <summary>
        /// These three flags are fixed values, and their setters ignore assignments.
        /// </summary>
        public bool IsEnableTXReadOnlyRawBytes { get { return false; } set { } }
        public bool IsEnableTXReadWriteRawBytes { get { return true; } set { } }
        public bool IsEnableRXReadOnlyRawBytes { get { return true; } set { } }
        /// <summary>
        /// A plain auto-property that neither InitFromDSMessage nor the Configured and Active logic
        /// reads or writes.
        /// </summary>
        public IBnDataSources CheckSumAlgorithm { get; set; }
        /// <summary>
        /// The gate for Active: while this is false, any Active assignment throws.
        /// </summary>
        public bool Configured
        {
           get
            {
                // Returns the field, so a read during the AddMessage or RemoveMessage call already
                // sees the new value.
                return _configured;
            }
            set
            {
                // Only a real change touches the service or raises the event, so assigning the
                // current value again does nothing.
                if (_configured != value)
                {
                    // The field is set before AddMessage or RemoveMessage, so Configured already
                    // returns the new value while the service call runs.
                    // MessageConfiguredChangedEvent is raised only after that call.
                    _configured = value;
                    if (_configured)
                    {
                        // Unlike ActivateMessage, no result of AddMessage is checked, so the flag
                        // stays true whatever the service does with the message.
                        BusNavigatorCommonTypes.BusNavigatorServiceProvider.GetService<BusNavigatorCommonTypes.Services.IExperimentalMessagesService>().AddMessage(this);
                    }
                    else
                    {
                        // Clearing Configured leaves _active as it is. Afterwards any Active
                        // assignment throws until the message is configured again.
                        BusNavigatorCommonTypes.BusNavigatorServiceProvider.GetService<BusNavigatorCommonTypes.Services.IExperimentalMessagesService>().RemoveMessage(this);
                    }
                    // Raised after either service call has returned, for both true and false, so
                    // handlers must read Configured to learn the direction.
                    InvokeMessageConfiguredChangedEvent(new EventArgs());
                }
            }
        }
        /// <summary>
        /// A plain string that InitFromDSMessage does not set and the automation wrappers do not
        /// expose.
        /// </summary>
        public string ECU { get; set; }
        /// <summary>
        /// The bus configuration found for this message must implement IBusConfigurationInternal.
        /// Otherwise the as-cast yields null and the call throws NullReferenceException.
        /// </summary>
        public void GenerateTXView()
        {
            ((ConfigurationHelper.GetBusConfiguration(this)) as IBusConfigurationInternal).OnTXViewVisibleChange(this);
        }
        /// <summary>
        /// Same lookup and as-cast as GenerateTXView, so it has the same null outcome when the
        /// configuration does not implement IBusConfigurationInternal. It ends in
        /// OnRXViewVisibleChange instead.
        /// </summary>
        public void GenerateRXView()
        {
            ((ConfigurationHelper.GetBusConfiguration(this)) as IBusConfigurationInternal).OnRXViewVisibleChange(this);
        }

        public SignalDefaultValueType SignalDefaultValType { get; set; }
        public SignalRangeValueType SignalRangeValType { get; set; }
        /// <summary>
        /// Distinct from FreeRawMessagePath, which has a private setter. The automation
        /// FreeRawMessagePath getter reads that property, not this one.
        /// </summary>
        public IBnVariable FreeRawMessage { get; set; }

        /// <summary>
        /// The body is empty, so calling it changes no state and raises no event.
        /// </summary>
        public void Restore()
        {
            
        }

        public bool IsECUPresent { get; set; }
        /// <summary>
        /// Has a private setter and is not assigned by InitFromDSMessage.
        /// </summary>
        public DSRTIMessage RTIMessage { get; private set; }

        /// <summary>
        /// A plain flag. The Active setter neither reads nor writes it, so it does not follow
        /// Active on its own.
        /// </summary>
        public bool IsPrevioulsyActive { get; set; }
        
        /// <summary>
        /// Separate from ID. InitFromDSMessage updates only ID, so this keeps whatever value was
        /// last assigned to it.
        /// </summary>
        public int ConfiguredID { get; set; }

        /// <summary>
        /// Picks the hex width in ToString: Standard gives at least three digits and Extended at
        /// least eight.
        /// </summary>
        public MessageTypes MessageTypeInternal { get; private set; }

        /// <summary>
        /// Plain settable reference, exposed unchanged through the automation Parent getter.
        /// </summary>
        public object Parent { get; set; }

        /// <summary>
        /// Overwrites name, ID and mode data from the database entry and rebuilds the variable info
        /// and signals. Parameters missing from the entry leave their properties as they were.
        /// </summary>
        public void InitFromDSMessage(DSMessage dsMessage)
        {
            // The entry is stored before any parsing, so it is kept even when the ID parse below
            // throws.
            m_DSMessage = dsMessage;
            // The name is also overwritten before the ID parse. A failing parse therefore leaves
            // the new name paired with the old ID, for example a new name shown next to the
            // previous hex ID by ToString.
            Name = dsMessage.Name;
            // This comes before the ID parse, so a configured message is already deregistered and
            // MessageConfiguredChangedEvent raised even if parsing below throws. On a fresh
            // instance it does nothing.
            Configured = false;
            // int.Parse accepts decimal text only: "256" gives 256, while "0x100" or a value above
            // int.MaxValue throws and stops the rest of the initialisation.
            ID = int.Parse(dsMessage.ID);
            //UDDB Messages are always of type CAN.
            MessageType = torneTec.BusNavigator.Automation.MessageType.mtCAN;
            //CAN Message ID Format
            DSMessageConfigParameter msgConfigParam = dsMessage.GetMessageConfigParams(MessageVarNames.IDFormat.ToString());
            // GetMessageConfigParams returns null for an absent parameter, and each null check
            // below leaves the matching property untouched in that case.
            if (msgConfigParam != null)
            {
                // Only the exact text "1" selects Extended, and any other value such as "0" or
                // "true" selects Standard. Without the parameter, MessageTypeInternal keeps its
                // previous value, which ToString relies on.
                MessageTypeInternal = (msgConfigParam.Value == "1") ? MessageTypes.Extended : MessageTypes.Standard;
            }
            msgConfigParam = null;
            //Mode Message
            msgConfigParam = dsMessage.GetMessageConfigParams(MessageVarNames.ModeMsg.ToString());
            // For example, a value of "1" gives true, while "0", "yes" or an empty string gives
            // false.
            if (msgConfigParam != null)
            {
                // Same rule: only the exact text "1" sets ModeMsg to true. Without the parameter,
                // the previous value stays.
                ModeMsg = (msgConfigParam.Value == "1" ? true : false);
            }
            msgConfigParam = null;

            //Set Length
            msgConfigParam = dsMessage.GetMessageConfigParams(MessageVarNames.Len.ToString());
            if (msgConfigParam != null)
            {
                // TryParse sets this to 0 on failure, but that 0 is never assigned because the
                // branch below is skipped. For example, "8" gives Length 8, while "8 bytes" keeps
                // the old Length.
                int length;
                // A non-numeric length is skipped silently and Length keeps its previous value (0
                // on a fresh instance). The ID above throws instead.
                if (int.TryParse(msgConfigParam.Value, out length))
                {
                    Length = length;
                }
            }
            msgConfigParam = null;
            //Mode signal.
            msgConfigParam = dsMessage.GetMessageConfigParams(MessageVarNames.ModeSignal.ToString());
            // Without the parameter the previous name stays, and it is then looked up in the new
            // signal collection built below.
            if (msgConfigParam != null)
            {
                // Only the name is stored here. It is matched against the signals added below each
                // time ModeSignal is read.
                _modeSignalName = msgConfigParam.Value;
            }
            //Modes;

            msgConfigParam = null;
            msgConfigParam = dsMessage.GetMessageConfigParams(MessageVarNames.Modes.ToString());
            // This is the only place here that replaces Modes with a new collection; no assignment
            // happens when the parameter is absent.
            if (msgConfigParam != null)
            {
                // The new collection holds the whole parameter text as a single entry, without
                // splitting it. Without the parameter, Modes keeps its previous value, which is
                // null on a fresh instance.
                Modes = new Strings();
                Modes.Add(msgConfigParam.Value);
            }

            //Variable Info
            RXVariableInfo = new CANUDDBMessageVariableInfo(this, torneTec.BusNavigator.Automation.Direction.Rx);
            (RXVariableInfo as CANUDDBMessageVariableInfo).InitFromDSMessage(dsMessage);
            // RX and TX info are built separately from the same entry, each bound to this message
            // and its own direction.
            TXVariableInfo = new CANUDDBMessageVariableInfo(this, torneTec.BusNavigator.Automation.Direction.Tx);
            (TXVariableInfo as CANUDDBMessageVariableInfo).InitFromDSMessage(dsMessage);
            
            //Physical Signals.
            PhysicalSignals = new UDDBPhysicalSignals(this);
            // PhysicalSignals was replaced just above, so signals from the constructor or an
            // earlier initialisation are dropped. A reference to the old collection held elsewhere
            // still points at the old one.
            CANUDDBPhysicalSignal phySignal;
            // Signals are added in SignalList order. An entry with an empty list leaves
            // PhysicalSignals as a new, empty collection, and ModeSignal then finds nothing by
            // name.
            foreach (DSSignal dsSig in dsMessage.SignalList.Signals)
            {
                // Each signal is built with this message as its owner before its own data is read.
                phySignal = new CANUDDBPhysicalSignal(this); 
                // Each signal is initialised from its entry before it joins the collection.
                phySignal.InitFromDSSignal(dsSig);
                (this.PhysicalSignals as UDDBPhysicalSignals).Add(phySignal);
            } 
        }

        public override string ToString()
        {
            // The switch below either overwrites this format string or throws, so the empty start
            // value never reaches string.Format.
            string idString = string.Empty;
            // Examples: Standard ID 26 gives "Name (0x01a)" and Extended ID 291 gives "Name
            // (0x00000123)". The width is a minimum, so Standard ID 4660 gives "0x1234". A
            // negative Extended ID prints its two's-complement form, e.g. -1 gives "0xffffffff".
            switch (this.MessageTypeInternal)
            {
                case MessageTypes.Standard:
                    // x3 gives lowercase hex padded to three digits.
                    idString = "0x{0:x3}";
                    break;

                case MessageTypes.Extended:
                    // x8 pads to eight lowercase hex digits, which covers the full 32-bit range of
                    // ID.
                    idString = "0x{0:x8}";
                    break;

                default:
                    // Any other MessageTypeInternal value makes ToString throw.
                    // MessageTypeInternal must therefore hold Standard or Extended before the
                    // message is displayed.
                    throw new ArgumentOutOfRangeException();
            }
            // ID fills the {0} slot of the chosen pattern. A null Name is treated as empty by
            // string concatenation, giving " (0x01a)" for Standard ID 26.
            return Name + " (" + string.Format(idString, ID) + ")";
        }

        /// <summary>
        /// Used to display the bounded property in Configuration string grid UI
        /// </summary>

        [System.ComponentModel.Editor(typeof(torneTec.BusNavigator.BusConfigurationDocument.UIEditors.UIUDDBMessageTypeEditor)
            , typeof(System.Drawing.Design.UITypeEditor))]
        public object Identity
        {
            get
            {
                // Returns the message itself, so the type editor attached to this property
                // receives the whole message rather than a single value.
                return this;
            }
        }
        //Added For Internal events Usage.
        public void InvokeMessageConfiguredChangedEvent(EventArgs e)
        {
            // Raised with this message as sender, and nothing happens when there are no
            // subscribers. The same holds for the two raisers below.
            if(MessageConfiguredChangedEvent != null)
            {
                // Handlers run one after another on the calling thread, in subscription order. An
                // exception from one of them stops the rest and reaches the caller of this method,
                // such as the Configured setter.
                MessageConfiguredChangedEvent(this, e);
            }
        }        
        /// <summary>
        /// The Active setter calls this only after the service has accepted the change.
        /// </summary>
        public void InvokeActivateStatusChanged(EventArgs e)
        {
            if(ActivateStatusChanged != null)
            {
                // Reached from the Active setter for both activation and deactivation, so handlers
                // must read Active to learn which change happened.
                ActivateStatusChanged(this, e);
            }
        }
        /// <summary>
        /// The ID setter does not call this, so code that changes ID must call it to notify
        /// IDChanged subscribers.
        /// </summary>
        public void InvokeIdChanged(EventArgs e)
        {
            if(IDChanged != null)
            {
                IDChanged(this, e);
            }
        }
        #region IBnCANMessage Members

        /// <summary>
        /// Exposes the internal VariationSwitch under the automation IBnStrings type. Like every
        /// wrapper here, it is explicit and reachable only through the automation interface.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnStrings torneTec.BusNavigator.Automation.IBnCANMessage.VariationSwitch
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings> call;
                // Off the STA thread the getter re-reads itself through the invoker. The lambda
                // casts to the automation interface, so it re-enters this member on the STA
                // thread.
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).VariationSwitch);
                    // The value Call returns is handed straight to the caller with no further
                    // conversion.
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnStrings>(call); // STA-call
                }
                // On the STA thread the value is read through the internal interface, which the
                // public auto-property implements. A cast to the automation interface here would
                // call this member again without end. Every automation member below follows this
                // two-branch pattern.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // The explicit cast throws InvalidCastException if the stored collection does
                    // not implement the automation IBnStrings. A null VariationSwitch passes
                    // through as null.
                    return (torneTec.BusNavigator.Automation.IBnStrings)((IBnCANMessage)(this)).VariationSwitch;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// No cast is needed on the STA branch, because the public property already has the
        /// automation MessageFormat type.
        /// </summary>
        torneTec.BusNavigator.Automation.MessageFormat torneTec.BusNavigator.Automation.IBnCANMessage.MessageFormat
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.MessageFormat> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.MessageFormat>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).MessageFormat);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.MessageFormat>(call); // STA-call
                }
                // AutomationFlag must be disposable for the using statement, so the flag object is
                // disposed when the block ends, even if the read throws.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).MessageFormat;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Each automation read runs the internal getter, so it repeats the name lookup in the
        /// current PhysicalSignals.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnCANPhysicalSignal torneTec.BusNavigator.Automation.IBnCANMessage.ModeSignal
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnCANPhysicalSignal> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnCANPhysicalSignal>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).ModeSignal);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnCANPhysicalSignal>(call); // STA-call
                }
                // A stored name that matches no signal gives whatever PhysicalSignals.Item returns
                // for it.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Yields null when no mode signal name is stored.
                    return (torneTec.BusNavigator.Automation.IBnCANPhysicalSignal)((IBnCANMessage)(this)).ModeSignal;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Read-only for automation clients: there is no setter here, although the public J1939PDU
        /// can be assigned internally.
        /// </summary>
        int torneTec.BusNavigator.Automation.IBnCANMessage.J1939PDU
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939PDU);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).J1939PDU;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// The priority is returned as stored, and no range is enforced on it.
        /// </summary>
        int torneTec.BusNavigator.Automation.IBnCANMessage.J1939Priority
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939Priority);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).J1939Priority;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// The destination value is returned as stored, without any check against J1939Source.
        /// </summary>
        int torneTec.BusNavigator.Automation.IBnCANMessage.J1939Dest
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939Dest);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).J1939Dest;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// The source value is returned as stored; like the other J1939 fields it is never filled
        /// from the database entry.
        /// </summary>
        int torneTec.BusNavigator.Automation.IBnCANMessage.J1939Source
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939Source);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).J1939Source;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// The string passes through unchanged, null included.
        /// </summary>
        string torneTec.BusNavigator.Automation.IBnCANMessage.J1939Mapping
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<string> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939Mapping);
                    return m_STAInvoker.Call<string>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).J1939Mapping;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Same cast rule as VariationSwitch. Automation clients see the single-entry collection
        /// built from the Modes parameter, or whatever was last assigned.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnStrings torneTec.BusNavigator.Automation.IBnCANMessage.Modes
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Modes);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnStrings>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return (torneTec.BusNavigator.Automation.IBnStrings)((IBnCANMessage)(this)).Modes;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Reflects the ModeMsg parameter as last parsed, or an earlier value if the last entry
        /// lacked it.
        /// </summary>
        bool torneTec.BusNavigator.Automation.IBnCANMessage.ModeMsg
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<bool>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).ModeMsg);
                    return m_STAInvoker.Call<bool>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).ModeMsg;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Readable and writable by automation clients. Both directions use the same marshalling as
        /// the other members.
        /// </summary>
        string torneTec.BusNavigator.Automation.IBnCANMessage.J1939Container
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<string> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939Container);
                    return m_STAInvoker.Call<string>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).J1939Container;
                }
            }
            set
            {
                // Off the STA thread, the wrapper and the caller's value are handed to the invoker
                // so the STA thread assigns that value. This branch then returns without
                // assigning.
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string> call = new torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string>(
                        v => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939Container = v);
                    m_STAInvoker.Call<string>(call, value);
                    return; // STA-call
                }
                // On the STA thread the value goes into the public auto-property with no
                // validation, so null or any text is accepted.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    ((IBnCANMessage)(this)).J1939Container = value;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Kept separately from J1939PDU, J1939Priority and the addresses; nothing here derives it
        /// from them.
        /// </summary>
        int torneTec.BusNavigator.Automation.IBnCANMessage.J1939ParamGroupNum
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).J1939ParamGroupNum);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).J1939ParamGroupNum;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Unlike Active, this flag is a plain value: setting it calls no service, raises no event
        /// and needs no configured message.
        /// </summary>
        bool torneTec.BusNavigator.Automation.IBnCANMessage.MessageEnable
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<bool>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).MessageEnable);
                    return m_STAInvoker.Call<bool>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).MessageEnable;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool> call = new torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool>(
                        v => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).MessageEnable = v);
                    m_STAInvoker.Call<bool>(call, value);
                    return; // STA-call
                }
                // This is a plain assignment to the public auto-property, with no validation and
                // no event.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    ((IBnCANMessage)(this)).MessageEnable = value;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Kept as text; nothing in this class parses or checks it.
        /// </summary>
        string torneTec.BusNavigator.Automation.IBnCANMessage.MsgStartValue
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<string> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).MsgStartValue);
                    return m_STAInvoker.Call<string>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).MsgStartValue;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Returned as stored. Automation clients cannot change it, since this member has no
        /// setter.
        /// </summary>
        int torneTec.BusNavigator.Automation.IBnCANMessage.Variations
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Variations);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).Variations;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Returned as stored. InitFromDSMessage does not write this value itself.
        /// </summary>
        int torneTec.BusNavigator.Automation.IBnCANMessage.ModeMsgData
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).ModeMsgData);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).ModeMsgData;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Returned as stored, null included, since no default is applied here.
        /// </summary>
        string torneTec.BusNavigator.Automation.IBnCANMessage.Comment
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<string> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Comment);
                    return m_STAInvoker.Call<string>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).Comment;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// The cycle time double is returned as stored, with no unit conversion.
        /// </summary>
        double torneTec.BusNavigator.Automation.IBnCANMessage.CycleT
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<double> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<double>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).CycleT);
                    return m_STAInvoker.Call<double>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).CycleT;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Reads the cached state only. The experimental messages service is not queried on a read.
        /// </summary>
        bool torneTec.BusNavigator.Automation.IBnCANMessage.Active
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<bool>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Active);
                    return m_STAInvoker.Call<bool>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Reaches the public Active getter, which just returns _active.
                    return ((IBnCANMessage)(this)).Active;
                }
            }
            set
            {
                // The value travels with the wrapper, so the STA thread applies the caller's
                // value.
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool> call = new torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool>(
                        v => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Active = v);
                    m_STAInvoker.Call<bool>(call, value);
                    return; // STA-call
                }
                // This reaches the Active setter, which throws on an unconfigured message and may
                // keep the old value when the service refuses.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    ((IBnCANMessage)(this)).Active = value;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Independent of CycleT. Reading one tells nothing about the other.
        /// </summary>
        bool torneTec.BusNavigator.Automation.IBnCANMessage.Cyclic
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<bool>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Cyclic);
                    return m_STAInvoker.Call<bool>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).Cyclic;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Already of the internal IBnVariable type declared here, so the STA branch returns it
        /// without a cast.
        /// </summary>
        torneTec.BusNavigator.Automation.Internal.IBnVariable torneTec.BusNavigator.Automation.IBnCANMessage.FreeRawMessagePath
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.Internal.IBnVariable> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.Internal.IBnVariable>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).FreeRawMessagePath);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.Internal.IBnVariable>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).FreeRawMessagePath;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Delay time double, returned as stored and read-only for automation.
        /// </summary>
        double torneTec.BusNavigator.Automation.IBnCANMessage.DelayT
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<double> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<double>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).DelayT);
                    return m_STAInvoker.Call<double>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).DelayT;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Returned as stored, with no relation to UTime enforced here.
        /// </summary>
        double torneTec.BusNavigator.Automation.IBnCANMessage.BTime
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<double> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<double>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).BTime);
                    return m_STAInvoker.Call<double>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).BTime;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Returned as stored, with no relation to BTime enforced here.
        /// </summary>
        double torneTec.BusNavigator.Automation.IBnCANMessage.UTime
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<double> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<double>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).UTime);
                    return m_STAInvoker.Call<double>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).UTime;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Free text returned as stored. No set of allowed send types is checked in this class.
        /// </summary>
        string torneTec.BusNavigator.Automation.IBnCANMessage.SendType
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<string> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).SendType);
                    return m_STAInvoker.Call<string>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnCANMessage)(this)).SendType;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Returns the TX object built by the last InitFromDSMessage, cast to the automation type.
        /// A null property passes through the cast as null.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo torneTec.BusNavigator.Automation.IBnCANMessage.TXVariableInfo
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).TXVariableInfo);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return (torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo)((IBnCANMessage)(this)).TXVariableInfo;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Same as TXVariableInfo but for the Rx object. The two are separate instances built from
        /// the same entry.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo torneTec.BusNavigator.Automation.IBnCANMessage.RXVariableInfo
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).RXVariableInfo);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return (torneTec.BusNavigator.Automation.IBnCANMessageVariableInfo)((IBnCANMessage)(this)).RXVariableInfo;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// The STA branch goes through IBnMessage rather than IBnCANMessage, as do the wrappers
        /// below.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnPhysicalSignals torneTec.BusNavigator.Automation.IBnCANMessage.PhysicalSignals
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnPhysicalSignals> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnPhysicalSignals>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).PhysicalSignals);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnPhysicalSignals>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Returns the collection that each InitFromDSMessage replaces, so the object
                    // handed out can differ between calls.
                    return (torneTec.BusNavigator.Automation.IBnPhysicalSignals)((IBnMessage)(this)).PhysicalSignals;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        torneTec.BusNavigator.Automation.Direction torneTec.BusNavigator.Automation.IBnCANMessage.Direction
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.Direction> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.Direction>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Direction);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.Direction>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Always dirRXTX.
                    return ((IBnMessage)(this)).Direction;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Read through IBnMessage, so it returns the same Name that InitFromDSMessage overwrites
        /// and ToString prints.
        /// </summary>
        string torneTec.BusNavigator.Automation.IBnCANMessage.Name
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<string> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Name);
                    return m_STAInvoker.Call<string>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnMessage)(this)).Name;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Gives mtCAN after any InitFromDSMessage that got past the ID parse. A parse that throws
        /// leaves the earlier MessageType.
        /// </summary>
        torneTec.BusNavigator.Automation.MessageType torneTec.BusNavigator.Automation.IBnCANMessage.MessageType
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.MessageType> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.MessageType>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).MessageType);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.MessageType>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnMessage)(this)).MessageType;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// InitFromDSMessage does not touch this, so automation clients see whatever value the
        /// private setter last stored.
        /// </summary>
        torneTec.BusNavigator.Automation.ProtocolType torneTec.BusNavigator.Automation.IBnCANMessage.ProtocolType
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.ProtocolType> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.ProtocolType>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).ProtocolType);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.ProtocolType>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnMessage)(this)).ProtocolType;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        int torneTec.BusNavigator.Automation.IBnCANMessage.ID
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).ID);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // The decimal value parsed by InitFromDSMessage, which ToString shows in hex.
                    return ((IBnMessage)(this)).ID;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        int torneTec.BusNavigator.Automation.IBnCANMessage.Length
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<int> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<int>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Length);
                    return m_STAInvoker.Call<int>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // 0 on a fresh instance when the database entry had no numeric length.
                    return ((IBnMessage)(this)).Length;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// The stored collection is cast to the automation IBnStrings. A null passes through, and
        /// an object without that interface throws InvalidCastException.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnStrings torneTec.BusNavigator.Automation.IBnCANMessage.RECUs
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).RECUs);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnStrings>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return (torneTec.BusNavigator.Automation.IBnStrings)((IBnMessage)(this)).RECUs;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Same cast rule as RECUs, applied to the sending ECU list.
        /// </summary>
        torneTec.BusNavigator.Automation.IBnStrings torneTec.BusNavigator.Automation.IBnCANMessage.SendECU
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<torneTec.BusNavigator.Automation.IBnStrings>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).SendECU);
                    return m_STAInvoker.Call<torneTec.BusNavigator.Automation.IBnStrings>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return (torneTec.BusNavigator.Automation.IBnStrings)((IBnMessage)(this)).SendECU;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// A plain flag; the matrix's read-only message list does not change it.
        /// </summary>
        bool torneTec.BusNavigator.Automation.IBnCANMessage.ReadOnly
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<bool>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).ReadOnly);
                    return m_STAInvoker.Call<bool>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return ((IBnMessage)(this)).ReadOnly;
                }
            }
        }	
        #endregion
        #region IBnCANMessage Members

        object torneTec.BusNavigator.Automation.IBnCANMessage.Parent
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<object> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<object>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Parent);
                    return m_STAInvoker.Call<object>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // The object passed to the constructor, unless Parent was reassigned through
                    // its public setter.
                    return ((IBnMessage)(this)).Parent;
                }
            }
        }
        #endregion
        #region IBnCANMessage Members

        /// <summary>
        /// Reports the cached _configured field without asking the service.
        /// </summary>
        bool torneTec.BusNavigator.Automation.IBnCANMessage.Configured
        {
            get
            {
                torneTec.Common.Automation.STAInvoker.STACallWrapper<bool> call;
                if (m_STAInvoker.InvokeRequired)
                {
                    call = new torneTec.Common.Automation.STAInvoker.STACallWrapper<bool>(
                        () => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Configured);
                    return m_STAInvoker.Call<bool>(call); // STA-call
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // While a Configured change is running its service call, a read on the STA
                    // thread already returns the new value.
                    return ((IBnMessage)(this)).Configured;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool> call = new torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<bool>(
                        v => ((torneTec.BusNavigator.Automation.IBnCANMessage)this).Configured = v);
                    m_STAInvoker.Call<bool>(call, value);
                    return; // STA-call
                }
                // This reaches the Configured setter, which registers or deregisters the message
                // with the experiment service and raises MessageConfiguredChangedEvent only on a
                // change.
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    ((IBnMessage)(this)).Configured = value;
                }
            }
        }
        #endregion
    }
}
