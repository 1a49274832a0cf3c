#define USECM

#region USING_DIRECTIVES

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using torneTec.BusNavigator;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Internal;
using System.Globalization;
using System.Text.RegularExpressions;

#endregion USING_DIRECTIVES

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    public partial class StepConfigureMessage : BaseStep
    {
        #region CONSTANTS

        // Constants for management of datagrid columns
        private const int colDefaultVal = 1;
        private const int colMinIndex = 2;
        private const int colMaxIndex = 3;
        private const int colErrorIndex = 4;

        // Constants for data type
        private const string DATATYPE_INT16 = "INT16";
        private const string DATATYPE_INT32 = "INT32";
        private const string DATATYPE_UINT32 = "UINT32";
        private const string DATATYPE_UINT16 = "UINT16";
        private const string DATATYPE_DOUBLE = "DOUBLE";
        private const string DATATYPE_HEX = "HEX";
        private const string DATATYPE_BOOLEAN = "BOOLEAN";
        private const string DATATYPE_UINT8 = "UINT8";
        private const string DATATYPE_INT8 = "INT8";

        //Constant string declarations
        private const string STR_CONFIGUREMESSAGE = "ConfigureMessage";
        private const string STR_OPEN_SQUARE_BRACKET = "[";
        private const string STR_CLOSE_SQUARE_BRACKET = "]";
        private const string STR_CONFIGURE_MESSAGE = "Configure Message";
        private const string STR_COLON = " : ";
        private const string STR_VALUE_CANNOT_BE_BLANK = "Please enter some value, it can not be blank.";

        private const string CycleTimeToolTipInfo = "Cycle time shall be in range from 0 to 1.79769313486232e308";

        #endregion CONSTANTS

        #region VARIABLE DECLARATION

        private Dictionary<IBnMessage, MessageDataHolder> m_MessageSettings = new Dictionary<IBnMessage, MessageDataHolder>();
        private bool m_IsDefaultValueWithinBounds = true;
        private bool m_IsGridCellValid = true;

        private SignalDefaultValueType m_defaultValueTypeComboPreviousIndex = SignalDefaultValueType.DBC;
        private SignalRangeValueType m_rangeValueTypeComboPreviousIndex = SignalRangeValueType.DBC;

        // Regular Expression to check only numeric value.
        private Regex m_NumericRegEx = new Regex(@"^[+-]?[0-9]+([.]{0,1}[0-9]+){0,1}([Ee][+-][0-9]+){0,1}$",
                                                        RegexOptions.Compiled);

        private IBnController m_Controller;
        private UDDBModel m_UDDBModel;
        private int m_previousMsgID = -1;
        private TreeNode m_PreviouslySelectedValidNode = null;
        // Flag to confirm that model is in Restore mode that is restoring to the last saved state.
        private bool m_IsRestore = false;
        #endregion

        public StepConfigureMessage()
        {
            InitializeComponent();
        }

        public StepConfigureMessage(IBnController cntrl, UDDBModel uddbModel)
        {
            InitializeComponent();
            this.m_Controller = cntrl;
            this.m_UDDBModel = uddbModel;
        }
        /// <summary>
        /// This method is to perform initial steps when show configure message step dialog.
        /// </summary>
        /// <param name="sender">Div.</param>
        /// <param name="e">Div.</param>
        private void OnStepConfigureMessageLoad(object sender, EventArgs e)
        {
            // To manage wizard status window
            wizStatus.SetStatus(ViewNames.ConfigureMessage);

            // Disable signal grid headers
            cmbDefaultValueType.SelectedIndex = cmbRangeValueType.SelectedIndex = 1;
            DisableColumns(SignalDefaultValueType.DBC, SignalRangeValueType.DBC);
        }

        #region Control Events

        protected override void OnFinish()
        {
            base.OnFinish();
        }

        /// <summary>
        /// This method is to handle click event for back button.
        /// </summary>
        protected override void OnBack()
        {
            TreeNode selectedNode = treeViewConfigMsg.SelectedNode;
            if ((selectedNode != null && selectedNode.Tag is IBnMessage) || (selectedNode != null && selectedNode.FirstNode != null && selectedNode.FirstNode.Tag != null && selectedNode.FirstNode.Tag is IBnMessage))
            {
                if (IsFormControlsValid())
                {
                    UpdateMessageID();
                    SaveState();
                    base.OnBack();
                }
                else
                {
                    this.dGViewSignalDefault.Focus();
                }
            }
        }

        protected override void OnUpdateDBFinish(UDDBModel uddbModel, IBnController cntrl)
        {
            if (m_UDDBModel.WizardFlow == WizardFlows.UpdateDatabase)
            {
                base.OnUpdateDBFinish(m_UDDBModel, m_Controller);
            }
        }
        #endregion
        #region Validation

        /// <summary>
        /// This method is to handle validation for controls before moving to next step.
        /// </summary>
        /// <param name="e">Cancel: Specifies whether or not the Control.Validating event should continue.</param>
        protected override void OnValidateStep(CancelEventArgs e)
        {
            base.OnValidateStep(e);
            bool validControlleState = IsFormControlsValid();
            e.Cancel = !validControlleState;

            if (validControlleState)
            {
                UpdateMessageID();

                SaveState();
            }
        }

        /// <summary>
        /// This Method is to update message ID in Document model.
        /// </summary>
        private void UpdateMessageID()
        {
            IBnMessage selectedMsg = GetSelectedMsg();
            if (selectedMsg != null)
            {
                if (selectedMsg.ID == Convert.ToUInt32(txtbxMessageID.Text, NumberFormatInfo.InvariantInfo))
                {
                    return;
                }
                selectedMsg.ID = Convert.ToInt32(txtbxMessageID.Text, NumberFormatInfo.InvariantInfo);
                treeViewConfigMsg.SelectedNode.Name = selectedMsg.ToString();
                treeViewConfigMsg.SelectedNode.Text = treeViewConfigMsg.SelectedNode.Name;
            }
            else
            {
                IBnMessage previousMsg = m_PreviouslySelectedValidNode.Tag as IBnMessage;
                previousMsg.ID = Convert.ToInt32(txtbxMessageID.Text, NumberFormatInfo.InvariantInfo);
                m_PreviouslySelectedValidNode.Name = previousMsg.ToString();
                m_PreviouslySelectedValidNode.Text = m_PreviouslySelectedValidNode.Name;
            }
        }

        /// <summary>
        /// This method is used to save the controller states.
        /// </summary>
        private void SaveState()
        {
            SaveMessageData();

            foreach (TreeNode node in treeViewConfigMsg.Nodes[0].Nodes)
            {
                SaveToObjectModel(node);
            }
        }

        /// <summary>
        /// This method is to save the data, which is there on configure message screen.
        /// </summary>
        private void SaveMessageData()
        {
            if (m_IsRestore == true)
            {
                //No need to save data, this is happening due to Restore.
                return;
            }

            IBnMessage msg = GetSelectedMsg();
            //Since Node is still in selected mode on clicking next button, hence below code to take care.
            if (msg == null)
            {
                msg = m_PreviouslySelectedValidNode.Tag as IBnMessage;
            }
            if (msg != null)
            {
                MessageDataHolder msgData = null;

                if (m_MessageSettings.ContainsKey(msg))
                {
                    msgData = m_MessageSettings[msg];
                }
                else
                {
                    msgData = m_UDDBModel.MessageDataHolderFactory.GetMessageDataHolder(msg);
                    m_MessageSettings.Add(msg, msgData);
                }

                double cycleTime;
                if (Double.TryParse(txtbxCycleTime.Text, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.InvariantInfo, out cycleTime))
                {
                    msgData.CycleTime = cycleTime;
                }
                msgData.ID = msg.ID;
                msgData.MessageStartVal = txtbxMessageDefault.Text.Trim();
                msgData.Length = Convert.ToInt32(cmbxMessageLength.SelectedItem, NumberFormatInfo.InvariantInfo);
                msgData.Cyclic = chkbxPeriodicalOn.Checked;
                msgData.MessageEnable = chkbxMessageEnable.Checked;
                msgData.DefaultValueType = cmbDefaultValueType.SelectedIndex;
                msgData.RangeValueType = cmbRangeValueType.SelectedIndex;

                //Signal Data
                SaveSignalOptions(msgData);
            }
        }

        /// <summary>
        /// This method is to save the signal options for signals at SignalDataHolder level.
        /// </summary>
        private void SaveSignalOptions(MessageDataHolder msgData)
        {
            GetDefaultValueType(msgData.DefaultValueType);
            GetRangeValueType(msgData.RangeValueType);

            SignalDataHolder sgnData;
            string signalName;
            // Save the Grid Data
            for (int grdRow = 0; grdRow < dGViewSignalDefault.RowCount; grdRow++)
            {
                signalName = dGViewSignalDefault.Rows[grdRow].Cells[0].Value.ToString();
                sgnData = msgData[signalName];
                if (sgnData == null)
                {
                    sgnData = new SignalDataHolder();
                    msgData.AddSignal(sgnData);
                }

                sgnData.Name = dGViewSignalDefault.Rows[grdRow].Cells[0].Value.ToString();
                if (this.m_defaultValueTypeComboPreviousIndex == SignalDefaultValueType.USER)
                {
                    sgnData.IniVal = Convert.ToDouble(dGViewSignalDefault.Rows[grdRow].Cells[colDefaultVal].EditedFormattedValue, NumberFormatInfo.InvariantInfo);
                }
                if (this.m_rangeValueTypeComboPreviousIndex == SignalRangeValueType.USER)
                {
                    sgnData.Min = Convert.ToDouble(dGViewSignalDefault.Rows[grdRow].Cells[colMinIndex].EditedFormattedValue, NumberFormatInfo.InvariantInfo);
                    sgnData.Max = Convert.ToDouble(dGViewSignalDefault.Rows[grdRow].Cells[colMaxIndex].EditedFormattedValue, NumberFormatInfo.InvariantInfo);
                }
                if (this.m_defaultValueTypeComboPreviousIndex == SignalDefaultValueType.USER || this.m_rangeValueTypeComboPreviousIndex == SignalRangeValueType.USER)
                {
                    if (dGViewSignalDefault.Rows[grdRow].Cells[colErrorIndex].EditedFormattedValue == null)
                    {
                        sgnData.SgnErrorVal = string.Empty;
                    }
                    else
                    {
                        sgnData.SgnErrorVal = dGViewSignalDefault.Rows[grdRow].Cells[colErrorIndex].EditedFormattedValue.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// This method is to save the signal options for signals as well SignalDataHolder level,
        /// and then same changes are saved at Document data model.
        /// </summary>
        private void SaveToObjectModel(TreeNode treeNode)
        {
            string strParentMsgName = treeNode.Name;
            //Comments: Saving message properties.
            IBnCANMessage canMsg = treeNode.Tag as IBnCANMessage;
            if (canMsg != null && m_MessageSettings.ContainsKey(canMsg))
            {
                MessageDataHolder msgData = m_MessageSettings[canMsg];
                canMsg.CycleT = msgData.CycleTime;
                canMsg.MsgStartValue = msgData.MessageStartVal;
                canMsg.Length = msgData.Length;
                canMsg.Cyclic = msgData.Cyclic;
                canMsg.MessageEnable = msgData.MessageEnable;
                (canMsg as IBnMessageInternal).SignalDefaultValType = (SignalDefaultValueType)msgData.DefaultValueType;
                (canMsg as IBnMessageInternal).SignalRangeValType = (SignalRangeValueType)msgData.RangeValueType;

                //Comments: Saving signal properties.
                SignalDefaultValueType selectedDefaultValue = GetDefaultValueType(msgData.DefaultValueType);
                SignalRangeValueType selectedRangeValue = GetRangeValueType(msgData.RangeValueType);

                foreach (SignalDataHolder sgnData in msgData.Signals)
                {
                    IBnCANPhysicalSignal physicalSgn = (canMsg.PhysicalSignals as IPhysicalSignalsInternal).Find(sgnData.Name) as IBnCANPhysicalSignal;
                    if (physicalSgn != null)
                    {
                        if (selectedDefaultValue == SignalDefaultValueType.USER)
                        {
                            physicalSgn.IniVal = sgnData.IniVal;
                        }
                        if (selectedRangeValue == SignalRangeValueType.USER)
                        {
                            (physicalSgn as IPhysicalSignalInternal).Min = sgnData.Min;
                            (physicalSgn as IPhysicalSignalInternal).Max = sgnData.Max;
                        }
                        if (selectedDefaultValue == SignalDefaultValueType.USER || selectedRangeValue == SignalRangeValueType.USER)
                        {
                            double dblErrVal = -1;
                            if (Double.TryParse(sgnData.SgnErrorVal, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out dblErrVal))
                            {
                                physicalSgn.SgnErrorValue = dblErrVal;
                            }
                            else
                            {
                                (physicalSgn as IPhysicalSignalInternal).SignalErrorValue = string.Empty;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Create CAMD Model From DBC XML

        /// <summary>
        /// This function is to create treeView with Host bus as root node and list of messages 
        /// </summary>
        private void CreateTree()
        {
            treeViewConfigMsg.Nodes.Clear();
            treeViewConfigMsg.Nodes.Add(STR_OPEN_SQUARE_BRACKET + m_UDDBModel.NewMatrix.SourceDBCFile + STR_CLOSE_SQUARE_BRACKET);
            TreeNode rootNode = null;
            if (treeViewConfigMsg.Nodes.Count > 0)
            {
                rootNode = treeViewConfigMsg.Nodes[0];
            }

            if (rootNode == null)
            {
                return;
            }

            List<TreeNode> lstMsgNodes = GetChildNodes();
            IBnMessage msg = lstMsgNodes.Count > 0 ? (IBnMessage)lstMsgNodes[0].Tag : null;
            if (lstMsgNodes != null && lstMsgNodes.Count > 0)
            {
                foreach (TreeNode childNode in lstMsgNodes)
                {
                    rootNode.Nodes.Add(childNode);
                }

                treeViewConfigMsg.SelectedNode = rootNode.Nodes[0];
            }
            else
            {
                treeViewConfigMsg.SelectedNode = rootNode;
            }
            
            rootNode.ExpandAll();
        }

        /// <summary>
        /// Get message list from Model. Create tree view node for each message, display message name.
        /// </summary>
        /// <returns>List of tree nodes for messages under root node.</returns>
        private List<TreeNode> GetChildNodes()
        {
            List<TreeNode> childNodes = new List<TreeNode>();

            List<IBnMessage> msgs = m_UDDBModel.GetSelectedMsgs();
            foreach (IBnMessage msg in msgs)
            {
                TreeNode node = CreateNode(msg.ToString());
                node.Tag = msg;
                childNodes.Add(node);
            }
            return childNodes;
        }

        /// <summary>
        /// This function creates a node from the message name
        /// </summary>
        /// <param name="msgName">Name of the message which is to be added to Statement sequence.</param>
        /// <returns>Tree node is returned.</returns>
        private TreeNode CreateNode(string msgName)
        {
            TreeNode node = new TreeNode();
            node.Name = msgName;
            node.Text = msgName;
            return node;
        }

        #endregion

        #region Common Support Methods

        /// <summary>
        /// This method get message object from tree node.
        /// </summary>
        /// <returns>Message object.</returns>
        private IBnMessage GetSelectedMsg()
        {
            if (treeViewConfigMsg.SelectedNode != null)
            {
                return treeViewConfigMsg.SelectedNode.Tag as IBnMessage;
            }
            return null;
        }

        #endregion

        #region UI Data handling
        /// <summary>
        /// This method is to load the data, which is already saved in the DataModel.
        /// </summary>
        private void LoadData()
        {
            IntializeControls();
            ClearErrorMessages();

            // Get Message at Level CAMDMessage 
            if (treeViewConfigMsg.SelectedNode.Level == 0)
            {
                // It is a root node
                return;
            }

            IBnMessage message = GetSelectedMsg();
            if (message != null)
            {
                RestoreMessage(message);
            }
        }

        /// <summary>
        /// This method is to restore message default values, if default values are saved then it wil display those values.
        /// </summary>
        private void RestoreMessageDefault(IBnCANMessage selectedMsg)
        {
            if (selectedMsg != null)
            {
                txtbxCycleTime.Text = selectedMsg.CycleT.ToString("r", CultureInfo.InvariantCulture);
                txtbxMessageDefault.Text = selectedMsg.MsgStartValue;
                SetComboBoxLength(selectedMsg.Length.ToString(CultureInfo.InvariantCulture));
                chkbxPeriodicalOn.Checked = selectedMsg.Cyclic;
                chkbxMessageEnable.Checked = selectedMsg.MessageEnable;

                SignalDefaultValueType defVal = (selectedMsg as IBnMessageInternal).SignalDefaultValType;
                SignalRangeValueType rangeVal = (selectedMsg as IBnMessageInternal).SignalRangeValType;

                LoadSignalData(defVal, rangeVal, null);
                cmbDefaultValueType.SelectedIndex = (int)defVal;
                cmbRangeValueType.SelectedIndex = (int)rangeVal;
            }
        }

        /// <summary>
        /// This method is to restore Message on Control
        /// </summary>
        /// <param name="message">CAMDMessage object.</param>
        private void RestoreMessage(IBnMessage message)
        {
            m_IsRestore = true;
            try
            {
                txtbxMessageID.Text = message.ID.ToString(CultureInfo.InvariantCulture);
                m_previousMsgID = message.ID;

                MessageDataHolder msgData;
                if (m_MessageSettings.ContainsKey(message))
                {
                    msgData = m_MessageSettings[message];
                    txtbxCycleTime.Text = msgData.CycleTime.ToString("r", CultureInfo.InvariantCulture);
                    txtbxMessageDefault.Text = msgData.MessageStartVal;
                    SetComboBoxLength(msgData.Length.ToString(CultureInfo.InvariantCulture));
                    chkbxPeriodicalOn.Checked = msgData.Cyclic;
                    chkbxMessageEnable.Checked = msgData.MessageEnable;
                    SignalDefaultValueType defVal = GetDefaultValueType(msgData.DefaultValueType);
                    SignalRangeValueType rangeVal = GetRangeValueType(msgData.RangeValueType);
                    LoadSignalData(defVal, rangeVal, msgData);
                    cmbDefaultValueType.SelectedIndex = msgData.DefaultValueType;
                    cmbRangeValueType.SelectedIndex = msgData.RangeValueType;
                }
                else
                {
                    RestoreMessageDefault(message as IBnCANMessage);
                }
            }
            finally
            {
                m_IsRestore = false;
            }
        }

        /// <summary>
        /// This method is loads the signal data at for grid, depending on DefValType and RangeValType combo item 
        /// and source of signal data that is Database or DataHolder
        /// </summary>
        /// <param name="defValType">DefaultValueType item selected at UI control.</param>
        /// <param name="rangeValType">RangeValueType item selected at UI control.</param>
        /// <param name="dataHolder">Signal Data SignalDataHolder.</param>
        private void LoadSignalData(SignalDefaultValueType defValType, SignalRangeValueType rangeValType, MessageDataHolder dataHolder)
        {
            IBnMessage msg = GetSelectedMsg();
            if (msg == null)
            {
                msg = m_PreviouslySelectedValidNode.Tag as IBnMessage;
            }
            List<SignalDataHolder> msgData = null;
            if (dataHolder != null)
            {
                msgData = dataHolder.Signals;
            }

            IBnPhysicalSignals physicalSignals = msg.PhysicalSignals;
            if (physicalSignals != null && physicalSignals.Count > 0)
            {
                AddGridRows(physicalSignals.Count);
                for (int indx = 0; indx < physicalSignals.Count; indx++)
                {
                    if (msgData != null && msgData.Count > 0)
                    {
                        FillGridRow(this.dGViewSignalDefault.Rows[indx], physicalSignals.Item(indx) as IBnPhysicalSignal, defValType, rangeValType, msgData[indx]);
                    }
                    else
                    {
                        FillGridRow(this.dGViewSignalDefault.Rows[indx], physicalSignals.Item(indx) as IBnPhysicalSignal, defValType, rangeValType, null);
                    }
                }
            }
        }

        /// <summary>
        /// This method clears the signal grid and adds one row per signal.
        /// </summary>
        /// <param name="sgnCount">Number of signals.</param>
        private void AddGridRows(int sgnCount)
        {
            this.dGViewSignalDefault.Rows.Clear();
            if (sgnCount > 0)
            {
                //Add rows in grid as per CAN Messages
                this.dGViewSignalDefault.Rows.Add(sgnCount);
            }
        }

        private void FillGridRow(DataGridViewRow gridRow, IBnPhysicalSignal physicalSgn, SignalDefaultValueType defValType, SignalRangeValueType rangeValType, SignalDataHolder sgnData)
        {
            if (gridRow != null && physicalSgn != null)
            {
                gridRow.Cells[0].Value = physicalSgn.Name;
                gridRow.Cells[colDefaultVal].Value = GetSgnDefaultVal(physicalSgn, defValType, sgnData);
                gridRow.Cells[colMinIndex].Value = GetSgnRangeVal(physicalSgn, rangeValType, SignalVarNames.Min, sgnData);
                gridRow.Cells[colMaxIndex].Value = GetSgnRangeVal(physicalSgn, rangeValType, SignalVarNames.Max, sgnData);
                gridRow.Cells[colErrorIndex].Value = GetSgnRangeVal(physicalSgn, rangeValType, SignalVarNames.SgnErrorValue, sgnData);
                if (defValType == SignalDefaultValueType.USER || rangeValType == SignalRangeValueType.USER)
                {
                    gridRow.Cells[colErrorIndex].Value = GetSgnRangeVal(physicalSgn, SignalRangeValueType.USER, SignalVarNames.SgnErrorValue, sgnData);
                }
                gridRow.Tag = (physicalSgn as IBnCANPhysicalSignal).SgnDataType;
            }
        }


        private string GetErrorValueToDisplay(string errValue)
        {
            if (errValue == "-1")
            {
                return string.Empty;
            }
            return errValue;
        }

        private string GetSgnDefaultVal(IBnPhysicalSignal physicalSgn, SignalDefaultValueType defValType, SignalDataHolder sgnData)
        {
            string sgnDefVal = string.Empty;

            switch (defValType)
            {
                case SignalDefaultValueType.ZERO:
                    sgnDefVal = "0";
                    break;
                case SignalDefaultValueType.USER:
                    if (sgnData != null)
                    {
                        sgnDefVal = GetIniVal(sgnData, physicalSgn);
                    }
                    else
                    {
                        double iniVal = (physicalSgn as IBnCANPhysicalSignal).IniVal;
                        sgnDefVal = iniVal.ToString("r", CultureInfo.InvariantCulture);
                    }
                    break;

                case SignalDefaultValueType.DBC:
                default:
                    sgnDefVal = (physicalSgn as IPhysicalSignalInternal).DBCIniVal.ToString("r", CultureInfo.InvariantCulture);
                    break;
            }

            return sgnDefVal;
        }

        private string GetIniVal(SignalDataHolder sgnData, IBnPhysicalSignal phySignal)
        {
            string iniValue = string.Empty;
            if (sgnData.IniVal == -1)
            {
                double iniVal = (phySignal as IBnCANPhysicalSignal).IniVal;
                iniValue = iniVal.ToString("r", CultureInfo.InvariantCulture);
            }
            else
            {
                iniValue = sgnData.IniVal.ToString("r", CultureInfo.InvariantCulture);
            }
            return iniValue;
        }

        private string GetSgnVarValue(IBnPhysicalSignal physicalSgn, SignalVarNames sgnVarName, bool isDatabaseValue)
        {
            string sgnVarValue = string.Empty;

            if (physicalSgn != null)
            {
                switch (sgnVarName)
                {
                    case SignalVarNames.Min:
                        if (isDatabaseValue)
                        {
                            double dbcMin = (physicalSgn as IPhysicalSignalInternal).DBCMin;
                            sgnVarValue = dbcMin.ToString("r", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            double physicalSignalMin = (physicalSgn.Min);
                            sgnVarValue = physicalSignalMin.ToString("r", CultureInfo.InvariantCulture);
                        }
                        break;

                    case SignalVarNames.Max:
                        if (isDatabaseValue)
                        {
                            double dbcMax = (physicalSgn as IPhysicalSignalInternal).DBCMax;
                            sgnVarValue = dbcMax.ToString("r", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            double physicalSignalMax = physicalSgn.Max;
                            sgnVarValue = physicalSignalMax.ToString("r", CultureInfo.InvariantCulture);
                        }
                        break;

                    case SignalVarNames.SgnErrorValue:
                        try
                        {
                            if (isDatabaseValue)
                            {
                                double dbcSignalErrVal = (physicalSgn as IPhysicalSignalInternal).DBCSgnErrorValue;
                                sgnVarValue = dbcSignalErrVal.ToString("r", CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                sgnVarValue = (physicalSgn as IBnCANPhysicalSignal).SgnErrorValue.ToString("r", CultureInfo.InvariantCulture);
                            }
                        }
                        catch
                        {
                        }
                        break;
                }
            }
            return sgnVarValue;
        }

        private string GetSgnVarValue(SignalDataHolder sgnData, SignalVarNames sgnVarName, IBnPhysicalSignal signal)
        {
            string signalValue = string.Empty;

            if (sgnData != null)
            {
                switch (sgnVarName)
                {
                    case SignalVarNames.Min:
                        if (sgnData.Min != -1)
                        {
                            signalValue = sgnData.Min.ToString("r", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            signalValue = GetSgnVarValue(signal, SignalVarNames.Min, false);
                        }
                        break;

                    case SignalVarNames.Max:
                        if (sgnData.Max != -1)
                        {
                            signalValue = sgnData.Max.ToString("r", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            signalValue = GetSgnVarValue(signal, SignalVarNames.Max, false);
                        }
                        break;

                    case SignalVarNames.SgnErrorValue:
                        if (sgnData.SgnErrorVal != string.Empty)
                        {
                            signalValue = sgnData.SgnErrorVal;
                        }
                        else
                        {
                            signalValue= GetSgnVarValue(signal, SignalVarNames.SgnErrorValue, false);
                        }
                        break;
                }
            }
            return signalValue;
        }
        private string GetSgnRangeVal(IBnPhysicalSignal physicalSgn, SignalRangeValueType rangeValType, SignalVarNames sgnVarName, SignalDataHolder sgnData)
        {
            string sgnRangeVal = string.Empty;
            switch (rangeValType)
            {
                case SignalRangeValueType.USER:
                    if (sgnData != null)
                    {
                        sgnRangeVal = GetSgnVarValue(sgnData, sgnVarName, physicalSgn);
                    }
                    else
                    {
                        sgnRangeVal = GetSgnVarValue(physicalSgn, sgnVarName, false);
                    }
                    break;

                case SignalRangeValueType.DBC:
                    if (sgnVarName == SignalVarNames.SgnErrorValue)
                    {
                        sgnRangeVal = GetSgnErrorVal(physicalSgn, sgnData);
                    }
                    else
                    {
                        sgnRangeVal = GetSgnVarValue(physicalSgn, sgnVarName, true);
                    }
                    break;

                case SignalRangeValueType.FITToBIT:
                    if (sgnVarName == SignalVarNames.SgnErrorValue)
                    {
                        sgnRangeVal = GetSgnErrorVal(physicalSgn, sgnData);
                    }
                    else
                    {
                        sgnRangeVal = GetFitToBitVal((physicalSgn as IBnCANPhysicalSignal).SgnDataType, sgnVarName);
                    }

                    break;
            }

            return sgnRangeVal;
        }

        private string GetSgnErrorVal(IBnPhysicalSignal physicalSgn, SignalDataHolder sgnData)
        {
            string sgnRangeVal = string.Empty;
            if (sgnData != null)
            {
                sgnRangeVal = GetSgnVarValue(sgnData, SignalVarNames.SgnErrorValue, physicalSgn);
            }
            else
            {
                sgnRangeVal = GetSgnVarValue(physicalSgn, SignalVarNames.SgnErrorValue, false);
            }
            return sgnRangeVal;
        }

        private string GetFitToBitVal(string physicalSgnDataType, SignalVarNames sgnVarName)
        {
            string fitToBitVal = string.Empty;
            if (!string.IsNullOrEmpty(physicalSgnDataType))
            {
                switch (physicalSgnDataType)
                {
                    case DATATYPE_INT16:
                        fitToBitVal = GetInt16Value(sgnVarName);
                        break;

                    case DATATYPE_INT32:
                        fitToBitVal = GetInt32Value(sgnVarName);
                        break;

                    case DATATYPE_UINT32:
                        fitToBitVal = GetUInt32Value(sgnVarName);
                        break;

                    case DATATYPE_DOUBLE:
                        fitToBitVal = GetDoubleValue(sgnVarName);
                        break;

                    case DATATYPE_UINT16:
                        fitToBitVal = GetUInt16Value(sgnVarName);
                        break;

                    case DATATYPE_UINT8:
                        fitToBitVal = GetUInt8Value(sgnVarName);
                        break;

                    case DATATYPE_BOOLEAN:
                        fitToBitVal = GetBooleanValue(sgnVarName);
                        break;

                    case DATATYPE_INT8:
                        fitToBitVal = GetInt8Value(sgnVarName);
                        break;

                    default:
                        break;
                }
            }

            return fitToBitVal;
        }

        private string GetUInt32Value(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;
            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = Convert.ToString(UInt32.MinValue, CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = Convert.ToString(UInt32.MaxValue, CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetDoubleValue(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;

            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = System.Double.MinValue.ToString("r", CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = System.Double.MaxValue.ToString("r", CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetInt16Value(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;
            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = Convert.ToString(Int16.MinValue, CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = Convert.ToString(Int16.MaxValue, CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetUInt8Value(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;
            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = Convert.ToString(Byte.MinValue, CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = Convert.ToString(Byte.MaxValue, CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetUInt16Value(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;
            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = Convert.ToString(UInt16.MinValue, CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = Convert.ToString(UInt16.MaxValue, CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetBooleanValue(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;
            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = Convert.ToString(0, CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = Convert.ToString(1, CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetInt8Value(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;
            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = Convert.ToString(SByte.MinValue, CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = Convert.ToString(SByte.MaxValue, CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetInt32Value(SignalVarNames sgnVar)
        {
            string sgnFitToBit = string.Empty;
            if (sgnVar == SignalVarNames.Min)
            {
                sgnFitToBit = Convert.ToString(Int32.MinValue, CultureInfo.InvariantCulture);
            }
            else if (sgnVar == SignalVarNames.Max)
            {
                sgnFitToBit = Convert.ToString(Int32.MaxValue, CultureInfo.InvariantCulture);
            }
            return sgnFitToBit;
        }

        private string GetSgnName(DataRow sgnRow)
        {
            return sgnRow["attName"].ToString();
        }

        #endregion

        #region Controls Data handling

        private SignalDefaultValueType GetDefaultValueType(int comboIndex)
        {
            SignalDefaultValueType defaultValType = SignalDefaultValueType.DBC;
            if (comboIndex == 0)
            {
                defaultValType = SignalDefaultValueType.ZERO;
            }
            else if (comboIndex == 2)
            {
                defaultValType = SignalDefaultValueType.USER;
            }
            return defaultValType;
        }

        private SignalRangeValueType GetRangeValueType(int comboIndex)
        {
            SignalRangeValueType rangeValType = SignalRangeValueType.DBC;
            if (comboIndex == 0)
            {
                rangeValType = SignalRangeValueType.USER;
            }
            else if (comboIndex == 2)
            {
                rangeValType = SignalRangeValueType.FITToBIT;
            }
            return rangeValType;
        }

        private void SetComboBoxLength(string length)
        {
            foreach (Object obj in cmbxMessageLength.Items)
            {
                if (obj.ToString() == length)
                {
                    cmbxMessageLength.SelectedItem = obj;
                    break;
                }
            }
        }
        #endregion

        #region Controls Support

        /// <summary>
        /// This method clears display of boxes
        /// </summary>
        private void IntializeControls()
        {
            txtbxCycleTime.Text = string.Empty;
            txtbxMessageID.Text = string.Empty;
            txtbxMessageDefault.Text = string.Empty;
            chkbxMessageEnable.Checked = false;
            chkbxPeriodicalOn.Checked = false;
            cmbxMessageLength.SelectedIndex = 7;
        }

        #endregion

        #region Validation Methods

        #region First Screen Validation

        /// <summary>
        /// This method checks for validity of controls visible at tab Tx Message Options.
        /// </summary>
        /// <returns>true if data is valid.</returns>
        private bool CheckMessageOptionsControlsValidity()
        {
            bool messageControllersValid = true;
            IBnMessageInternal msg = GetSelectedMsg() as IBnMessageInternal;
            if (msg == null)
            {
                msg = m_PreviouslySelectedValidNode.Tag as IBnMessageInternal;
            }
            // Validate Cycle Time
            if (!ValidateFormControls.IsControlValueFilled(this._errNotifier, this.txtbxCycleTime, this.txtbxCycleTime.Text, "Please enter valid value, it can not be blank."))
            {
                messageControllersValid = false;
            }
            else if (!ValidateFormControls.IsFieldValid(this._errNotifier, this.txtbxCycleTime, this.txtbxCycleTime.Text.Trim(), DATATYPE_DOUBLE))
            {
                messageControllersValid = false;
            }

            // Validate Message ID
            if (!ValidateFormControls.IsControlValueFilled(this._errNotifier, this.txtbxMessageID, this.txtbxMessageID.Text, "Please enter valid value, it can not be blank."))
            {
                messageControllersValid = false;
            }
            else if (!ValidateFormControls.IsFieldValid(this._errNotifier, this.txtbxMessageID, this.txtbxMessageID.Text.Trim(), DATATYPE_INT32))
            {
                messageControllersValid = false;
            }
            else
            {
                bool isIdOutOfRange = false;
                if (msg != null)
                {
                    int msgId = 0;
                    if (Int32.TryParse(this.txtbxMessageID.Text.Trim(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out msgId))
                    {
                        if (msg.MessageTypeInternal == MessageTypes.eBnCAN)
                        {
                            if (msgId < 0 || msgId > CANMessage.MessageStandardIDMaxVal)
                            {
                                isIdOutOfRange = true;
                            }
                        }
                        else if (msgId < 0 || msgId > CANMessage.MessageExtendedIDMaxVal)
                        {
                            isIdOutOfRange = true;
                        }
                    }
                    else
                    {
                        isIdOutOfRange = true;
                    }

                    if (isIdOutOfRange)
                    {
                        if (msg.MessageTypeInternal == MessageTypes.eBnCAN)
                        {
                            _errNotifier.SetError(txtbxMessageID, "Message ID shall be in range from 0 to 2047.");
                        }
                        else if (msg.MessageTypeInternal == MessageTypes.eBnExtCAN)
                        {
                            _errNotifier.SetError(txtbxMessageID, "Message ID shall be in range from 0 to 536870911");
                        }
                        messageControllersValid = false;
                    }
                    else
                    {
                        //Validate for uniqueness of message ID
                        IBnMessage message = ConfigurationHelper.GetMessageWithID(treeViewConfigMsg.SelectedNode.Tag as IBnMessage,
                                                int.Parse(this.txtbxMessageID.Text, NumberFormatInfo.InvariantInfo), false);
                        if (message != null)
                        {
                            _errNotifier.SetError(txtbxMessageID, "The message ID " + txtbxMessageID.Text + " is already assigned to message " + message.Name + ". Please configure another message ID.");
                            messageControllersValid = false;
                        }
                    }
                }

                if (isIdOutOfRange)
                {
                    if (msg.MessageTypeInternal == MessageTypes.eBnCAN)
                    {
                        _errNotifier.SetError(txtbxMessageID, "Message ID shall be in range from 0 to 2047.");
                    }
                    else if (msg.MessageTypeInternal == MessageTypes.eBnExtCAN)
                    {
                        _errNotifier.SetError(txtbxMessageID, "Message ID shall be in range from 0 to 536870911");
                    }
                    return false;
                }
            }
            // Validate Message Default
            if (!ValidateFormControls.IsControlValueFilled(this._errNotifier, this.txtbxMessageDefault, this.txtbxMessageDefault.Text, "Please enter valid value, it can not be blank."))
            {
                messageControllersValid = false;
            }
            else if (!ValidateFormControls.IsFieldValid(this._errNotifier, this.txtbxMessageDefault, this.txtbxMessageDefault.Text.Trim(), DATATYPE_HEX))
            {
                messageControllersValid = false;
            }

            return messageControllersValid;
        }
        #endregion

        #region Second Screen Validation

        /// <summary>
        /// This method checks the validity of contoller visible at tab SignalOptionsTab.
        /// </summary>
        /// <param name="defaultValueType">Enum type SignalDefaultValueType.</param>
        /// <param name="rangeValueType">Enum type SignalRangeValueType.</param>
        /// <returns>True if all the values are valid.</returns>
        private bool CheckSignalOptionsControlsValidity(SignalDefaultValueType defaultValueType, SignalRangeValueType rangeValueType, bool checkComparison)
        {
            IBnMessageInternal msg = GetSelectedMsg() as IBnMessageInternal;
            if (msg == null)
            {
                msg = m_PreviouslySelectedValidNode.Tag as IBnMessageInternal;
            }

            foreach (DataGridViewRow dgvrow in this.dGViewSignalDefault.Rows)
            {
                if (defaultValueType == SignalDefaultValueType.USER)
                {
                    if (!ValidateGridCellValue(dgvrow, colDefaultVal))
                    {
                        this.SetFocus(dgvrow.Index, colErrorIndex);
                        return false;
                    }

                    if (!ValidateGridCellValue(dgvrow, colErrorIndex))
                    {
                        this.SetFocus(dgvrow.Index, colErrorIndex);
                        return false;
                    }
                }
                
                if (rangeValueType == SignalRangeValueType.USER)
                {
                    if (!ValidateGridCellValue(dgvrow, colMinIndex))
                    {
                        return false;
                    }

                    if (!ValidateGridCellValue(dgvrow, colMaxIndex))
                    {
                        return false;
                    }

                    if (checkComparison && !ValidateFormControls.CompareMinMax(dgvrow.Cells[colMinIndex], dgvrow.Cells[colMaxIndex]))
                    {
                        this.SetFocus(dgvrow.Index, colMinIndex);
                        return false;
                    }

                    // Validate Error Value
                    if (!ValidateGridCellValue(dgvrow, colErrorIndex))
                    {
                        return false;
                    }
                }

                if (rangeValueType == SignalRangeValueType.FITToBIT)
                {
                    if (!ValidateFormControls.IsGridCellFitToBitRange(dgvrow.Cells[colMinIndex],
                                Convert.ToString(dgvrow.Cells[colMinIndex].Value),
                                Convert.ToString(dgvrow.Tag, CultureInfo.InvariantCulture)))
                    {
                        return false;
                    }

                    if (!ValidateFormControls.IsGridCellFitToBitRange(dgvrow.Cells[colMaxIndex],
                                Convert.ToString(dgvrow.Cells[colMaxIndex].Value),
                                Convert.ToString(dgvrow.Tag, CultureInfo.InvariantCulture)))
                    {
                        return false;
                    }
                }
            }
            if (checkComparison)
            {
                m_IsDefaultValueWithinBounds = true;
                // Validate Default Column must have values in range of min and max value
                foreach (DataGridViewRow dgvrow in this.dGViewSignalDefault.Rows)
                {
                    if(!ValidateFormControls.IsDefaultValueWithinBounds(dgvrow.Cells[colDefaultVal],
                                dgvrow.Cells[colMinIndex], dgvrow.Cells[colMaxIndex]))
                    {
                        this.SetFocus(dgvrow.Index, colDefaultVal);
                        m_IsDefaultValueWithinBounds = false;
                    }
                }

                if (!m_IsDefaultValueWithinBounds)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// This method is to set error tab.
        /// </summary>
        /// <returns></returns>
        private bool SetErrorTab()
        {
            if (!CheckMessageOptionsControlsValidity())
            {
                // Show Error Tab
                this.tabMsgSigOptions.SelectedTab = MessageOptionsTab;
                return false;
            }

            // For Signal Defaults control validation
            if (!CheckSignalOptionsControlsValidity(GetDefaultValueType(this.cmbDefaultValueType.SelectedIndex),
                                                    GetRangeValueType(this.cmbRangeValueType.SelectedIndex), true))
            {
                // Show Error Tab
                this.tabMsgSigOptions.SelectedTab = SignalOptionsTab;
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method displays error teb in case of error.
        /// </summary>
        private bool DisplayErrorTab()
        {
            return SetErrorTab();
        }

        /// <summary>
        /// This method is to check IsFormControlsValid of the form.
        /// </summary>
        /// <returns></returns>
        private bool IsFormControlsValid()
        {
            return DisplayErrorTab();
        }

        /// <summary>
        /// This method clears error to display
        /// </summary>
        private void ClearErrorMessages()
        {
            _errNotifier.Clear();
        }

        #endregion

        #region Common Methodes

        /// <summary>
        /// Set first display in datagrid.
        /// Circumvents datagridview bug that show last row values if whole data cannot be displayed.
        /// </summary>
        /// <param name="rowIndex">Row index that has error in data value.</param>
        /// <param name="colIndex">Column index that has error in data value.</param>
        private void SetFocus(int rowIndex, int colIndex)
        {
            this.dGViewSignalDefault.FirstDisplayedScrollingRowIndex = rowIndex;
            this.dGViewSignalDefault.FirstDisplayedScrollingColumnIndex = colIndex;
        }

        private void DisableColumns( SignalDefaultValueType defaultValueTypeData,
                                        SignalRangeValueType rangeValueTypeData)
        {
            this.colmDefaultValue.ReadOnly
            = this.colMin.ReadOnly
            = this.colMax.ReadOnly
            = this.ColError.ReadOnly = true;

            if (defaultValueTypeData == SignalDefaultValueType.USER)
            {
                this.colmDefaultValue.ReadOnly
                = this.ColError.ReadOnly = false;
            }

            if (defaultValueTypeData == SignalDefaultValueType.USER && rangeValueTypeData == SignalRangeValueType.USER)
            {
                this.colmDefaultValue.ReadOnly
                = this.colMin.ReadOnly
                = this.colMax.ReadOnly
                = false;
            }

            if (rangeValueTypeData == SignalRangeValueType.USER)
            {
                this.colMax.ReadOnly = this.colMin.ReadOnly = this.ColError.ReadOnly = false;
            }
        }
        #endregion
        #region MessageOptions

        private void OncmbDefaultValueTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsGridCellValid)
            {
                SignalRangeValueType rangeValueType = GetRangeValueType(this.cmbRangeValueType.SelectedIndex);
                // For Signal Default Values. validate in the grid of signal tab.
                if ((m_defaultValueTypeComboPreviousIndex == SignalDefaultValueType.USER && 
                                !CheckSignalOptionsControlsValidity(SignalDefaultValueType.USER, rangeValueType, true)) || 
                    (rangeValueType == SignalRangeValueType.USER && 
                                !CheckSignalOptionsControlsValidity(SignalDefaultValueType.USER, rangeValueType, false)))
                {
                    this.cmbDefaultValueType.SelectedIndex = (int)m_defaultValueTypeComboPreviousIndex;
                    return;
                }

                SignalDefaultValueType defaultValueType = GetDefaultValueType(this.cmbDefaultValueType.SelectedIndex);
                this.DisableColumns(defaultValueType, rangeValueType);

                ActionOnComboBoxItemChanged(defaultValueType, rangeValueType);
                m_defaultValueTypeComboPreviousIndex = GetDefaultValueType(this.cmbDefaultValueType.SelectedIndex);
            }
            else
            {
                this.cmbDefaultValueType.SelectedIndex = (int)m_defaultValueTypeComboPreviousIndex;
            }
        }

        private void ActionOnComboBoxItemChanged(SignalDefaultValueType sgnDefVal, SignalRangeValueType sgnRangeVal)
        {
            IBnMessage msg = GetSelectedMsg();
            if (msg == null)
            {
                if (m_PreviouslySelectedValidNode != null)
                {
                    //When treeview loses focus, when user selects any control, treeview selected node is null.
                    msg = m_PreviouslySelectedValidNode.Tag as IBnMessage;
                }
                else
                {
                    //No action required as of now.
                    return;
                }
            }
            if (m_rangeValueTypeComboPreviousIndex == SignalRangeValueType.USER ||
                m_defaultValueTypeComboPreviousIndex == SignalDefaultValueType.USER)
            {
                SaveMessageData();
            }
            MessageDataHolder msgData = null;
            if (m_MessageSettings.ContainsKey(msg))
            {
                msgData = m_MessageSettings[msg];
            }
            LoadSignalData(sgnDefVal, sgnRangeVal, msgData);
        }

        private void OncmbRangeValueTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsGridCellValid)
            {
                SignalDefaultValueType defaultValue = GetDefaultValueType(this.cmbDefaultValueType.SelectedIndex);
                // For Signal Default Values. validate in the grid of signal tab.
                if ((m_rangeValueTypeComboPreviousIndex == SignalRangeValueType.USER &&
                                !CheckSignalOptionsControlsValidity(defaultValue, SignalRangeValueType.USER, true)) ||
                    (defaultValue == SignalDefaultValueType.USER &&
                                !CheckSignalOptionsControlsValidity(defaultValue, SignalRangeValueType.USER, false)))
                {
                    this.cmbRangeValueType.SelectedIndex = (int)m_rangeValueTypeComboPreviousIndex;
                    return;
                }

                SignalRangeValueType rangeValueType = GetRangeValueType(this.cmbRangeValueType.SelectedIndex);
                this.DisableColumns(defaultValue, rangeValueType);

                ActionOnComboBoxItemChanged(defaultValue, rangeValueType);
                m_rangeValueTypeComboPreviousIndex = GetRangeValueType(this.cmbRangeValueType.SelectedIndex);
            }
            else
            {
                this.cmbRangeValueType.SelectedIndex = (int)m_rangeValueTypeComboPreviousIndex;
            }
        }
        
        #endregion

        #region SignalOptions

        private void OnStepConfigureMessageShowStep(object sender, EventArgs e)
        {
#if USECM
            SetFormTitle();
#endif
            treeViewConfigMsg.Nodes.Clear();
            CreateTree();
            treeViewConfigMsg.Select();

            if (treeViewConfigMsg.Nodes.Count > 0)
            {
                treeViewConfigMsg.SelectedNode = treeViewConfigMsg.Nodes[0].FirstNode;
            }
            LoadData();
        }

#if USECM
        private void SetFormTitle()
        {
            string sourceInfo = m_UDDBModel.GetWizardTitlePrefix(m_Controller.Name);
            this.Wizard.Text = sourceInfo + STR_COLON + STR_CONFIGURE_MESSAGE;
        }
#endif

        #endregion

        #region TreeViewControlConfigureMessage
        //ColumnSettings:Back color change method to change the back color for the selected node
        private void SelectNode(Color backColor, Color foreColor)
        {
            if (treeViewConfigMsg.SelectedNode != null)
            {
                treeViewConfigMsg.SelectedNode.BackColor = backColor;
                treeViewConfigMsg.SelectedNode.ForeColor = foreColor;
            }
        }

        private void OntreeViewConfigMsgLeave(object sender, EventArgs e)
        {
            SelectNode(SystemColors.ControlLight, treeViewConfigMsg.ForeColor);
        }

        private void OnTreeMessageBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode selectedNode = treeViewConfigMsg.SelectedNode;
            if ((selectedNode != null && selectedNode.Tag is IBnMessage) || (selectedNode != null && selectedNode.FirstNode != null && selectedNode.FirstNode.Tag != null && selectedNode.FirstNode.Tag is IBnMessage))
            {
                if (IsFormControlsValid())
                {
                    UpdateMessageID();
                    SaveMessageData();
                    selectedNode.ForeColor = treeViewConfigMsg.ForeColor;
                    selectedNode.BackColor = treeViewConfigMsg.BackColor;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void OnTreeMessageAfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectedNode = e.Node;
            if (selectedNode != null && selectedNode.Tag is IBnMessage)
            {
                this.IntializeControls();
                RestoreMessage(selectedNode.Tag as IBnMessage);
                selectedNode.ForeColor = SystemColors.HighlightText;
                selectedNode.BackColor = SystemColors.Highlight;
                m_PreviouslySelectedValidNode = selectedNode;
            }
        }

        #endregion

        #region Variable Grid Event

        /// <summary>
        /// This Method is to check end edit event on grid cell.
        /// </summary>
        /// <param name="sender">Div.</param>
        /// <param name="e">DataGridViewCellEventArgs.</param>
        private void OndGViewSignalDefaultCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow dgvRow = this.dGViewSignalDefault.Rows[e.RowIndex];
            if (dgvRow == null)
            {
                return;
            }

            m_IsGridCellValid = false;
            if (e.ColumnIndex != colErrorIndex)
            {
                if (ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[e.ColumnIndex],
                                                                    STR_VALUE_CANNOT_BE_BLANK))
                {
                    if (IsNumericRegExMatch(dgvRow.Cells[e.ColumnIndex]))
                    {
                        if (ValidateFormControls.IsGridCellValid(dgvRow.Cells[e.ColumnIndex], DATATYPE_DOUBLE))
                        {
                            if (CanPerformRangeValidation(dgvRow, e.ColumnIndex))
                            {
                                if (ValidateFormControls.IsGridCellValid(dgvRow.Cells[colErrorIndex], DATATYPE_DOUBLE))
                                {
                                    // Make sure to re-set the flag to true before we go to edit of any column.
                                    m_IsGridCellValid = true;
                                }

                                if (ValidateFormControls.CompareMinMax(dgvRow.Cells[colMinIndex], dgvRow.Cells[colMaxIndex]))
                                {
                                    if (ValidateFormControls.IsDefaultValueWithinBounds(dgvRow.Cells[colDefaultVal],
                                                dgvRow.Cells[colMinIndex], dgvRow.Cells[colMaxIndex]))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    SetFocus(dgvRow.Index, colMinIndex);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Focus stays to the CurrentCell.
                            SetFocus(dgvRow.Index, e.ColumnIndex);
                            return;
                        }
                    }
                    else
                    {
                        // Focus stays to the CurrentCell.
                        SetFocus(dgvRow.Index, e.ColumnIndex);
                        return;
                    }
                }
                else
                {
                    // Focus stays to the CurrentCell.
                    SetFocus(dgvRow.Index, e.ColumnIndex);
                    return;
                }
            }
            else
            {
                m_IsGridCellValid = ValidateErrorCell(dgvRow.Cells[e.ColumnIndex]);
            }
        }

        /// <summary>
        /// This Method validate grid cell control, of perticular row at given row index.
        /// </summary>
        /// <param name="dgvRow">DataGridViewRow.</param>
        /// <returns>True on successful validation.</returns>
        private bool ValidateGridCells(DataGridViewRow dgvRow)
        {
            if (dgvRow != null)
            {
                if (!ValidateGridCellValue(dgvRow, colDefaultVal))
                {
                    return false;
                }

                if (!ValidateGridCellValue(dgvRow, colMinIndex))
                {
                    return false;
                }

                if (!ValidateGridCellValue(dgvRow, colMaxIndex))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This Method is to validate grid cell value of a perticular cell.
        /// </summary>
        /// <param name="dgvRow">DataGridViewRow.</param>
        /// <param name="columnIndx">Number of column.</param>
        /// <returns>True if validation doesn't fail.</returns>
        private bool ValidateGridCellValue(DataGridViewRow dgvRow, int columnIndx)
        {
            // Check for error value
            if (colErrorIndex == columnIndx)
            {
                return ValidateErrorCell(dgvRow.Cells[columnIndx]);
            }

            // Validate, not empty
            if (!ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[columnIndx],
                                                                STR_VALUE_CANNOT_BE_BLANK))
            {
                return false;
            }

            // Validate for regular Expression for numeric value.
            if (!IsNumericRegExMatch(dgvRow.Cells[columnIndx]))
            {
                return false;
            }

            // Validate for the value range.
            if (!ValidateFormControls.IsGridCellValid(dgvRow.Cells[columnIndx], DATATYPE_DOUBLE))
            {
                return false;
            }
            return true;
        }

        private bool IsNumericRegExMatch(DataGridViewCell gridCell)
        {
            bool isMatch = true;
            isMatch = m_NumericRegEx.IsMatch(gridCell.EditedFormattedValue.ToString());
            if (!isMatch)
            {
                gridCell.ErrorText = "Please enter a valid value.";
            }
            else
            {
                gridCell.ErrorText = string.Empty;
            }
            return isMatch;
        }

        /// <summary>
        /// Validate error cell value. It can be empty.
        /// </summary>
        /// <param name="errorCell">DataGridViewCell.</param>
        /// <returns>true if empty of valid.</returns>
        private bool ValidateErrorCell(DataGridViewCell errorCell)
        {
            if (!string.IsNullOrEmpty(errorCell.EditedFormattedValue.ToString()))
            {
                // Validate for regular Expression for numeric value.
                if (!IsNumericRegExMatch(errorCell))
                {
                    return false;
                }

                // Validate the data range of error value.
                if (!ValidateFormControls.IsGridCellValid(errorCell, DATATYPE_DOUBLE))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This method is to validate only three input cell values for 
        /// flag to perform range check, before comparing IniVal with Min/Max.
        /// If one of the Min, Max, Default is blank or not numeric, return false.
        /// </summary>
        /// <param name="dgvRow">DataGridViewRow.</param>
        /// <returns>True if the other cells of Min, Max and Default hold valid values.</returns>
        private bool CanPerformRangeValidation(DataGridViewRow dgvRow, int currentColIndex)
        {
            bool canCheckRange = false;
            if (currentColIndex == colDefaultVal)
            {
                // Need to be sure about Min, Max and Default cells have proper value			
                if (ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[colMinIndex], STR_VALUE_CANNOT_BE_BLANK) &&
                    ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[colMaxIndex], STR_VALUE_CANNOT_BE_BLANK)
                    && ValidateFormControls.IsGridCellValid(dgvRow.Cells[colMinIndex], DATATYPE_DOUBLE)
                    && ValidateFormControls.IsGridCellValid(dgvRow.Cells[colMaxIndex], DATATYPE_DOUBLE))
                {
                    // Min, Max and Default type casting is done, perform range check.
                    canCheckRange = true;
                }
            }
            else if (currentColIndex == colMinIndex)
            {
                // Need to be sure about Min and Default cells have proper value			
                if (ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[colDefaultVal], STR_VALUE_CANNOT_BE_BLANK) &&
                    ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[colMaxIndex], STR_VALUE_CANNOT_BE_BLANK)
                    && ValidateFormControls.IsGridCellValid(dgvRow.Cells[colDefaultVal], DATATYPE_DOUBLE)
                    && ValidateFormControls.IsGridCellValid(dgvRow.Cells[colMaxIndex], DATATYPE_DOUBLE))
                {
                    // Min, Max and Default type casting is done, perform range check.
                    canCheckRange = true;
                }
            }
            else if (currentColIndex == colMaxIndex)
            {
                // Need to be sure about Min and Default cells have proper value			
                if (ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[colDefaultVal], STR_VALUE_CANNOT_BE_BLANK) &&
                    ValidateFormControls.IsGridCellValueFilled(dgvRow.Cells[colMinIndex], STR_VALUE_CANNOT_BE_BLANK)
                    && ValidateFormControls.IsGridCellValid(dgvRow.Cells[colDefaultVal], DATATYPE_DOUBLE)
                    && ValidateFormControls.IsGridCellValid(dgvRow.Cells[colMinIndex], DATATYPE_DOUBLE))
                {
                    // Min, Max and Default type casting is done, perform range check.
                    canCheckRange = true;
                }
            }
            return canCheckRange;
        }

        #endregion

        /// <summary>
        /// Overriding method for OnHelp. It gets called when user hits F1 in ConfigureMessage window.
        /// </summary>
        public override void OnHelp()
        {
            //Call class UDDB to handle F1 key event.
            ErrorHandler.ShowHelp((int)this.Handle, Convert.ToInt32(CommonHelpID.HIDD_UDDB_CONFIGURE_MESSAGE_DIALOG));
        }

        private void OntxtbxCycleTimeMouseHover(object sender, EventArgs e)
        {
            toolTipInfo.SetToolTip(this.txtbxCycleTime, CycleTimeToolTipInfo);
        }

        private void OntxtbxMessageIDMouseHover(object sender, EventArgs e)
        {
            IBnMessageInternal selectedMsg = GetSelectedMsg() as IBnMessageInternal;
            if (selectedMsg != null)
            {
                if (selectedMsg.MessageTypeInternal == MessageTypes.eBnCAN)
                {
                    toolTipInfo.SetToolTip(this.txtbxMessageID, "Message ID shall be in range from 0 to 2047.");
                }
                else if (selectedMsg.MessageTypeInternal == MessageTypes.eBnExtCAN)
                {
                    toolTipInfo.SetToolTip(this.txtbxMessageID, "Message ID shall be in range from 0 to 536870911");
                }
            }
        }

        private void OntabMsgSigOptionsSelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsFormControlsValid();
        }
    }
}
