/*
 * Provides the Bus Database wizard, an adapter that exposes a LIN signal through the raw-signal
 * interface, string validation helpers for form and grid input, and a typed monitoring-info list.
 * Each UDDBWizard constructor picks a WizardFlow, stores it in one shared UDDBModel and links step
 * pages by name through PreviousStep and NextStep. Every step receives the same controller and
 * model. When the window closes without Finish, the wizard rolls back: it removes the matrix for
 * the database flows and resets message flags for the message flows. ValidateFormControls parses
 * strings per data type in CheckValidity and reports failures through an ErrorProvider or a grid
 * cell's ErrorText.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using torneTec.BusNavigator.Wizard;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    ///   A class for the wizard to add Bus Database or to add Message of a Bus Database
    /// </summary>
    public class UDDBWizard : BaseWizard
    {
        #region member fields

        private const string wizardName = "UDDB Wizard";

        /// <summary>
        /// Keys under which the step pages are registered with AddStep and then referenced by
        /// FirstStepName, PreviousStep and NextStep. The update flow registers the same
        /// StepAddDatabase page under stepUpdateDatabase instead of stepAddDatabase, so links to it
        /// must use whichever key that flow registered.
        /// </summary>
        private const string stepAddDatabase = "AddDatabase";
        private const string stepSelectMessage = "SelectMessage";
        private const string stepConfigureMessage = "ConfigureMessage";
        private const string stepUpdateDatabase = "Update Database";

        private const string addDB_WizardFlow = "Add Database";
        private const string addMsg_WizardFlow = "Add Message";
        private const string configureMsg_WizardFlow = "Configure Message";

        private System.ComponentModel.IContainer components = null;
        private StepAddDatabase stepAddDB;
        private StepSelectMessage stepSelectMsg;
        private StepConfigureMessage stepConfigMessage;
        /// <summary>
        /// Passed to every step. The matrix and message constructors obtain it from matrix.Parent
        /// with an "as" cast, so it is null when that parent is not an IBnController.
        /// </summary>
        private Automation.Internal.IBnController m_Controller;
        /// <summary>
        /// Starts false and becomes true only in OnFinishClick. Any close without Finish, including
        /// the window's own close button, therefore goes down the rollback path in OnClosing.
        /// </summary>
        private bool m_isFinishClicked;

        #endregion

        #region IDisposable Members
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
 
        #region Constructor

        /// <summary>
        /// Add-database flow. It opens on the add-database page, followed by message selection and
        /// message configuration. InitializeComponent runs before the steps are built so the
        /// buttons and their Click handlers already exist.
        /// </summary>
        public UDDBWizard(Automation.Internal.IBnController cntrl)
		{
            m_Controller = cntrl;
			InitializeComponent();
            m_UDDBModel.WizardFlow = WizardFlows.AddDatabase;
            AddSteps();
		}

        /// <summary>
        /// Add-message flow on an existing matrix. It has no database page and opens on message
        /// selection.
        /// </summary>
        public UDDBWizard(Automation.Internal.IBnCommunicationMatrix matrix)
        {
            m_Controller = matrix.Parent as Automation.Internal.IBnController;
            InitializeComponent();
            m_UDDBModel.NewMatrix = matrix;
            m_UDDBModel.WizardFlow = WizardFlows.AddMessage;
            AddSteps(m_UDDBModel.WizardFlow);
            // Runs after the steps are built. ResetMessages later compares the matrix's messages
            // against the model's configured-message list returned by GetConfiguredMsgs.
            m_UDDBModel.AddAlreadyConfiguredMsgs();
        }

        /// <summary>
        /// Update flow for an existing matrix, stored as OldMatrix. The caller supplies the flow
        /// value. Cancelling with AddDatabase or UpdateDatabase removes the model's NewMatrix, not
        /// OldMatrix.
        /// </summary>
        public UDDBWizard(Automation.Internal.IBnCommunicationMatrix oldMatrix, WizardFlows wizardFlow)
        {
            m_Controller = oldMatrix.Parent as Automation.Internal.IBnController;
            InitializeComponent();
            m_UDDBModel.OldMatrix = oldMatrix;
            m_UDDBModel.WizardFlow = wizardFlow;
            AddUpdateDBSteps();
        }

        /// <summary>
        /// Configure-message flow for one message. The matrix is found from the message through
        /// ConfigurationHelper, and the controller is taken from that matrix's parent. The message
        /// is added to the model before the configured-message list is filled.
        /// </summary>
        public UDDBWizard(Automation.Internal.IBnMessage dynMsg)
        {
            InitializeComponent();
            Automation.Internal.IBnCommunicationMatrix matrix = ConfigurationHelper.GetCommunicationMatrix(dynMsg);
            m_Controller = matrix.Parent as Automation.Internal.IBnController;
            m_UDDBModel.NewMatrix = matrix;
            m_UDDBModel.WizardFlow = WizardFlows.ConfigureMessage;
            AddSteps(dynMsg);
            m_UDDBModel.AddMessage(dynMsg);
            m_UDDBModel.AddAlreadyConfiguredMsgs();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// A field initializer runs before any constructor body, so every constructor can set
        /// WizardFlow on it before the steps are created. All steps share this one instance, and
        /// that is how one page's choices reach the next page.
        /// </summary>
        private UDDBModel m_UDDBModel = new UDDBModel();

        /// <summary>
        /// Builds the chain add-database → select-message → configure-message. Each page enables
        /// Finish, so the user can end the wizard from any of the three.
        /// </summary>
        private void AddSteps()
        {
            stepAddDB = new StepAddDatabase(m_Controller, m_UDDBModel);
            AddStep(stepAddDatabase, stepAddDB);
            FirstStepName = stepAddDatabase;
            stepAddDB.FinishEnabled = true;

            stepSelectMsg = new StepSelectMessage(m_Controller, m_UDDBModel);
            AddStep(stepSelectMessage, stepSelectMsg);
            stepSelectMsg.PreviousStep = stepAddDatabase;
            stepAddDB.NextStep = stepSelectMessage;
            stepSelectMsg.FinishEnabled = true;

            stepConfigMessage = new StepConfigureMessage(m_Controller, m_UDDBModel);
            AddStep(stepConfigureMessage, stepConfigMessage);
            stepConfigMessage.PreviousStep = stepSelectMessage;
            stepSelectMsg.NextStep = stepConfigureMessage;
            stepConfigMessage.FinishEnabled = true;
        }

        /// <summary>
        /// Builds the same three-page chain as AddSteps(). The only difference is that the first
        /// page is keyed stepUpdateDatabase, and the select page's PreviousStep must use that key.
        /// </summary>
        private void AddUpdateDBSteps()
        {
            stepAddDB = new StepAddDatabase(m_Controller, m_UDDBModel);
            AddStep(stepUpdateDatabase, stepAddDB);
            FirstStepName = stepUpdateDatabase;
            stepAddDB.FinishEnabled = true;

            stepSelectMsg = new StepSelectMessage(m_Controller, m_UDDBModel);
            AddStep(stepSelectMessage, stepSelectMsg);
            stepSelectMsg.PreviousStep = stepUpdateDatabase;
            stepAddDB.NextStep = stepSelectMessage;
            stepSelectMsg.FinishEnabled = true;

            stepConfigMessage = new StepConfigureMessage(m_Controller, m_UDDBModel);
            AddStep(stepConfigureMessage, stepConfigMessage);
            stepConfigMessage.PreviousStep = stepSelectMessage;
            stepSelectMsg.NextStep = stepConfigureMessage;
            stepConfigMessage.FinishEnabled = true;
        }

        /// <summary>
        /// Two-page chain for the add-message flow, with no database page; the wizard opens on
        /// message selection.
        /// </summary>
        private void AddSteps(WizardFlows wizFlow)
        {
            stepSelectMsg = new StepSelectMessage(m_Controller, m_UDDBModel);
            AddStep(stepSelectMessage, stepSelectMsg);
            FirstStepName = stepSelectMessage;
            stepSelectMsg.FinishEnabled = true;

            stepConfigMessage = new StepConfigureMessage(m_Controller, m_UDDBModel);
            AddStep(stepConfigureMessage, stepConfigMessage);
            stepConfigMessage.PreviousStep = stepSelectMessage;
            stepSelectMsg.NextStep = stepConfigureMessage;
            stepConfigMessage.FinishEnabled = true;
        }

        /// <summary>
        /// Registers the configure page first but links select → configure as usual. FirstStepName
        /// is set last, so the wizard opens on configuration and Back leads to message selection.
        /// </summary>
        private void AddSteps(Automation.Internal.IBnMessage dynMsg)
        {
            stepConfigMessage = new StepConfigureMessage(m_Controller, m_UDDBModel);
            AddStep(stepConfigureMessage, stepConfigMessage);
            stepConfigMessage.FinishEnabled = true;

            stepSelectMsg = new StepSelectMessage(m_Controller, m_UDDBModel);
            AddStep(stepSelectMessage, stepSelectMsg);
            stepSelectMsg.NextStep = stepConfigureMessage;
            stepConfigMessage.PreviousStep = stepSelectMessage;
            stepSelectMsg.FinishEnabled = true;
            FirstStepName = stepConfigureMessage; 
        }

        #endregion

        #region Events
        private void OnCancelClick(object sender, System.EventArgs e)
        {
            m_isFinishClicked = false;
        }

        /// <summary>
        /// When Finish was clicked, the base handler is not called and nothing is rolled back.
        /// Otherwise AllowClose is set to Ask before base.OnClosing, which may set e.Cancel.
        /// Rollback runs only if the close still goes ahead.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!m_isFinishClicked)
            {
                AllowClose = AllowClose.Ask;
                base.OnClosing(e);

                if (!e.Cancel)
                {
                    ActionOnCancel(m_UDDBModel.WizardFlow);
                }
            }
        }

        private void OnFinishClick(object sender, System.EventArgs e)
        {
            m_isFinishClicked = true;
        }

        /// <summary>
        /// Both database flows remove the matrix, and both message flows reset message flags. Any
        /// other flow value does nothing on cancel.
        /// </summary>
        private void ActionOnCancel(WizardFlows wizFlow)
        {
            switch (wizFlow)
            {                   
                case WizardFlows.AddDatabase:
                case WizardFlows.UpdateDatabase:
                    RemoveMatrix();
                    break;
                case WizardFlows.AddMessage:
                    ResetMessages();
                    break;
                case WizardFlows.ConfigureMessage:
                    ResetMessages();
                    break;
            }
        }

        /// <summary>
        /// Relies on the model's NewMatrix referring to the matrix in the controller's collection
        /// by the time the wizard closes.
        /// </summary>
        private void RemoveMatrix()
        {
            //Remove the newly created matrix, if the wizard is cancelled.
            m_Controller.CommunicationMatrices.Remove(m_UDDBModel.NewMatrix);
        }

        /// <summary>
        /// Works in two passes over the matrix's messages. The first pass sets each message's
        /// Configured flag from whether it appears in the model's configured list. The second
        /// passes every message now flagged as configured to the model's ResetMessage. The model's
        /// configured list is cleared last, after both passes have read it.
        /// </summary>
        private void ResetMessages()
        {
            foreach (object obj in m_UDDBModel.NewMatrix.BusMessages)
            { 
                Automation.Internal.IBnMessage busMsg = obj as Automation.Internal.IBnMessage;
                if (IsMessageAlreadyConfigured(busMsg))
                    busMsg.Configured = true;
                else
                    busMsg.Configured = false;
            }
            
            foreach (object obj in m_UDDBModel.NewMatrix.BusMessages)
            {
                if ((obj as Automation.Internal.IBnMessage).Configured)
                {
                    // The "as" cast yields null for a message that is not an IBnCANMessage, and
                    // that null is what ResetMessage then receives.
                    m_UDDBModel.ResetMessage(obj as Automation.Internal.IBnCANMessage);
                }
            }
            m_UDDBModel.ClearConfiguredMsgsList();
        }

        /// <summary>
        /// Performs a linear search that stops at the first match. A match needs equal IDs and a
        /// name equal without regard to case. For example, ID 5 named "EngineData" matches ID 5
        /// named "enginedata", but not ID 6 with the same name.
        /// </summary>
        private bool IsMessageAlreadyConfigured(Automation.Internal.IBnMessage selectedMsg)
        {
            bool isMessageAlreadyConfigured = false;
            List<Automation.Internal.IBnMessage> messages = m_UDDBModel.GetConfiguredMsgs();
            foreach (Automation.Internal.IBnMessage currMsg in messages)
            {
                if (currMsg.ID == selectedMsg.ID && string.Compare(currMsg.Name, selectedMsg.Name, true) == 0)
                {
                    isMessageAlreadyConfigured = true;
                    break;
                }
            }
            return isMessageAlreadyConfigured;
        }

        /// <summary>
        /// Help is handled by whichever step page is currently shown, not by the wizard.
        /// </summary>
        protected override void OnHelpClick(object sender, System.EventArgs e)
        {
            CurrentStep.OnHelp();
        }
        #endregion      
        
        /// <summary>
        /// Designer setup. Apart from applying resources, the important part is wiring cancel and
        /// finish to OnCancelClick and OnFinishClick, which set the flag that OnClosing depends on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDDBWizard));
            ((System.ComponentModel.ISupportInitialize)(this.wizardLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cancel
            // 
            resources.ApplyResources(this.cancel, "cancel");
            this.cancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // back
            // 
            resources.ApplyResources(this.back, "back");
            // 
            // next
            // 
            resources.ApplyResources(this.next, "next");
            // 
            // panelStep
            // 
            resources.ApplyResources(this.panelStep, "panelStep");
            // 
            // finish
            // 
            resources.ApplyResources(this.finish, "finish");
            this.finish.Click += new System.EventHandler(this.OnFinishClick);
            // 
            // help
            // 
            resources.ApplyResources(this.help, "help");
            // 
            // UDDBWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UDDBWizard";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.wizardLogo)).EndInit();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Exposed to COM with no generated class interface, and every member is implemented
    /// explicitly. Callers therefore reach the name, value and parent only through
    /// IBnMessageRawSignal.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LINMessageRawSignal : Automation.Internal.IBnMessageRawSignal
    {
        #region Public Methods
        /// <summary>
        /// Stores both signals, then has Init pick the database signal that supplies the name.
        /// </summary>
        public LINMessageRawSignal(BusSystemISignal txISignal, BusSystemISignal rxISignal)
        {
            m_TXISignal = txISignal;
            m_RXISignal = rxISignal;
            Init();
        }
        #endregion

        #region IBnMessageRawSignal Members
        /// <summary>
        /// The name is looked up lazily, only while the stored name is still empty. If no database
        /// signal was found, it stays empty and the lookup is retried on every read. Assigning an
        /// empty string triggers the lookup again, while assigning null is returned as null.
        /// </summary>
        string Automation.Internal.IBnMessageRawSignal.Name
        {
            get
            {
                if (string.Empty == m_SignalName)
                {
                    PopulateSignalName();
                }
                return m_SignalName;
            }
            set { m_SignalName = value; }
        }

        /// <summary>
        /// A plain stored integer, 0 until set. Nothing here ties it to the database signal.
        /// </summary>
        int Automation.Internal.IBnMessageRawSignal.Value
        {
            get { return m_SignalValue; }
            set { m_SignalValue = value; }
        }

        /// <summary>
        /// Always reads as null, and assigned values are discarded.
        /// </summary>
        torneTec.BusNavigator.Automation.Internal.IBnRawSignalVariableInfo torneTec.BusNavigator.Automation.Internal.IBnMessageRawSignal.VariableInfo
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Not set by this class; callers assign it after construction.
        /// </summary>
        object Automation.Internal.IBnMessageRawSignal.Parent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }
        #endregion

        #region Private Methods
        //! Set the DS_SignalDefinition object for the signal to be represented by the MessageRawSignal
        private void Init()
        {
            // The TX signal takes precedence when both are given. If neither is given, m_DBSignal
            // stays null, the message is passed to ErrorHandler, and Name then stays empty.
            if (null != m_TXISignal)
            {
                m_DBSignal = m_TXISignal.DbDsISignal;
                return;
            }
            else if (null != m_RXISignal)
            {
                m_DBSignal = m_RXISignal.DbDsISignal;
                return;
            }
            ErrorHandler.SetStackTraceMessage("DB info for this signal could not be found...Some propeties might become inaccessible");
        }

        /// <summary>
        /// Leaves m_SignalName unchanged when no database signal exists, so the Name getter keeps
        /// returning an empty string.
        /// </summary>
        private void PopulateSignalName()
        {
            if (null != m_DBSignal)
            {
                m_SignalName = m_DBSignal.Name;
            }
        }
        #endregion

        private BusSystemISignal m_TXISignal;
        private BusSystemISignal m_RXISignal;
        private DsISignal m_DBSignal;
        /// <summary>
        /// An empty string means the name has not been resolved yet; the Name getter checks for
        /// exactly this value.
        /// </summary>
        private string m_SignalName = string.Empty;
        private object m_Parent = null;
        private int m_SignalValue;
    }

    /// <summary>
    /// Stateless helpers; every method that carries logic is static. The public validators all
    /// route through CheckValidity and then write the result either to an ErrorProvider for a
    /// control or to ErrorText for a grid cell.
    /// </summary>
    class ValidateFormControls
    {
        #region string constant fors stringUIfield validation
        internal const string STR_VALID_VALUE = "Please enter a valid value.";
        internal const string STR_VALID_INTEGER_VALUE = "Please enter a valid value.";
        internal const string STR_VALID_HEX_VALUE = "It is not a valid Hex format. The valid value is [0-9 and/or a-f and/or A-F].";
        internal const string STR_VALID_VALUE_LENGTH = "Value length should be less than or equal to 16.";
        internal const string STR_VALUE_OUT_RANGE = "Value is out of range.";
        internal const string STR_MIN_MAX_COMPARE = "Min value should be less than or equal to Max value.";        
        /// <summary>
        /// 2047 is 2^11 − 1 and 536870911 is 2^29 − 1, the largest 11-bit and 29-bit identifiers,
        /// used for standard and extended messages.
        /// </summary>
        internal const string STR_MESSAGEID_RANGE_INVALID = "Please enter Message ID in range of 1 to 2047 for a standard message and 1 to 536870911 for an extended message.";
        internal const string STR_MESSAGEID_RANGE_STANDARD = "Message ID shall be in range from 0 to 2047.";
        internal const string STR_MESSAGEID_RANGE_EXTENDED = "Message ID shall be in range from 0 to 536870911";
        /// <summary>
        /// Matches any non-empty run of hex digits and nothing else. The optional group only allows
        /// more hex digits, so a "0x" prefix, a sign or surrounding spaces fail.
        /// </summary>
        public const string REGEX_FOR_HEX = @"^[0-9a-fA-F]+([0-9a-fA-F]*[0-9a-fA-F]){0,1}$";
        /// <summary>
        /// Sixteen zero characters, the same length as the 16-character limit enforced by
        /// CheckLength.
        /// </summary>
        public const string MsgStartParamValue = "0000000000000000";
       #endregion
        
    #region CheckValidity function reference
        public ValidateFormControls()
        { }
        /// <summary>
        ///  to check whether the passed value field is within the range of the datatype
        /// </summary>
        /// <param name="errorNotifier">ErrorProvider object reference of the window form</param>
        /// <param name="control">control (UIfield) to be validated</param>
        /// <param name="sValue">StringValue to be validated</param>
        /// <param name="sDataType">DataType against which the string value is to be validated</param>
        /// <returns>bool, true if valid</returns>
        public static bool IsFieldValid(ErrorProvider errorNotifier, Control control, string sValue, string sDataType)
        {
            string sErrorMsg = string.Empty;
            bool isValid = false;
            if (!CheckValidity(sValue, sDataType, out sErrorMsg))
            {
                errorNotifier.SetError(control, sErrorMsg);
            }
            else
            {
                errorNotifier.SetError(control, string.Empty);
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        ///  to check whether the passed value field is within the range of the datatype
        /// </summary>
        /// <param name="control">cell to be validated</param>
        /// <param name="sDataType">DataType against which the cell value is to be validated</param>
        /// <returns>bool, true if valid</returns>
        public static bool IsGridCellValid(DataGridViewCell control, string sDataType)
        {
            string sErrorMsg = string.Empty;
            string sValue = control.EditedFormattedValue.ToString();
            bool isValid = false;
            if (!CheckValidity(sValue, sDataType, out sErrorMsg))
            {
                control.ErrorText = sErrorMsg;
            }
            else
            {
                control.ErrorText = sErrorMsg;
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// to check whether the passed value field is empty
        /// </summary>
        /// <param name="errorNotifier">ErrorProvider object reference of the window form</param>
        /// <param name="control">control (UIfield) to be validated</param>
        /// <param name="sValue">StringValue to be validated</param>
        /// <param name="errorMessage">ErrorMessage to be set when the string value is empty</param>
        /// <returns>bool, true if not empty</returns>
        public static bool IsControlValueFilled(ErrorProvider errorNotifier, Control control, string sValue, string errorMessage)
        {
            if (null != sValue)
            {
                if (sValue.Trim() != string.Empty)
                {
                    errorNotifier.SetError(control, string.Empty);
                    return true;
                }
                else
                {
                    errorNotifier.SetError(control, errorMessage);
                    return false;
                }
            }
            errorNotifier.SetError(control, errorMessage);
            return false;
        }

        /// <summary>
        /// to check whether the passed value field is empty
        /// </summary>
        /// <param name="control">cell to be validated</param>
        /// <param name="errorMessage">ErrorMessage to be set when the cell value is empty</param>
        /// <returns>bool, true if not empty</returns>
        public static bool IsGridCellValueFilled(DataGridViewCell control, string errorMessage)
        {
            // Unlike IsControlValueFilled, the value is not trimmed here, so a cell holding only
            // spaces counts as filled.
            if (null != control.EditedFormattedValue)
            {
                string sValue = control.EditedFormattedValue.ToString();
                
                if (sValue != string.Empty)
                {
                    control.ErrorText = string.Empty;
                    return true;
                }
                else
                {
                    control.ErrorText = errorMessage;
                    return false;
                }
            }
            control.ErrorText = errorMessage;
            return false;
        }
        
        /// <summary>
        /// To clear error message to the control which is set while validation
        /// </summary>
        /// <param name="errorNotifier">ErrorProvider object reference of the window form</param>
        /// <param name="control">control (UIfield) to be cleared</param>
        public static void ClearErrorMessage(ErrorProvider errorNotifier, Control control)
        {
            errorNotifier.SetError(control, "");
        }

        /// <summary>
        /// Support for widely used Autosar data types. 
        /// </summary>
        /// <param name="sValue">current cell value</param>
        /// <param name="sDataType">user selected Autosar Basic DataType</param>
        /// <param name="sErrorMessage">error message outlet</param>
        /// <returns>success where the value fits to given basic type</returns>
        private static bool CheckValidity(string sValue, string sDataType, out string sErrorMessage)
        {
            // The type name is upper-cased, so "uint32" and "UINT32" take the same case. For the
            // numeric types, a null or empty value counts as valid. Otherwise the value is parsed
            // with NumberStyles.Any and the invariant culture, so "1,000" is accepted for INT16 as
            // 1000 and "(5)" for INT32 as −5. Range still applies: "128" fails INT8, while "-128"
            // passes.
            bool blnValidity = false;
            sErrorMessage = string.Empty;
            switch (sDataType.ToUpper())
            {
                case "INT8":
                    if (!String.IsNullOrEmpty(sValue))
                    {
                        sbyte byteValue;
                        blnValidity = sbyte.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out byteValue);

                        if (!blnValidity)
                            sErrorMessage = STR_VALID_VALUE;
                    }
                    else
                    {
                        blnValidity = true;
                    }
                    break;
                case "INT16":
                    if (!String.IsNullOrEmpty(sValue))
                    {
                        Int16 int16value;
                        blnValidity = Int16.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out int16value);

                        if (!blnValidity)
                            sErrorMessage = STR_VALID_VALUE;
                    }
                    else
                    {
                        blnValidity = true;
                    }
                    break;
                case "INT32":
                    if (!String.IsNullOrEmpty(sValue))
                    {
                        Int32 intvalue;
                        blnValidity = Int32.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out intvalue);

                        if (!blnValidity)
                            sErrorMessage = STR_VALID_VALUE;
                    }
                    else
                    {
                        blnValidity = true;
                    }
                     break;
                case "UINT32":
                    if (!String.IsNullOrEmpty(sValue))
                    {
                        UInt32 uintvalue;
                        blnValidity = UInt32.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out uintvalue);

                        if (!blnValidity)
                            sErrorMessage = STR_VALID_VALUE;
                    }
                    else
                    {
                        blnValidity = true;
                    }
                     break;
                case "DOUBLE":
                     if (!String.IsNullOrEmpty(sValue))
                    {
                        // Unlike the four integer cases above, DOUBLE, UINT16 and UINT64 accept a
                        // lone "-" as valid without parsing it. Any other text, such as "-5" for
                        // UINT16, still has to parse.
                        if (sValue != "-")
                        {
                            Double dblValue;
                            blnValidity = Double.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out dblValue);

                            if (!blnValidity)
                                sErrorMessage = STR_VALID_VALUE;
                        }
                        else
                        {
                            blnValidity = true;
                        }
                    }
                    else
                    {
                        blnValidity = true;
                    }
                     break;
                case "UINT16":
                     if (!String.IsNullOrEmpty(sValue))
                    {
                        if (sValue != "-")
                        {
                            UInt16 uintvalue;
                            blnValidity = UInt16.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out uintvalue);

                            if (!blnValidity)
                                sErrorMessage = STR_VALID_VALUE;
                        }
                        else
                        {
                            blnValidity = true;
                        }
                    }
                    else
                    {
                        blnValidity = true;
                    }
                     break;
                case "UINT64":
                     if (!String.IsNullOrEmpty(sValue))
                    {
                        if (sValue != "-")
                        {
                            UInt64 uint64 ;
                            blnValidity = UInt64.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out uint64);

                            if (!blnValidity)
                                sErrorMessage = STR_VALID_VALUE;
                        }
                        else
                        {
                            blnValidity = true;
                        }
                    }
                    else
                    {
                        blnValidity = true;
                    }
                     break;
                // The length check uses the trimmed value, but the regex tests the untrimmed one,
                // so " 1F" passes the length check and then fails the regex. An empty string
                // passes the length check but fails the regex, which needs at least one digit.
                // Sixteen hex digits are at most 2^64 − 1, so the parse cannot overflow after the
                // regex matches. A null value throws in Trim, and that exception is caught below
                // as a SystemException.
                case "HEX":
                     Regex rx = new Regex(REGEX_FOR_HEX);
                     try
                     {
                         if (CheckLength(sValue.Trim().Length))
                         {
                             if (rx.IsMatch(sValue))
                             {
                                 UInt64.Parse(sValue, System.Globalization.NumberStyles.HexNumber, System.Globalization.NumberFormatInfo.InvariantInfo);
                                 blnValidity = true;
                             }
                             else
                             {
                                 sErrorMessage = STR_VALID_HEX_VALUE;
                                 blnValidity = false;
                             }
                         }
                         else
                         {
                             sErrorMessage = STR_VALID_VALUE_LENGTH;
                             blnValidity = false;
                         }
                     }
                     catch (SystemException excep)
                     {
                         // The message includes the exception's full text, not only its message.
                         sErrorMessage = "Not a valid Hex Format " + excep;
                         blnValidity = false;
                     }
                     break;
                // Unknown type names are invalid but leave sErrorMessage empty, so callers show no
                // message for them.
                default : 
                    blnValidity =  false;
                    break;
           }
            return blnValidity;
        }

        /// <summary>
        /// Check whether the given value fits in the promised parameter range
        /// </summary>
        /// <param name="control">current cell</param>
        /// <param name="sValue">current cell value</param>
        /// <param name="sDataType">Autosar basic data type</param>
        /// <returns/>
        public static bool IsGridCellFitToBitRange(DataGridViewCell control, string sValue, string sDataType)
        {
            string sErrorMsg = string.Empty;
            bool isValid = false;
            if (sValue.Trim() != string.Empty)
            {
                if (sDataType.Contains("BOOLEAN") || sDataType.Contains("UINT8") )
                {
                    control.ErrorText = "";
                    isValid = true;
                }
                else if(sDataType.Trim() == string.Empty)
                {
                    if (!CheckValidity(sValue, "DOUBLE" , out sErrorMsg))
                    {
                        sErrorMsg = STR_VALUE_OUT_RANGE;
                        control.ErrorText = sErrorMsg;
                    }
                    else
                    {
                        control.ErrorText = "";
                        isValid = true;
                    }
                }
                else if (!CheckValidity(sValue, sDataType, out sErrorMsg))
                {
                    sErrorMsg = STR_VALUE_OUT_RANGE;
                    control.ErrorText = sErrorMsg;
                }
                else
                {
                    control.ErrorText = "";
                    isValid = true;
                }
            }
            else
            {
                isValid = true;
            }
            
            return isValid;
        }
        /// <summary>
        /// Set error display only when data is invalid
        /// </summary>
        /// <param name="length">current string length</param>
        /// <returns>success - less than or equal to 16</returns>
        public static bool CheckLength(int length)
        {
            // The boundary is inclusive: 16 passes, while 17 fails.
            if (length <= 16)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if min <= max; always (only if non-array)
        /// </summary>
        /// <param name="minControl">current min cell</param>
        /// <param name="maxControl">current max cell</param>
        /// <returns>success - min <= max; otherwise error</returns>
        public static bool CompareMinMax(DataGridViewCell minControl, DataGridViewCell maxControl)
        {
            // Both edited values are converted as invariant doubles, and equal values pass. The
            // error goes only on the min cell; for example, min "5" with max "3" marks min, and a
            // later valid pair clears it.
            if (Convert.ToDouble(minControl.EditedFormattedValue, System.Globalization.NumberFormatInfo.InvariantInfo) > Convert.ToDouble(maxControl.EditedFormattedValue, System.Globalization.NumberFormatInfo.InvariantInfo))
            {
                minControl.ErrorText = STR_MIN_MAX_COMPARE;
                return false;
            }
            minControl.ErrorText = string.Empty;
            return true;
        }

        /// <summary>
        /// Checks for unique message ID in a communication matrix
        /// </summary>
        /// <param name="errorNotifier">error provider</param>
        /// <param name="control">control to be validated</param>
        /// <param name="sValue">current message id</param>
        /// <param name="bnMessages">messages</param>
        /// <param name="selectedMessage">current message</param>
        /// <returns>success where message id is not assigned to any other message in the bus</returns>
        public static bool IsMsgIDUnique(ErrorProvider errorNotifier, Control control, string sValue, Automation.Internal.IBnMessages bnMessages, Automation.Internal.IBnMessage selectedMessage)
        {
            // IDs are compared as invariant decimal strings, so "10" matches ID 10, but "010" or
            // "0xA" do not. The message being edited is skipped by reference. The first conflict
            // sets the error and returns, and a unique ID leaves any earlier error in place.
            foreach (object obj in bnMessages)
            {
                Automation.Internal.IBnMessage message = obj as Automation.Internal.IBnMessage;
                if ((string.Compare(message.ID.ToString(CultureInfo.InvariantCulture), sValue, true) == 0) && (message != selectedMessage))
                {
                    errorNotifier.SetError(control, "The message ID " + sValue + " is already assigned to message " + message.Name + ". Please configure another message ID.");
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Method to Extact the MessageID from the MessageName Combobox
        /// </summary>
        /// <param name="msgNameWithID">Name of the message with ID</param>
        /// <returns>message id</returns>
        private static uint GetMessageID(string msgNameWithID)
        {
            // Takes the text between the first "(" and the first ")" and parses it as a decimal
            // number. For "Msg (291)", startIndex is 4 and endIndex is 8, so Substring(5, 3) gives
            // "291" and the result is 291. Null or empty input returns 0.
            uint msgID=0;
            if (!string.IsNullOrEmpty(msgNameWithID))
            {
                int startIndex = msgNameWithID.IndexOf("(");
                int endIndex = msgNameWithID.IndexOf(")");
                msgID = Convert.ToUInt32(msgNameWithID.Substring(startIndex + 1, endIndex - 1 - startIndex), NumberFormatInfo.InvariantInfo);
            }

            return msgID;
        }

        public static bool IsDefaultValueWithinBounds(DataGridViewCell defaultValueCell, DataGridViewCell minValueCell, DataGridViewCell maxValueCell)
        {
            bool isValid = false;

            // Returns false when any of the three cells is null or empty, without touching
            // ErrorText; a range failure is reported only when all three are filled.
            if ((null != defaultValueCell.EditedFormattedValue) && (null != minValueCell.EditedFormattedValue) && (null != maxValueCell.EditedFormattedValue))
            {
                string currDefaultValue = defaultValueCell.EditedFormattedValue.ToString();
                string currMinValue = minValueCell.EditedFormattedValue.ToString();
                string currMaxValue = maxValueCell.EditedFormattedValue.ToString();

                if ((currDefaultValue != string.Empty) && (currMinValue != string.Empty) && (currMaxValue != string.Empty))
                {
                    isValid = true;
                    try
                    {
                    // Both bounds are checked one after the other. If the default is below min and
                    // also above max, which can happen when min > max, the "more than Max" text
                    // overwrites the first message.
                    if (Convert.ToDouble(currDefaultValue, NumberFormatInfo.InvariantInfo) < Convert.ToDouble(currMinValue, NumberFormatInfo.InvariantInfo))
                    {
                        defaultValueCell.ErrorText = " Default value less than Min value";
                        isValid = false;
                    }

                    if (Convert.ToDouble(currDefaultValue, NumberFormatInfo.InvariantInfo) > Convert.ToDouble(currMaxValue, NumberFormatInfo.InvariantInfo))
                    {
                        defaultValueCell.ErrorText = " Default value more than Max value";
                        isValid = false;
                    }
                    }
                    catch (OverflowException)
                    {
                        // When a conversion overflows, a min or max string equal to the invariant
                        // text of double.MinValue or double.MaxValue is mapped straight to that
                        // constant. Any other string is converted again as before.
                        double minValue = 0;
                        double maxValue = 0;
                        if (currMinValue == double.MinValue.ToString(CultureInfo.InvariantCulture))
                            minValue = double.MinValue;
                        else
                            minValue = Convert.ToDouble(currMinValue, NumberFormatInfo.InvariantInfo);
                        if (currMaxValue == double.MaxValue.ToString(CultureInfo.InvariantCulture))
                            maxValue = double.MaxValue;
                        else
                            maxValue = Convert.ToDouble(currMaxValue, NumberFormatInfo.InvariantInfo);

                        if (Convert.ToDouble(currDefaultValue, NumberFormatInfo.InvariantInfo) < minValue)
                        {
                            defaultValueCell.ErrorText = " Default value less than Min value";
                            isValid = false;
                        }

                        if (Convert.ToDouble(currDefaultValue, NumberFormatInfo.InvariantInfo) > maxValue)
                        {
                            defaultValueCell.ErrorText = " Default value more than Max value";
                            isValid = false;
                        }
                    }
                }
            }
            // Any earlier error on the default cell is cleared only when all three values were
            // present and in range.
            if (isValid)
                defaultValueCell.ErrorText = string.Empty;
            return isValid;
        }
    #endregion
    }

    /// <summary>
    /// Implementation of the MonitoringInfos interface
    /// </summary>
    public class MonitoringInfos : ArrayList, Internal.IBnMonitoringInfos
    {
        #region implementation of IBnMonitoringInfos

        /// <summary>
        /// The index is unboxed straight to int, so it must be a boxed int; a boxed long or a
        /// numeric string throws InvalidCastException. The element is then cast to
        /// IBnMonitoringInfo.
        /// </summary>
        public Internal.IBnMonitoringInfo Item(object Index)
        {
            return ((Internal.IBnMonitoringInfo)base[(int)Index]);
        }

        #region IBnMonitoringInfos Members

        /// <summary>
        /// Returns a MonitoringInfos rather than a plain ArrayList, so the copy still offers Item.
        /// The new list holds the same element references, so the elements themselves are shared
        /// with the original.
        /// </summary>
        public override object Clone()
        {
            MonitoringInfos copyMonitoringInfo = new MonitoringInfos();
            copyMonitoringInfo.AddRange(this);
            return copyMonitoringInfo;
        }

        #endregion
        #endregion

    }
}
