using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;


using PublicAutomation = torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusConfigurationDocument.UIEditors;

using torneTec.Common.Types;
using torneTec.Common.Types.Wizard;
using torneTec.Common.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(PublicAutomation.IBnCommunicationMatrix))]
    public partial class CANUDDBCommunicationMatrix : IBnCommunicationMatrix, ICommunicationMatrixInternal, IDeletable, IChildInternal, PublicAutomation.IBnCommunicationMatrix
    {
        /// <summary>
        /// Automation calls can come in on a thread other than the one this object belongs to;
        /// every public automation member checks this invoker and runs the call through it when
        /// needed.
        /// </summary>
        STAInvoker m_STAInvoker = new STAInvoker();

        //Constructor
        public CANUDDBCommunicationMatrix(object parent)
        {
            // Parent is set first because several property getters read their values through it.
            this.Parent = parent;
            this.BusMessages = new UDDBMessages(this);
            this.NetworkNodes = new NetworkNodes(this);
        }

        /// <summary>
        /// Replaces BusMessages and NetworkNodes with fresh collections, so anything loaded earlier
        /// is discarded, and the method always returns true. Messages are added in the order of the
        /// source message list.
        /// </summary>
        public bool InitFromDSDatabase(DSDatabase database)
        {
            this.Name = database.Name;           
            this.BusMessages = new UDDBMessages(this);
            CANUDDBMessage busMessage;
            foreach (DSMessage message in database.MessageList.Messages)
            {
                busMessage = new CANUDDBMessage(this);
                // Each message is initialised before it is added, so the collection never holds a
                // half-built message.
                busMessage.InitFromDSMessage(message);
                (this.BusMessages as UDDBMessages).Add(busMessage);
            }
            this.NetworkNodes = new NetworkNodes(this);
            return true;
        }

        public bool InitFromDBCFile(string path)
        {
            bool status = false;
            DBCParser parser = new DBCParser(path);
            parser.Initialize();
            // Subscribes after Initialize and before Parse, so any progress reported during
            // parsing reaches the handler; the matching unsubscribe and DeInitialize run after the
            // try/catch on both the success and the exception path.
            parser.Progress += new DBCParser.ProgressPercentage(parser_Progress);

            try
            {
                //The Handler will return ErrorCode value to check Success, Warning, Error scenarios
                ErrorCodes err = parser.Parse();
                //To show warning to user, if some part of the Database parsed unsuccessful
                if (err == ErrorCodes.DB_HANDLER_PARSE_WARNING || err == ErrorCodes.DB_HANDLER_NO_ERROR)
                {
                    // A warning means part of the database could not be parsed; the user sees the
                    // parser's error text, but the caller still gets true.
                    if (err == ErrorCodes.DB_HANDLER_PARSE_WARNING)
                    {
                        BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowWarning(1119, DialogFormat.Short,
                                                                       parser.GetErrorString());
                    }
                    else
                    {
                        // Parsing was completly successful.
                    }
                    this.InitFromDSDatabase(parser.Database);
                }
                else
                {
                    // Any code other than no-error or parse-warning counts as an error here, and
                    // the parser's error text goes into the dialog.
                    BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(1120, DialogFormat.Short,
                                                                     parser.GetErrorString());
                }
                // True means the parse ran to completion, not that it succeeded: it is set after a
                // warning and also after an error code, and only a thrown exception leaves the
                // method returning false.
                status = true;
            }
            catch (Exception parsingException)
            {
                // An exception gets a generic undefined-error dialog with no detail text, so the
                // exception message never reaches the user.
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(Convert.ToInt32(CommonError.ERR_UNDEFINED), DialogFormat.Short, null);
                status = false;
            }
            // A new delegate instance is used to unsubscribe; this removes the handler because
            // delegates to the same method on the same target compare equal.
            parser.Progress -= new DBCParser.ProgressPercentage(parser_Progress);
            parser.DeInitialize();
            return status;
        }

        /// <summary>
        /// Two-argument progress overload with an empty body; the subscription above binds to
        /// whichever overload matches the DBCParser.ProgressPercentage signature.
        /// </summary>
        private void parser_Progress(UInt32 percentageProgress, int line)
        {
        }

        private void parser_Progress(UInt32 percentageProgress)
        {
        }

        /// <summary>
        /// The below variables shall be identified for all the matrixes 
        /// that the user has added to the BusConfiguration document.
        /// </summary>
        public IBnCommunicationMatrices UDDBCommunicationMatrices { get; set; }
        public IBnNetworkNodes NetworkNodes { get; set; }
        public string SourceDBCFile { get; set; }
        public string Name { get; set; }

        private bool _active;

        #region Events
        public event EventHandler ActiveStatusChangedEvent;
        public event EventHandler TxStatusViewVisibleChangedEvent;
        public event EventHandler UserCommunicationMatrixNameChangedEvent;
        public event VariationIndexChanged VariationIndexChanged;

        public bool Active
        {
            get { return _active; }
            set 
            {
                // The event is raised only on an actual change; assigning the current value raises
                // nothing.
                if (_active != value)
                {
                    _active = value;
                    this.InvokeActiveStatusChangedEvent(new EventArgs());
                }
            }
        }

        public int UniqueID { get; set; }

        /// <summary>
        /// Read from the parent, so Parent has to be an IBnCommunicationMatrix. If it is not, the
        /// as-cast gives null and this getter throws a NullReferenceException. The setter ignores
        /// the value.
        /// </summary>
        public int VariationValue { get { return (this.Parent as IBnCommunicationMatrix).VariationValue; } set { } }
        public IBnMatrixVariableInfo VariableInfo { get; set; }
        /// <summary>
        /// Follows the parent's setting, and assignments are dropped, so it cannot be set per
        /// matrix.
        /// </summary>
        public bool GlobalEnable { get { return (this.Parent as IBnCommunicationMatrix).GlobalEnable; } set {  } }
        /// <summary>
        /// Also comes from the parent, with the same rule that Parent must implement
        /// IBnCommunicationMatrix.
        /// </summary>
        public bool GlobalEnableTX { get { return (this.Parent as IBnCommunicationMatrix).GlobalEnableTX; } set {  } }
        // Because of private set still owler uses DataBaseType property as settable property (which MustSerialize = true)
        // which in some cases causes InvalidUsage exception.
        public PublicAutomation.DataBaseType DataBaseType { get { return PublicAutomation.DataBaseType.CANUDDBDatabase; } }
        /// <summary>
        /// The type converter and collection editor decide how BusMessages appears and is edited in
        /// a property grid.
        /// </summary>
        [TypeConverter(typeof(UIUDDBCollectionConverter))]
        [Editor(typeof(UIUDDBMessageCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public IBnMessages BusMessages { get; set; }
        public bool IsGatewayEnabled { get; private set; }
        public object Parent { get; set; }
        public string LastCreated { get; private set; }
        public string VariationPath { get; set; }

        private string _TRCSWPath;
        public string TRCSWPath
        {
            get
            {
                return _TRCSWPath;
            }
            set
            {
                _TRCSWPath = value;
            }
        }
        public string TRCPath
        {
            get
            {
                // Comes from the parent's internal interface, so Parent must also implement
                // ICommunicationMatrixInternal; the setter discards the value.
                return (this.Parent as ICommunicationMatrixInternal).TRCPath;
            }
            set
            {
            }
        }
        public int ID { get; private set; }
        public ArrayList CommunicationMatrixCRC { get; private set; }
        public string TRCPrefixGlobalPath { get; set; }
        public string J1939Setting { get; private set; }
        public List<IBnMessage> ReadOnlyMessages { get; private set; }
        public int DatabaseID { get; private set; }
        public bool IsPrevioslyActive { get; set; }
        #endregion

        #region IDeletable Interface Method Implementation
        public void Delete()
        {

        }
        #endregion
        /// <summary>
        /// Always false for this matrix type.
        /// </summary>
        public bool UDDBAvailable { get { return false; } }


       
        #region IUIStateProvider
        /// <summary>
        /// Opens a modal wizard with a single pane that edits this matrix's BusMessages directly.
        /// </summary>
        public void StartAddWizard()
        {
            UDDBSelectionEditor selectionEditor = new UDDBSelectionEditor();
            // The editor receives the live collection rather than a copy, so selections change the
            // matrix itself.
            selectionEditor.Source = this.BusMessages;

            WizardDialog dialog = new WizardDialog();
            dialog.StartPosition = FormStartPosition.CenterScreen;
            dialog.ShowInTaskbar = false;
            dialog.ShowIcon = false;
            dialog.AutoSize = true;
            dialog.AddWizardPane(selectionEditor);
            dialog.ShowWizard();
        }
        #endregion

        #region Event Invocators
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        public void InvokeActiveStatusChangedEvent(EventArgs e)
        {
            if (ActiveStatusChangedEvent != null)
                ActiveStatusChangedEvent(this, e);
        }
        #endregion

        #region Exposed Properties

        PublicAutomation.IBnNetworkNodes PublicAutomation.IBnCommunicationMatrix.NetworkNodes
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The delegate is bound by its explicit interface member name, so this string
                    // has to match the fully qualified interface name and accessor exactly.
                    // Renaming the interface or the property breaks the binding at run time, not
                    // at compile time. The same rule holds for every wrapper below.
                    STAInvoker.STACallWrapper<PublicAutomation.IBnNetworkNodes> stacw =
                        (STAInvoker.STACallWrapper<PublicAutomation.IBnNetworkNodes>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<PublicAutomation.IBnNetworkNodes>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_NetworkNodes");
                    return m_STAInvoker.Call<PublicAutomation.IBnNetworkNodes>(stacw);
                }
                else
                {
                    // An AutomationFlag stays in effect while the internal interface is read, and
                    // the using block ends it on both return and exception.
                    using (new AutomationFlag(true))
                    {
                        // The internal collection is cast to the public interface type, so the
                        // object held in NetworkNodes has to implement both interfaces or this
                        // cast throws.
                        return (PublicAutomation.IBnNetworkNodes)((IBnCommunicationMatrix)this).NetworkNodes;
                    }
                }
            }
        }

        string PublicAutomation.IBnCommunicationMatrix.SourceDBCFile
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> stacw =
                        (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<string>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_SourceDBCFile");
                    return m_STAInvoker.Call<string>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).SourceDBCFile;
                    }
                }
            }
        }

        string PublicAutomation.IBnCommunicationMatrix.Name
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> stacw =
                        (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<string>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_Name");
                    return m_STAInvoker.Call<string>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).Name;
                    }
                }
            }


        }

        bool PublicAutomation.IBnCommunicationMatrix.Active
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> stacw =
                        (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<bool>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_Active");
                    return m_STAInvoker.Call<bool>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).Active;
                    }
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> stacw =
                        (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapperVoid<bool>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.set_Active");
                    // Setter calls go through the void wrapper, which carries the value across to
                    // the owning thread.
                    m_STAInvoker.Call<bool>(stacw, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        ((IBnCommunicationMatrix)this).Active = value;
                    }
                }
            }
        }

        int PublicAutomation.IBnCommunicationMatrix.UniqueID
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> stacw =
                        (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<int>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_UniqueID");
                    return m_STAInvoker.Call<int>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).UniqueID;
                    }
                }
            }
        }

        int PublicAutomation.IBnCommunicationMatrix.VariationValue
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> stacw =
                        (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<int>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_VariationValue");
                    return m_STAInvoker.Call<int>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).VariationValue;
                    }
                }
            }
        }

        bool PublicAutomation.IBnCommunicationMatrix.GlobalEnable
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> stacw =
                        (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<bool>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_GlobalEnable");
                    return m_STAInvoker.Call<bool>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).GlobalEnable;
                    }
                }
            }
        }

        bool PublicAutomation.IBnCommunicationMatrix.GlobalEnableTX
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> stacw =
                        (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<bool>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_GlobalEnableTX");
                    return m_STAInvoker.Call<bool>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).GlobalEnableTX;
                    }
                }
            }
        }

        PublicAutomation.DataBaseType PublicAutomation.IBnCommunicationMatrix.DataBaseType
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<PublicAutomation.DataBaseType> stacw =
                        (STAInvoker.STACallWrapper<PublicAutomation.DataBaseType>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<PublicAutomation.DataBaseType>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_DataBaseType");
                    return m_STAInvoker.Call<PublicAutomation.DataBaseType>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).DataBaseType;
                    }
                }
            }
        }

        PublicAutomation.IBnMessages PublicAutomation.IBnCommunicationMatrix.BusMessages
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<PublicAutomation.IBnMessages> stacw =
                        (STAInvoker.STACallWrapper<PublicAutomation.IBnMessages>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<PublicAutomation.IBnMessages>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_BusMessages");
                    return m_STAInvoker.Call<PublicAutomation.IBnMessages>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        // Like NetworkNodes, the internal messages collection must also implement
                        // the public IBnMessages interface.
                        return (PublicAutomation.IBnMessages)((IBnCommunicationMatrix)this).BusMessages;
                    }
                }
            }
        }

        bool PublicAutomation.IBnCommunicationMatrix.IsGatewayEnabled
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> stacw =
                        (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<bool>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_IsGatewayEnabled");
                    return m_STAInvoker.Call<bool>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).IsGatewayEnabled;
                    }
                }
            }
        }

        object PublicAutomation.IBnCommunicationMatrix.Parent
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> stacw =
                        (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<object>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_Parent");
                    return m_STAInvoker.Call<object>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).Parent;
                    }
                }
            }
        }

        string PublicAutomation.IBnCommunicationMatrix.LastCreated
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> stacw =
                        (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<string>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_LastCreated");
                    return m_STAInvoker.Call<string>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return ((IBnCommunicationMatrix)this).LastCreated;
                    }
                }
            }
        }

        PublicAutomation.IBnCommunicationMatrices PublicAutomation.IBnCommunicationMatrix.UDDBCommunicationMatrices
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<PublicAutomation.IBnCommunicationMatrices> stacw =
                        (STAInvoker.STACallWrapper<PublicAutomation.IBnCommunicationMatrices>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapper<PublicAutomation.IBnCommunicationMatrices>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.get_UDDBCommunicationMatrices");
                    return m_STAInvoker.Call<PublicAutomation.IBnCommunicationMatrices>(stacw);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        return (PublicAutomation.IBnCommunicationMatrices)((IBnCommunicationMatrix)this).UDDBCommunicationMatrices;
                    }
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<PublicAutomation.IBnCommunicationMatrices> stacw =
                        (STAInvoker.STACallWrapperVoid<PublicAutomation.IBnCommunicationMatrices>)Delegate.CreateDelegate(
                            typeof(STAInvoker.STACallWrapperVoid<PublicAutomation.IBnCommunicationMatrices>), this,
                            "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.set_UDDBCommunicationMatrices");
                    m_STAInvoker.Call<PublicAutomation.IBnCommunicationMatrices>(stacw, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        ((IBnCommunicationMatrix)this).UDDBCommunicationMatrices = (IBnCommunicationMatrices)value;
                    }
                }
            }
        }
        #endregion


        #region Exposed Methods

        void PublicAutomation.IBnCommunicationMatrix.ExportDatabase(string FilePath)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<string> stacw =
                    (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(
                        typeof(STAInvoker.STACallWrapperVoid<string>), this,
                        "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.ExportDatabase");
                m_STAInvoker.Call<string>(stacw, FilePath);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    ((IBnCommunicationMatrix)this).ExportDatabase(FilePath);
                }
            }
        }

        bool PublicAutomation.IBnCommunicationMatrix.UpdateDatabase(string Database)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool, string> stacw =
                    (STAInvoker.STACallWrapper<bool, string>)Delegate.CreateDelegate(
                        typeof(STAInvoker.STACallWrapper<bool, string>), this,
                        "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.UpdateDatabase");
                // The bool result is passed back across the thread switch to the automation
                // caller.
                return m_STAInvoker.Call<bool, string>(
                    stacw, Database);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    // The result is whatever the internal UpdateDatabase returns, unchanged.
                    return ((IBnCommunicationMatrix)this).UpdateDatabase(
                        Database);
                }
            }
        }

        void PublicAutomation.IBnCommunicationMatrix.GenerateView()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid stacw =
                    (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(
                        typeof(STAInvoker.STACallWrapperVoid), this,
                        "torneTec.BusNavigator.Automation.IBnCommunicationMatrix.GenerateView");
                // A parameterless void wrapper, so neither arguments nor a result cross the thread
                // boundary.
                m_STAInvoker.Call(stacw);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    ((IBnCommunicationMatrix)this).GenerateView();
                }
            }
        }

        #endregion
    }


}
