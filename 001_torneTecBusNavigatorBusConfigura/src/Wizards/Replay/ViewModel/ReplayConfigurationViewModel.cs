using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq.Expressions;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Properties;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay.ViewModel
{
    /// <summary>
    /// View model for replay config files
    /// </summary>
    internal class ReplayConfigurationViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        #region Private Fields
        private const string CsvExt = "csv";
        private const string OpenDialogDefaultExt = "csv";
        private const string PcapngExt = "pcapng";
        private const string MatExt = "mat";
        private const string AscExt = "asc";
        private const string Mf4Ext = "mf4";
        private DelegateCommand openFileCommand;
        private DelegateCommand closeCommand;
        private DelegateCommand cancelCommand;
        private string logFilePath;
        private string name;
        private string interval;
        private string passes;
        private string passesError;
        private string intervalError;
        private string nameError;
        private string logFileError;
        private ObservableCollection<string> sections = new ObservableCollection<string>();
        /// <summary>
        /// The selected index of available sections.
        /// </summary>
        private int activeSection;
        /// <summary>
        /// Replay settings to be used for validation.
        /// </summary>
        private readonly IReplay replaySettings;

        /// <summary>
        /// Indicates whether the dialog is operating in Create or Edit mode.
        /// </summary>
        private readonly DialogMode dialogMode;

        /// <summary>
        /// The log file path for the replay.
        /// </summary>
        private readonly LogFileData logFileData;

        /// <summary>
        /// The mode for replay "AutoRepeat, Passes, Interval."
        /// </summary>
        private RepeatType selectionOption;

        /// <summary>
        /// Whether replay starts monitoring.
        /// </summary>
        private bool startMonitoringOnReplay;

        /// <summary>
        /// The result of dialog result. <code>true</code> new replay config file saved; otherwise, <code>false</code>.
        /// </summary>
        private bool? dialogResult;

        /// <summary>
        /// Activate check box; default active
        /// </summary>
        private bool defaultActive;

        /// <summary>
        /// Whether the replay is active.
        /// </summary>
        private bool isActive;
        #endregion

        #region Public Properties
        /// <summary>
        /// Full log file path
        /// </summary>
        public string LogFilePath
        {
            get
            {
                return this.logFilePath;
            }

            set
            {
                // Setting the path does not refill sessions; validation through CheckLogFile does
                // that.
                this.logFilePath = value;
                OnPropertyChanged(nameof(this.LogFilePath));

                // update HasSections and IsValid directly,
                // because LogFilePath is not updated after CheckLogFile
                OnPropertyChanged(nameof(this.HasSessions));
                OnPropertyChanged(nameof(this.IsValid));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can activate.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can activate; otherwise, <c>false</c>.
        /// </value>
        public bool CanActivate { get; set; }

        /// <summary>
        /// The type of replay repeat "AutoRepeat, Passes, Interval."
        /// </summary>
        public RepeatType SelectedOption
        {
            get
            {
                return this.selectionOption;
            }

            set
            {
                // Leaving the Interval or Passes option with an invalid entry rolls it back to the
                // last valid text, so a disabled box never keeps an error that blocks OK; a valid
                // entry becomes the new fallback.
                if (this.selectionOption == RepeatType.Interval)
                {
                    if (!string.IsNullOrEmpty(this.IntervalError))
                    {
                        this.Interval = this.LastValidInterval;
                    }
                    else
                    {
                        this.LastValidInterval = this.Interval;
                    }
                }
                else if (this.selectionOption == RepeatType.Pass)
                {
                    if (!string.IsNullOrEmpty(this.PassesError))
                    {
                        this.Passes = this.LastValidPasses;
                    }
                    else
                    {
                        this.LastValidPasses = this.Passes;
                    }
                }

                this.selectionOption = value;
                this.OnPropertyChanged(nameof(this.SelectedOption));
            }
        }

        /// <summary>
        /// Name of this configuration file
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
                // IsValidName depends on Name, so it is announced as well.
                this.OnPropertyChanged(nameof(this.IsValidName));
            }
        }

        /// <summary>
        /// Value indicating whether this replay Am Active
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this.isActive;
            }

            set
            {
                this.isActive = value;
                this.OnPropertyChanged(nameof(this.IsActive));
            }
        }

        /// <summary>
        /// Replay interval 
        /// </summary>
        public string Interval
        {
            get
            {
                return this.interval;
            }

            set
            {
                this.interval = value;
                this.OnPropertyChanged(nameof(this.Interval));
            }
        }

        /// <summary>
        /// The <see cref="Interval"/> property has been validated and is correct.
        /// </summary>
        public string LastValidInterval { get; set; }

        /// <summary>
        /// Replay passes 
        /// </summary>
        public string Passes
        {
            get
            {
                return this.passes;
            }

            set
            {
                this.passes = value;
                this.OnPropertyChanged(nameof(this.Passes));
            }
        }

        /// <summary>
        /// The <see cref="Passes"/> property has been validated and is correct.
        /// </summary>
        public string LastValidPasses { get; set; }

        /// <summary>
        /// Value indicating starts monitoring on replay starts
        /// </summary>
        public bool StartMonitoringOnReplay
        {
            get
            {
                return this.startMonitoringOnReplay;
            }

            set
            {
                this.startMonitoringOnReplay = value;
                this.OnPropertyChanged(nameof(this.StartMonitoringOnReplay));
            }
        }

        /// <summary>
        /// List of available sections
        /// </summary>
        public ObservableCollection<string> Sections
        {
            get
            {
                return this.sections;
            }

            set
            {
                this.sections = value;
                this.OnPropertyChanged(nameof(this.Sections));
            }
        }

        /// <summary>
        /// The selected index of available sections.
        /// </summary>
        public int ActiveSection
        {
            get
            {
                return this.activeSection;
            }

            set
            {
                this.activeSection = value;
                this.OnPropertyChanged(nameof(this.ActiveSection));
            }
        }

        /// <summary>
        /// Gets or sets the name error.
        /// </summary>
        /// <value>
        /// The name error.
        /// </value>
        public string NameError
        {
            get
            {
                return this.nameError;
            }

            set
            {
                this.nameError = value;
                this.OnPropertyChanged(nameof(this.NameError));
                this.OnPropertyChanged(nameof(this.IsValid));
            }
        }

        /// <summary>
        /// Gets or sets the passes error.
        /// </summary>
        /// <value>
        /// The passes error.
        /// </value>
        public string PassesError
        {
            get
            {
                return this.passesError;
            }

            set
            {
                this.passesError = value;
                this.OnPropertyChanged(nameof(this.PassesError));
                this.OnPropertyChanged(nameof(this.IsValid));
            }
        }

        /// <summary>
        /// Gets or sets the interval error.
        /// </summary>
        /// <value>
        /// The interval error.
        /// </value>
        public string IntervalError
        {
            get
            {
                return this.intervalError;
            }

            set
            {
                this.intervalError = value;
                this.OnPropertyChanged(nameof(this.IntervalError));
                this.OnPropertyChanged(nameof(this.IsValid));
            }
        }

        /// <summary>
        /// Gets or sets the log file error.
        /// </summary>
        /// <value>
        /// The log file error.
        /// </value>
        public string LogFileError
        {
            get
            {
                return this.logFileError;
            }

            set
            {
                this.logFileError = value;
                this.OnPropertyChanged(nameof(this.LogFileError));
            }
        }

        /// <summary>
        /// Gets a value indicating whether [file has sections].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [file has sections]; otherwise, <c>false</c>.
        /// </value>
        public bool HasSessions
        {
            get
            {
                // Only csv and mat files are treated as carrying selectable sessions; the combo
                // box is enabled only for them.
                return this.IsCsvFile(this.LogFilePath) || this.IsMatFile(this.LogFilePath);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the combo box is shown.
        /// </summary>
        /// <value>
        /// <c>true</c> if combo box is shown; otherwise, <c>false</c>.
        /// </value>
        public bool ShowSections
        {
            get
            {
                // Ethernet replays have no session choice, so the combo box is hidden.
                return !this.IsEthernet();
            }
        }

        #endregion

        #region properties from ObjectData
        /// <summary>
        /// Gets the data error support.
        /// </summary>
        private DataErrorSupport DataErrorSupport { get; }

        /// <summary>
        /// Return an object specific error message.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get
            {
                if (this.DataErrorSupport != null)
                {
                    return this.DataErrorSupport.Error;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Return the validation message of the given property.
        /// </summary>
        string IDataErrorInfo.this[string memberName]
        {
            get
            {
                if (this.DataErrorSupport != null)
                {
                    return DataErrorSupport[memberName];
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Result of the dialog.
        /// </summary>
        public bool? DialogResult
        {
            get
            {
                return dialogResult;
            }

            set
            {
                dialogResult = value;
                OnPropertyChanged(nameof(DialogResult));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ReplayConfigurationViewModel"/> class.
        /// </summary>
        public ReplayConfigurationViewModel(IReplay replaySettings, bool canActivate, bool defaultActive,
            DialogMode mode = DialogMode.Create)
        {
            // Replay settings are required; every load, validation and save step reads or writes
            // them.
            this.replaySettings = replaySettings ?? throw new ArgumentNullException();
            this.CanActivate = canActivate;
            this.dialogMode = mode;
            this.logFileData = new LogFileData();
            this.defaultActive = defaultActive;
            // LoadData runs before DataErrorSupport exists, so setting properties there raises no
            // validation yet.
            this.LoadData();
            this.DataErrorSupport = new DataErrorSupport(this);
            this.DataErrorSupport.AddValidationRule(() => this.Name, this.ValidateName);
            this.DataErrorSupport.AddValidationRule(() => this.LogFilePath, this.CheckLogFile);
            this.DataErrorSupport.AddValidationRule(() => this.Passes, this.CheckPasses);
            this.DataErrorSupport.AddValidationRule(() => this.Interval, this.CheckInterval);
        }

        /// <summary>
        /// Raised when the dialog close command.
        /// </summary>
        public event EventHandler CloseRequested;

        #endregion

        #region Commands
        /// <summary>
        /// Gets the open file command
        /// </summary>
        public DelegateCommand OpenFileCommand
        {
            get
            {
                return this.openFileCommand ?? (this.openFileCommand = new DelegateCommand(this.StartLogFileBrowsing));
            }
        }

        /// <summary>
        /// Gets the cancel command
        /// </summary>
        public DelegateCommand CancelCommand
        {
            get
            {
                return this.cancelCommand ?? (this.cancelCommand = new DelegateCommand(this.CancelExecuted));
            }
        }

        /// <summary>
        /// Gets the close command
        /// </summary>
        public DelegateCommand CloseCommand
        {
            get
            {
                return this.closeCommand ?? (this.closeCommand = new DelegateCommand(this.CloseExecuted));
            }
        }

        /// <summary>
        /// Validates the name
        /// </summary>
        /// <returns></returns>
        public bool IsValidName
        {
            get
            {
                // Leading and trailing spaces are ignored when checking the name; the replay
                // itself is passed so its own name is not seen as a duplicate.
                return NameValidator.IsValidName(
                    this.Name.Trim(), this.replaySettings, out string error);
            }
        }

        /// <summary>
        /// Gets a value indicating whether all input fields are valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if all input fields are valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            get
            {
                // Passes and interval count only through their error texts, which are set by their
                // validation rules.
                return this.IsValidLogFile(this.LogFilePath) && this.IsValidName
                    && string.IsNullOrEmpty(this.PassesError) && string.IsNullOrEmpty(this.IntervalError);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Validates and saves <c>ReplayConfigSettings</c>, and raises <c>CloseAction</c>.
        /// </summary>
        private void CloseExecuted()
        {
            // Raised first so the view pushes the pending log file text before the checks below.
            this.CloseRequested?.Invoke(this, EventArgs.Empty);

            // Passes and interval are not rechecked here; OK is enabled only while IsValid holds.
            if (this.IsValidLogFile(this.LogFilePath) && this.IsValidName)
            {
                this.Save();
                this.DialogResult = true;
            }
        }

        /// <summary>
        /// Loads values from replay config settings object
        /// </summary>
        private void LoadData()
        {
            this.Name = this.replaySettings.Name;
            if (this.dialogMode == DialogMode.Edit)
            {
                // In Create mode the path starts empty, so the user must choose a file.
                this.logFilePath = this.replaySettings.LogFileFullPath;
            }

            // Invariant culture keeps the text parseable by the invariant conversions in Save and
            // the checks, e.g. 2.5 stays "2.5" in any locale.
            this.Interval = this.replaySettings.Duration.ToString(CultureInfo.InvariantCulture);
            this.LastValidInterval = this.Interval;
            this.Passes = this.replaySettings.NumberOfPasses.ToString(CultureInfo.InvariantCulture);
            this.LastValidPasses = this.Passes;
            this.StartMonitoringOnReplay = this.replaySettings.StartMonitoringOnReplay;
            // Set after LastValidInterval and LastValidPasses so the setter's rollback has valid
            // fallbacks.
            this.SelectedOption = this.replaySettings.RepeatType;
            // The Activate box starts from the stored flag in Edit mode, so Save writes it back
            // unchanged while the box is disabled. In Create mode it starts from the default when
            // activation is allowed.
            this.IsActive = this.dialogMode == DialogMode.Edit ? this.replaySettings.Active : this.CanActivate && this.defaultActive;
            this.FillSessions();
            // Applied after FillSessions, so the stored index overrides the reset done there.
            this.ActiveSection = this.replaySettings.ActiveSection;
            this.OnPropertyChanged(nameof(this.HasSessions));
        }

        /// <summary>
        /// Fills the sections data.
        /// </summary>
        private void FillSessionData()
        {
            this.Sections.Clear();
            // Resets the selection so a new file never keeps an index from the previous one.
            this.ActiveSection = 0;

            if (this.HasSessions && this.IsValidLogFile(this.LogFilePath))
            {
                this.FillSessions();
            }
        }

        /// <summary>
        /// Fills the sections.
        /// </summary>
        private void FillSessions()
        {
            if (this.HasSessions)
            {
                this.logFileData.LogFilePath = this.LogFilePath;
                SessionData[] sessions = this.logFileData.GetSections();
                if (sessions != null && sessions.Length != 0)
                {
                    foreach (SessionData section in sessions)
                    {
                        this.Sections.Add($"{section.Date} {section.Time}");
                    }

                    // Any index below the session count is reset to 0, so with sessions present
                    // the index always ends at 0 before the lookup below.
                    if (this.ActiveSection < 0 || this.ActiveSection < sessions.Length)
                    {
                        this.ActiveSection = 0;
                    }

                    this.logFileData.ActiveSession = sessions[this.ActiveSection];
                }
            }
        }

        /// <summary>
        /// Save method to save the data in the Replay object
        /// </summary>
        public void Save()
        {
            this.replaySettings.LogFileFullPath = this.LogFilePath;
            this.replaySettings.Name = this.Name;
            this.replaySettings.RepeatType = this.SelectedOption;
            // Save assumes Interval and Passes parse; the invariant conversion throws on text that
            // failed validation.
            this.replaySettings.Duration = Convert.ToDouble(this.Interval, CultureInfo.InvariantCulture);
            this.replaySettings.NumberOfPasses = Convert.ToInt32(this.Passes, CultureInfo.InvariantCulture);
            this.replaySettings.StartMonitoringOnReplay = this.StartMonitoringOnReplay;
            this.replaySettings.ActiveSection = this.ActiveSection;
            this.replaySettings.Active = this.IsActive;
        }

        /// <summary>
        /// Cancels the dialog.
        /// </summary>
        private void CancelExecuted()
        {
            this.DialogResult = false;
        }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the property changed event
        /// </summary>
        /// <param name="propertyName">New property name</param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Validation Logic

        /// <summary>
        /// Validates the name.
        /// </summary>
        /// <param name="objectInstance">The object instance.</param>
        /// <param name="memberName">Name of the member.</param>
        /// <returns>String of validation error. Empty string if not errors.</returns>
        public string ValidateName(object objectInstance, string memberName)
        {
            NameValidator.IsValidName(
                this.Name.Trim(), this.replaySettings, out string error);

            this.NameError = error;

            return error;
        }

        /// <summary>
        /// Checks then log File.
        /// </summary>
        /// <param name="objectInstance">The object instance.</param>
        /// <param name="memberName">Name of the member.</param>
        /// <returns>String of validation error. Empty string if not errors.</returns>
        private string CheckLogFile(object objectInstance, string memberName)
        {
            string errorString = string.Empty;
            if (!this.CheckLogFile(this.LogFilePath))
            {
                if (string.IsNullOrEmpty(this.LogFileError))
                {
                    this.LogFileError = Resources.ReplayLogFileInvalid;
                }

                errorString = this.LogFileError;
            }

            return errorString;
        }

        /// <summary>
        /// Checks then Interval.
        /// </summary>
        /// <param name="objectInstance">The object instance.</param>
        /// <param name="memberName">Name of the member.</param>
        /// <returns>String of validation error. Empty string if not errors.</returns>
        private string CheckInterval(object objectInstance, string memberName)
        {
            string errorString = string.Empty;
            double intervalValue = 0;
            try
            {
                // Unparseable or overflowing text leaves the value at 0, which falls into the
                // range error below.
                intervalValue = Convert.ToDouble(this.Interval, CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                // empty
            }
            catch (FormatException)
            {
                // empty
            }

            // Accepts any positive finite double, e.g. "0.5"; "0", "-1" and "abc" fail.
            if (intervalValue <= 0 || intervalValue > double.MaxValue)
            {
                errorString = Resources.ReplayIntervalRange;
            }

            this.IntervalError = errorString;
            return errorString;
        }

        /// <summary>
        /// Checks then Passes.
        /// </summary>
        /// <param name="objectInstance">The object instance.</param>
        /// <param name="memberName">Name of the member.</param>
        /// <returns>String of validation error. Empty string if not errors.</returns>
        private string CheckPasses(object objectInstance, string memberName)
        {
            string errorString = string.Empty;
            long passesValue = 0;
            try
            {
                // Parsed as long so values above int range still parse and hit the range error
                // instead of throwing.
                passesValue = Convert.ToInt64(this.Passes, CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                // empty
            }
            catch (FormatException)
            {
                // empty
            }

            // Valid range is 1 up to int.MaxValue - 1, since Save converts with Convert.ToInt32.
            if (passesValue <= 0 || passesValue >= int.MaxValue)
            {
                errorString = Resources.ReplayPassesRange;
            }

            this.PassesError = errorString;
            return errorString;
        }
        #endregion

        #region Browse function
        /// <summary>
        /// Start loading the log file.
        /// </summary>
        private void StartLogFileBrowsing()
        {
            bool isEthernet = this.IsEthernet();
            string logFileTypes = isEthernet
                ? Resources.ReplayEthernetLogFileFilter
                : Resources.ReplayCANLogFileFilter;
            OpenFileDialog openDialog = new OpenFileDialog()
            {
                DefaultExt = isEthernet ? PcapngExt : OpenDialogDefaultExt,
                Filter = logFileTypes,
                Title = Resources.ReplayConfigLoadLogfile,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                CheckFileExists = true,
            };

            try
            {
                // Starts browsing from the current path, or the stored one if none is typed; a bad
                // or empty path only skips the preset.
                FileInfo fileToShow = new FileInfo(
                    string.IsNullOrEmpty(this.LogFilePath) ? this.replaySettings.LogFileFullPath : this.LogFilePath);
                if (fileToShow.Directory != null && fileToShow.Directory.Exists)
                {
                    openDialog.InitialDirectory = fileToShow.Directory.FullName;
                }

                if (fileToShow.Exists)
                {
                    openDialog.FileName = fileToShow.FullName;
                }
            }
            catch (ArgumentNullException)
            {
                // ignore
            }
            catch (SecurityException)
            {
                // ignore
            }
            catch (ArgumentException)
            {
                // ignore
            }
            catch (UnauthorizedAccessException)
            {
                // ignore
            }
            catch (PathTooLongException)
            {
                // ignore
            }
            catch (NotSupportedException)
            {
                // ignore
            }

            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The setter raises IsValid, which triggers validation and the session reload
                // through CheckLogFile.
                this.LogFilePath = openDialog.FileName;
                this.Sections.Clear();
                this.ActiveSection = 0;

                if (File.Exists(this.LogFilePath))
                {
                    this.FillSessionData();
                }
            }
        }

        /// <summary>
        /// Checks the log file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns><c>true</c> if valid; otherwise, <c>false</c>.</returns>
        private bool CheckLogFile(string path)
        {
            this.LogFileError = string.Empty;

            // Store in case file not readable and we keep old values
            int oldActiveSection = this.ActiveSection;
            // Sessions are rebuilt from scratch on each validation so entries from an earlier file
            // never remain.
            this.Sections.Clear();
            this.ActiveSection = 0;

            bool result = this.IsValidLogFile(path);
            if (result)
            {
                this.FillSessions();

                // restore in case it's not changed
                this.ActiveSection = oldActiveSection;
            }

            return result;
        }

        /// <summary>
        /// Determines whether [is valid log file] [the specified full file name].
        /// </summary>
        /// <param name="fullFileName">Full name of the file.</param>
        /// <returns>
        ///   <c>true</c> if [is valid log file] [the specified full file name]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsValidLogFile(string fullFileName)
        {
            bool isValid = true;

            if (string.IsNullOrEmpty(fullFileName))
            {
                this.LogFileError = Resources.ChooseReplayLogFile;
                isValid = false;
            }

            if (isValid)
            {
                bool isExistingFile = File.Exists(fullFileName);
                // A folder path is reported as "choose a file" rather than as missing.
                if (Directory.Exists(fullFileName))
                {
                    this.LogFileError = Resources.ChooseReplayLogFile;
                    isValid = false;
                }
                else if (!isExistingFile)
                {
                    this.LogFileError = Resources.ReplayLogFileDoesNotExist;
                    isValid = false;
                }
            }

            if (isValid)
            {
                isValid = this.CheckFileExtension(fullFileName);

                if (isValid)
                {
                    string errMsg = string.Empty;
                    if (this.IsPcapngFile(fullFileName))
                    {
                        LogFileCookie logFileCookie =
                            LogFileHelper.CreateReadCookie(this.LogFilePath.Trim());
                        isValid = !(logFileCookie.State == LogFileCookie.LogFileCookieStateEnum.Error);
                        if (!isValid && logFileCookie.ErrorMessages.Count > 0)
                        {
                            errMsg = GetErrorFromCookie(logFileCookie);
                        }
                    }
                    else
                    {
                        LogFileData logData = new LogFileData { LogFilePath = fullFileName };
                        SessionData[] sections = logData.GetSections();

                        // Non-Ethernet files must contain CAN or LIN traffic.
                        if (logData.Cookie.BusType !=  LogFileBusType.CAN
                            && logData.Cookie.BusType != LogFileBusType.LIN)
                        {
                            errMsg = Resource.OnlyCanIsSupported;
                            isValid = false;
                        }
                        if (isValid)
                        {
                            isValid = sections != null && sections.Length != 0;
                            if (!isValid)
                            {
                                if (logData.Cookie?.ErrorMessages.Count > 0)
                                {
                                    errMsg = GetErrorFromCookie(logData.Cookie);
                                }
                                else if (!this.IsAscFile(fullFileName))
                                {
                                    errMsg = Resources.ReplayCsvEmpty;
                                }
                            }
                        }
                    }

                    this.LogFileError = errMsg;
                }
                else
                {
                    this.LogFileError = string.Format(
                        Resources.ReplayFileExtensionNotSupported,
                        this.IsEthernet()
                            ? Resources.ReplayEthernetLogFileFilterExtensions
                            : Resources.ReplayCANLogFileFilterExtensions);
                }
            }

            // Guarantees every failure shows some error text.
            if (!isValid && string.IsNullOrEmpty(this.LogFileError))
            {
                this.LogFileError = Resources.ReplayLogFileInvalid;
            }

            return isValid;
        }

        private static string GetErrorFromCookie(LogFileCookie logFileCookie)
        {
            // Only the first cookie message is shown; callers check the list is not empty.
            return logFileCookie.ErrorMessages[0];
        }

        private bool CheckFileExtension(string fullFileName)
        {
            bool isValid;

            if (this.IsEthernet())
            {
                isValid = this.IsPcapngFile(fullFileName);
            }
            else if (this.IsCan())
            {
                isValid = this.IsCsvFile(fullFileName) ||
                          this.IsAscFile(fullFileName) ||
                          this.IsMf4File(fullFileName);
            }
            else
            {
                isValid = this.IsCsvFile(fullFileName) ||
                          this.IsAscFile(fullFileName); // must be LIN then
            }

            return isValid;
        }

        private bool IsCsvFile(string fullFileName)
        {
            return IsFileType(fullFileName, CsvExt);
        }

        private bool IsAscFile(string fullFileName)
        {
            return IsFileType(fullFileName, AscExt);
        }

        private bool IsMatFile(string fullFileName)
        {
            return IsFileType(fullFileName, MatExt);
        }

        private bool IsPcapngFile(string fullFileName)
        {
            return IsFileType(fullFileName, PcapngExt);
        }

        private bool IsMf4File(string fullFileName)
        {
            return IsFileType(fullFileName, Mf4Ext);
        }

        private static bool IsFileType(string fullFileName, string extension)
        {
            if (string.IsNullOrEmpty(fullFileName))
            {
                return false;
            }

            // The match is unanchored and case-insensitive, so the extension may appear anywhere
            // after a dot, e.g. "a.CSV" and "a.csv.bak" both count as csv.
            Regex regex = new Regex($@"(.*?)\.({extension})", RegexOptions.IgnoreCase);
            return regex.IsMatch(fullFileName);
        }

        /// <summary>
        /// IS Ethernet Configuration file.
        /// </summary>
        private bool IsEthernet()
        {
            return ConfigurationHelper.ToBusType(this.replaySettings.ProtocolType) == BusType.Ethernet;
        }

        /// <summary>
        /// IS a CAN configuration file.
        /// </summary>
        private bool IsCan()
        {
            return ConfigurationHelper.ToBusType(this.replaySettings.ProtocolType) == BusType.CAN;
        }
        #endregion
    }
}
