using torneTec.BusNavigator.Business.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    /// <summary>
    /// Interface defining functionality that the Logger Wizard View needs to implement.
    /// </summary>
    public interface ILoggerView
    {
        /// <summary>
        /// Activate logging checked changed.
        /// </summary>
        event Action<bool> ActivateLoggingCheckedChanged;

        /// <summary>
        /// Append checked changed.
        /// </summary>
        event Action<bool> AppendCheckedChanged;

        /// <summary>
        /// Bus statistics checked changed.
        /// </summary>
        event Action<bool> BusStatisticsCheckedChanged;

        /// <summary>
        /// Cancel clicked.
        /// </summary>
        event Action CancelClicked;

        /// <summary>
        /// Continuous logging checked changed.
        /// </summary>
        event Action<bool> ContinuousLoggingCheckedChanged;

        /// <summary>
        /// Duration changed.
        /// </summary>
        event Action<string> DurationChanged;

        /// <summary>
        /// File selection clicked.
        /// </summary>
        event Action<string> FileSelectionClicked;

        /// <summary>
        /// Help clicked (int is hardcoded).
        /// </summary>
        event Action<int> HelpClicked;

        /// <summary>
        /// Logfile format changed (int is an index).
        /// </summary>
        event Action<int> LogfileFormatChanged;

        /// <summary>
        /// Logfile full path changed.
        /// </summary>
        event Action<string> LogfileFullPathChanged;

        /// <summary>
        /// Logger name changed.
        /// </summary>
        event Action<string> LoggerNameChanged;

        /// <summary>
        /// Ok clicked.
        /// </summary>
        event Action OkClicked;

        /// <summary>
        /// Overwrite checked changed.
        /// </summary>
        event Action<bool> OverwriteCheckedChanged;

        /// <summary>
        /// Time axis changed.
        /// </summary>
        event Action<TimeAxis> TimeAxisChanged;

        /// <summary>
        /// Closes the dialog.
        /// </summary>
        /// <param name="cancel">Dialog result.</param>
        void CloseDialog(DialogResult cancel);

        /// <summary>
        /// Takes the model data trancate and displays it on the view.
        /// </summary>
        /// <param name="model">Logger model containing all required data.</param>
        void DisplayModel(LoggerModel model);

        /// <summary>
        /// Initializes the view before it is shown.
        /// </summary>
        /// <param name="loggerName">Logger name.</param>
        void InitView(string loggerName);

        /// <summary>
        /// Sets the bus statistics to enabled (true) or to disabled (false).
        /// </summary>
        /// <param name="isEnabled">Indicates whether the bus statistics are enabled (true) or disabled (false).</param>
        void SetBusStatisticsEnabled(bool isEnabled);

        /// <summary>
        /// Sets the duration.
        /// </summary>
        /// <param name="getValidatedDuration">The validated duration.</param>
        void SetDuration(string getValidatedDuration);

        /// <summary>
        /// Sets the duration to enabled (true) or to disabled (false).
        /// </summary>
        /// <param name="isEnabled">Indicates whether the duration is enabled (true) or disabled (false).</param>
        void SetDurationEnabled(bool isEnabled);

        /// <summary>
        /// Updates the logfile format data source.
        /// </summary>
        /// <param name="logfileFormats">Names of the logfile formats stored as string.</param>
        /// <param name="logfileExtension">Log file extension.</param>
        void SetLogfileFormatsDataSource(IReadOnlyList<string> logfileFormats, string logfileExtension);

        /// <summary>
        /// Updates the time axis data source.
        /// </summary>
        /// <param name="isEnabled">Time axis enabled.</param>
        /// <param name="dataSource">A list of data indicating the types for time axis.</param>
        /// <param name="selectedIndex">Index from the data source which data should be shown first.</param>
        void SetTimeAxis(bool isEnabled, IReadOnlyList<string> dataSource, int selectedIndex);

        /// <summary>
        /// Sets the append/overwrite controls to enabled (true) ordisabled (false).
        /// </summary>
        /// <param name="enableAppendOrOverwrite">Indicates whether the append and the overwrite controls are enabled (true) or disabled (false).</param>
        void SetAppendOrOverwriteEnabled(bool enableAppendOrOverwrite);
    }
}

#pragma warning restore 1591
