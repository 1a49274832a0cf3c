using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Services.VCC;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Represents a CAN communication matrix.
    /// </summary>
    public class CANCommunicationMatrix : BnObject, ICommunicationMatrix, ICommunicationMatrixInternal, IValueChangedReceiver, ILocatable
    {
        #region local variables
        /// <summary>
        /// Wrapped settings block for this matrix; name, activity, variation, CRC, gateway and
        /// J1939 values are read from it and written back to it.
        /// </summary>
        private readonly DSRTICANMMMainBlock canMMMainBlock;
        private IMessages busMessages;
        private INetworkNodes busNetworkNodes;
        /// <summary>
        /// Holds the last database link ID that parsed; stays -1 until one parses and keeps the old
        /// value when a later parse fails.
        /// </summary>
        private int id = -1;
        private DSDatabase dataBase;
        /// <summary>
        /// Caches only a true result: once the global enable variable is found, the flag stays true
        /// and the lookup is skipped.
        /// </summary>
        private bool globalEnable;
        private bool globalEnableTX;
        private IMatrixVariableInfo matrixVariableInfo;
        /// <summary>
        /// string constant J1939Setting.
        /// </summary>
        private string j1939Setting = String.Empty;
        /// <summary>
        /// string constant variationPath.
        /// </summary>
        private string variationPath = String.Empty;
        /// <summary>
        /// string constant trcPath.
        /// </summary>
        private string trcPath = String.Empty;
        /// <summary>
        /// string constant trcSWPath.
        /// </summary>
        private string trcSWPath = String.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CANCommunicationMatrix"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="canMMMainBlock">The CAN MM main block.</param>
        public CANCommunicationMatrix(object parent, DSRTICANMMMainBlock canMMMainBlock) : base(parent)
        {
            this.canMMMainBlock = canMMMainBlock;
            this.SetDBTRCPrefixGlobal();
        }
        #endregion Constructor

        #region ICommunicationMatrix members

        /// <summary>
        /// Gets or sets the network nodes.
        /// </summary>
        /// <value>
        /// The network nodes.
        /// </value>
        INetworkNodes ICommunicationMatrix.NetworkNodes
        {
            get
            {
                // The check is on busMessages, not busNetworkNodes, because PopulateMessages fills
                // both at once; if nodes were assigned by the setter while messages are still
                // null, that assignment is overwritten here.
                if (null == busMessages)
                {
                    this.PopulateMessages();
                }
                return busNetworkNodes;
            }
            set
            {
                busNetworkNodes = value;
            }
        }
        /// <summary>
        /// Gets the source DBC file for CAN.
        /// </summary>
        public string SourceDBCFile
        {
            get
            {
                return canMMMainBlock.DataBaseLink.Name;
            }
        }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get
            {
                return canMMMainBlock.Name;
            }
            set
            {
                // Writes only on a real change so the settings block is not touched when the same
                // name is assigned again.
                if (canMMMainBlock.Name != value)
                {
                    canMMMainBlock.Name = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CANCommunicationMatrix"/> is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        public bool Active
        {
            get
            {
                return this.canMMMainBlock.IsActive;
            }
            set
            {
                try
                {
                    // Does nothing when the state already matches, so no event is raised for a
                    // no-op assignment.
                    if (this.canMMMainBlock.IsActive != value)
                    {
                        if (value)
                        {
                            // The bus configuration decides whether this matrix may become active
                            // and may deactivate the others; the flag and event follow only when
                            // it agrees.
                            IBusConfigurationInternal busConfiguration = this.GetParent<IBusConfigurationInternal>();
                            if (busConfiguration != null && busConfiguration.ActivateMatrix(this))
                            {
                                this.canMMMainBlock.IsActive = value;
                                this.RaiseActiveStatusChangedEvent();
                            }
                        }
                        else
                        {
                            IController controller = ConfigurationHelper.GetController(this);
                            IBusConfigurationInternal busConfiguration = this.GetParent<IBusConfigurationInternal>();
                            // A matrix may be switched off only if it is not the controller's
                            // current active matrix, or if the configuration is offline. Otherwise
                            // the request is ignored.
                            if ((controller != null && controller.ActiveCommunicationMatrix != this) || (busConfiguration != null && !(bool)busConfiguration.IsOnline))
                            {
                                this.canMMMainBlock.IsActive = value;
                                this.RaiseActiveStatusChangedEvent();
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure in the switch is shown to the user and logged instead of being
                    // thrown back to the caller.
                    IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                    errorMessageService.Show((int)CommonError.INT_EXCEPTION_OCCURRED, Severity.Error, DialogFormat.MessageBox, null);
                    errorMessageService.AddToLogFile((int)CommonError.INT_EXCEPTION_OCCURRED, Severity.Error, null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        int ICommunicationMatrix.UniqueID
        {
            get
            {
                return canMMMainBlock.GenInfo.CANUniqueID;
            }
            set
            {
                // The unique ID comes from the settings block and cannot be set through the
                // interface.
                throw new NotImplementedException("should not be called.");
            }
        }

        /// <summary>
        /// Generates the view.
        /// </summary>
        /// <returns>the dynamic container.</returns>
        public object GenerateView()
        {
            //Calls the Bc doc function to get the view.
            IBusConfigurationInternal busconfiguration = this.GetParent<IBusConfigurationInternal>();
            return busconfiguration?.OnTxStatusViewVisibleChange(this, new EventArgs());
        }

        /// <summary>
        /// Generates the error status view.
        /// </summary>
        /// <returns>the dynamic container.</returns>
        public object GenerateErrorStatusView()
        {
            // No error status view exists for CAN matrices; callers receive null.
            return null;
        }

        /// <summary>
        /// Gets or sets the variation value.
        /// </summary>
        /// <value>
        /// The variation value.
        /// </value>
        public int VariationValue
        {
            get
            {
                // A missing settings block, general info or variation string gives 0. A string
                // that is not a whole number makes int.Parse throw.
                string val = this.canMMMainBlock?.GenInfo?.Variation;
                if (val != null)
                {
                    return int.Parse(val, NumberFormatInfo.InvariantInfo);
                }
                return 0;
            }
            // Assignments are discarded; use SetRTICANMMBlockVariationValue to change the
            // variation.
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the variable info.
        /// </summary>
        /// <value>
        /// The variable info.
        /// </value>
        IMatrixVariableInfo ICommunicationMatrix.VariableInfo
        {
            get
            {
                // Built lazily on first read and cached; assigning null makes the next read
                // rebuild it.
                if (null == this.matrixVariableInfo)
                {
                    this.PopulateMatrixVariableInfo();
                }
                return this.matrixVariableInfo;
            }
            set
            {
                this.matrixVariableInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [global enable].
        /// </summary>
        /// <value>
        /// <c>true</c> if [global enable]; otherwise, <c>false</c>.
        /// </value>
        bool ICommunicationMatrix.GlobalEnable
        {
            get
            {
                if (!this.globalEnable)
                {
                    // Enabled when a global variable named "En" (compared case-insensitively) has
                    // a non-empty TRC variable name.
                    if (string.Empty != this.ReadGlobalVarValue(TableNames.En.ToString()))
                    {
                        this.globalEnable = true;
                    }
                }
                return this.globalEnable;
            }
            set
            {
                this.globalEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [global enableTX].
        /// </summary>
        /// <value>
        /// <c>true</c> if [global enableTX]; otherwise, <c>false</c>.
        /// </value>
        bool ICommunicationMatrix.GlobalEnableTX
        {
            get
            {
                if (!this.globalEnableTX)
                {
                    // Same rule as GlobalEnable, using the "EnTx" global variable.
                    if (string.Empty != this.ReadGlobalVarValue(TableNames.EnTx.ToString()))
                    {
                        this.globalEnableTX = true;
                    }
                }
                return this.globalEnableTX;
            }
            set
            {
                this.globalEnableTX = value;
            }
        }

        /// <summary>
        /// Gets the TRC file path.
        /// </summary>
        /// <value>
        /// The TRC file path.
        /// </value>
        public string VariationPath
        {
            get
            {
                // The stored prefix is joined with the "Var" global variable using "/", e.g.
                // prefix "Model" and variable "var1" give "Model/var1" before adjustment. An empty
                // variable still leaves a trailing "/".
                return ConfigurationHelper.AdjustTRCPath(this.variationPath + "/" + this.ReadGlobalVarValue(TableNames.Var.ToString()), this);
            }
        }

        /// <summary>
        /// Gets or sets the TRC SW path.
        /// </summary>
        /// <value>
        /// The TRC SW path.
        /// </value>
        public string TRCSWPath
        {
            get
            {
                return ConfigurationHelper.AdjustTRCPath(this.trcSWPath, this);
            }
            set
            {
                this.trcSWPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the TRC path.
        /// </summary>
        /// <value>
        /// The TRC path.
        /// </value>
        public string TRCPath
        {
            get
            {
                return ConfigurationHelper.AdjustTRCPath(this.trcPath, this);
            }
            set
            {
                this.trcPath = value;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Raises the active status changed event.
        /// </summary>
        private void RaiseActiveStatusChangedEvent()
        {
            try
            {
                // Subscribers run first. The object-model notification follows; it throws when
                // there is no bus configuration parent, and that error is only recorded as a stack
                // trace message.
                if (ActiveStatusChangedEvent != null)
                {
                    this.ActiveStatusChangedEvent.Invoke(this, EventArgs.Empty);
                }
                this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
            }
            catch (Exception exception)
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().SetStackTraceMessage(string.Format(Resources.AnErrorOccurredWhileChangingTheActiveStatus, exception));
            }
        }

        /// <summary>
        /// Reads the global variable value.
        /// </summary>
        /// <param name="globalVarName">Name of the global variable.</param>
        /// <returns>Returns global variable value.</returns>
        private string ReadGlobalVarValue(string globalVarName)
        {
            // Returns an empty string when the settings chain is missing or no name matches;
            // callers treat an empty string as "not defined".
            if (canMMMainBlock.Settings != null && canMMMainBlock.Settings.GlobalSettings != null && canMMMainBlock.Settings.GlobalSettings.GenericContainer != null)
            {
                foreach (DSRTIGenericVariableTemplate variable in canMMMainBlock.Settings.GlobalSettings.GenericContainer.GlobalVariableList)
                {
                    // Case-insensitive match on the variable name; the first match wins.
                    if (string.Compare(variable.Name, globalVarName, true) == 0)
                    {
                        return variable.TRCVarName;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Populate matrix variables from the file.
        /// </summary>
        private void PopulateMatrixVariableInfo()
        {
            // The prefix may still be unset if the settings block had no TRC infos at
            // construction, so another attempt is made before the variable info is built.
            if (this.variationPath == string.Empty)
            {
                this.SetDBTRCPrefixGlobal();
            }
            this.matrixVariableInfo = new CANMatrixVariableInfo(this.canMMMainBlock, this);
        }

        /// <summary>
        /// Gets the database object from the given index.
        /// </summary>
        /// <param name="databaseID">The Database ID.</param>
        /// <returns>Returns DSDatabase object.</returns>
        private DSDatabase GetDSDatabase(int databaseID)
        {
            DsCANSystem can = this.GetParent<IBnCANHardwareInternal>().CANSystem;
            // Returns an empty DSDatabase instead of null when the ID is not found, so callers
            // such as HandleMessage can query it without a null check.
            DSDatabase dSDatabase = new DSDatabase();
            if (can != null && can.DatabaseList != null && can.DatabaseList.CANContainer != null && can.DatabaseList.CANContainer.DatabaseList != null && can.DatabaseList.CANContainer.DatabaseList.Count > 0)
            {
                foreach (DSDatabase databaselist in can.DatabaseList.CANContainer.DatabaseList)
                {
                    if (databaselist.ID == databaseID)
                    {
                        dSDatabase = databaselist;
                        break;
                    }
                }
            }
            return dSDatabase;
        }

        /// <summary>
        /// Determines whether this instance [can return crc].
        /// </summary>
        /// <returns>True or false.</returns>
        private bool CanReturnCRC()
        {
            if (canMMMainBlock != null && canMMMainBlock.GenInfo != null && this.canMMMainBlock.GenInfo.CRCContainer != null && this.canMMMainBlock.GenInfo.CRCContainer.CRCList != null && this.canMMMainBlock.GenInfo.CRCContainer.CRCList.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates the gw source column.
        /// </summary>
        /// <returns>True or false.</returns>
        private bool CreateGWSourceColumn()
        {
            bool result = false;
            if (canMMMainBlock != null && canMMMainBlock.GenInfo != null && !string.IsNullOrEmpty(canMMMainBlock.GenInfo.Gateway))
            {
                // Only the exact uppercase string "ON" enables the gateway; "on" or any other
                // value counts as off.
                result = this.canMMMainBlock.GenInfo.Gateway == "ON" ? true : false;
            }
            return result;
        }

        /// <summary>
        /// Sets the database TRC prefix global.
        /// </summary>
        private void SetDBTRCPrefixGlobal()
        {
            // Only fills an empty prefix, so a value already set through TRCPrefixGlobalPath is
            // never overwritten.
            if (string.IsNullOrEmpty(this.variationPath) && canMMMainBlock.TRCInfos != null && canMMMainBlock.TRCInfos.TRCGlobalPrefix != null)
            {
                this.variationPath = ConfigurationHelper.GetTRCPathWithoutPlatformPrefix(this.canMMMainBlock.TRCInfos.TRCGlobalPrefix, this);
            }
        }
        #endregion

        #region private properties
        /// <summary>
        /// Find the datbase model.
        /// </summary>
        /// <value>Database instance.</value>
        private DSDatabase Database
        {
            get
            {
                // Cached after the first successful ID parse. If the ID does not parse, this stays
                // null, and every call retries.
                if (this.dataBase == null)
                {
                    int databaseID = -1;
                    if (int.TryParse(this.canMMMainBlock.DataBaseLink.Id, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out databaseID))
                    {
                        this.dataBase = this.GetDSDatabase(databaseID);
                    }
                }
                return this.dataBase;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Indicates if Gateway is enabled for this instance.
        /// </summary>
        /// <value> flag indicating if Gateway is enabled for this instance.</value>
        public bool IsGatewayEnabled
        {
            get
            {
                return CreateGWSourceColumn();
            }
        }

        /// <summary>
        /// Gets or sets the bus messages.
        /// </summary>
        /// <value>
        /// The bus messages.
        /// </value>
        public IMessages BusMessages
        {
            get
            {
                if (null == this.busMessages)
                {
                    this.PopulateMessages();
                }
                return this.busMessages;
            }
            set
            {
                this.busMessages = value;
            }
        }

        /// <summary>
        /// Gets the last created.
        /// </summary>
        /// <value>
        /// The last created.
        /// </value>
        string ICommunicationMatrix.LastCreated
        {
            get
            {
                return string.Empty;
            }
        }
        #endregion

        #region IValueChangedReceiver Members

        /// <summary>
        /// Called when [value changed].
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="variablePath">The variable path.</param>
        void IValueChangedReceiver.OnValueChanged(object value, string variablePath)
        {
            bool isActive = false;
            // The variation switch value is compared with this matrix's variation number; the
            // matrix becomes active on a match and inactive otherwise. Convert.ToByte throws for
            // values outside 0..255.
            if (Convert.ToByte(this.VariationValue) == Convert.ToByte(value))
            {
                isActive = true;
            }
            else
            {
                isActive = false;
            }
            // Monitors are warned before the flag changes, and the event is raised only on an
            // actual change, so repeated equal values stay silent.
            if (this.canMMMainBlock.IsActive != isActive)
            {
                this.NotifyUserIfMonitoringRefreshNeeded();
                this.canMMMainBlock.IsActive = isActive;
                this.RaiseActiveStatusChangedEvent();
            }
        }

        /// <summary>
        /// Shows the warning on monitoring running for the communication matrix.
        /// </summary>
        private void NotifyUserIfMonitoringRefreshNeeded()
        {
            if (this.GetParent<IBusConfiguration>() != null)
            {
                List<IMonitor> monitors = new List<IMonitor>();
                // Collects monitors of every protocol under the configuration, not only this
                // matrix's, because any running monitor needs a restart after the switch.
                ConfigurationHelper.GetChildMonitorObjects(this.GetParent<IBusConfiguration>(), false, ProtocolType.Unknown, ref monitors);
                if (monitors.Any(monitor => monitor.IsMonitoring))
                {
                    //Need to refresh monitoring after matrix activation/deactivation. To inform user about this show below warning message.
                    IErrorMessageService errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                    errorMessageService.AddToLogView((int)CommonError.WRN_RESTART_MONITORING, Severity.Warning);
                }
            }
        }
        #endregion

        #region ICommunicationMatrix Members

        /// <summary>
        /// Deactivates this instance.
        /// </summary>
        public void DeActivate()
        {
            // Unlike the Active setter, this skips the controller and online checks and always
            // raises the event.
            this.canMMMainBlock.IsActive = false;
            this.RaiseActiveStatusChangedEvent();
        }
        /// <summary>
        /// Occurs when [active status changed event].
        /// </summary>
        public event EventHandler ActiveStatusChangedEvent;

        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        public int ID
        {
            get
            {
                int id = -1;
                // Keeps the last successfully parsed value when the link ID is not numeric, so the
                // result may be stale or -1.
                if (int.TryParse(this.canMMMainBlock.DataBaseLink.Id, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out id))
                {
                    this.id = id;
                }
                return this.id;
            }
        }

        /// <summary>
        /// Gets the communication matrix CRC.
        /// </summary>
        /// <value>
        /// The communication matrix CRC.
        /// </value>
        public ArrayList CommunicationMatrixCRC
        {
            get
            {
                // Returns null, not an empty list, when no CRC entries exist; null entries in the
                // list are skipped.
                if (this.CanReturnCRC())
                {
                    ArrayList retVal = new ArrayList();
                    foreach (DSRTICRCSettings crc in this.canMMMainBlock.GenInfo.CRCContainer.CRCList)
                    {
                        if (crc != null)
                        {
                            retVal.Add(crc.Name);
                        }
                    }
                    return retVal;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the TRC gbl file prefix if exists.
        /// </summary>
        /// <value>
        /// The TRC prefix global path.
        /// </value>
        public string TRCPrefixGlobalPath
        {
            get
            {
                return this.variationPath;
            }
            set
            {
                this.variationPath = value;
            }
        }

        /// <summary>
        /// Gets the J1939 setting.
        /// </summary>
        /// <value>
        /// The J1939 setting.
        /// </value>
        public string J1939Setting
        {
            get
            {
                if (canMMMainBlock != null && canMMMainBlock.GenInfo != null && !string.IsNullOrEmpty(canMMMainBlock.GenInfo.IsJ1939))
                {
                    // Caches the last non-empty value, so a later empty setting still returns the
                    // earlier one.
                    this.j1939Setting = canMMMainBlock.GenInfo.IsJ1939;
                }
                return this.j1939Setting;
            }
        }

        /// <summary>
        /// Gets or sets the communication matrix settings.
        /// </summary>
        /// <value>
        /// The communication matrix settings.
        /// </value>
        public ICommunicationMatrixSettings CommunicationMatrixSettings { get; set; }

        #endregion

        #region other members

        /// <summary>
        /// Sets the RTI can MM block variation value.
        /// </summary>
        /// <param name="variationValue">The variation value.</param>
        public void SetRTICANMMBlockVariationValue(int variationValue)
        {
            if (canMMMainBlock != null && canMMMainBlock.GenInfo != null)
            {
                this.canMMMainBlock.GenInfo.Variation = variationValue.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the list of databases corresponding to this matrix.
        /// </summary>
        /// <value>The database list.</value>
        public int DatabaseID
        {
            get
            {
                // Uses the block index, not the database link ID that ID and Database use.
                return Convert.ToInt32(this.canMMMainBlock.Index, NumberFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Populates the messages.
        /// </summary>
        private void PopulateMessages()
        {
            // Both collections are replaced before loading, so a repeated call starts from empty.
            // A failure midway keeps the messages loaded so far.
            this.busMessages = new Messages(this);
            this.busNetworkNodes = new NetworkNodes(this);
            try
            {
                if (canMMMainBlock.Settings != null && canMMMainBlock.Settings.Messages != null && canMMMainBlock.Settings.Messages.Messages != null)
                {
                    foreach (DSRTIMessage msg in canMMMainBlock.Settings.Messages.Messages)
                    {
                        this.AddCANMessage(msg);
                    }
                }
            }
            catch (Exception exception)
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().SetStackTraceMessage(exception.Message);
            }
        }

        /// <summary>
        /// Adds the CAN message.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void AddCANMessage(DSRTIMessage msg)
        {
            // Each message is added to the matrix first; alias copies are then placed on the
            // channel of each sending or receiving node according to its direction.
            IMessage canMessage = new CANMessage(this, msg) { Configured = true };
            (this.busMessages as Messages).Add(canMessage);
            if (canMessage.Direction == Direction.Rx)
            {
                this.HandleRXMessage(msg, canMessage);
            }
            else if (canMessage.Direction == Direction.Tx)
            {
                this.HandleTXMessage(msg, canMessage);
            }
            else if (canMessage.Direction == Direction.Rx_Tx)
            {
                this.HandleTXRXMessage(msg, canMessage);
            }
        }

        /// <summary>
        /// Handles the TXRX message.
        /// </summary>
        /// <param name="msg">The can message.</param>
        /// <param name="message">The IMessage.</param>
        private void HandleTXRXMessage(DSRTIMessage msg, IMessage message)
        {
            // A sender that is also listed as a receiver gets a single TxRx alias. Its own entry
            // in the receiver list is skipped below to avoid a second Rx alias.
            if (msg.IsECUisRECU())
            {
                this.HandleMessage(message, msg.SendingECU, Direction.Rx_Tx);
            }
            else
            {
                this.HandleMessage(message, msg.SendingECU, Direction.Tx);
            }
            foreach (string recu in msg.RECUs)
            {
                if (string.Compare(recu, msg.SendingECU, true) != 0)
                {
                    this.HandleMessage(message, recu, Direction.Rx);
                }
            }
        }

        /// <summary>
        /// Handles the TX message.
        /// </summary>
        /// <param name="rtiMessage">The can message.</param>
        /// <param name="message">The can message.</param>
        private void HandleTXMessage(DSRTIMessage rtiMessage, IMessage message)
        {
            this.HandleMessage(message, rtiMessage.SendingECU, Direction.Tx);
        }

        /// <summary>
        /// Adds the alias canMessage.
        /// </summary>
        /// <param name="requiredNetworkNode">The required network node.</param>
        /// <param name="message">The can message.</param>
        /// <param name="direction">The direction.</param>
        private void AddAliasBusMessage(INetworkNode requiredNetworkNode, IMessage message, Direction direction)
        {
            // Aliases always go to the node's first channel; a node with no channels throws, and
            // HandleMessage catches that.
            IChannel channel = requiredNetworkNode.Channels[0];
            IMessage busMessagealias = new CanAliasMessage(message as torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can.ICanMessage, direction, channel, message.Name);
            channel.BusMessages.Add(busMessagealias);
            (message as IMessageInternal).IsECUPresent = true;
        }
        /// <summary>
        /// Handles the rx message.
        /// </summary>
        /// <param name="rtiMessage">The can message.</param>
        /// <param name="message">The can message.</param>
        private void HandleRXMessage(DSRTIMessage rtiMessage, IMessage message)
        {
            try
            {
                // Capture messages are received only by the simulator node; their listed receivers
                // are ignored.
                if (rtiMessage.IsCaptureMsg != null && rtiMessage.IsCaptureMsg.Equals("ON"))
                {
                    this.HandleMessage(message, "Simulator", Direction.Rx);
                }
                else
                {
                    // Any failure while handling receivers is swallowed, so the remaining
                    // receivers of that message are skipped without notice.
                    foreach (string recu in rtiMessage.RECUs)
                    {
                        this.HandleMessage(message, recu, Direction.Rx);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles the recu.
        /// </summary>
        /// <param name="message">The can message.</param>
        /// <param name="ecuName">Name of the ecu.</param>
        /// <param name="messageDirection">The message direction.</param>
        private void HandleMessage(IMessage message, string ecuName, Direction messageDirection)
        {
            try
            {
                INetworkNode networkNode = (this.busNetworkNodes as NetworkNodes).Find(ecuName);
                if (networkNode == null)
                {
                    // A new node is created only for ECUs known to the database or for the
                    // simulator; messages for unknown ECUs get no alias.
                    if (this.Database.IsECUPresent(ecuName) || ecuName.Equals("Simulator"))
                    {
                        networkNode = this.AddNetworkNode(ecuName);
                        if (networkNode != null)
                        {
                            this.AddAliasBusMessage(networkNode, message, messageDirection);
                        }
                    }
                }
                else
                {
                    this.AddAliasBusMessage(networkNode, message, messageDirection);
                }
            }
            catch (Exception exception)
            {
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().SetStackTraceMessage(exception.ToString());
            }
        }

        /// <summary>
        /// Adds the network node.
        /// </summary>
        /// <param name="ecuName">Name of the ecu.</param>
        /// <returns> instance NetworkNode.</returns>
        private INetworkNode AddNetworkNode(string ecuName)
        {
            INetworkNode networkNode = null;
            try
            {
                // Uses the ECU's settings entry when one exists; otherwise the node is built from
                // the name alone.
                if (canMMMainBlock.Settings.ECUs[ecuName] != null)
                {
                    networkNode = new CANNetworkNode(this, canMMMainBlock.Settings.ECUs[ecuName]);
                }
                else
                {
                    networkNode = new CANNetworkNode(this, ecuName);
                }
                // A failure while creating or adding the node is swallowed and may leave
                // networkNode non-null but not added.
                this.busNetworkNodes.Add(networkNode);
            }
            catch
            {
            }
            return networkNode;
        }

        /// <summary>
        /// Locates the consumer.
        /// </summary>
        public void LocateConsumer()
        {
            IBusConfigurationInternal busConfiguration = this.GetParent<IBusConfigurationInternal>();
            if (busConfiguration != null)
            {
                busConfiguration.OnLocateConsumer(this);
            }
        }

        /// <summary>
        /// Returns the string representation of the Communication Matrix.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            return this.Name + " [" + this.SourceDBCFile + "]";
        }
        #endregion

    }
}
