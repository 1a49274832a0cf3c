using System.Collections.Generic;
using torneTec.BusNavigator.Automation;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    /// <summary>
    /// Holds the wizard state for adding or updating a message database: the selected messages, the
    /// messages already configured in the new matrix, and a snapshot of their settings so they can
    /// be restored later.
    /// </summary>
    public class UDDBModel
    {
        private List<IBnMessage> m_SelectedMsgs = new List<IBnMessage>();

        private List<IBnMessage> m_AlreadyConfiguredMsgs = new List<IBnMessage>();

        private WizardFlows m_wizardFlow = WizardFlows.Invalid;

        private List<IBnMessage> m_ReadOnlyMessages = new List<IBnMessage>();

        private string m_UserDBName = string.Empty;

        private MessageDataHolderFactory m_MessageDataHolderFactory = new MessageDataHolderFactory();

        private List<MessageDataHolder> m_ConfiguredMsgData = new List<MessageDataHolder>();

        private IBnCommunicationMatrix m_NewMatrix;

        private IBnCommunicationMatrix m_OldMatrix;

        public MessageDataHolderFactory MessageDataHolderFactory
        {
            get { return m_MessageDataHolderFactory; }
        }

        #region public methods and properties

        public IBnCommunicationMatrix OldMatrix
        {
            get
            {
                return m_OldMatrix;
            }
            set
            {
                m_OldMatrix = value;
            }
        }

        /// <summary>
        /// Property is used by the UDDB for adding the Database.
        /// </summary>
        public IBnCommunicationMatrix NewMatrix
        {
            get
            {
                return m_NewMatrix;
            }
            set
            {
                m_NewMatrix = value;
            }
        }

        /// <summary>
        /// Adds message to be configured.
        /// </summary>
        /// <param name="bnMessage">BnMessage to be configured.</param>
        public void AddMessage(IBnMessage bnMessage)
        {
            // Check if the message is an alias bus msg
            IBnMessage msg = bnMessage as IAliasBusMessage != null
                                    ? (bnMessage as IAliasBusMessage).InternalMessage as IBnMessage
                                    : bnMessage;
            if (msg != null)
            {
                // Removing before adding keeps each message in the list once and moves a message
                // that is added again to the end.
                if (m_SelectedMsgs.Contains(msg))
                {
                    m_SelectedMsgs.Remove(msg);
                }
                m_SelectedMsgs.Add(msg);
            }
        }

        /// <summary>
        /// Removes message already configured
        /// </summary>
        /// <param name="msg">BnMessage to be removed</param>
        public void RemoveMessage(IBnMessage msg)
        {
            if (msg != null)
            {
                m_SelectedMsgs.Remove(msg);
            }
        }

        /// <summary>
        /// Return list of msgs selected in the wizard.
        /// </summary>
        public List<IBnMessage> GetSelectedMsgs()
        {
            // Returns the live list rather than a copy, so callers that change it change the
            // model.
            return m_SelectedMsgs;
        }

        public void ClearSelectedMsgs()
        {
            m_SelectedMsgs.Clear();
        }

        /// <summary>
        /// This method adds the IBnMessage to the local list.
        /// </summary>
        public void AddAlreadyConfiguredMsgs()
        {
            // NewMatrix must be set first. Only configured messages of type BusMessage are
            // recorded, each together with a snapshot of its settings. Calling this twice without
            // ClearConfiguredMsgsList adds duplicates.
            foreach (IBnMessage msg in this.NewMatrix.BusMessages)
            {
                if (msg.Configured && msg.MessageType == MessageType.BusMessage)
                {
                    m_AlreadyConfiguredMsgs.Add(msg);
                    AddMessageData(msg);
                }
            }
        }

        /// <summary>
        /// Snapshots the current message and signal values into a holder from the factory, so that
        /// ResetMessage can later write them back. The casts assume the message implements the CAN
        /// and internal interfaces.
        /// </summary>
        private void AddMessageData(IBnMessage bnMessage)
        {
            MessageDataHolder dataHolder = m_MessageDataHolderFactory.GetMessageDataHolder(bnMessage);
            dataHolder.CycleTime = (bnMessage as IBnCANMessage).CycleT;
            dataHolder.Cyclic = (bnMessage as IBnCANMessage).Cyclic;
            dataHolder.DefaultValueType = (int)(bnMessage as IBnMessageInternal).SignalDefaultValType;
            dataHolder.RangeValueType = (int)(bnMessage as IBnMessageInternal).SignalRangeValType;
            dataHolder.Length = bnMessage.Length;
            dataHolder.ID = bnMessage.ID;
            dataHolder.MessageEnable = (bnMessage as IBnCANMessage).MessageEnable;
            dataHolder.MessageStartVal = (bnMessage as IBnCANMessage).MsgStartValue;

            dataHolder.Signals = new List<SignalDataHolder>();
            SignalDataHolder signalDataHolder;
            foreach(IBnPhysicalSignal physicalSignal in bnMessage.PhysicalSignals)
            {
                signalDataHolder = new SignalDataHolder();
                signalDataHolder.IniVal = (physicalSignal as IBnCANPhysicalSignal).IniVal;
                signalDataHolder.Max = physicalSignal.Max;
                signalDataHolder.Min = physicalSignal.Min;
                signalDataHolder.Name = physicalSignal.Name;
                try
                {
                    // The round-trip "r" format with the invariant culture keeps the exact double,
                    // which ResetSignal parses back with the invariant culture. If reading the
                    // value throws, an empty string is stored, and ResetSignal then clears the
                    // error value.
                    signalDataHolder.SgnErrorVal = (physicalSignal as IBnCANPhysicalSignal).SgnErrorValue.ToString("r",
                                                                                                                   System.Globalization.
                                                                                                                       CultureInfo.
                                                                                                                       InvariantCulture);
                }
                catch
                {
                    signalDataHolder.SgnErrorVal = string.Empty;
                }
                dataHolder.Signals.Add(signalDataHolder);
            }

            m_ConfiguredMsgData.Add(dataHolder);
        }

        /// <summary>
        /// Writes the snapshotted values back onto the message. A message with no holder from the
        /// factory is left unchanged.
        /// </summary>
        public void ResetMessage(IBnCANMessage bnMessage)
        {
            MessageDataHolder dataHolder = m_MessageDataHolderFactory.GetMessageDataHolder(bnMessage);
            if (dataHolder != null)
            {
                bnMessage.CycleT = dataHolder.CycleTime;
                bnMessage.Cyclic = dataHolder.Cyclic;
                (bnMessage as IBnMessageInternal).SignalDefaultValType = (SignalDefaultValueType)dataHolder.DefaultValueType;
                (bnMessage as IBnMessageInternal).SignalRangeValType = (SignalRangeValueType)dataHolder.RangeValueType;
                bnMessage.Length = dataHolder.Length;
                // The ID is restored from OriginalID, not from the ID field that AddMessageData
                // recorded.
                if (bnMessage.ID != dataHolder.OriginalID)
                {
                    // Some validations could be rejected. Hence checking if the ID is already present will result in improper resets.
                    // Hence directly setting the old ID.
                    bnMessage.ID = dataHolder.OriginalID;
                }
                bnMessage.MessageEnable = dataHolder.MessageEnable;
                bnMessage.MsgStartValue = dataHolder.MessageStartVal;
                // Only signals whose names match a snapshot entry are restored. Signals added
                // since the snapshot keep their current values.
                foreach(IBnPhysicalSignal physicalSignal in bnMessage.PhysicalSignals)
                {                    
                    ResetSignal(physicalSignal, dataHolder);
                }
            }
        }

        private void ResetSignal(IBnPhysicalSignal physicalSignal, MessageDataHolder dataHolder)
        {
            double errValueToBeSet;

            foreach(SignalDataHolder signalData in dataHolder.Signals)
            {
                // Names are matched case-insensitively, so "Speed" and "SPEED" are treated as the
                // same signal.
                if (String.Compare(physicalSignal.Name, signalData.Name, true) == 0)
                {
                    (physicalSignal as IPhysicalSignalInternal).Min = signalData.Min;
                    (physicalSignal as IPhysicalSignalInternal).Max = signalData.Max;
                    // In IBnCANPhysicalSignal interface IniVal is not the part of IBnPhysicalSignal interface. 
                    // Hence cast the PhysicalSignal object to IBnCANPhysicalSignal.
                    (physicalSignal as IBnCANPhysicalSignal).IniVal = signalData.IniVal;
                   
                    errValueToBeSet = -1;
                    // An error value that cannot be parsed, such as the empty string stored on
                    // failure, clears the signal's error value instead of setting a number.
                    if(double.TryParse(signalData.SgnErrorVal, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out errValueToBeSet))
                    {
                        (physicalSignal as IBnCANPhysicalSignal).SgnErrorValue = errValueToBeSet;
                    }
                    else
                    {
                        (physicalSignal as IPhysicalSignalInternal).SignalErrorValue = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first snapshot whose ID equals msgID, or null if none matches.
        /// </summary>
        public MessageDataHolder GetMessageData(int msgID)
        {
            MessageDataHolder messageData = null;
            foreach(MessageDataHolder data in m_ConfiguredMsgData)
            {
                if(data.ID == msgID)
                {
                    messageData = data;
                    break;
                }
            }
            return messageData;
        }

        /// <summary>
        /// Return list of already configured msg in the matrix.
        /// </summary>
        public List<IBnMessage> GetConfiguredMsgs()
        {
            return m_AlreadyConfiguredMsgs;
        }

        public void ClearConfiguredMsgsList()
        {
            m_AlreadyConfiguredMsgs.Clear();
            m_ConfiguredMsgData.Clear();
        }

        /// <summary>
        /// To tell us whether we are adding or updating the database
        /// </summary>
        public WizardFlows WizardFlow
        {
            get
            {
                return m_wizardFlow;
            }
            set
            {
                m_wizardFlow = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the database to be added or updated.
        /// </summary>
        public string UserDBName
        {
            get
            {
                return m_UserDBName;
            }
            set
            {
                m_UserDBName = value;
            }
        }

        /// <summary>
        /// Returns read only messages for the current update operation.
        /// </summary>
        internal List<IBnMessage> GetReadOnlyMessages()
        {
            // The read-only messages are fetched from OldMatrix only while the cached list is
            // empty, so OldMatrix must be set by then. An empty result is fetched again on the
            // next call.
            if (m_ReadOnlyMessages.Count == 0)
            {
                m_ReadOnlyMessages = (this.OldMatrix as CANUDDBCommunicationMatrix).ReadOnlyMessages;
            }
            return m_ReadOnlyMessages;
        }

        /// <summary>
        /// Checks if the particular message id is a read only message.
        /// </summary>
        /// <param name="messageID">the message id</param>
        internal bool IsReadOnlyMessagePresent(uint messageID)
        {
            bool isReadOnlyMessage = false;
            // Reads only the cached list. It stays empty until GetReadOnlyMessages has filled it.
            foreach (IBnMessage msg in m_ReadOnlyMessages)
            {
                if (msg.ID == messageID)
                {
                    isReadOnlyMessage = true;
                    break;
                }
            }
            return isReadOnlyMessage;
        } 
        #endregion

        #region private methods
        /// <summary>
        /// Determines whether the connection between controllers has to be fixed or not.
        /// </summary>
        public bool IsFixConnection()
        {
            bool isFixConnection = false;
            // Connections are kept only when updating, when the old matrix has no read-only
            // messages, and when every configured message still matches the new database in ID,
            // length, cycle time, start value and signal settings.
            if(WizardFlow == WizardFlows.UpdateDatabase && !IsReadOnlyMessagePresentOnUpdate() && AreMessagesStateIntact() )
            {
                isFixConnection = true;
            }
            return isFixConnection;
        }

        /// <summary>
        /// Returns the controller name when adding, the old matrix name when updating, and the new
        /// matrix name otherwise, including for WizardFlows.Invalid.
        /// </summary>
        public string GetWizardTitlePrefix(string controllerName)
        {
            string prefix = string.Empty;
            if(WizardFlow == WizardFlows.AddDatabase)
            {
                prefix = controllerName;
            }
            else if(WizardFlow == WizardFlows.UpdateDatabase)
            {
                prefix = this.OldMatrix.Name;
            }
            else
            {
                prefix = this.NewMatrix.Name;
            }
            return prefix;
        }

        private bool IsReadOnlyMessagePresentOnUpdate()
        {
            List<IBnMessage> roMessages = this.GetReadOnlyMessages();
            return roMessages != null && roMessages.Count > 0;
        }

        private bool AreMessagesStateIntact()
        {
            List<IBnMessage> configuredMessages = ConfigurationHelper.GetConfMessagesForMatrix(this.NewMatrix);
            bool isvalid = true;
            foreach(IBnMessage msg in configuredMessages)
            {
                if(!IsMessageValid(msg))
                {
                    isvalid = false;
                    break;
                }
            }
            return isvalid;
        }

        private bool IsMessageValid(IBnMessage bnMessage)
        {
            bool isValid = false;
            if(IsMessageDBSettingValid(bnMessage) && IsSignalSettingsValid(bnMessage))
            {
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// Checks whether the message Id, length and all other msg related settings are same as in 
        /// the new dbc. The new dbc attributes are merged and the current dbc attributes are replaced.
        /// If all the values are same we dont have to later on ask any customer dialogs.
        /// </summary>
        private bool IsMessageDBSettingValid(IBnMessage bnMessage)
        {
            bool isValid = false;
            IBnMessageInternal msgInternal = bnMessage as IBnMessageInternal;
            if(msgInternal.IsCycleTimeSameAsDBC() && msgInternal.IsMessageIDSameAsDBC() 
                && msgInternal.IsMessageLengthSameAsDBC() && msgInternal.IsMessageStartValSameAsDBC())
            {
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// Checks whether the message level signal settings which are being updated with new dbc are diff. 
        /// If all the values are same, we dont have to later on ask any customer dialogs.
        /// (after the update)
        /// </summary>
        private bool IsSignalSettingsValid(IBnMessage bnMessage)
        {
            bool isValid = true;
            IBnPhysicalSignals physicalSignals = bnMessage.PhysicalSignals;
            foreach(IBnPhysicalSignal physicalSignal in physicalSignals)
            {
                if(!IsSignalSettingsValid(physicalSignal))
                {
                    isValid = false;
                    break;
                }
            }
            return isValid;
        }

        private bool IsSignalSettingsValid(IBnPhysicalSignal bnPhysicalSignal)
        {
            bool isValid = false;
            IPhysicalSignalInternal sigInternal = bnPhysicalSignal as IPhysicalSignalInternal;
            if (sigInternal.IsSignalDefaultValueSameAsDBC() && sigInternal.IsSignalMinSameAsDBC()
                && sigInternal.IsSignalMaxSameAsDBC() && sigInternal.IsSignalErrorValSameAsDBC())
            {
                isValid = true;
            }
            return isValid;
        }
        #endregion
    }
}
