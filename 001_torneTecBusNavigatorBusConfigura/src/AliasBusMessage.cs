using torneTec.BusNavigator.Automation;
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    #region using directives

    #region System
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    #endregion

    #region torneTec.BusNavigator.Base
    using torneTec.BusNavigator.Automation.Internal;

    using torneTec;
    using torneTec.BusNavigator.Internal;
    using System.Runtime.InteropServices;
    #endregion
    #endregion

    /// <summary>
    /// Alias class of message.
    /// This class holds one message wrapper.
    /// This message is seen at the navigator, from which message can be configured and that message can be deleted as well.
    /// All methods which can be called from instance of this classes will make changes made to original message\n
    /// These instances are part of the AliasMessageSet.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AliasBusMessage : IAliasBusMessage,
                                   IBnMessageInternal, IBnCANMessage, IBnMessage, ILayoutSupporter, IDeletable
    {
       #region Data Members
        /// <summary>
        /// Reference to the original message object, for which this alias has been created.
        /// </summary>
        IBnCANMessage m_OriginalMessage = null;

        /// <summary>
        /// Reference to the original message object from IBnMessage interface.
        /// </summary>
        IBnMessage m_OriginalInternalMessage = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the alias object of the message.
        /// </summary>
        /// <param name="message">Instance of the message for which the alias is created.</param>
        public AliasBusMessage(IBnCANMessage message, Direction msgDirForNetworkNode)
        {
            // Every member except Direction and Parent forwards to this object, so a null message
            // here surfaces on the first forwarded call.
            m_OriginalMessage = message;
            // A second typed reference to the same object, used for the common message members; it
            // is null if the original does not implement IBnMessage.
            m_OriginalInternalMessage = m_OriginalMessage;
            // Kept on the alias so that each network node can see the same message with its own
            // direction.
            m_MsgDirForNetworkNode = msgDirForNetworkNode;
        }
        #endregion

        #region Methods - IBnMessage
        /// <summary>
        /// Gets the physical signals collection associated with the message. This collection 
        /// represents the list of physical signals available inside the message. An empty object
        /// representing the empty collection is returned when the message does not contain any
        /// physical signals.
        /// </summary>
        /// <returns>Physical signal collection for the message.</returns>
        IBnPhysicalSignals IBnMessage.PhysicalSignals
        {
            get
            {
                // The collection is the original's, so signals reached through different aliases
                // are the same objects.
                return m_OriginalInternalMessage.PhysicalSignals;
            }
        }

        /// <summary>
        /// Gets/Sets the message package Direction in Network Node.
        /// </summary>
        public Direction Direction
        {
            get
            {
                // Public here, not an explicit interface member, so callers can read the direction
                // without casting to IBnMessage.
                return m_MsgDirForNetworkNode;
            }
            set
            {
                // Only this alias changes; the original and its other aliases keep their own
                // direction.
                m_MsgDirForNetworkNode = value;
            }
        }

        /// <summary>
        /// Gets/Sets the message name.
        /// </summary>
        /// <returns>Name of the message</returns>
        string IBnMessage.Name
        {
            get
            {
                return m_OriginalInternalMessage.Name;
            }
        }

        /// <summary>
        /// Gets/Sets the message type.
        /// </summary>
        /// <returns>MessageType of the message</returns>
        MessageType IBnMessage.MessageType
        {
            get
            {
                return m_OriginalInternalMessage.MessageType;
            }
        }

        /// <summary>
        /// Gets/Sets the message RX status in the tree.
        /// </summary>
        /// <returns>true :rx node is visible in the tree\n
        /// false:rx node is not visible in the tree</returns>
        bool IBnMessage.RXViewVisible
        {
            get
            {
                // Visibility is held by the original, so reading it through any alias gives the
                // same value.
                return m_OriginalInternalMessage.RXViewVisible;

            }
            set
            {
                // Hiding or showing the RX view here does it for every alias of the message.
                m_OriginalInternalMessage.RXViewVisible = value;
            }
        }

        /// <summary>
        /// Gets/Sets the message TX status in the tree.
        /// </summary>
        /// <returns>true :tx node is visible in the tree\n
        /// false:tx node is not visible in the tree</returns>
        bool IBnMessage.TXViewVisible
        {
            get
            {
                return m_OriginalInternalMessage.TXViewVisible;

            }
            set
            {
                // Hiding or showing the TX view here does it for every alias of the message.
                m_OriginalInternalMessage.TXViewVisible = value;
            }
        }

        /// <summary>
        /// Gets the protocol type of the message.
        /// </summary>
        /// <returns>Protocol type of the message.</returns>
        ProtocolType IBnMessage.ProtocolType
        {
            get
            {
                return m_OriginalInternalMessage.ProtocolType;
            }
        }

        /// <summary>
        /// Raw signals associated with the message.
        /// </summary>
        /// <returns>Raw signals Collection for the message.</returns>
        IBnMessageRawSignals IBnMessage.RawSignals
        {
            get
            {
                return m_OriginalInternalMessage.RawSignals;
            }
        }


        /// <summary>
        /// Gets this Message variable information object from the original CAN message object.
        /// </summary>
        /// <returns>Message variable information object</returns>
        IBnCANMessageVariableInfo IBnCANMessage.TXVariableInfo
        {
            get
            {
                // Variable info objects come from the original and are shared by all of its
                // aliases.
                return m_OriginalMessage.TXVariableInfo;
            }
        }

        /// <summary>
        /// Gets Mode signal from the original message.
        /// </summary>
        /// <returns>CAN Physical Signal</returns>
        IBnCANPhysicalSignal IBnCANMessage.ModeSignal
        {
            get
            {
                // The mode signal is the original's own object, not a copy made for this alias.
                return m_OriginalMessage.ModeSignal;
            }
        }
        /// <summary>
        /// Gets/Sets the Id of the message associated with this 
        /// alias object.
        /// </summary>
        /// <returns>Id of the message</returns>
        int IBnMessage.ID
        {
            get
            {
                // The ID is held by the original, so all aliases report the same ID.
                return m_OriginalInternalMessage.ID;
            }
            set
            {
                // Changing the ID here changes it on the original and so for every alias.
                m_OriginalInternalMessage.ID = value;
            }
        }


        /// <summary>
        /// Gets/Sets the J1939PDU specified in master sheet for the message.
        /// </summary>
        /// <returns>J1939 pdu value of the message</returns>
        int IBnCANMessage.J1939PDU
        {
            get
            {
                // J1939 fields come from the original and are shared by all of its aliases.
                return m_OriginalMessage.J1939PDU;
            }

            set
            {
                // Written to the original, so the new PDU value shows in every alias of this
                // message.
                m_OriginalMessage.J1939PDU = value;
            }
        }

        /// <summary>
        /// Gets the protocol format for which this message has been added to the network node.
        /// </summary>
        /// <returns>Message format for which this message has been added as a member of network node</returns>
        MessageFormat IBnCANMessage.MessageFormat
        {
            get
            {
                // Goes through the IBnMessage reference cast back to IBnCANMessage; both point at
                // the same original, so the value matches what m_OriginalMessage would give.
                return (m_OriginalInternalMessage as IBnCANMessage).MessageFormat;
            }
        }

        /// <summary>
        /// Gets RX variable info for the message.
        /// </summary>
        /// <returns>Message RX variable information</returns>
        IBnCANMessageVariableInfo IBnCANMessage.RXVariableInfo
        {
            get
            {
                // RX variable info is the original's object, shared with the other aliases.
                return m_OriginalMessage.RXVariableInfo;
            }
        }

        /// <summary>
        /// Gets/Sets the Length of the message 
        /// Byte length of the Message is specified in case of CAN and J1939 protocol.
        /// </summary> /// <returns>Length of the message</returns>
        int IBnMessage.Length
        {
            
            get
            {
                // Length is read from the original, so all aliases give the same length.
                return m_OriginalInternalMessage.Length;
            }
            set
            {
                // Changing the length here changes it on the original and so for every alias.
                m_OriginalInternalMessage.Length = value;
                    
            }
        }

        /// <summary>
        /// Gets/Sets the delay time associated with the message
        /// </summary>
        /// <returns>Delay time of the message</returns>
        double IBnCANMessage.DelayT
        {
            get
            {
                // Timing values live on the original, so timing changes made through one alias
                // show in all of them.
                return m_OriginalMessage.DelayT;
            }

            set
            {
                // Written to the original; no range check is made at this level.
                m_OriginalMessage.DelayT = value;
            }
        }

        /// <summary>
        /// Gets/Sets the base time for the time changes by user by synchronization command.
        /// </summary>
        double IBnCANMessage.BTime
        {
            get
            {
                // Base time is held by the original and shared with all aliases.
                return m_OriginalMessage.BTime;
            }

            set
            {
                // Written straight to the original with no check here.
                m_OriginalMessage.BTime = value;
            }
        }

        /// <summary>
        /// Gets/Sets the base time for the time changes by user by synchronization command.
        /// </summary>
        double IBnCANMessage.UTime
        {
            get
            {
                // The U time is held by the original and shared with all aliases.
                return m_OriginalMessage.UTime;
            }

            set
            {
                // Written straight to the original with no check here.
                m_OriginalMessage.UTime = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Message  Send  Type
        /// </summary>
        /// <returns>Sending type of the Message</returns>
        string IBnCANMessage.SendType
        {
            get
            {
                // The send type string is the original's, shared by every alias.
                return m_OriginalMessage.SendType;
            }

            set
            {
                // Written to the original; any check on the value is left to it.
                m_OriginalMessage.SendType = value;
            }
        }

        /// <summary>
        /// Gets/Sets the J1939 priority specified in master sheet for the message.
        /// </summary>
        /// <returns>J1939 priority value of the message</returns>
        int IBnCANMessage.J1939Priority
        {           
            get
            {
                // Priority is held by the original and shared with all aliases.
                return m_OriginalMessage.J1939Priority;
            }
            set
            {
                // Written to the original with no range check here.
                m_OriginalMessage.J1939Priority = value;
            }
        }

        /// <summary>
        /// Gets/Sets the J1939 pdu destination specified in master sheet for the message.
        /// </summary>
        /// <returns>J1939 pdu destination value of the message</returns>
        int IBnCANMessage.J1939Dest
        {
            get
            {
                // Destination is held by the original and shared with all aliases.
                return m_OriginalMessage.J1939Dest;
            }
            set
            {
                // Written to the original with no range check here.
                m_OriginalMessage.J1939Dest = value;
            }
        }

        /// <summary>
        /// Gets/Sets the J1939 source specified in master sheet for the message.
        /// </summary>
        /// <returns>J1939 source value of the message</returns>
        int IBnCANMessage.J1939Source
        {
           
            get
            {
                // Source is held by the original and shared with all aliases.
                return m_OriginalMessage.J1939Source;
            }
            set
            {
                // Written to the original with no range check here.
                m_OriginalMessage.J1939Source = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether the message can be mapped to j1939 dbc message.
        /// </summary>
        string IBnCANMessage.J1939Mapping
        {
            
            get
            {
                // The mapping string is the original's, shared by every alias.
                return m_OriginalMessage.J1939Mapping;
            }
            set
            {
                // Written to the original; any check on the value is left to it.
                m_OriginalMessage.J1939Mapping = value;
            }
        }

        /// <summary>
        /// Gets/Sets modes associated with message for the ECU.
        /// </summary>
        /// <returns>Mode associated with a particular ecu and message object.</returns>
        IBnStrings IBnCANMessage.Modes
        {
            
            get
            {
                // The mode collection is the original's; changing its items changes them for every
                // alias.
                return m_OriginalMessage.Modes;
            }
            set
            {
                // Replaces the collection on the original, so all aliases see the new one.
                m_OriginalMessage.Modes = value;
            }
        }

        /// <summary>
        /// Gets the recieving ecu collection associated with the message.
        /// </summary>
        /// <returns>Recieving ecu collections.</returns>
        IBnStrings IBnMessage.RECUs
        {
            get
            {
                // The receiving ECU list is the original's and cannot be replaced through the
                // alias.
                return m_OriginalInternalMessage.RECUs;
            }
        }

        /// <summary>
        /// Gets the sending ecu collection for the message.
        /// </summary>
        /// <returns>Sending ecu collection for the message.</returns>
        IBnStrings IBnMessage.SendECU
        {
            get
            {
                // The sending ECU list is the original's and cannot be replaced through the alias.
                return m_OriginalInternalMessage.SendECU;
            }
        }

        /// <summary>
        /// Gets/Sets whether the Message is Mode Message.
        /// </summary>
        /// <returns>true : Mode Msg \n
        /// false: Not Mode Msg</returns>
        bool IBnCANMessage.ModeMsg
        {
            
            get
            {
                // The mode message flag is held by the original and shared with all aliases.
                return m_OriginalMessage.ModeMsg;
            }
            set
            {
                // Setting the flag here sets it on the original and so for every alias.
                m_OriginalMessage.ModeMsg = value;
            }
        }

        /// <summary>
        /// Gets/Sets the J1939 container description.
        /// </summary>
        /// <returns>J1939 container description</returns>
        string IBnCANMessage.J1939Container
        {
            get
            {
                // The container text is held by the original and shared with all aliases.
                return m_OriginalMessage.J1939Container;
            }
            set
            {
                // Written to the original; any check on the value is left to it.
                m_OriginalMessage.J1939Container = value;
            }
        }

        /// <summary>
        /// Gets/Sets the j1939 parameter group number for the message.
        /// </summary>
        /// <returns>J1939 parameter group number</returns>
        int IBnCANMessage.J1939ParamGroupNum
        {
            get
            {
                // The group number is held by the original and shared with all aliases.
                return m_OriginalMessage.J1939ParamGroupNum;
            }
            set
            {
                // Written to the original with no range check here.
                m_OriginalMessage.J1939ParamGroupNum = value;
            }
        }

        /// <summary>
        /// Gets/Sets the physical value for the start value of the message.
        /// </summary>
        /// <returns>Start value of the message.</returns>
        string IBnCANMessage.MsgStartValue
        {
            get
            {
                // The start value is held by the original as a string and shared with all aliases.
                return m_OriginalMessage.MsgStartValue;
            }
            set
            {
                // Written to the original; any parsing of the value is left to it.
                m_OriginalMessage.MsgStartValue = value;
            }
        }


        /// <summary>
        /// Gets/Sets the variations value.
        /// </summary>
        /// <returns>Variation value.</returns>
        int IBnCANMessage.Variations
        {
            get
            {
                // The variation count is held by the original and shared with all aliases.
                return m_OriginalMessage.Variations;
            }
            set
            {
                // Written to the original with no range check here.
                m_OriginalMessage.Variations = value;
            }
        }

        /// <summary>
        /// Gets/Sets the modemsg data of the mode message.
        /// </summary>
        /// <returns>MODE Msg Data</returns>
        int IBnCANMessage.ModeMsgData
        {
            get
            {
                // The mode data is held by the original and shared with all aliases.
                return m_OriginalMessage.ModeMsgData;
            }
            set
            {
                // Written to the original with no range check here.
                m_OriginalMessage.ModeMsgData = value;
            }
        }

        /// <summary>
        /// Gets/Sets the ECU name for the message.
        /// </summary>
        /// <returns>Sending ECU name for the message.</returns>
        string IBnMessage.ECU
        {
            get
            {
                // The ECU name is held by the original and shared with all aliases.
                return m_OriginalInternalMessage.ECU;
            }
            set
            {
                // Setting the ECU here changes it for every alias of the message.
                m_OriginalInternalMessage.ECU = value;
            }
        }

        /// <summary>
        /// Gets/Sets the message comment as specified in the master sheet
        /// </summary>
        /// <returns> message comment</returns>
        string IBnCANMessage.Comment
        { 
            get
            {
                // The comment is held by the original and shared with all aliases.
                return m_OriginalMessage.Comment;
            }
            set
            {
                // Written to the original; the comment is never kept on the alias.
                m_OriginalMessage.Comment= value;
            }

        }

        /// <summary>
        /// Gets/Sets the cycle time of the message.
        /// </summary>
        /// <returns>Exponential cycle time of the message.</returns>
        double IBnCANMessage.CycleT
        {
           
            get
            {
                // The cycle time is held by the original and shared with all aliases.
                return m_OriginalMessage.CycleT;
            }
            set
            {
                // Written to the original with no range check here.
                m_OriginalMessage.CycleT = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether message is active or not.
        /// </summary>
        /// <returns>true:Active\n
        /// false: not active</returns>
        bool IBnCANMessage.Active
        {
            get
            {
             
                // The active state is the original's, so activating through one alias activates
                // the message for all of them.
                return m_OriginalMessage.Active;
            }
            set
            {
                // Setting the state here sets it on the original and so for every alias.
                m_OriginalMessage.Active = value;
            }
            
        }

        /// <summary>
        /// Gets/Sets the determiner if the CAN, J1939 Binary Database Renderer handlers
        /// are configured with the messages which are mapped. This will distinguish
        /// whether the message is used for simulation or not.
        /// </summary>
        /// <returns>true : The Message is used for simulation. \n
        /// false: The Message is not used for simulation.</returns>
        bool IBnMessage.Configured
        {
            get
            {
                // Unlike the LIN alias, this alias passes Configured on in both directions.
                return m_OriginalInternalMessage.Configured;
            }
            set
            {
                // Setting the flag here sets it on the original and so for every alias.
                m_OriginalInternalMessage.Configured = value;
            }
        }

        /// <summary>
        /// Message Enable TRUE/FALSE from the master sheet.
        /// </summary>
        bool IBnCANMessage.MessageEnable
        {
            get
            {
                // The enable flag is held by the original and shared with all aliases.
                return m_OriginalMessage.MessageEnable;
            }
            set
            {
                // Setting the flag here sets it on the original and so for every alias.
                m_OriginalMessage.MessageEnable = value;
            }
        }

        /// <summary>
        /// Enabling the cycle time checkbox from the master sheet.
        /// </summary>
        bool IBnCANMessage.Cyclic
        {
            get
            {
                // The cyclic flag is held by the original and shared with all aliases.
                return m_OriginalMessage.Cyclic;                
            }
            set
            {
                // Setting the flag here sets it on the original and so for every alias.
                m_OriginalMessage.Cyclic = value;
            }
        }

        /// <summary>
        /// Gets the checksum algorithm collection associated with the message and 
        /// to be displayed as dynamic algorithm.
        /// </summary>
        /// <returns>CheckSum algorithm collection associated with the message.</returns>
        IBnDataSources IBnMessage.CheckSumAlgorithm
        {
            get
            {
                // The algorithm collection is the original's, shared by every alias.
                return m_OriginalInternalMessage.CheckSumAlgorithm;
            }
            set
            {
                // Replacing the collection here replaces it on the original for every alias.
                m_OriginalInternalMessage.CheckSumAlgorithm = value;
            }
        }

        /// <summary>
        /// Gets/Sets the readonly status of the message. In this mode, message raw bytes will 
        /// be editable by the user.
        /// </summary>
        /// <returns>true : Readonly\n
        /// false: Not readonly</returns>
        bool IBnMessage.ReadOnly
        {
            get
            {
                // Read-only status is held by the original and shared with all aliases.
                return m_OriginalInternalMessage.ReadOnly;
            }

            set
            {
                // Setting the status here sets it on the original and so for every alias.
                m_OriginalInternalMessage.ReadOnly = value;
            }
        }

        /// <summary>
        /// Gets/Sets the TX Layout name of the message.
        /// Only valid layout name can be set in this property otherwise, automation
        /// exception is fired.
        /// </summary>
        /// <returns>TX Layout name used for the message.</returns>
        string IBnMessage.TXLayoutName
        {
            get
            {
                // The TX layout name is held by the original and shared with all aliases.
                return m_OriginalInternalMessage.TXLayoutName;
            }
            set
            {
                // A name the original rejects raises its exception straight to the caller of this
                // alias.
                m_OriginalInternalMessage.TXLayoutName = value;
            }
        }

        /// <summary>
        /// Gets/Sets the RX layout name of the message.
        /// Only valid layout name can be set in this property otherwise, automation
        /// exception is fired.
        /// </summary>
        /// <returns>RX Layout name used for the message.</returns>
        string IBnMessage.RXLayoutName
        {
            get
            {
                // The RX layout name is held by the original and shared with all aliases.
                return m_OriginalInternalMessage.RXLayoutName;
            }
            set
            {
                // A name the original rejects raises its exception straight to the caller of this
                // alias.
                m_OriginalInternalMessage.RXLayoutName = value;
            }
        }

        /// <summary>
        /// Gets/Sets the VariationSwitch of the mode message.
        /// </summary>
        public IBnStrings VariationSwitch
        {
            get
            {
                // The switch collection is the original's, shared by every alias.
                return m_OriginalMessage.VariationSwitch;
            }
            set
            {
                // Replacing the collection here replaces it on the original for every alias.
                m_OriginalMessage.VariationSwitch = value;
            }
        }

        /// <summary>
        /// Gets/sets the parent object associated with this object.
        /// Alias message is container for three parent objects.
        /// 1. Message
        /// 2. Message Container in Network node for an ECU
        /// 3. Message Group
        /// </summary>
        object IBnMessage.Parent
        {
            get
            {
                // Held by the alias alone, so each alias can sit under its own parent while
                // sharing one original.
                return m_Parent;
            }
            set
            {
                // Only this alias changes; the original's own parent is untouched.
                m_Parent = value;
            }
        }

        /// <summary>
        /// Gets whether RX read-only raw bytes are enabled for the current message.
        /// </summary>
        public bool IsEnableRXReadOnlyRawBytes
        {
            get
            {
                // Public here rather than an explicit interface member; the value still comes from
                // the original.
                return m_OriginalInternalMessage.IsEnableRXReadOnlyRawBytes;
            }
        }

        /// <summary>
        /// Gets whether TX message readonly raw bytes are enabled or not.
        /// </summary>
        bool IBnMessage.IsEnableTXReadOnlyRawBytes
        {
            get
            {
                // The value comes from the original and cannot be set through the alias.
                return m_OriginalInternalMessage.IsEnableTXReadOnlyRawBytes;
            }
        }

        /// <summary>
        /// Gets whether TX message read/write raw bytes are enabled or not.
        /// </summary>
        bool IBnMessage.IsEnableTXReadWriteRawBytes
        {
            get
            {
                // The value comes from the original and cannot be set through the alias.
                return m_OriginalInternalMessage.IsEnableTXReadWriteRawBytes;
            }
        }
        #endregion

        #region Methods - IBnMessageInternal
        #region Events

        /// <summary>
        /// Dll user can register its event handler to get notifications when
        /// the ID gets changed.
        /// </summary>
        event EventHandler IBnMessageInternal.IDChanged
        {
            // The handler is attached to the original, so it fires for ID changes made through any
            // alias, and the sender it receives is the original's choice, not this alias.
            add
            {
                ((IBnMessageInternal)this.m_OriginalMessage).IDChanged += value;
            }
            // Removal goes to the original too; a handler added through one alias can be removed
            // through another alias of the same message.
            remove
            {
                ((IBnMessageInternal)this.m_OriginalMessage).IDChanged -= value;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the FreeRawMessageVariable of the message
        /// </summary>
        IBnVariable IBnCANMessage.FreeRawMessagePath
        {
            get
            {
                // The variable object is the original's and cannot be set through the alias.
                return m_OriginalMessage.FreeRawMessagePath;
            }
        }

        /// <summary>
        /// Gets/Sets the default signal value type of the associated message.
        /// </summary>
        SignalDefaultValueType IBnMessageInternal.SignalDefaultValType
        {
            get
            {
                // The value type is held by the original and shared with all aliases.
                return ((IBnMessageInternal)this.m_OriginalMessage).SignalDefaultValType;
            }
            set
            {
                ((IBnMessageInternal)this.m_OriginalMessage).SignalDefaultValType = value;
            }
        }

        /// <summary>
        /// Gets/Sets the value range value type of the associated message.
        /// </summary>
        SignalRangeValueType IBnMessageInternal.SignalRangeValType
        {
            get
            {
                // The range type is held by the original and shared with all aliases.
                return ((IBnMessageInternal)this.m_OriginalMessage).SignalRangeValType;
            }
            set
            {
                ((IBnMessageInternal)this.m_OriginalMessage).SignalRangeValType = value;
            }
        }

        /// <summary>
        /// Gets/sets the message variable information associated with the message raw signal.
        /// This property is available on different message types like CAN message and J1939PG message.
        /// </summary>
        IBnVariable IBnMessageInternal.FreeRawMessage
        {
            get
            {
                // The variable is held by the original and shared with all aliases.
                return ((IBnMessageInternal)this.m_OriginalMessage).FreeRawMessage;
            }
            set
            {
                ((IBnMessageInternal)this.m_OriginalMessage).FreeRawMessage = value;
            }
        }
        #endregion

        #region Methods
        #region Events

        /// <summary>
        /// Dll user can register its event handler to get notifications when
        /// the configured flags of the messages gets changed.
        /// </summary>
        event EventHandler IBnMessageInternal.MessageConfiguredChangedEvent
        {
            // Subscribes on the original, so the handler fires when the configured flag changes
            // through any alias.
            add
            {
                ((IBnMessageInternal)this.m_OriginalMessage).MessageConfiguredChangedEvent += value;
            }
            // Removal goes to the original, so it undoes a subscription made through any alias.
            remove
            {
                ((IBnMessageInternal)this.m_OriginalMessage).MessageConfiguredChangedEvent -= value;
            }
        }


        /// <summary>
        /// Dll user can register its event handler to get notifications when
        /// the activate status of the message changes.
        /// </summary>
        event EventHandler IBnMessageInternal.ActivateStatusChanged
        {
            // Subscribes on the original, so the handler fires when the active state changes
            // through any alias.
            add
            {
                ((IBnMessageInternal)this.m_OriginalMessage).ActivateStatusChanged += value;
            }
            // Removal goes to the original, so it undoes a subscription made through any alias.
            remove
            {
                ((IBnMessageInternal)this.m_OriginalMessage).ActivateStatusChanged -= value;
            }
        }
        #endregion

        /// <summary>
        /// It restores back the original values of the attributes modified on this node 
        /// by virtue of creating visible tabs.
        /// Remarks: currently only ECU on TX and RX side of the node are being
        /// configured.
        /// </summary>
        void IBnMessageInternal.Restore()
        {
            ((IBnMessageInternal)this.m_OriginalMessage).Restore();
        }

        /// <summary>
        /// Updates the message alias to reflext the changes done to one of the instance.
        /// Since the instance are actually wrapper of the original message object,
        /// the update is passed on to the original message.
        /// </summary>
        /// <param name="thisObject">The message alias on which the update has to take place.</param>
        /// <returns>The result of the update on the original message.</returns>
        bool IBnMessageInternal.UpdateConfiguration(object thisObject) 
        {
            // The original decides what the update means, and its result is returned unchanged.
            return ((IBnMessageInternal)this.m_OriginalMessage).UpdateConfiguration(thisObject);
        }

        /// <summary>
        /// Collects and returns different database names defined for message attributes.
        /// Like ShortName, Comment, Source etc.
        /// </summary>
        /// <param name="msgVarNames">Attribute names of the physical signal for which Dbc
        /// information is needed.</param>
        /// <returns>Comma separated string of the Dbc names.</returns>
        string IBnMessageInternal.GetMessageDBCValues(MessageVarNames msgVarNames)
        {
            // The original gathers the names, so the alias returns exactly what the original
            // returns.
            return ((IBnMessageInternal)this.m_OriginalMessage).GetMessageDBCValues(msgVarNames);
        }

        /// <summary>
        /// Gets/Sets whether the message is previously active.
        /// </summary>
        bool IBnMessageInternal.IsPrevioulsyActive
        {
            get
            {
                // The flag is held by the original and shared with all aliases.
                return ((IBnMessageInternal)this.m_OriginalMessage).IsPrevioulsyActive;
            }
            set
            {
                ((IBnMessageInternal)this.m_OriginalMessage).IsPrevioulsyActive = value;
            }
        }

        /// <summary>
        /// Gets/Sets the ECU existence in the message.
        /// </summary>
        /// <returns>true : ECU is part of the message \n
        /// false: ECU is not part of the message</returns>
        public bool IsECUPresent
        {
            get
            {
                // The flag is held by the original and shared with all aliases.
                return ((IBnMessageInternal)this.m_OriginalMessage).IsECUPresent;
            }
            set
            {
                ((IBnMessageInternal)this.m_OriginalMessage).IsECUPresent = value;
            }
        }

        #region ValidatorMethods
        /// <summary>
        /// Is the Cycletime entered by the user same as the Cycletime in the database.
        /// </summary>
        /// <returns>Status whether the user entered cycletime of Delay time is same or not.</returns>
        public bool IsCycleTimeSameAsDBC()
        {
            // The comparison is made by the original against its own database values; the alias
            // adds nothing to it.
            return ((IBnMessageInternal)this.m_OriginalMessage).IsCycleTimeSameAsDBC();
        }

        /// <summary>
        /// Current Message object contains messageid entered by User
        /// Checks whether the messageid and dbcmessageid are same
        /// </summary>
        /// <returns>true : Same as dbc \n false : Not same as dbc</returns>
        public bool IsMessageIDSameAsDBC()
        {
            // The comparison is made by the original against its own database values; the alias
            // adds nothing to it.
            return ((IBnMessageInternal)this.m_OriginalMessage).IsMessageIDSameAsDBC();
        }

        /// <summary>
        /// Checks whether the message length matches between DBC and user defined at ECU level.
        /// </summary>
        /// <returns>True: message length matches between DBC and user defined at ECU level. 
        /// False: message length does not match between DBC and user defined at ECU level.</returns>
        public bool IsMessageLengthSameAsDBC()
        {
            // The comparison is made by the original against its own database values; the alias
            // adds nothing to it.
            return ((IBnMessageInternal)this.m_OriginalMessage).IsMessageLengthSameAsDBC();
        }

        /// <summary>
        /// Checks whether the start value of the message matches the start value in the database.
        /// </summary>
        /// <returns>true : Same as dbc \n
        /// false : Not same as dbc</returns>
        public bool IsMessageStartValSameAsDBC()
        {
            // The comparison is made by the original against its own database values; the alias
            // adds nothing to it.
            return ((IBnMessageInternal)this.m_OriginalMessage).IsMessageStartValSameAsDBC();
        }

        /// <summary>
        /// Gets the TX view previously visible or not.
        /// </summary>
        public bool IsTXViewPreviouslyVisible
        {
            get
            {
                // The flag is held by the original and shared with all aliases.
                return ((IBnMessageInternal)this.m_OriginalMessage).IsTXViewPreviouslyVisible;
            }
            set
            {
                ((IBnMessageInternal)this.m_OriginalMessage).IsTXViewPreviouslyVisible = value;
            }
        }

        /// <summary>
        /// Gets the RX view previously visible or not.
        /// </summary>
        public bool IsRXViewPreviouslyVisible
        {
            get
            {
                // The flag is held by the original and shared with all aliases.
                return ((IBnMessageInternal)this.m_OriginalMessage).IsRXViewPreviouslyVisible;
            }
            set
            {
                ((IBnMessageInternal)this.m_OriginalMessage).IsRXViewPreviouslyVisible = value;
            }
        }

        #endregion
        #endregion

        #endregion

        #region Output Methods
        /// <summary>
        /// Overrides base class ToString method.
        /// </summary>
        /// <returns>Returns the string representation of the original message.</returns>
        public override string ToString()
        {
            // The alias shows as the original does, so in lists it cannot be told apart from the
            // message it wraps.
            return m_OriginalMessage.ToString();
        }

        /// <summary>
        /// Gets a string representation of desired format, with which this object can be printed.
        /// Only one format namely 'd' which represents the data format in its most simplified format, is supported.
        /// </summary>
        /// <param name="formatString">Printable format for this object. Only one format namely 'd' which 
        /// represents the data format in its most simplified format, is supported.</param>
        /// <returns>The printable string representation of object in the specified format.
        /// Null will be returned in case of any exception condition.</returns>
        public string ToString(string formatString)
        {
            // The given format is not passed on; "d" is always sent to the original whatever the
            // caller asks for.
            return (m_OriginalMessage as IBnMessageInternal).ToString("d");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the attribute which forms the link between the message association and
        /// the original can message.
        /// </summary>
        public IBnCANMessage InternalMessage
        {
            get
            {
                // Returns the wrapped original itself, not this alias, so callers can reach the
                // shared message directly.
                return m_OriginalMessage;
            }
        }

        /// <summary>
        /// Gets the RTIMessage associated with the CANMessage.
        /// </summary>
        public DSRTIMessage RTIMessage
        {
            get
            {
                // The RTI message belongs to the original and is shared by all of its aliases.
                return (m_OriginalMessage as IBnMessageInternal).RTIMessage;
            }
        }

        /// <summary>
        /// Gets the newly added id of the message which will be updated
        /// when it is applied in the navigator, Since the same property exist in the both
        /// configuration and translated path.
        /// </summary>
        public int ConfiguredID
        {
            get
            {
                // The configured ID is held by the original, so a value set through one alias is
                // seen by all of them.
                return (m_OriginalMessage as IBnMessageInternal).ConfiguredID;
            }
            set
            {
                (m_OriginalMessage as IBnMessageInternal).ConfiguredID = value;
            }
        }

        /// <summary>
        /// Gets/Sets the MessageTypeInternal.
        /// </summary>
        public MessageTypes MessageTypeInternal
        {
            get
            {
                // The type comes from the original and cannot be set through the alias.
                return (m_OriginalMessage as IBnMessageInternal).MessageTypeInternal;
            }
        }

        /// <summary>
        /// It updates the message visibility in TX and RX view.
        /// </summary>
        /// <param name="direction">Direction for which the visibility has to be updated.</param>
        /// <param name="status">Boolean variable.</param>
        public void UpdateViewVisibility(Direction direction, bool status)
        {
            (m_OriginalMessage as IBnMessageInternal).UpdateViewVisibility(direction, status);
        }

        object IAliasBusMessage.InternalMessage
        {
            get { return InternalMessage; }
        }

        void IBnMessage.GenerateRXView()
        {
            m_OriginalInternalMessage.GenerateRXView();
        }

        void IBnMessage.GenerateTXView()
        {
            m_OriginalInternalMessage.GenerateTXView();
        }

        /// <summary>
        /// Gets different layout names defined for this message including "Original" and "Default".
        /// </summary>
        StringCollection ILayoutSupporter.LayoutNames
        {
            get
            {
                // Relies on the original also implementing ILayoutSupporter; otherwise the cast
                // throws.
                return ((ILayoutSupporter)this.m_OriginalMessage).LayoutNames;
            }
        }
        #endregion

        /// <summary>
        /// Deleting through the alias deletes the original message itself, which takes it away from
        /// every other alias and network node that holds it.
        /// </summary>
        void IDeletable.Delete()
        {
            ((IDeletable)this.m_OriginalMessage).Delete();
        }

        #region Varaibles and Constants
        /// <summary>
        /// The parent object associated with this alias.
        /// </summary>
        private object m_Parent = null;

        /// <summary>
        /// The direction of the message in the network node, initialized to irrelevant.
        /// </summary>
        private Direction m_MsgDirForNetworkNode = Direction.Irrelevant;
        #endregion
    }
}
