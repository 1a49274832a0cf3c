namespace torneTec.BusNavigator.BusConfigurationDocument
{
    #region using directives

    #region System
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    #endregion

    #region torneTec.BusNavigator.Base
    using torneTec.BusNavigator.Base;
    using torneTec.BusNavigator.Base.Logging;
    using torneTec.BusNavigator.Automation.Internal;
    using torneTec;
    using torneTec.BusNavigator.Internal;
    using torneTec.BusNavigator.Automation;
    #endregion
    #endregion

    /// <summary>
    /// The alias LIN message, which are added by the user. This is a wrapper class on the LIN
    /// message representing the content of the LIN bus.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LINAliasMessage : IBnLINMessage,
                                   ILINMessageInternal
    {
        /// <summary>
        /// Reference to the original message object, for which this alias has been created.
        /// </summary>
        IBnLINMessage m_OriginalLINMessage = null;

        /// <summary>
        /// Reference of the original message object accessed as internal type, for which this alias has been created.
        /// </summary>
        IBnMessage m_OriginalMessageInternal = null;

        /// <summary>
        /// The view constraint has been initialized to irrelevant.
        /// </summary>
        Direction  m_MsgDirForNetworkNode    = Direction.Irrelevant;

        #region Constructor

        /// <summary>
        /// Default constructor for the LIN alias message. It initializes the original message object.
        /// </summary>
        /// <param name="linMessage">The original message object of the LIN Message object.</param>
        public LINAliasMessage(IBnLINMessage linMessage, Direction direction)
        {
            // Every member except Direction and Parent forwards to this object, so the alias
            // cannot be used without an original message; a null here surfaces on the first
            // forwarded call rather than here.
            m_OriginalLINMessage     = linMessage;
            // The same object is held under a second interface so that the common message members
            // can be called without a cast each time; if the original does not implement
            // IBnMessage this is null and every member that uses it throws.
            m_OriginalMessageInternal = m_OriginalLINMessage as IBnMessage;
            // The direction is stored on the alias rather than passed on, so several aliases of
            // one original can each hold their own direction.
            m_MsgDirForNetworkNode   = direction;
        }
        #endregion

        #region IBnLINMessage
        #region IBnMessage
        /// <summary>
        /// Gets the data sources collections of the dynamic algorithm of the message. The data source 
        /// collection of the dynamic algorithm consists of RAW and PHYSICAL MESSAGE RAW SIGNAL representing
        /// the data sources. The specified collection is wrapped around the original collection of the data source
        /// collection available in the message object.
        /// </summary>
        IBnDataSources IBnLINMessage.DynamicAlgorithm
        {
            get
            {
                // The original is already typed as IBnLINMessage, so this cast always yields the
                // same reference and never yields null here.
                return (m_OriginalLINMessage as IBnLINMessage).DynamicAlgorithm;
            }
            set
            {
                (m_OriginalLINMessage as IBnLINMessage).DynamicAlgorithm = value;
            }
        }

        /// <summary>
        /// Gets the value of the LIN frame checksum available in the message object.
        /// </summary>
        uint IBnLINMessage.LinFrameChecksum
        {
            get
            {
                // Setting the checksum through the alias changes it on the original, so every
                // other alias of the same message sees the new value.
                return (m_OriginalLINMessage as IBnLINMessage).LinFrameChecksum;
            }
            set
            {
                (m_OriginalLINMessage as IBnLINMessage).LinFrameChecksum = value;
            }
        }
        #endregion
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
                // The collection comes from the original, so signals reached through different
                // aliases of one message are the same objects.
                return m_OriginalMessageInternal.PhysicalSignals;
            }
        }

        /// <summary>
        /// Gets/Sets the message package Direction in Network Node.
        /// </summary>
        Direction IBnMessage.Direction
        {
            get
            {
                // Read from the alias itself, never from the original, so changing it affects only
                // this alias.
                return m_MsgDirForNetworkNode;
            }
            set
            {
                // Unlike the other setters, this one leaves the original message untouched.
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
                return m_OriginalMessageInternal.Name;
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
                return m_OriginalMessageInternal.MessageType;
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
                // Visibility is held by the original, so hiding the RX view through one alias
                // hides it for all aliases of that message.
                return m_OriginalMessageInternal.RXViewVisible;
            }
            set
            {
                m_OriginalMessageInternal.RXViewVisible = value;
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
                return m_OriginalMessageInternal.TXViewVisible;
            }
            set
            {
                m_OriginalMessageInternal.TXViewVisible = value;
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
                return m_OriginalMessageInternal.ProtocolType;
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
                return m_OriginalMessageInternal.RawSignals;
            }
        }

        /// <summary>
        /// Gets the TX message variable information object from the original LIN message object.
        /// </summary>
        /// <returns>Message variable information object</returns>
        IBnLINMessageVariableInfo IBnLINMessage.TXVariableInfo
        {
            get
            {
                return m_OriginalLINMessage.TXVariableInfo;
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
                return m_OriginalMessageInternal.ID;
            }
            set
            {
                // The ID lives on the original, so a change here is seen by every alias of the
                // message.
                m_OriginalMessageInternal.ID = value;
            }
        }

        /// <summary>
        /// Gets the LIN message variable information object for RX from the original LIN message object.
        /// </summary>
        /// <returns>Message variable information object</returns>
        IBnLINMessageVariableInfo IBnLINMessage.RXVariableInfo
        {
            get
            {
                return m_OriginalLINMessage.RXVariableInfo;
            }
        }

        /// <summary>
        /// Gets/Sets the Length of the message 
        /// Byte length of the Message is specified in case of LIN protocol.
        /// </summary>
        /// <returns>Length of the message</returns>
        int IBnMessage.Length
        {
            get
            {
                return m_OriginalMessageInternal.Length;
            }
            set
            {
                // The length lives on the original, so setting it here changes the length seen by
                // every alias.
                m_OriginalMessageInternal.Length = value;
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
                return m_OriginalMessageInternal.RECUs;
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
                return m_OriginalMessageInternal.SendECU;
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
                return m_OriginalMessageInternal.ECU;
            }
            set
            {
                m_OriginalMessageInternal.ECU = value;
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
                return m_OriginalMessageInternal.CheckSumAlgorithm;
            }
            set
            {
                m_OriginalMessageInternal.CheckSumAlgorithm = value;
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
                return m_OriginalMessageInternal.ReadOnly;
            }

            set
            {
                // Read-only status is shared with the original and with every other alias of it.
                m_OriginalMessageInternal.ReadOnly = value;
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
                return m_OriginalMessageInternal.TXLayoutName;
            }
            set
            {
                // A layout name that is not valid for the original is rejected there, so any
                // exception it raises reaches the caller of this alias.
                m_OriginalMessageInternal.TXLayoutName = value;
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
                return m_OriginalMessageInternal.RXLayoutName;
            }
            set
            {
                m_OriginalMessageInternal.RXLayoutName = value;
            }
        }

        /// <summary>
        /// Gets whether TX message readonly raw bytes are enabled or not.
        /// </summary>
        /// <returns>true : Enabled \n
        /// false: Not Enabled</returns>
        bool IBnMessage.IsEnableTXReadOnlyRawBytes
        {
            get
            {
                return m_OriginalMessageInternal.IsEnableTXReadOnlyRawBytes;
            }
        }

        /// <summary>
        /// Gets whether TX message read/write raw bytes are enabled or not.
        /// </summary>
        /// <returns>true : Enabled \n
        /// false: Not Enabled</returns>
        bool IBnMessage.IsEnableTXReadWriteRawBytes
        {
            get
            {
                return m_OriginalMessageInternal.IsEnableTXReadWriteRawBytes;
            }
        }

        /// <summary>
        /// Gets whether RX read-only raw bytes are enabled for the current message.
        /// </summary>
        bool IBnMessage.IsEnableRXReadOnlyRawBytes
        {
            get
            {
                return m_OriginalMessageInternal.IsEnableRXReadOnlyRawBytes;
            }
        }

        /// <summary>
        /// Get/Set the Generic object as a parent for internal details.
        /// </summary>
        object IBnMessage.Parent
        {
            get
            {
                // The parent belongs to the alias alone, so one original can sit under different
                // parents through different aliases.
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        /// <summary>
        /// Gets the determiner if the message is active previously or not.
        /// </summary>
        public bool IsPrevioulsyActive
        {
            get
            {
                // These members rely on the original also implementing IMessageInternal; if it
                // does not, the cast yields null and the call throws.
                return (m_OriginalLINMessage as IMessageInternal).IsPrevioulsyActive;
            }
            set
            {
                (m_OriginalLINMessage as IMessageInternal).IsPrevioulsyActive = value;
            }
        }

        /// <summary>
        /// Gets the TX view previously visible or not.
        /// </summary>
        public bool IsTXViewPreviouslyVisible
        {
            get
            {
                return (m_OriginalLINMessage as IMessageInternal).IsTXViewPreviouslyVisible;
            }
            set
            {
                (m_OriginalLINMessage as IMessageInternal).IsTXViewPreviouslyVisible = value;
            }
        }

        /// <summary>
        /// Gets the RX view previously visible or not.
        /// </summary>
        public bool IsRXViewPreviouslyVisible
        {
            get
            {
                return (m_OriginalLINMessage as IMessageInternal).IsRXViewPreviouslyVisible;
            }
            set
            {
                (m_OriginalLINMessage as IMessageInternal).IsRXViewPreviouslyVisible = value;
            }
        }

        /// <summary>
        /// Restores the original values of the attributes of the original message.
        /// </summary>
        public void Restore()
        {
            (m_OriginalLINMessage as IMessageInternal).Restore();
        }

        /// <summary>
        /// Updates the message alias to reflext the changes done to one of the instance.
        /// Since the instance are actually wrapper of the original message object,
        /// the update is passed on to the original message.
        /// </summary>
        /// <param name="thisObject">The message alias on which the update has to take place.</param>
        /// <returns>The result of the update on the original message.</returns>
        public bool UpdateConfiguration(object thisObject) //IMessage
        {
            // The alias passes itself or the given object straight on, so the original decides
            // what the update means and its result is returned unchanged.
            return (m_OriginalLINMessage as IMessageInternal).UpdateConfiguration(thisObject);
        }

        /// <summary>
        /// Overrides base class ToString method.
        /// </summary>
        /// <returns>Returns the string representation of the original LIN message.</returns>
        public override string ToString()
        {
            // The alias shows as the original does, so in lists it cannot be told apart from the
            // message it wraps.
            return m_OriginalLINMessage.ToString();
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
            return (m_OriginalLINMessage as ILINMessageInternal).ToString("d");
        }

        /// <summary>
        /// Gets/Sets the ECU status in the message.
        /// </summary>
        /// <returns>true : ECU is part of the message \n
        /// false: ECU is not part of the message</returns>
        public bool IsECUPresent
        {
            get
            {
                return (m_OriginalLINMessage as ILINMessageInternal).IsECUPresent;
            }
            set
            {
                (m_OriginalLINMessage as ILINMessageInternal).IsECUPresent = value;
            }
        }

        /// <summary>
        /// Gets the LC File Frame type for this message.
        /// </summary>
        /// <returns>LC File Frame type for this message</returns>
        public FrameType LincfgFrameType
        {
            get
            {
                // Frame type can only be read through the alias and comes from the original.
                return (m_OriginalLINMessage as ILINMessageInternal).LincfgFrameType;
            }
        }

        /// <summary>
        /// Gets/Sets the determiner if the LIN Master and Slave handlers
        /// are configured with the messages which are mapped. This will distinguish
        /// whether the message is used for simulation or not.
        /// </summary>
        /// <returns>true : The Message is used for simulation. \n
        /// false: The Message is not used for simulation.</returns>
        bool IBnMessage.Configured
        {
            get
            {
                // Only the read is passed on; a write is dropped, so setting Configured through
                // this alias leaves the original unchanged.
                return m_OriginalMessageInternal.Configured;
            }
            set
            {
                // Dummy interface is expected for implementing IMessageInternal
                // though another api of the IMessageInternal is used for this purpose
                // This api is not actively used or implemented
            }
        }

        /// <summary>
        /// Updates the message visibility at TX or RX end.
        /// </summary>
        /// <param name="direction">Message direction for which the visibility to be udpated.</param>
        /// <param name="status">View visibility.</param>
        public void UpdateViewVisibility(Direction direction, bool status)
        {
            (m_OriginalLINMessage as ILINMessageInternal).UpdateViewVisibility(direction, status);
        }

        /// <summary>
        /// Gets different layout names defined for this message including "Original" and "Default".
        /// </summary>
        public StringCollection LayoutNames
        {
            get
            {
                // Relies on the original also implementing ILayoutSupporter; otherwise the cast
                // yields null and this throws.
                return (m_OriginalLINMessage as ILayoutSupporter).LayoutNames;
            }
        }
        #endregion
        #region private data members
        /// <summary>
        /// Null until a parent is assigned; this is never copied from the original.
        /// </summary>
        private object m_Parent = null;
        #endregion
    }

}
