/*
 * Mediates between a logger settings dialog and its LoggerModel. The constructor hooks every view
 * event to a setter and fills the view's lists, then subscribes its own PropertyChanged so that
 * later edits mark the model modified. Each setter writes the model, usually only when the value
 * differs, and raises PropertyChanged; the handler then checks again whether bus-statistics export
 * must be turned off. The path and format setters call each other to keep the file extension and
 * the chosen format in step. On OK, IsModelValid checks the name, path, duration and a write
 * cookie, shows errors through the error service, and lets the view close only on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Extensions;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper.LogFiles;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;
using torneTec.Common.OsUtilities.FileSystem;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    public class LoggerPresenter
    {
        /// <summary>
        /// Supplies the formats, extensions and filters for the model's bus type. It is fixed at
        /// construction, so a later change to model.BusType does not change the formats offered.
        /// </summary>
        private readonly LogFileFormatHelper logFileFormatHelper;
        private readonly LoggerModel model;
        private readonly ILoggerView view;

        /// <summary>
        /// Order matters here. InitView runs while PropertyChanged has no subscriber, so the setter
        /// calls it makes raise nothing and leave Modified false. InitModel then subscribes, and
        /// DisplayModel shows the resulting state.
        /// </summary>
        public LoggerPresenter(ILoggerView loggerView, LoggerModel loggerModel)
        {
            logFileFormatHelper = new LogFileFormatHelper(loggerModel.BusType);
            model = loggerModel;
            view = loggerView;
            InitView();
            InitModel();
            view.DisplayModel(model);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Cancel()
        {
            view.CloseDialog(System.Windows.Forms.DialogResult.Cancel);
        }

        /// <summary>
        /// When the format supports a time axis choice, returns the Description attribute text of
        /// each TimeAxis value in Enum.GetValues order. Otherwise it returns one entry naming both
        /// axes joined by " and ", and the view receives it along with a false support flag.
        /// </summary>
        private IReadOnlyList<string> GetTimeAxisDataSource(string logfileExtension)
        {
            if (logFileFormatHelper.SupportsTimeAxisSelection(logfileExtension))
            {
                return Enum.GetValues(typeof(TimeAxis)).Cast<Enum>().Select(value => value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description).ToList().AsReadOnly();
            }

            return new List<string> { TimeAxis.AbsoluteTime.GetDescription() + " and " + TimeAxis.RelativeTime.GetDescription() }.AsReadOnly();
        }

        /// <summary>
        /// Clamps the parsed text into the duration range. A value above DurationMax gives
        /// DurationMax; a value below DurationMin, or text that does not parse (empty, letters),
        /// gives DurationMin. Parsing uses the current culture.
        /// </summary>
        private double GetValidatedDuration(string stringDuration)
        {
            double result;
            if (double.TryParse(stringDuration, out result))
            {
                if (result < UserDefaults.DurationMin)
                {
                    return UserDefaults.DurationMin;
                }

                if (result > UserDefaults.DurationMax)
                {
                    return UserDefaults.DurationMax;
                }

                return result;
            }

            return UserDefaults.DurationMin;
        }

        /// <summary>
        /// ARINC429 loggers are forced into overwrite mode by writing the model directly. This runs
        /// before PropertyChanged is subscribed, so it does not mark the model modified.
        /// </summary>
        private void InitModel()
        {
            if (model.BusType == BusType.ARINC429)
            {
                model.AppendEnabled = false;
                model.OverwriteEnabled = true;
            }

            DisableBusStatisticsExportIfNecessary();
            PropertyChanged += ModelOnPropertyChanged;
        }

        private void InitView()
        {
            view.LoggerNameChanged += SetLoggerName;
            view.LogfileFullPathChanged += SetLogfileFullPath;
            view.FileSelectionClicked += ShowFileSelection;
            view.TimeAxisChanged += SetTimeAxis;
            view.DurationChanged += SetDuration;
            view.ContinuousLoggingCheckedChanged += SetContinuousLogging;
            view.ActivateLoggingCheckedChanged += SetActivate;
            view.BusStatisticsCheckedChanged += SetBusStatistics;
            view.OverwriteCheckedChanged += SetOverwrite;
            view.AppendCheckedChanged += SetAppend;
            view.OkClicked += Ok;
            view.CancelClicked += Cancel;
            view.HelpClicked += ShowHelp;
            view.InitView(model.Name);
            SetTimeAxisDataSource();
            SetLogfileFormatsDataSource();
            // Runs the stored duration through the clamp and pushes the normalized text back to
            // the view.
            SetDuration(model.Duration.ToString(CultureInfo.InvariantCulture));
            // Subscribed only after the formats list is filled, so a selection event raised while
            // filling it does not reach SetLogfileFormat.
            view.LogfileFormatChanged += SetLogfileFormat;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, each showing its own
        /// error. They cover the trimmed name, then the file path, then the duration, which is
        /// clamped rather than rejected when logging is continuous, and finally a write cookie for
        /// the file.
        /// </summary>
        private bool IsModelValid()
        {
            var errorMessageParam = string.Empty;
            var validatedObj = model.UnderlyingNode;
            var isValid = NameValidator.IsValidName(model.Name.Trim(), validatedObj, out errorMessageParam);

            if (!isValid)
            {
                var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
                errorMessageService.ShowError(2058, DialogFormat.OkMenu, model.Name.Trim(), errorMessageParam);
            }

            if (isValid)
            {
                isValid = IsValidFilePath(model.LogFileFullPath);

                if (!isValid)
                {
                    ShowError(CommonError.LoggerFilePathNotValid);
                }
                else if (model.ContinuousLogging)
                {
                    // No further checks for duration needed if continuous logging.
                    model.Duration = Math.Max(UserDefaults.DurationMin, model.Duration);
                    model.Duration = Math.Min(UserDefaults.DurationMax, model.Duration);
                    OnPropertyChanged();
                }
                else if (model.Duration < UserDefaults.DurationMin || model.Duration > UserDefaults.DurationMax)
                {
                    ShowError(CommonError.InvalidLoggingDuration, model.Name);
                    isValid = false;
                }

                if (isValid)
                {
                    // set bus type for log file
                    LogFileBusType busType = LogFileBusType.CAN;
                    // Bus types not listed in this switch keep the CAN default.
                    switch (model.BusType)
                    {
                        case BusType.CAN:
                            busType = LogFileBusType.CAN;
                            break;
                        case BusType.ARINC429:
                            busType = LogFileBusType.ARINC429;
                            break;
                        case BusType.FlexRay:
                            busType = LogFileBusType.FlexRay;
                            break;
                        case BusType.LIN:
                            busType = LogFileBusType.LIN;
                            break;
                    }

                    // The cookie is created with the trimmed path and the append flag, and its
                    // LastError decides the outcome. Error values not mapped below leave errorId
                    // at 0, so they pass validation.
                    var writeCookie = LogFileHelper.CreateWriteCookie(model.LogFileFullPath.Trim(), model.AppendEnabled, busType,
                        null);

                    int errorId = 0;
                    var writeCookieError = writeCookie.LastError;
                    switch (writeCookieError)
                    {
                        case LogFileCookie.LogFileCookieErrorEnum.FolderNotFound:
                            errorId = (int)CommonError.FolderNotFound;
                            break;

                        // An existing file, a read-only file and denied access all report the same
                        // file-access error.
                        case LogFileCookie.LogFileCookieErrorEnum.FileExists:
                        case LogFileCookie.LogFileCookieErrorEnum.FileIsReadOnly:
                        case LogFileCookie.LogFileCookieErrorEnum.AccessToFileIsDenied:
                            errorId = (int)CommonError.FileAccessDenied;
                            break;
                    }

                    if (errorId > 0)
                    {
                        ShowError((CommonError)errorId, model.Name, model.LogFileFullPath);
                        isValid = false;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Returns true only if the folder exists, the file name is non-empty and has no invalid
        /// characters, and the extension is one the helper offers, compared case-insensitively. A
        /// path ending in "\run", for example, fails because its extension is empty. Any exception,
        /// such as FileInfo rejecting a malformed path, yields false.
        /// </summary>
        private bool IsValidFilePath(string logFileFullPath)
        {
            try
            {
                var logFileInfo = new FileInfo(logFileFullPath);

                var directoryName = logFileInfo.DirectoryName;
                var fileName = logFileInfo.Name;
                var fileExtension = logFileInfo.Extension;

                if (directoryName != null &&
                    Directory.Exists(directoryName) &&
                    !string.IsNullOrEmpty(fileName) &&
                    !PathUtility.GetInvalidFileNameChars().Any(fileName.Contains) &&
                    !string.IsNullOrEmpty(fileExtension) &&
                    logFileFormatHelper.GetExtensions().Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // Nothing to do
            }

            return false;
        }

        /// <summary>
        /// SetBusStatistics(false) inside the check raises this handler again, but the second pass
        /// finds the flag already false and raises nothing, so the recursion stops after one level.
        /// </summary>
        private void ModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            model.Modified = true;
            DisableBusStatisticsExportIfNecessary();
        }

        private void Ok()
        {
            if (IsModelValid())
            {
                view.CloseDialog(System.Windows.Forms.DialogResult.OK);
            }
        }

        /// <summary>
        /// Export is disabled for CSV, and for CanTrc with a relative time axis. In those cases the
        /// flag is forced off and the view is redrawn. Otherwise the view's option is enabled again
        /// and the flag is left as it is.
        /// </summary>
        private void DisableBusStatisticsExportIfNecessary()
        {
            var isCanTrc = model.LogfileExtension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.CanTrc].Extension, StringComparison.OrdinalIgnoreCase) && model.TimeAxis == TimeAxis.RelativeTime;
            var isCsv = model.LogfileExtension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.Csv].Extension, StringComparison.OrdinalIgnoreCase);
            var disableBusStatisticsExport = isCanTrc || isCsv;
            view.SetBusStatisticsEnabled(!disableBusStatisticsExport);

            if (disableBusStatisticsExport)
            {
                SetBusStatistics(false);
                view.DisplayModel(model);
            }
        }

        private void SetActivate(bool isChecked)
        {
            if (model.Activate != isChecked)
            {
                model.Activate = isChecked;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Append and overwrite are always kept as opposites, here and in SetOverwrite.
        /// </summary>
        private void SetAppend(bool isChecked)
        {
            if (model.AppendEnabled != isChecked)
            {
                model.AppendEnabled = isChecked;
                model.OverwriteEnabled = !isChecked;
                OnPropertyChanged();
            }
        }

        private void SetBusStatistics(bool isChecked)
        {
            if (model.ExportBusStatistics != isChecked)
            {
                model.ExportBusStatistics = isChecked;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The duration field is disabled while continuous logging is on.
        /// </summary>
        private void SetContinuousLogging(bool isChecked)
        {
            if (model.ContinuousLogging != isChecked)
            {
                model.ContinuousLogging = isChecked;
                OnPropertyChanged();
                view.SetDurationEnabled(!isChecked);
            }
        }

        /// <summary>
        /// Writes the value and raises a change even when nothing differs. It then echoes the
        /// clamped value back, so the field shows DurationMax after an over-range entry.
        /// </summary>
        private void SetDuration(string text)
        {
            model.Duration = GetValidatedDuration(text);
            OnPropertyChanged();
            view.SetDuration(model.Duration.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Acts only when the chosen index differs from the index of the current extension. The
        /// path then follows the format: a path with no extension gets the new one appended, and a
        /// path such as run.old has its extension replaced.
        /// </summary>
        private void SetLogfileFormat(int selectedIndex)
        {
            if (logFileFormatHelper.GetIndexByExtension(model.LogfileExtension) != selectedIndex)
            {
                var logFileTypeDescriptor = logFileFormatHelper.GetFormatByIndex(selectedIndex);
                var fileExtension = logFileTypeDescriptor.Extension;
                model.LogfileExtension = fileExtension;
                SetTimeAxisDataSource();

                if (string.IsNullOrEmpty(GetLogFileExtension(model.LogFileFullPath)))
                {
                    SetLogfileFullPath(model.LogFileFullPath + fileExtension);
                }
                else
                {
                    var updatedLogFileFullPath = ChangeLogFileExtension(model.LogFileFullPath, fileExtension);
                    SetLogfileFullPath(updatedLogFileFullPath);
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filling the formats list also applies the append/overwrite rule for the current
        /// extension.
        /// </summary>
        private void SetLogfileFormatsDataSource()
        {
            view.SetLogfileFormatsDataSource(logFileFormatHelper.GetFormatDescriptions(), model.LogfileExtension);
            SetAppendOrOverwriteEnabled();
        }

        /// <summary>
        /// For CanTrc, BlfCan and CSV, the model is forced into overwrite mode and the view's
        /// append/overwrite choice is disabled. Other formats enable the choice without changing
        /// the mode.
        /// </summary>
        private void SetAppendOrOverwriteEnabled()
        {
            var disableAppend = model.LogfileExtension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.CanTrc].Extension, StringComparison.OrdinalIgnoreCase) ||
                                model.LogfileExtension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.BlfCan].Extension, StringComparison.OrdinalIgnoreCase) ||
                                model.LogfileExtension.Equals(LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.Csv].Extension, StringComparison.OrdinalIgnoreCase);

            if (disableAppend)
            {
                SetOverwrite(true);
            }

            var enableAppend = !disableAppend;
            view.SetAppendOrOverwriteEnabled(enableAppend);
        }

        /// <summary>
        /// The comparison ignores case, so the same path typed in different casing changes nothing.
        /// A typed extension that the helper accepts and that differs from the current format
        /// switches the format. The new path is stored first, so when SetLogfileFormat rewrites it
        /// with the format's extension and calls back here, that call returns early if the rewrite
        /// matches the stored path ignoring case.
        /// </summary>
        private void SetLogfileFullPath(string fullPath)
        {
            var logFilePathChanged = model.LogFileFullPath.Equals(fullPath, StringComparison.OrdinalIgnoreCase) == false;

            if (logFilePathChanged)
            {
                model.LogFileFullPath = fullPath;
                var fileExtension = GetLogFileExtension(model.LogFileFullPath);

                if (!model.LogfileExtension.Equals(fileExtension, StringComparison.OrdinalIgnoreCase) && logFileFormatHelper.IsValidExtension(fileExtension))
                {
                    SetLogfileFormat(logFileFormatHelper.GetIndexByExtension(fileExtension));
                }

                OnPropertyChanged();
                SetAppendOrOverwriteEnabled();
                view.DisplayModel(model);
            }
        }

        private void SetLoggerName(string loggerName)
        {
            if (model.Name != loggerName)
            {
                model.Name = loggerName;
                OnPropertyChanged();
            }
        }

        private void SetOverwrite(bool isChecked)
        {
            if (model.OverwriteEnabled != isChecked)
            {
                model.OverwriteEnabled = isChecked;
                model.AppendEnabled = !isChecked;
                OnPropertyChanged();
            }
        }

        private void SetTimeAxis(TimeAxis timeAxis)
        {
            if (model.TimeAxis != timeAxis)
            {
                model.TimeAxis = timeAxis;
                OnPropertyChanged();
            }
        }

        private void SetTimeAxisDataSource()
        {
            view.SetTimeAxis(logFileFormatHelper.SupportsTimeAxisSelection(model.LogfileExtension),
                GetTimeAxisDataSource(model.LogfileExtension),
                (int)model.TimeAxis);
        }

        /// <summary>
        /// Opens the file dialog with the current format preselected; FilterIndex is 1-based, hence
        /// the +1 on the helper's index. The default extension is BlfCan for ARINC429 and CanTrc
        /// for every other bus. Cancel does nothing, and a failure to read the chosen name shows a
        /// generic error with the exception message.
        /// </summary>
        private void ShowFileSelection(string fileName)
        {
            string filters = logFileFormatHelper.GetFilters();
            int initialFilterIndex = logFileFormatHelper.GetIndexByExtension(model.LogfileExtension) + 1;
            var defaultExtension = model.BusType == BusType.ARINC429 ? LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.BlfCan].Extension : LogFileFormatHelper.SupportedLogFileTypesDictionary[LogFileExtension.CanTrc].Extension;
            var fileDialog = new LoggerFileDialog(fileName, filters, initialFilterIndex, defaultExtension);

            if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                if (fileDialog.TryGetFileName(out fileName, out var exceptionMessage))
                {
                    SetLogfileFullPath(fileName);
                }
                else
                {
                    ShowError(CommonError.OtherError, exceptionMessage);
                }
            }
        }

        /// <summary>
        /// Returns an empty string for a path with invalid characters, and SetLogfileFormat treats
        /// that like a path without an extension.
        /// </summary>
        private string GetLogFileExtension(string path)
        {
            try
            {
                return Path.GetExtension(path);
            }
            catch (ArgumentException)
            {
                // etc: path contains characters that are not valid
                return string.Empty;
            }
        }

        private string ChangeLogFileExtension(string path, string extension)
        {
            try
            {
                return Path.ChangeExtension(path, extension);
            }
            catch (ArgumentException)
            {
                // etc: path contains characters that are not valid
                return string.Empty;
            }
        }

        /// <summary>
        /// Passes the view's handle together with the logger dialog's help id.
        /// </summary>
        private void ShowHelp(int handle)
        {
            var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
            errorMessageService.ShowHelp(handle, Convert.ToInt32(CommonHelpID.BusConfigurationOverview_LoggerDialog));
        }

        private void ShowError(CommonError commonError, params string[] messageParameters)
        {
            var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
            errorMessageService.ShowError(Convert.ToInt32(commonError), DialogFormat.OkMenu, messageParameters);
        }

        /// <summary>
        /// Reports the calling setter's name through CallerMemberName. The handler added in
        /// InitModel ignores the name, so any change marks the model modified.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
