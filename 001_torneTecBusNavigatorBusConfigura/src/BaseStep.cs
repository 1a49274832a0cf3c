using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using torneTec.BusNavigator.Wizard;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This class defines a single step in the wizard
    /// </summary>
    /// <remarks>
    /// It is expected that all steps will be inherited from this class
    /// </remarks>
    [DefaultEvent("ShowStep")]
    public class BaseStep : System.Windows.Forms.UserControl, IWizardStep
    {
        /// <summary>
        /// Gets/Sets the text that will be displayed in the white portion above the step
        /// </summary>
        [Description("Gets/Sets the text that will be displayed in the white portion above the step")]
        [DefaultValue("Step Title")]
        [Browsable(true), Category("Wizard Step")]
        public string StepTitle
        {
            get
            {
                return title;
            }
            set
            {
                // The change event fires on every assignment, including one that repeats the
                // current value.
                title = value;
                OnStepTitleChanged(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Gets/Sets the previous step in the wizard process
        /// </summary>
        [Description("Gets/Sets the previous step in the wizard process")]
        [DefaultValue("")]
        [Browsable(true), Category("Wizard Step")]
        public string PreviousStep
        {
            get
            {
                return previousStep;
            }
            set
            {
                previousStep = value;
                OnPreviousStepChanged(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Gets/Sets the next step in the wizard process
        /// </summary>
        [Description("Gets/Sets the next step in the wizard process")]
        [DefaultValue("")]
        [Browsable(true), Category("Wizard Step")]
        public string NextStep
        {
            get
            {
                return nextStep;
            }
            set
            {
                nextStep = value;
                OnNextStepChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets/Sets the step description in the wizard process
        /// </summary>
        [Description("Gets/Sets the step description in the wizard process")]
        [DefaultValue("")]
        [Browsable(false)]
        [Category("Wizard Step")]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        /// <summary>
        /// Fired when the ShowStep event is raised
        /// </summary>
        /// <remarks>
        /// This event is fired every time the step is shown, whether by moving <see cref="NextStep"/> or by
        /// reset of the wizard
        /// </remarks>
        [Description("Fired every time the step is shown in the wizard")]
        [Browsable(true), Category("Wizard")]
        public event EventHandler ShowStep
        {
            add
            {
                Events.AddHandler(showStep, value);
            }
            remove
            {
                Events.RemoveHandler(showStep, value);
            }
        }
        /// <summary>
        /// Fires the ShowStep event
        /// </summary>
        /// <param name="e">
        /// The arguments for the event
        /// </param>
        protected virtual void OnShowStep(EventArgs e)
        {
            // Events returns null when no handler was ever added for this key, hence the null
            // check.
            EventHandler eh = (EventHandler)Events[showStep];
            if (null != eh)
            {
                eh(this, e);
            }
        }
        /// <summary>
        /// Fired when the wizard needs to be reset
        /// </summary>
        /// <remarks>
        /// This event is fired when the wizard is first shown, and when the wizard is reset
        /// </remarks>
        [Description("Fired when the step needs to reset itself, this is fired when the wizard is reset and when the wizard is first shown")]
        [Browsable(true), Category("Wizard")]
        public event EventHandler ResetStep
        {
            add
            {
                Events.AddHandler(resetStep, value);
            }
            remove
            {
                Events.RemoveHandler(resetStep, value);
            }
        }
        protected virtual void OnResetStep(EventArgs e)
        {
            EventHandler eh = (EventHandler)Events[resetStep];
            if (null != eh)
            {
                eh(this, e);
            }
        }
        /// <summary>
        /// Fired when the Next button is clicked by the user
        /// </summary>
        /// <remarks>
        /// This event is fired every time the Next button is clicked.  A subclass of
        /// this class can cancel the event to prevent the wizard from going to the
        /// next step for error cases and other invalid states
        /// </remarks>
        [Description("Fired when moving to the next step")]
        [Browsable(true), Category("Wizard Step")]
        public event CancelEventHandler ValidateStep
        {
            add
            {
                Events.AddHandler(validateStep, value);
            }
            remove
            {
                Events.RemoveHandler(validateStep, value);
            }
        }
        protected virtual void OnValidateStep(CancelEventArgs e)
        {
            CancelEventHandler eh = (CancelEventHandler)Events[validateStep];
            if (null != eh)
            {
                eh(this, e);
            }
        }
        /// <summary>
        /// Fired when the StepTitle property has changed
        /// </summary>
        [Description("Fired when the StepTitle property has changed")]
        [Browsable(true), Category("Wizard Step")]
        public event EventHandler StepTitleChanged
        {
            add
            {
                Events.AddHandler(stepTitleChanged, value);
            }
            remove
            {
                Events.RemoveHandler(stepTitleChanged, value);
            }
        }
        protected virtual void OnStepTitleChanged(EventArgs e)
        {
            EventHandler eh = (EventHandler)Events[stepTitleChanged];
            if (null != eh)
            {
                eh(this, e);
            }
        }
        /// <summary>
        /// Fired when the PreviousStep property has changed
        /// </summary>
        [Description("Fired when the PreviousStep property has changed")]
        [Browsable(true), Category("Wizard Step")]
        public event EventHandler PreviousStepChanged
        {
            add
            {
                Events.AddHandler(previousStepChanged, value);
            }
            remove
            {
                Events.RemoveHandler(previousStepChanged, value);
            }
        }
        protected virtual void OnPreviousStepChanged(EventArgs e)
        {
            EventHandler eh = (EventHandler)Events[previousStepChanged];
            if (null != eh)
            {
                eh(this, e);
            }
        }
        /// <summary>
        /// Fired when the NextStep property has changed
        /// </summary>
        [Description("Fired when the NextStep property has changed")]
        [Browsable(true), Category("Wizard Step")]
        public event EventHandler NextStepChanged
        {
            add
            {
                Events.AddHandler(nextStepChanged, value);
            }
            remove
            {
                Events.RemoveHandler(nextStepChanged, value);
            }
        }
        protected virtual void OnNextStepChanged(EventArgs e)
        {
            EventHandler eh = (EventHandler)Events[nextStepChanged];
            if (null != eh)
            {
                eh(this, e);
            }
        }
        /// <summary>
        /// The wizard that this step belongs to
        /// </summary>
        [Browsable(false)]
        public BaseWizard Wizard
        {
            get
            {
                return wizard;
            }
            set
            {
                // DetachWizard reaches the old wizard through the Wizard property, so it must run
                // before the field is overwritten; otherwise the old wizard keeps these handlers
                // and a step reassigned between wizards would react to both. Assigning the same
                // wizard again detaches and then reattaches, leaving one subscription.
                if (null != wizard)
                {
                    DetachWizard();
                }
                wizard = value;
                if (null != value)
                {
                    AttachWizard();
                }
            }
        }
        private void DetachWizard()
        {
            // Removing a freshly created delegate works because delegates compare equal when they
            // have the same target and method.
            Wizard.NextClicked -= new EventHandler(OnWizardNextClicked);
            Wizard.BackClicked -= new EventHandler(OnWizardBackClicked);
            Wizard.FinishClicked -= new EventHandler(OnWizardFinishClicked);
            Wizard.CancelClicked -= new EventHandler(OnWizardCancelClicked);
        }
        private void AttachWizard()
        {
            Wizard.NextClicked += new EventHandler(OnWizardNextClicked);
            Wizard.BackClicked += new EventHandler(OnWizardBackClicked);
            Wizard.FinishClicked += new EventHandler(OnWizardFinishClicked);
            Wizard.CancelClicked += new EventHandler(OnWizardCancelClicked);
            // Pushes this step's FinishEnabled value to the wizard as soon as it is attached, so
            // the Finish button matches this step and not the step attached before it.
            Wizard.FinishEnabled = canFinish;
        }

        /// <summary>
        /// Gets/Sets whether this is the last step of the wizard
        /// </summary>
        [Description("Gets/Sets whether this is the last step of the wizard")]
        [DefaultValue(false)]
        [Browsable(true), Category("Wizard Step")]
        public bool IsFinished
        {
            get
            {
                // True only when NextStep equals FinishStep by string value, so a NextStep set to
                // that text by any path also counts as finished.
                return nextStep == BaseStep.FinishStep;
            }
            set
            {
                // Setting true also turns on FinishEnabled. Setting false only clears nextStep and
                // leaves FinishEnabled as it was. Both branches write the field directly, so
                // NextStepChanged is not raised.
                if (true == value)
                {
                    nextStep = FinishStep;
                    FinishEnabled = true;
                }
                else
                {
                    nextStep = string.Empty;
                }
            }
        }
        /// <summary>
        /// Gets/Sets whether the Finish button is enabled on this step
        /// </summary>
        [Description("Gets/Sets whether the Finish button is enabled on this step")]
        [DefaultValue(false)]
        [Browsable(true), Category("Wizard Step")]
        public bool FinishEnabled
        {
            get
            {
                return canFinish;
            }
            set
            {
                canFinish = value;
                if (null != Wizard)
                {
                    Wizard.FinishEnabled = canFinish;
                }
            }
        }

        /// <summary>
        /// Fires the ShowStep event
        /// </summary>
        public void FireShowEvent()
        {
            OnShowStep(EventArgs.Empty);
        }
        /// <summary>
        /// Fires the ResetStep event
        /// </summary>
        internal void FireResetStepEvent()
        {
            OnResetStep(EventArgs.Empty);
        }
        /// <summary>
        /// These objects are only identity keys into the per-instance Events list. Being static,
        /// they are shared by all steps, while each step keeps its own handlers.
        /// </summary>
        static object stepTitleChanged = new object();
        static object previousStepChanged = new object();
        static object nextStepChanged = new object();
        static object showStep = new object();
        static object resetStep = new object();
        static object validateStep = new object();

        /// <summary>
        /// Handles the Back, Cancel, Finish, and Next clicks of the wizard
        /// </summary>
        private void OnWizardNextClicked(System.Object obj, System.EventArgs e)
        {
            OnNext();
        }
        private void OnWizardBackClicked(System.Object obj, System.EventArgs e)
        {
            OnBack();
        }
        private void OnWizardFinishClicked(System.Object obj, System.EventArgs e)
        {
            OnFinish();
        }
        private void OnWizardCancelClicked(System.Object obj, System.EventArgs e)
        {
            OnCancel();
        }

        /// <summary>
        /// Demand throws SecurityException if any caller on the stack lacks
        /// UIPermissionWindow.AllWindows, which stops the load of the step.
        /// </summary>
        private void OnBaseStepLoad(object sender, System.EventArgs e)
        {
            UIPermission pw = new UIPermission(UIPermissionWindow.AllWindows);
            pw.Demand();
        }
        /// <summary>
        /// Component designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseStep));
            this.SuspendLayout();
            this.Name = "BaseStep";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.OnBaseStepLoad);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Cleans up any resources being used by this control
        /// </summary>
        /// <param name="disposing">
        /// True if the managed/unmanaged resources are to be released, false if only
        /// unmanaged resources are to be released
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so it is disposed only when
            // present.
            if (disposing && null != components)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor
        /// </summary>
        public BaseStep()
        {
            InitializeComponent();
        }

        // says which step is the finish step
        public static string FinishStep = "FINISHED";
        private BaseWizard wizard;
        /// <summary>
        /// Defaults to false, so a new step disables Finish when it is attached unless
        /// FinishEnabled or IsFinished was set first.
        /// </summary>
        private bool canFinish;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Fields start empty rather than null, so the getters return "" until a caller assigns
        /// null.
        /// </summary>
        private string title = "";
        private string previousStep = "";
        private string nextStep = "";
        private string description = "";

        /// <summary>
        /// This method allows subclasses to perform validation when moving to the next step
        /// </summary>
        /// <param name="e">
        /// Event state that allows the subclass to cancel the event
        /// </param>
        /// <remarks>
        /// The default method raises the event, then calls MoveNext if the event is not
        /// cancelled.  If you override this method, MoveNext must be called to go to the next step
        /// </remarks>
        protected virtual void OnNext()
        {

            // Handlers of ValidateStep set Cancel to keep the wizard on this step; with no
            // handlers Cancel stays false and the wizard moves on.
            CancelEventArgs e = new CancelEventArgs();
            OnValidateStep(e);

            if (!e.Cancel)
            {
                // Runs only after validation has passed and before MoveNext, so an override still
                // sees this step as the current one. Wizard must be attached here, or MoveNext
                // throws NullReferenceException.
                UpdateReadOnlyMsg();
                Wizard.MoveNext();
            }
        }

        protected virtual void UpdateReadOnlyMsg()
        { }

        /// <summary>
        /// This methods allow subclasses to perform validation when moving to the previous step
        /// </summary>
        /// <remarks>
        /// The default method calls MoveBack
        /// </remarks>
        protected virtual void OnBack()
        {
            // Back runs no validation, so the user can always leave a step with invalid input.
            Wizard.MoveBack();
        }

        /// <summary>
        /// This methods allow subclasses to perform any operations when the wizard finishes
        /// </summary>
        /// <remarks>
        /// The default method raises the ValidateStep event, and if the event isn't cancelled, sets the 
        /// dialog result of the wizard to DialogResult.OK.  Subclasses overriding this method should generally
        /// not set the dialog result to OK, as more than one step can be able to set Finish
        /// </remarks>
        protected virtual void OnFinish()
        {
            // Finish runs the same ValidateStep handlers as Next, so one validation handler guards
            // both buttons.
            CancelEventArgs e = new CancelEventArgs();
            OnValidateStep(e);

            if (false == e.Cancel)
            {
                // Update database table in case of work with databases
                OnUpdateDBFinish(null, null);

                // Set only when validation was not cancelled. A cancelled Finish leaves
                // DialogResult unchanged.
                Wizard.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// This methods allow subclasses to perform any operations when the wizard is cancelled
        /// </summary>
        /// <remarks>
        /// The default method does nothing.  It is left to subclasses to override if they are since this case
        /// since the wizard can cancel at any given time
        /// </remarks>
        protected virtual void OnCancel()
        {
        }

        /// <summary>
        /// This method allows subclasses to perform custom help for a step
        /// </summary>
        public virtual void OnHelp()
        { }

        /// <summary>
        /// This methods updates database in case of work with UsingDatabases
        /// </summary>
        protected virtual void OnUpdateDBFinish(UDDBModel uddbModel, Automation.Internal.IBnController cntrl)
        {
            // Both arguments are required. The call in OnFinish passes nulls, so the base
            // implementation returns at once there. NewMatrix must implement
            // ICommunicationMatrixInternal; otherwise the "as" cast gives null and setting
            // IsFixConnection throws.
            if (null == uddbModel || null == cntrl)
                return;

            // Read before the old matrix is removed, so the new matrix can take over the old
            // variation value.
            int oldVarValue = uddbModel.OldMatrix.VariationValue;

            cntrl.CommunicationMatrices.Remove(uddbModel.OldMatrix);

            // Runs after the old matrix has left the controller's collection and before the new
            // matrix is renamed and configured.
            OnFinishFromAddDatabaseStep();

            // A null or empty user name keeps whatever name the new matrix already has.
            if (!string.IsNullOrEmpty(uddbModel.UserDBName))
                uddbModel.NewMatrix.Name = uddbModel.UserDBName;

            (uddbModel.NewMatrix as CANUDDBCommunicationMatrix).IsFixConnection = uddbModel.IsFixConnection();
            uddbModel.NewMatrix.VariationValue = oldVarValue;
        }

        /// <summary>
        /// Nexessary steps when database used
        /// </summary>
        protected virtual void OnFinishFromAddDatabaseStep()
        { }
    }

    /// <summary>
    /// Builds the monitoring configuration of one controller. A new configuration object is created
    /// on every read of MonitoringConfig.
    /// </summary>
    public class MonitorConfigSpecGeneratorController
    {
        private Automation.Internal.IBnController m_Controller;
        /// <summary>
        /// c'tor
        /// </summary>
        public MonitorConfigSpecGeneratorController(Automation.Internal.IBnController controller)
        {
            m_Controller = controller;
        }
        /// <summary>
        /// Monitoring config liefern
        /// </summary>
        public Internal.IBnMonitoringConfig MonitoringConfig
        {
            get
            {
                Internal.IBnMonitoringConfig monitorConfiguration = new MonitoringConfig();

                // Parent need not be hardware. In that case BusType keeps its default value.
                Automation.Internal.IBnHardware hardware = m_Controller.Parent as Automation.Internal.IBnHardware;

                if (null != hardware)
                    monitorConfiguration.BusType = hardware.BusType;

                // no information for possibility of monitoring!
                if (null != m_Controller.VariableInfo && null == m_Controller.VariableInfo.MonitoringEnable)
                {
                    // The list is static and keyed by name, so the warning is logged once per
                    // controller name for the life of the process, even across instances.
                    // Controllers sharing a name share one warning.
                    if (!monitoringNotSupportedControllers.Contains(m_Controller.Name))
                    {
                        ErrorHandler.AddToLogView(1165, Internal.Severity.WARNING, m_Controller.Name);
                        monitoringNotSupportedControllers.Add(m_Controller.Name);
                    }
                    // Callers get null, not an empty configuration, when the controller has no
                    // enable information.
                    return null;
                }

                // The full configuration is built only when hardware and both VariableInfo objects
                // exist. Otherwise the result carries at most BusType, and both info lists are
                // null.
                if (null != hardware && null != hardware.VariableInfo && null != m_Controller.VariableInfo)
                {
                    monitorConfiguration.BusType = hardware.BusType;

                    monitorConfiguration.HostServiceId = hardware.MonitoringHostServiceId;

                    // Each trace path is passed as a one-element array.
                    monitorConfiguration.MonitoringData1 = new string[] { hardware.VariableInfo.MonitoringData1.TrcPath };
                    monitorConfiguration.MonitoringData2 = new string[] { hardware.VariableInfo.MonitoringData2.TrcPath };
                    monitorConfiguration.MonitoringID = new string[] { hardware.VariableInfo.MonitoringID.TrcPath };
                    monitorConfiguration.MonitoringService = new string[] { hardware.VariableInfo.MonitoringService.TrcPath };

                    monitorConfiguration.ControllerEnablePath = new string[] { m_Controller.VariableInfo.MonitoringEnable.TrcPath };

                    AddMonitorInfo(monitorConfiguration);
                }
                else  // no monitoring information available
                {
                    // Null, rather than empty lists, marks that no monitoring ranges are
                    // available.
                    monitorConfiguration.MonitoringPassInfos = null;
                    monitorConfiguration.MonitoringBlockInfos = null;
                }
                return monitorConfiguration;
            }
        }

        private void AddMonitorInfo(Internal.IBnMonitoringConfig monitorConfiguration)
        {
            // "pass through" range
            monitorConfiguration.MonitoringPassInfos = new MonitoringInfos();
            // "block" range
            monitorConfiguration.MonitoringBlockInfos = new MonitoringInfos();

            // Exactly one pass entry is added, for this controller's UniqueID in Rx direction. The
            // block list is created but stays empty.
            MonitoringInfo info = new MonitoringInfo(int.MaxValue, int.MaxValue, (UInt32)m_Controller.UniqueID, Data.Model.Bus.Enums.Direction.Rx, (Data.Model.Bus.Enums.MessageFormat)~0);

            (monitorConfiguration.MonitoringPassInfos as MonitoringInfos).Add(info);
        }
        /// <summary>
        /// List with controllers with no monitoring info. Must be stored to not repeatedly add in logview
        /// </summary>
        static List<string> monitoringNotSupportedControllers = new List<string>();
    }

    /// <summary>
    /// This implements a collection of base steps, supporting add/remove/indexer/etc.
    /// </summary>
    public class WizardStepDictionary : IDictionary, ICloneable
    {
        /// <summary>
        /// Values are BaseStep instances. Keys are strings compared with the default Hashtable
        /// comparer, so the lookup is case-sensitive.
        /// </summary>
        protected Hashtable innerHash;

        /// <summary>
        /// Creates an empty wizard step dictionary
        /// </summary>
        public WizardStepDictionary()
        {
            innerHash = new Hashtable();
        }
        /// <summary>
        /// Creates a WizardStepDictionary identical copy of <paramref name="original"/>
        /// </summary>
        /// <param name="original">
        /// The WizardStepDictionary to clone.  Note values are copied by reference, not cloned as well
        /// </param>
        public WizardStepDictionary(WizardStepDictionary original)
        {
            // Shallow copy: both dictionaries hold the same BaseStep instances. A null original
            // throws NullReferenceException.
            innerHash = new Hashtable(original.innerHash);
        }
        /// <summary>
        /// Creates a WizardStepDictionary from a generic dictionary
        /// </summary>
        /// <param name="dictionary">
        /// The dictionary to clone
        /// </param>
        public WizardStepDictionary(IDictionary dictionary)
        {
            // Entries are copied without type checks. A non-BaseStep value fails only later, with
            // InvalidCastException, in the typed indexer or enumerator. A null dictionary throws
            // ArgumentNullException.
            innerHash = new Hashtable(dictionary);
        }
        /// <summary>
        /// Creates an empty WizardStepDictionary with the specified capacity
        /// </summary>
        /// <param name="capacity">
        /// The initial capacity
        /// </param>
        public WizardStepDictionary(int capacity)
        {
            innerHash = new Hashtable(capacity);

        }
        /// <summary>
        /// Gets a generic enumerator for the collection
        /// </summary>
        /// <returns>
        /// An IDictionaryEnumerator which can be used to iterate over the items in the collection
        /// </returns>
        public WizardStepDictionaryEnumerator GetEnumerator()
        {
            return new WizardStepDictionaryEnumerator(this);
        }
        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return new WizardStepDictionaryEnumerator(this);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Removes the element with the specified key
        /// </summary>
        /// <param name="key">
        /// The key of the element to remove
        /// </param>
        public void Remove(string key)
        {
            // Removing an absent key does nothing. A null key throws ArgumentNullException.
            innerHash.Remove(key);
        }
        void IDictionary.Remove(object key)
        {
            // A non-string key throws InvalidCastException here.
            Remove((string)key);
        }

        /// <summary>
        /// Determines whether the dictionary contains a specific key.
        /// </summary>
        /// <param name="key">
        /// The key to locate in the dictionary
        /// </param>
        /// <returns>
        /// true if the dictionary contains an element with the specified key; otherwise, false.
        /// </returns>
        public bool Contains(string key)
        {
            return innerHash.Contains(key);
        }
        bool IDictionary.Contains(object key)
        {
            return Contains((string)key);
        }
        /// <summary>
        /// Removes all items from the dictionary
        /// </summary>
        public void Clear()
        {
            innerHash.Clear();
        }
        /// <summary>
        /// Adds an item to the dictionary
        /// </summary>
        /// <param name="key">
        /// The key
        /// </param>
        /// <param name="value">
        /// The value
        /// </param>
        public void Add(string key, BaseStep value)
        {
            // A duplicate key throws ArgumentException and a null key throws
            // ArgumentNullException, unlike the indexer setter.
            innerHash.Add(key, value);
        }
        void IDictionary.Add(object key, object value)
        {
            // A non-string key becomes null and is rejected by Hashtable. A value that is not a
            // BaseStep is stored as null.
            Add(key as string, value as BaseStep);
        }
        /// <summary>
        /// Determines whether the dictionary is read-only
        /// </summary>
        /// <value>
        /// true if the collection is read-only, otherwise false
        /// </value>
        public bool IsReadOnly
        {
            get
            {
                return innerHash.IsReadOnly;
            }
        }
        public BaseStep this[string key]
        {
            get
            {
                // A missing key returns null; it does not throw.
                return (BaseStep)innerHash[key];
            }
            set
            {
                // Adds the key or replaces an existing value, without a duplicate check.
                innerHash[key] = value; ;
            }
        }
        object IDictionary.this[object key]
        {
            get
            {
                // A non-string key becomes null, and Hashtable throws ArgumentNullException for
                // it.
                return this[key as string];
            }
            set
            {
                this[key as string] = value as BaseStep;
            }
        }
        /// <summary>
        /// Gets a collection of the values in this dictionary
        /// </summary>
        /// <value>
        /// A collection of all the values in the dictionary
        /// </value>
        public ICollection Values
        {
            get
            {
                return innerHash.Values;
            }
        }
        /// <summary>
        /// Gets a collection of all the keys in the dictionary
        /// </summary>
        /// <value>
        /// A collection of all the keys in the dictionary
        /// </value>
        public ICollection Keys
        {
            get
            {
                return innerHash.Keys;
            }
        }
        /// <summary>
        /// Gets whether the dictionary is a fixed size
        /// </summary>
        /// <value>
        /// Since we can add to the dictionary at any time, returns false
        /// </value>
        public bool IsFixedSize
        {
            get
            {
                return innerHash.IsFixedSize;
            }
        }
        /// <summary>
        /// Copies all the elements of the dictionary into an array
        /// </summary>
        /// <param name="array">
        /// The array into which to copy the dictionary items
        /// </param>
        /// <param name="index">
        /// The index of the array into which to copy the dictionary items
        /// </param>
        public void CopyTo(Array array, int index)
        {
            innerHash.CopyTo(array, index);
        }
        /// <summary>
        /// Copies the dictionary data starting at index into a second dictionary
        /// </summary>
        /// <param name="wsc">
        /// The WizardStepDictionary to copy data into
        /// </param>
        /// <param name="index">
        /// The index of the current dictionary to copy from
        /// </param>
        public void CopyTo(WizardStepDictionary wsc, int index)
        {
            // Relies on Hashtable listing Keys and Values in matching order. index counts
            // positions in that unspecified order and is not a key. Example: with Count 5 and
            // index 2, the first two entries are skipped and three are added to wsc. An index of
            // Count or more adds nothing.
            IEnumerator keyEnum = Keys.GetEnumerator();
            IEnumerator valueEnum = Values.GetEnumerator();
            int count = Count;
            // move to first item
            for (int i = 0; i < index; i++)
            {
                keyEnum.MoveNext();
                valueEnum.MoveNext();
            }

            for (int i = index; i < count; i++)
            {
                keyEnum.MoveNext();
                valueEnum.MoveNext();

                // A key already in wsc throws ArgumentException part way, and entries added before
                // it stay in wsc.
                wsc.Add(keyEnum.Current as string, valueEnum.Current as BaseStep);
            }

        }

        /// <summary>
        /// Gets a value indicating if this collection is synchronized or not
        /// </summary>
        /// <value>
        /// true if the inner hashtable is synchronized, otherwise false
        /// </value>
        public bool IsSynchronized
        {
            get
            {
                return innerHash.IsSynchronized;
            }
        }
        /// <summary>
        /// Gets the current number of items in the dictionary
        /// </summary>
        public int Count
        {
            get
            {
                return innerHash.Count;
            }
        }
        /// <summary>
        /// Gets an "sync root" object that can be used to synchronize to the list
        /// </summary>
        /// <value>
        /// The sync root of the inner hashtable
        /// </value>
        public object SyncRoot
        {
            get
            {
                return innerHash.SyncRoot;
            }
        }
        /// <summary>
        /// Implements a shall copy and returns the new object
        /// </summary>
        /// <returns>
        /// A copy of the dictionary
        /// </returns>
        /// <remarks>
        /// All objects in the list are reference copies, and not actual copies of the objects
        /// </remarks>
        public WizardStepDictionary Clone()
        {
            WizardStepDictionary newDict = new WizardStepDictionary();
            // clone the inner hash
            newDict.innerHash = (Hashtable)innerHash.Clone();
            return newDict;
        }
        object ICloneable.Clone()
        {
            return Clone();
        }
        /// <summary>
        /// Returns true if the dictionary contains the given key
        /// </summary>
        /// <param name="key">
        /// The key to locate in the dictionary
        /// </param>
        /// <returns>
        /// true if the dictionary contains the given key, false otherwise
        /// </returns>
        public bool ContainsKey(string key)
        {
            return innerHash.ContainsKey(key);
        }
        /// <summary>
        /// Returns true if the dictionary contains the given value
        /// </summary>
        /// <param name="value">
        /// The value to locate
        /// </param>
        /// <returns>
        /// True if the dictionary contains an element with the given value, false otherwise
        /// </returns>
        public bool ContainsValue(BaseStep value)
        {
            return innerHash.ContainsValue(value);
        }
        /// <summary>
        /// Returns a synchronized version of the WizardDictionary
        /// </summary>
        /// <returns>
        /// A synchronized WizardDictionary
        /// </returns>
        public WizardStepDictionary Synchronized()
        {
            WizardStepDictionary newDict = new WizardStepDictionary();
            // sync the innerHash
            newDict.innerHash = Hashtable.Synchronized(innerHash);
            return newDict;
        }

        /// <summary>
        /// This is a simple enumerator wrapper around an enumerator from a Hashtable
        /// </summary>
        public class WizardStepDictionaryEnumerator : IDictionaryEnumerator
        {
            private IDictionaryEnumerator innerEnumerator;
            internal WizardStepDictionaryEnumerator(WizardStepDictionary enumerable)
            {
                // If the dictionary changes after this point, MoveNext throws
                // InvalidOperationException.
                innerEnumerator = enumerable.innerHash.GetEnumerator();
            }
            /// <summary>
            /// Gets the current key which is the current string key
            /// </summary>
            /// <value>
            /// The key string
            /// </value>
            public string Key
            {
                get
                {
                    return (string)innerEnumerator.Key;
                }
            }
            object IDictionaryEnumerator.Key
            {
                get
                {
                    return Key;
                }
            }
            /// <summary>
            /// Gets the current value represented as a WizardStep
            /// </summary>
            /// <value>
            /// The BaseStep
            /// </value>
            public BaseStep Value
            {
                get
                {
                    return (BaseStep)innerEnumerator.Value;
                }
            }
            object IDictionaryEnumerator.Value
            {
                get
                {
                    return Value;
                }
            }
            /// <summary>
            /// Returns the current entry
            /// </summary>
            /// <value>
            /// A DictionaryEntry with the BaseStep as the value.
            /// </value>
            public DictionaryEntry Entry
            {
                get
                {
                    return innerEnumerator.Entry;
                }
            }
            /// <summary>
            /// Resets the enumerator back to the beginning
            /// </summary>
            public void Reset()
            {
                innerEnumerator.Reset();
            }
            /// <summary>
            /// Moves to the next entry
            /// </summary>
            /// <returns>
            /// true if this entry is valid, false otherwise
            /// </returns>
            public bool MoveNext()
            {
                return innerEnumerator.MoveNext();
            }
            object System.Collections.IEnumerator.Current
            {
                // Returns the DictionaryEntry boxed as object.
                get { return innerEnumerator.Current; }
            }
            /// <summary>
            /// Gets the current entry
            /// </summary>
            public DictionaryEntry Current
            {
                get { return Entry; }
            }
        }
    }
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through the interfaces it
    /// implements. All members here are explicit implementations, so .NET callers also need an
    /// IBnGWVariable reference.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class GWVariable : Automation.Internal.IBnGWVariable
    {
        /// <summary>
        /// String fields start empty rather than null.
        /// </summary>
        private string m_Name = string.Empty;
        string Automation.Internal.IBnGWVariable.Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        private string m_ShortName = string.Empty;
        string Automation.Internal.IBnGWVariable.ShortName
        {
            get
            {
                return m_ShortName;
            }
            set
            {
                m_ShortName = value;
            }
        }
        private string m_TRCPath = string.Empty;
        string Automation.Internal.IBnGWVariable.TRCPath
        {
            get
            {
                return m_TRCPath;
            }
            set
            {
                m_TRCPath = value;
            }
        }

        private object m_Parent;
        object Automation.Internal.IBnGWVariable.Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }
    }
}
