/*
 * Holds the settings of one log-file replay under a controller, checks and reports changes to
 * them, and carries out activation and running of that replay. Activating asks the operation
 * request service first. It then either converts the source log into a version 10 intermediate
 * file, optionally filtered by the parent's filter conditions, or uses the source file directly,
 * as the protocol's file strategy decides. Next it deactivates the controller's active replay, and
 * the bus configuration must accept the change. A replay can only start running once it is active
 * and the bus configuration is online. Starting can switch on the monitor of the same protocol,
 * and stopping switches that monitor off only if this replay switched it on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Replay;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;
using torneTec.Common.Automation;
using torneTec.Common.OsUtilities.FileSystem;
using IReplay = torneTec.BusNavigator.Data.Model.UserObjects.Interfaces.IReplay;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This class represents a Replay object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Replay : BnNamedObject, IReplay, IReplayInternal
    {
        /// <summary>
        /// Feature passed with every operation request for opening or adding this replay; the
        /// filter wizard also requests Feature.MonitoringFilter.
        /// </summary>
        private readonly Feature feature = Feature.MonitoringOrReplay;
        /// <summary>
        /// Starts inactive and not running, with 60 as duration, one pass, continuous repeat,
        /// section 0 and empty paths.
        /// </summary>
        public Replay(object parent, string uniqueObjectIdentifier, string name, ProtocolType protocolType) : base(name, parent)
        {
            this.name = name;
            duration = 60;
            numberOfPasses = 1;
            startMonitoringOnReplay = false;
            repeatType = RepeatType.Continuously;
            this.protocolType = protocolType;
            UniqueObjectIdentifier = uniqueObjectIdentifier;

            isReplayRunning = false;
            monitorAutoStarted = false;
            isActivated = false;
            activeSection = 0;
            logFileFileName = string.Empty;
            logFileDirectoryName = string.Empty;
            replayLogFileFullPath = string.Empty;
            isCanFdReplayFile = false;
            // Reads the ProtocolType property, so it must follow the assignment of protocolType
            // above; the strategy is chosen only here and later ProtocolType changes do not
            // replace it.
            SetReplayFileStrategy(ProtocolType);
        }

        /// <summary>
        /// FlexRay gets the same-file strategy and every other protocol the intermediate-file
        /// strategy; TellViaBaseReplayActivated asks the chosen strategy whether
        /// CreateReplayLogFile must run.
        /// </summary>
        private void SetReplayFileStrategy(ProtocolType protocolType)
        {
            replayFileStrategy = protocolType == ProtocolType.FlexRay
                ? new ReplayFromSameFileStrategy()
                : new ReplayFromIntermediateFileStrategy();
        }


        #region Replay implementation

        #region Event Handling
        /// <summary>
        /// Raised only after an activation or deactivation has been accepted, before the object
        /// model property-changed notification.
        /// </summary>
        public event EventHandler ReplayActiveStateChangedEvent;
        /// <summary>
        /// Raised only after the bus configuration accepts a start or stop.
        /// </summary>
        public event EventHandler ReplayStateChangedEvent;
        public event EventHandler ReplayNameChange;
        #endregion

        #region Properties and Methods
        public override string Name
        {
            get
            {
                return name;
            }
            // A null or unchanged value is ignored silently; an invalid name throws
            // ArgumentException and leaves the old name in place.
            set
            {
                if (name != value && value != null)
                {
                    string errorMessage;
                    // The boolean result is not used; only a non-empty error message rejects the
                    // name.
                    NameValidator.IsValidName(value, this, out errorMessage);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        throw new ArgumentException(errorMessage);
                    }
                    name = value;
                    // The name event is raised before the setting-change notification, so handlers
                    // already see the new name.
                    RaiseReplayNameChange();
                    NotifySettingChanged();
                }
            }
        }

        public bool IsNameUnique(string newName)
        {
            // Requires the parent to implement IReplaySupport, otherwise the cast throws
            // InvalidCastException.
            return ((IReplaySupport)Parent).Replays.IsNameUnique(newName);
        }
        /// <summary>
        /// The path of the log file file including the file name.
        /// </summary>
        public string LogFileFullPath
        {
            get
            {
                // When both parts are empty this returns a bare separator, which is not a usable path.
                return logFileDirectoryName + Path.DirectorySeparatorChar + logFileFileName;
            }
            set
            {
                // FileInfo resolves a relative path against the current directory, so "trace.asc"
                // is stored under the full directory; a null or empty value makes the FileInfo
                // constructor throw.
                FileInfo fileInfo = new FileInfo(value);
                string fullPath = fileInfo.FullName;
                string fileName = fileInfo.Name;
                // The full path and the bare file name are checked against separate
                // invalid-character sets.
                if (PathUtility.GetInvalidPathChars().Any(fullPath.Contains) || PathUtility.GetInvalidFileNameChars().Any(fileName.Contains))
                {
                    throw new ArgumentException(string.Format(Resources.CouldNotSetLogFileFullPathToThePathContainsInvalidCharacters,
                        fileInfo.FullName));
                }
                // Compares case-insensitively with the stored combination, so setting
                // "C:\Logs\A.ASC" while "C:\logs\a.asc" is stored changes nothing and keeps the
                // old casing.
                if (!LogFileFullPath.Equals(fullPath, StringComparison.CurrentCultureIgnoreCase))
                {
                    logFileFileName = fileName;
                    logFileDirectoryName = fileInfo.DirectoryName;
                    NotifySettingChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of passes the replay performs on ReplayLogFile.
        /// </summary>
        public int NumberOfPasses
        {
            get
            {
                return numberOfPasses;
            }
            set
            {
                // Only a differing value is stored and reported as a setting change.
                if (numberOfPasses != value)
                {
                    numberOfPasses = value;
                    NotifySettingChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets how the replay is repeated.
        /// </summary>
        public RepeatType RepeatType
        {
            get
            {
                return repeatType;
            }
            set
            {
                if (repeatType != value)
                {
                    repeatType = value;
                    NotifySettingChanged();
                }
            }
        }

        /// <summary>
        /// Time span to replay the ReplayLogFile. 
        /// </summary>
        public double Duration
        {
            get
            {
                return duration;
            }
            set
            {
                // float.Epsilon is about 1.4e-45, so almost any difference counts as a change;
                // only identical values are skipped.
                if (Math.Abs(duration - value) > float.Epsilon)
                {
                    duration = value;
                    NotifySettingChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the replay file contains CAN FD frames.
        /// </summary>
        public bool IsCanFdReplayFile
        {
            get
            {
                return isCanFdReplayFile;
            }
            // Set from the destination cookie after conversion; no setting-change notification is
            // sent.
            set
            {
                isCanFdReplayFile = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the replay should be started.
        /// </summary>
        /// <returns><c>true</c> if the replay should be started, otherwise <c>false</c>.</returns>
        public bool IsReplayRunning
        {
            get
            {
                return isReplayRunning;
            }
            // Assigning true can leave the value false when the operation request is refused, the
            // bus configuration is offline, the replay is inactive or the bus configuration
            // rejects the start.
            set
            {
                if (isReplayRunning != value)
                {
                    if (value)
                    {
                        StartReplayInternal();
                    }
                    else
                    {
                        StopReplayInternal();
                    }
                }
            }
        }

        /// <summary>
        /// Runs right after a start attempt: if NotifyReplayRunState reverted the running flag, a
        /// monitor that this replay switched on is switched off again.
        /// </summary>
        private void StopMonitorIfStartReplayFailed()
        {
            IMonitor monitor;

            if (!IsReplayRunning && TryFindMonitor(out monitor))
            {
                MonitorAutoStop(monitor);
            }
        }

        /// <summary>
        /// Gets or sets whether the replay is active.
        /// </summary>
        public bool Active
        {
            get
            {
                return isActivated;
            }
            // Activation can fail at the operation request, the file conversion or the bus
            // configuration, and Active then stays false.
            set
            {

                if (isActivated != value)
                {
                    if (value)
                    {
                        ActivateReplayInternal();
                    }
                    else
                    {
                        DeactivateReplayInternal();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the intermediate path in the source's directory with the replay name prefixed to
        /// the file name, converts the source into it and stores the outcome in
        /// ReplayLogFileFullPath and IsCanFdReplayFile.
        /// </summary>
        private bool CreateReplayLogFile()
        {
            bool retVal = false;
            try
            {
                FileInfo fi = new FileInfo(LogFileFullPath);

                string fileName = Name + fi.Name;
                string temp = Path.Combine(fi.DirectoryName, fileName);
                // For .asc and .mf4 the whole path is lowercased and the extension swapped: name
                // "R1" with source "C:\Logs\Run.ASC" gives "c:\logs\r1run.csv"; a .csv source
                // keeps its casing, as "C:\Logs\R1Run.csv".
                if (fi.Extension.Equals(FileExtAsc, StringComparison.InvariantCultureIgnoreCase))
                {
                    temp = temp.ToLower();
                    temp = temp.Replace(FileExtAsc, FileExtCsv);
                }
                else if (fi.Extension.Equals(FileExtMf4, StringComparison.InvariantCultureIgnoreCase))
                {
                    temp = temp.ToLower();
                    temp = temp.Replace(FileExtMf4, FileExtCsv);
                }

                // Clears any earlier intermediate file first; File.Delete does not throw when the
                // file is missing.
                File.Delete(temp);

                LogFileCookie logSourceCookie =
                    LogFileHelper.CreateReadCookie(fi.FullName);
                // The destination is written as log file version 10 with the bus type read from
                // the source cookie.
                LogFileCookie logDestinationCookie = new LogFileCookie(temp.Trim(), false, LogFileVersion.Version10, logSourceCookie.BusType);

                IMonitoringFilter monitoringFilter = Parent as IMonitoringFilter;
                // The filtered path is used only when the parent is an IMonitoringFilter with at
                // least one condition; CreateFilteredReplayFile then sets ReplayLogFileFullPath
                // itself, to the path the filter generator returns.
                if (monitoringFilter != null && monitoringFilter.FilterConditions.Count > 0)
                {
                    retVal = CreateFilteredReplayFile(logSourceCookie, logDestinationCookie);

                    if (retVal == false)
                    {
                        // The error text joins the first message of each cookie that is in the
                        // Error state and may be empty.
                        string errorMsg = string.Empty;
                        if (logSourceCookie.State == LogFileCookie.LogFileCookieStateEnum.Error && logSourceCookie.ErrorMessages.Count > 0)
                        {
                            errorMsg += logSourceCookie.ErrorMessages[0];
                        }

                        if (logDestinationCookie.State == LogFileCookie.LogFileCookieStateEnum.Error && logDestinationCookie.ErrorMessages.Count > 0)
                        {
                            errorMsg += logDestinationCookie.ErrorMessages[0];
                        }

                        BusNavigatorServiceProvider.GetService<IErrorMessageService>().
                            ShowError(Convert.ToInt32(CommonError.ReplayCreationError), DialogFormat.Static, Name, $"({errorMsg}).");
                    }
                    else
                    {
                        IsCanFdReplayFile = logDestinationCookie.HasCANFDFrames;
                    }
                }
                else
                {
                    // An inter-frame gap is added during conversion unless IsBelowCanFdController
                    // returns true.
                    bool didAddInterFrameGap = !this.IsBelowCanFdController();

                    // A .csv source converts only ActiveSection, .asc and .mf4 are converted
                    // whole; any other extension leaves retVal false and reports an error.
                    switch (fi.Extension.ToLower())
                    {
                        case FileExtCsv:
                            retVal = LogFileHelper.ConvertLogFileSectionToV10(logSourceCookie, logDestinationCookie, ActiveSection, didAddInterFrameGap);
                            break;
                        case FileExtAsc:
                        case FileExtMf4:
                            retVal = LogFileHelper.LogFileToV10(logSourceCookie, logDestinationCookie, didAddInterFrameGap);
                            break;
                    }
                    if (retVal)
                    {
                        ReplayLogFileFullPath = temp;
                        IsCanFdReplayFile = logDestinationCookie.HasCANFDFrames;
                    }
                    else
                    {
                        string errorMsg = string.Empty;
                        if (logSourceCookie.State == LogFileCookie.LogFileCookieStateEnum.Error && logSourceCookie.ErrorMessages.Count > 0)
                        {
                            errorMsg += logSourceCookie.ErrorMessages[0];
                        }

                        if (logDestinationCookie.State == LogFileCookie.LogFileCookieStateEnum.Error && logDestinationCookie.ErrorMessages.Count > 0)
                        {
                            errorMsg += logDestinationCookie.ErrorMessages[0];
                        }

                        BusNavigatorServiceProvider.GetService<IErrorMessageService>().Show(Convert.ToInt32(CommonError.ReplayCreationError), Severity.Error, DialogFormat.Static, Name, $"({errorMsg}).");
                    }
                }
            }
            catch (Exception)
            {
                retVal = false;
                if (AutomationFlag.IsAutomated)
                {
                    throw;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Maps each filter condition to a ReplayConfig and lets LogFileData write the filtered
        /// file for ActiveSection.
        /// </summary>
        private bool CreateFilteredReplayFile(LogFileCookie srcCookie, LogFileCookie destCookie)
        {
            bool retVal = true;
            try
            {
                IMonitoringFilter monitoringFilter = Parent as IMonitoringFilter;
                if (monitoringFilter != null)
                {
                    List<ReplayConfig> rapFilterList = new List<ReplayConfig>();

                    foreach (IFilterCondition filterCondition in monitoringFilter.FilterConditions)
                    {
                        // Every condition reads ControllerIDs[0] here, so an empty controller list
                        // throws and the method returns false through the catch.
                        ReplayConfig rapFilterConfig = new ReplayConfig()
                        {
                            ControllerMaxId = filterCondition.ControllerIDs[0],
                            ControllerMinId = filterCondition.ControllerIDs[0],
                            FrameDirection = filterCondition.Direction,
                            FilterBehavior = filterCondition.Behavior
                        };

                        switch (filterCondition.FilterType)
                        {
                            // A single frame becomes a FrameId entry with minimum and maximum both
                            // set to that ID, limited to the condition's first controller.
                            case FilterConditionType.Frame:
                                rapFilterConfig.FilterType = FilterConditionType.FrameId;
                                rapFilterConfig.FrameMaxId = filterCondition.FrameId;
                                rapFilterConfig.FrameMinId = filterCondition.FrameId;
                                rapFilterList.Add(rapFilterConfig);
                                break;
                            // A range covers every controller (int.MinValue to int.MaxValue) and
                            // the frame IDs from FrameMinId to FrameMaxId.
                            case FilterConditionType.Range:
                                rapFilterConfig.ControllerMinId = int.MinValue;
                                rapFilterConfig.ControllerMaxId = int.MaxValue;
                                rapFilterConfig.FilterType = FilterConditionType.FrameRange;
                                rapFilterConfig.FrameMaxId = filterCondition.FrameMaxId;
                                rapFilterConfig.FrameMinId = filterCondition.FrameMinId;
                                rapFilterList.Add(rapFilterConfig);
                                break;
                            // Controller-and-ID entries use FrameMaxId for both frame bounds,
                            // limited to the first controller.
                            case FilterConditionType.ControllerIdAndId:
                                rapFilterConfig.FilterType = FilterConditionType.ControllerIdAndId;
                                rapFilterConfig.ControllerMaxId = filterCondition.ControllerIDs[0];
                                rapFilterConfig.ControllerMinId = filterCondition.ControllerIDs[0];
                                rapFilterConfig.FrameMaxId = filterCondition.FrameMaxId;
                                rapFilterConfig.FrameMinId = filterCondition.FrameMaxId;
                                rapFilterConfig.FrameDirection = filterCondition.Direction;
                                rapFilterList.Add(rapFilterConfig);
                                break;
                        }
                    }
                    // Conditions of any other type are skipped; if none remain, the method returns
                    // true without changing ReplayLogFileFullPath.
                    if (rapFilterList.Count != 0)
                    {
                        LogFileData converter = new LogFileData();
                        string filteredFilePath;
                        if (converter.GenerateFilteredReplayFile(srcCookie, destCookie, rapFilterList, ActiveSection, out filteredFilePath))
                        {
                            ReplayLogFileFullPath = filteredFilePath;
                            retVal = true;
                        }
                        else
                        {
                            // On failure the replay path is cleared so no stale intermediate file
                            // is replayed.
                            ReplayLogFileFullPath = string.Empty;
                            retVal = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Requires an IBusConfigurationInternal ancestor; it raises the object model property
        /// change and then marks the configuration updated.
        /// </summary>
        private void NotifySettingChanged()
        {
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
            ConfigurationHelper.ConfigurationUpdated(this);
        }

        private void ActivateReplayInternal()
        {
            IOperationRequestService operationRequestService = BusNavigatorServiceProvider.GetService<IOperationRequestService>();
            // Activation goes ahead only when the operation request service grants Open for this
            // feature and bus type.
            bool operationRequestStatus = operationRequestService.RequestOperation(this, feature, ConfigurationHelper.ToBusType(ProtocolType), UserObjectOperation.Open);
            if (operationRequestStatus)
            {
                Cursor cursorBefore = Cursor.Current;
                // The wait cursor covers the possibly long file conversion and is restored in
                // finally even if activation throws.
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    NotifyReplayActiveState(true);
                }
                finally
                {
                    Cursor.Current = cursorBefore;
                }
            }
        }

        /// <summary>
        /// A running replay is stopped first; deactivation is reported only if the bus
        /// configuration accepted the stop and the running flag stayed false.
        /// </summary>
        private void DeactivateReplayInternal()
        {
            if (IsReplayRunning)
            {
                IsReplayRunning = false;
            }

            if (!IsReplayRunning)
            {
                NotifyReplayActiveState(false);
            }
        }

        private void NotifyReplayActiveState(bool stateToSet)
        {
            // The flag and event change only when every activation step succeeded, so a failed
            // activation leaves isActivated and listeners untouched.
            if (TellViaBaseReplayActivated(stateToSet))
            {
                isActivated = stateToSet;
                RaiseReplayActiveStateChangedEvent();
            }
        }
        /// <summary>
        /// Starting needs an operation permit, an online bus configuration and an activated replay;
        /// otherwise nothing changes and no event is raised.
        /// </summary>
        private void StartReplayInternal()
        {

            IOperationRequestService operationRequestService = BusNavigatorServiceProvider.GetService<IOperationRequestService>();
            bool checkStatus = operationRequestService.RequestOperation(this, feature, ConfigurationHelper.ToBusType(ProtocolType), UserObjectOperation.Open);
            if (checkStatus)
            {
                if (this.GetParent<IBusConfigurationInternal>().IsOnline && isActivated)
                {
                    // The flag is set before the bus configuration is told, so the monitor can be
                    // auto-started first; a refusal reverts the flag and
                    // StopMonitorIfStartReplayFailed undoes the auto-start.
                    isReplayRunning = true;
                    ChangeMonitoringStatusOfAllMonitors(true);
                    NotifyReplayRunState(true);
                    StopMonitorIfStartReplayFailed();
                }
            }
        }

        private void StopReplayInternal()
        {
            // The flag is cleared first; if the bus configuration refuses the stop,
            // NotifyReplayRunState restores true and the monitors are left as they are.
            isReplayRunning = false;
            NotifyReplayRunState(false);
            if (!isReplayRunning)
            {
                ChangeMonitoringStatusOfAllMonitors(false);
            }
        }

        /// <summary>
        /// Proceeds only when the caller has already set the flag to the requested state; on
        /// refusal the flag is set back to the opposite value.
        /// </summary>
        private void NotifyReplayRunState(bool stateToSet)
        {
            if (stateToSet == isReplayRunning)
            {
                if (TellViaBaseReplayRunning(stateToSet))
                {
                    RaiseReplayStateChangedEvent();
                    return;
                }
                isReplayRunning = !stateToSet;
            }
        }
        private void RaiseReplayActiveStateChangedEvent()
        {
            if (ReplayActiveStateChangedEvent != null)
            {
                ReplayActiveStateChangedEvent(this, new EventArgs());
            }
            // After the event handlers, the object model is told that this replay's properties
            // changed.
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
        }

        private void RaiseReplayStateChangedEvent()
        {
            if (ReplayStateChangedEvent != null)
            {
                ReplayStateChangedEvent(this, new EventArgs());
            }
            this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
        }

        private void RaiseReplayNameChange()
        {
            if (null != ReplayNameChange)
            {
                ReplayNameChange(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// If true, monitoring is started when the replay is started; monitoring started this way is stopped when the replay is stopped.
        /// </summary>
        public bool StartMonitoringOnReplay
        {
            get
            {
                return startMonitoringOnReplay;
            }
            set
            {
                if (startMonitoringOnReplay != value)
                {
                    startMonitoringOnReplay = value;
                    NotifySettingChanged();
                }
            }
        }

        /// <summary>
        /// Gets the path to replay in free raw message frame.
        /// </summary>
        public string StartPathFreeRawMessages
        {
            get
            {
                string retVal = string.Empty;

                // Returns the TrcPath of the parent controller's active matrix; empty when the
                // controller, matrix or VariableInfo is missing, and null when ReplayPrefix is
                // null.
                IController ctrl = this.GetParent<IController>();
                if (ctrl != null && ctrl.ActiveCommunicationMatrix != null && ctrl.ActiveCommunicationMatrix.VariableInfo != null)
                {
                    retVal = ctrl.ActiveCommunicationMatrix.VariableInfo.ReplayPrefix?.TrcPath;
                }
                return retVal;
            }
            set
            {
                // No user set this value. Need to keep for compatibility reason.
            }
        }

        /// <summary>
        /// Gets or sets the protocol type of the replay.
        /// </summary>
        public ProtocolType ProtocolType
        {
            get { return protocolType; }
            // Only marks the configuration updated; no object model event is raised and the file
            // strategy is kept.
            set
            {
                if (protocolType != value)
                {
                    protocolType = value;
                    ConfigurationHelper.ConfigurationUpdated(this);
                }
            }
        }

        public void ReplayStatusChanged(bool running)
        {
            throw new NotImplementedException("ReplayStatusChanged::obsolete method!");
        }

        public void Delete()
        {
            // Only removes this replay from the parent's Replays collection; activation and
            // running state are not changed here.
            IReplaySupport parent = Parent as IReplaySupport;
            if (parent != null)
            {
                parent.Replays.Remove(this);
            }
        }

        /// <summary>
        /// Acts on the first monitor that TryFindMonitor returns, and only when
        /// StartMonitoringOnReplay is set.
        /// </summary>
        private void ChangeMonitoringStatusOfAllMonitors(bool toStart)
        {
            try
            {
                IMonitor monitor;

                if (TryFindMonitor(out monitor))
                {
                    if (StartMonitoringOnReplay)
                    {
                        if (toStart)
                        {
                            // A monitor that was already running is not owned by this replay, so
                            // monitorAutoStarted stays false and stopping leaves it running.
                            if (monitor.IsMonitoring)
                            {
                                monitorAutoStarted = false;
                            }
                            else
                            {
                                monitor.IsMonitoring = true;
                                // Ownership is recorded only if the monitor reports monitoring
                                // after the switch.
                                monitorAutoStarted = monitor.IsMonitoring;
                            }
                        }
                        else
                        {
                            MonitorAutoStop(monitor);
                            monitorAutoStarted = false;
                        }
                    }
                }
                else
                {
                    // With no matching monitor the ownership flag is cleared; if
                    // StartMonitoringOnReplay is false the flag keeps its value.
                    monitorAutoStarted = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported to the error service as a stack trace message and not
                // rethrown, so the start or stop itself goes on.
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().SetStackTraceMessage(string.Format(Resources.AnExceptionOccurredWhileUpdatingTheMonitoringStatus, Environment.NewLine + ex.Message));
            }
        }

        private void MonitorAutoStop(IMonitor monitor)
        {
            // Stops monitoring only when it is on and this replay started it.
            if (monitor.IsMonitoring && monitorAutoStarted)
            {
                monitor.IsMonitoring = false;
            }
        }

        private bool TryFindMonitor(out IMonitor foundMonitor)
        {
            foundMonitor = null;
            // Returns the first monitor of the parent controller whose protocol equals the
            // replay's protocol.
            foreach (IMonitor monitor in this.GetParent<IController>()?.Monitors)
            {
                if (monitor.ProtocolType == ProtocolType)
                {
                    foundMonitor = monitor;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Steps of the activation change: the replay file, the previously active replay and the
        /// bus configuration's answer.
        /// </summary>
        private bool TellViaBaseReplayActivated(bool value)
        {
            bool retVal = true;
            if (value)
            {
                // Strategies that need no intermediate file replay the source path directly.
                if (replayFileStrategy.IsIntermediateFileNeeded)
                {
                    retVal = CreateReplayLogFile();
                }
                else
                {
                    ReplayLogFileFullPath = LogFileFullPath;
                    retVal = true;
                }

                if (retVal)
                {
                    // Runs only after the file step succeeded and deactivates whichever replay the
                    // controller reports as active.
                    StopRunningReplay(this);
                }
            }
            else
            {
                // Deactivation hands the current replay path to the strategy and cannot fail at
                // this step.
                replayFileStrategy.Deactivate(ReplayLogFileFullPath);
            }

            if (retVal)
            {
                IBusConfigurationInternal busConfigurationInternal = this.GetParent<IBusConfigurationInternal>();
                // A failed file step skips the bus configuration; otherwise its answer decides the
                // overall result.
                retVal &= busConfigurationInternal.OnReplayActiveStatusChanged(this, value);
            }
            return retVal;
        }

        private static void StopRunningReplay(IReplay replay)
        {
            var controller = replay.GetParent<IControllerInternal>();
            if (controller?.ActiveReplay != null)
            {
                controller.ActiveReplay.Active = false;
            }
        }

        private bool TellViaBaseReplayRunning(bool value)
        {
            // The bus configuration is reached through ConfigurationHelper and decides whether the
            // run state change is accepted.
            return (ConfigurationHelper.GetBusConfiguration(this) as IBusConfigurationInternal).OnReplayRunningStateChanged(this, value);
        }
        /// <summary>
        /// Starts the add filter wizard for replay filter.
        /// </summary>
        public void StartAddFilterWizard()
        {
            // The wizard reads the source log from LogFileFullPath, not the intermediate replay
            // file.
            LogFileData logFileData = new LogFileData { LogFilePath = LogFileFullPath };

            IController controller = this.GetParent<IController>();
            if (controller != null)
            {
                IOperationRequestService operationRequestService = BusNavigatorServiceProvider.GetService<IOperationRequestService>();
                bool checkStatus1 = operationRequestService.RequestOperation(this, Feature.MonitoringFilter, ConfigurationHelper.ToBusType(ProtocolType), UserObjectOperation.Add);
                // The replay Add request is made only if the filter Add request was granted,
                // because && stops early.
                bool checkStatus2 = checkStatus1 && operationRequestService.RequestOperation(this, feature, ConfigurationHelper.ToBusType(ProtocolType), UserObjectOperation.Add);

                if (checkStatus1 && checkStatus2)
                {
                    // Only ActiveSection of the log file is parsed for the dialog.
                    IEnumerable<ReplayData> replayDatas = logFileData.ParseLogFile(logFileData.LogFilePath, this.ActiveSection);

                    using (ReplayFilterSettingDialog dlg = new ReplayFilterSettingDialog(controller, this, replayDatas, logFileData.LogFilePath, out bool status))
                    {
                        // The dialog is shown only when its constructor reports success through
                        // status.
                        if (status)
                        {
                            dlg.ShowDialog();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Starts the edit wizard for editing replay.
        /// </summary>
        public void StartEditWizard()
        {
            // True when the parent is not IReplaysInternal or no other replay of it is active.
            bool isEverySingleCondition = true;

            if (Parent is IReplaysInternal replays)
            {
                isEverySingleCondition = !replays.IsAnyReplayActiveOtherThan(this);
            }

            IOperationRequestService operationRequestService = BusNavigatorServiceProvider.GetService<IOperationRequestService>();
            // The edit dialog always opens; the request result only decides whether it is told the
            // bus configuration is online.
            bool isEditAllowed = operationRequestService.RequestOperation(this, feature, ConfigurationHelper.ToBusType(ProtocolType), UserObjectOperation.Open, initial: true);

            IBusConfigurationInternal parent = this.GetParent<IBusConfigurationInternal>();
            bool isOnline = isEditAllowed && (parent != null && parent.IsOnline);
            using (ReplayConfigurationDialog dlg = new ReplayConfigurationDialog(this, isEverySingleCondition, isOnline, DialogMode.Edit))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Gets or sets the active section.
        /// </summary>
        public int ActiveSection
        {
            get { return activeSection; }
            set
            {
                // Only marks the configuration updated; the section is used for .csv conversion,
                // filtered file generation and the filter wizard.
                if (activeSection != value)
                {
                    activeSection = value;
                    ConfigurationHelper.ConfigurationUpdated(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the full path of the replay log file generated for the replay.
        /// </summary>
        public string ReplayLogFileFullPath
        {
            get
            {
                return replayLogFileFullPath;
            }
            set
            {
                // A value that differs only in letter case is not stored, so the earlier casing
                // stays.
                if (!replayLogFileFullPath.Equals(value, StringComparison.CurrentCultureIgnoreCase))
                {
                    replayLogFileFullPath = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets the UniqueObjectIdentifier.
        /// </summary>
        public string UniqueObjectIdentifier { get; set; }
        #endregion

        #endregion


        #region property
        /// <summary>
        /// Runtime state, changed only through activation and run logic; changes here are reported
        /// by events, not by NotifySettingChanged.
        /// </summary>
        private bool isReplayRunning;
        /// <summary>
        /// True only while the monitor was switched on by this replay's start, so that only such
        /// monitoring is switched off on stop.
        /// </summary>
        private bool monitorAutoStarted;
        private bool isActivated;

        private string name;
        private double duration;
        private int numberOfPasses;
        private bool startMonitoringOnReplay;
        private RepeatType repeatType;
        private ProtocolType protocolType;
        private int activeSection;
        /// <summary>
        /// LogFileFullPath is stored as directory and file name; the getter joins them with the
        /// directory separator.
        /// </summary>
        private string logFileFileName;
        private string logFileDirectoryName;
        /// <summary>
        /// The file actually replayed: the intermediate or filtered file, or the source file for
        /// same-file strategies.
        /// </summary>
        private string replayLogFileFullPath;
        private bool isCanFdReplayFile;
        private IReplayFileStrategy replayFileStrategy;

        /// <summary>
        /// Lowercase, so they match the lowercased extension in the conversion switch.
        /// </summary>
        private const string FileExtCsv = ".csv";
        private const string FileExtAsc = ".asc";
        private const string FileExtMf4 = ".mf4";

        #endregion
    }


    /// <summary>
    /// One filter entry for GenerateFilteredReplayFile: controller and frame ID ranges from minimum
    /// to maximum, a direction and a behavior; a single ID is given as equal minimum and maximum.
    /// </summary>
    public class ReplayConfig : ILogFileFilterCondition
    {
        public int ControllerMaxId { get; set; }
        public int ControllerMinId { get; set; }
        public int FrameMaxId { get; set; }
        public int FrameMinId { get; set; }
        public Direction FrameDirection { get; set; }
        public FilterConditionType FilterType { get; set; }
        public FilterConditionBehavior FilterBehavior { get; set; }
    }
}
