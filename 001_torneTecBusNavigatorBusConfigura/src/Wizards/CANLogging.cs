/*
 * Acts as a passive view for a CAN logger's settings: it fills its controls from a LoggerModel or
 * from lists a caller hands in, and forwards each user edit as an event carrying the control's
 * current value, leaving all decisions to subscribers. The constructor only builds the controls
 * and stores the options. InitView applies them to the controls, and DisplayModel's clearing of
 * the activate box depends on the Enabled state InitView sets. SetTimeAxis and
 * SetLogfileFormatsDataSource detach their selection handler while rebinding, so a caller's list
 * swap raises no change event. Help is requested either by the Help button event or by the window
 * help message caught in WndProc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.CommonControls;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper.LogFiles;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Services.ErrorService;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    /// <summary>
    /// Property dialog for the CAN kind of a Logger element
    /// </summary>
    public sealed class CANLogging : Form, ILoggerView
    {
        /// <summary>
        /// Picks "Add" or "Edit" in the title built by InitView; Create unless the caller passes
        /// another mode.
        /// </summary>
        private readonly DialogMode mode;
        private readonly bool showBusStatisticOptions;
        private readonly bool enableActivateOption;
        /// <summary>
        /// Built from the bus type; turns a file extension into a position in cmbLogfileFormat for
        /// both DisplayModel and SetLogfileFormatsDataSource.
        /// </summary>
        private readonly LogFileFormatHelper logFileFormatHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="CANLogging"/> class.
        /// </summary>
        public CANLogging(BusType busType, bool showBusStatisticOptions, bool enableActivateOption, DialogMode dialogMode = DialogMode.Create)
        {
            // Creates and wires the controls; the options stored below reach them only when
            // InitView runs.
            InitializeComponent();
            mode = dialogMode;
            logFileFormatHelper = new LogFileFormatHelper(busType);
            this.showBusStatisticOptions = showBusStatisticOptions;
            this.enableActivateOption = enableActivateOption;
        }

        /// <summary>
        /// Each event is raised by one private control handler with that control's current value;
        /// the null-conditional invoke makes an unsubscribed event a no-op.
        /// </summary>
        public event Action<bool> ActivateLoggingCheckedChanged;
        public event Action<bool> AppendCheckedChanged;
        public event Action<bool> BusStatisticsCheckedChanged;
        public event Action CancelClicked;
        public event Action<bool> ContinuousLoggingCheckedChanged;
        public event Action<string> DurationChanged;
        /// <summary>
        /// Event handler for Help button clicked
        /// </summary>
        public event Action<int> HelpClicked;
        /// <summary>
        /// Carries the current log file text, so the receiver can start file selection from the
        /// path already entered.
        /// </summary>
        public event Action<string> FileSelectionClicked;
        /// <summary>
        /// Carries the selected position in cmbLogfileFormat, not an extension.
        /// </summary>
        public event Action<int> LogfileFormatChanged;
        public event Action<string> LogfileFullPathChanged;
        public event Action<string> LoggerNameChanged;
        public event Action OkClicked;
        public event Action<bool> OverwriteCheckedChanged;
        /// <summary>
        /// Carries the enum member whose Description matches the selected combo text.
        /// </summary>
        public event Action<TimeAxis> TimeAxisChanged;

        public void CloseDialog(DialogResult result)
        {
            // DialogResult is set before Close so a caller of ShowDialog receives this result.
            this.DialogResult = result;
            this.Close();
        }

        /// <summary>
        /// Displays the values from the <paramref name="model"/> on the <see cref="CANLogging"/> instance.
        /// </summary>
        /// <param name="model">The <see cref="LoggerModel"/> which holds the values which will be displayed.</param>
        public void DisplayModel(LoggerModel model)
        {
            // Continuous logging only disables the duration box here; a non-continuous model
            // leaves its Enabled state as it was.
            if (model.ContinuousLogging)
            {
                SetDurationEnabled(false);
            }

            // Setting Text and Checked raises the matching change events when the value differs,
            // so subscribers hear the model's own values echoed back.
            txtLoggerName.Text = model.Name;
            txtLogFileName.Text = model.LogFileFullPath;
            chkBoxActiveLogging.Checked = model.Activate;
            // Overrides the model's Activate flag with false when InitView has disabled the
            // option.
            if (!chkBoxActiveLogging.Enabled)
            {
                chkBoxActiveLogging.Checked = false;
            }

            continuousLoggingRadioButton.Checked = model.ContinuousLogging;
            chkBoxExportBusStatistics.Checked = model.ExportBusStatistics;

            // Treats the enum's integer value as the item position and falls back to the first
            // item when it is past the end, e.g. value 4 with 3 items selects item 0.
            int values = (int)model.TimeAxis;
            comboBoxTimeAxis.SelectedIndex = (values < comboBoxTimeAxis.Items.Count) ? values : 0;

            cmbLogfileFormat.SelectedIndex = logFileFormatHelper.GetIndexByExtension(model.LogfileExtension);

            // Both buttons share one parent, so checking one unchecks the other; if both flags are
            // true, Overwrite is set last and wins.
            rdbtnAppend.Checked = model.AppendEnabled;
            rdbtnOverwrite.Checked = model.OverwriteEnabled;
            // Invariant culture keeps a decimal point in the text whatever the user's regional
            // settings are.
            numUpDownDuration.Text = model.Duration.ToString(CultureInfo.InvariantCulture);
        }

        public void SetBusStatisticsEnabled(bool isEnabled) => chkBoxExportBusStatistics.Enabled = isEnabled;

        public void InitView(string loggerName)
        {
            // E.g. Edit mode and name "L1" give the title "Edit Logger: L1".
            this.SetFormTitle("Logger", loggerName, mode);
            chkBoxExportBusStatistics.Visible = showBusStatisticOptions;
            chkBoxActiveLogging.Enabled = enableActivateOption;
            // A disabled activate box never stays checked, even if it was checked before.
            if (!chkBoxActiveLogging.Enabled)
            {
                chkBoxActiveLogging.Checked = false;
            }
        }

        /// <summary>
        /// Sets the duration in the related user control.
        /// </summary>
        public void SetDuration(string duration) => numUpDownDuration.Text = duration;

        public void SetDurationEnabled(bool isEnabled) => numUpDownDuration.Enabled = isEnabled;

        public void SetTimeAxis(bool isEnabled, IReadOnlyList<string> dataSource, int selectedIndex)
        {
            comboBoxTimeAxis.Enabled = isEnabled;
            // Detached so that assigning the data source and index below does not raise
            // TimeAxisChanged; reattached once the selection is settled.
            comboBoxTimeAxis.SelectedIndexChanged -= TimeAxisOnSelectedIndexChanged;
            comboBoxTimeAxis.DataSource = dataSource;

            // An index at or past the list length falls back to 0, e.g. 2 entries and index 2
            // select entry 0.
            comboBoxTimeAxis.SelectedIndex = (dataSource.Count > selectedIndex) ? selectedIndex : 0;
            comboBoxTimeAxis.SelectedIndexChanged += TimeAxisOnSelectedIndexChanged;
        }

        public void SetAppendOrOverwriteEnabled(bool enableAppendOrOverwrite)
        {
            rdbtnAppend.Enabled = enableAppendOrOverwrite;
            rdbtnOverwrite.Enabled = enableAppendOrOverwrite;
        }

        public void SetLogfileFormatsDataSource(IReadOnlyList<string> logfileFormats, string logfileExtension)
        {
            // Same detach-rebind-reattach pattern as SetTimeAxis, so loading the formats raises no
            // LogfileFormatChanged.
            cmbLogfileFormat.SelectedIndexChanged -= LogfileFormatOnSelectedIndexChanged;
            cmbLogfileFormat.DataSource = logfileFormats;

            cmbLogfileFormat.SelectedIndex = logFileFormatHelper.GetIndexByExtension(logfileExtension);
            cmbLogfileFormat.SelectedIndexChanged += LogfileFormatOnSelectedIndexChanged;
        }

        /// <summary>
        /// EventHandler for CheckedChanged method of ActivateLogging CheckBox.
        /// Raises the ActivateLoggingCheckedChanged event.
        /// </summary>
        private void ActivateLoggingOnCheckedChanged(object sender, EventArgs e) => ActivateLoggingCheckedChanged?.Invoke(chkBoxActiveLogging.Checked);

        /// <summary>
        /// EventHandler for CheckedChanged method of ExportBusStatistics CheckBox.
        /// Raises the BusStatisticsCheckedChanged event.
        /// </summary>
        private void ExportBusStatisticsOnCheckedChanged(object sender, EventArgs e) => BusStatisticsCheckedChanged?.Invoke(chkBoxExportBusStatistics.Checked);

        /// <summary>
        /// EventHandler for SelectedIndexChanged method of TimeAxis ComboBox.
        /// Raises the TimeAxisChanged event.
        /// </summary>
        private void TimeAxisOnSelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            // The combo is bound to a string list, so the selected value is the displayed text
            // itself.
            var selectedValue = (string)comboBox.SelectedValue;

            TimeAxisChanged?.Invoke(GetTimeAxisFromStringValue(selectedValue));
        }

        /// <summary>
        /// Walks every TimeAxis member and compares its Description attribute with the text; the
        /// first match wins, and no match yields default(TimeAxis).
        /// </summary>
        private static TimeAxis GetTimeAxisFromStringValue(string selectedValue)
        {
            return Enum.GetValues(typeof(TimeAxis)).Cast<TimeAxis>().Where(
                value => ((System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(
                    value.GetType().GetField(value.ToString()),
                    typeof(System.ComponentModel.DescriptionAttribute))).Description == selectedValue)
                .Select(a => a).FirstOrDefault();
        }

        /// <summary>
        /// EventHandler for Validating method of Duration NumericTextBox.
        /// Raises the DurationChanged event.
        /// </summary>
        private void NumUpDownDurationOnValidating(object sender, CancelEventArgs cancelEventArgs) => DurationChanged?.Invoke(numUpDownDuration.Text);

        /// <summary>
        /// Event handler for Cancel button clicked
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e) => CancelClicked?.Invoke();

        /// <summary>
        /// Event handler for Ok button clicked
        /// </summary>
        private void OnOkClick(object sender, EventArgs e) => OkClicked?.Invoke();

        private void OnSelectLogfileClick(object sender, EventArgs e) => FileSelectionClicked?.Invoke(txtLogFileName.Text);

        /// <summary>
        /// EventHandler for CheckedChanged method of ContinuousLogging RadioButton.
        /// Raises the ContinuousLoggingCheckedChanged event.
        /// </summary>
        private void ContinuousLoggingOnCheckedChanged(object sender, EventArgs e) =>
            ContinuousLoggingCheckedChanged?.Invoke(continuousLoggingRadioButton.Checked);

        /// <summary>
        /// Event handler for Help button clicked
        /// </summary>
        private void OnHelpBtnClick(object sender, EventArgs e) => HelpClicked?.Invoke((int)Handle);

        /// <summary>
        /// EventHandler for CheckedChanged method of Append RadioButton.
        /// Raises the AppendCheckedChanged event.
        /// </summary>
        private void RdbtnAppendOnCheckedChanged(object sender, EventArgs e) => AppendCheckedChanged?.Invoke(rdbtnAppend.Checked);

        /// <summary>
        /// EventHandler for CheckedChanged method of Overwrite RadioButton.
        /// Raises the OverwriteCheckedChanged event.
        /// </summary>
        private void RdbtnOverwriteOnCheckedChanged(object sender, EventArgs e) => OverwriteCheckedChanged?.Invoke(rdbtnOverwrite.Checked);

        /// <summary>
        /// EventHandler to handle the change of a Logfile name.
        /// Raises the LogfileFullpathChanged event.
        /// </summary>
        private void LogfileNameOnTextChanged(object sender, EventArgs e) => LogfileFullPathChanged?.Invoke(txtLogFileName.Text);

        /// <summary>
        /// Event to notify that the Name of the logger has been changed.
        /// </summary>
        private void LoggerNameOnTextChanged(object sender, EventArgs e) => LoggerNameChanged?.Invoke(txtLoggerName.Text);

        /// <summary>
        /// Event handler for SelectedIndexChanged method of LogfileFormat ComboBox.
        /// Raises the <see cref="LogfileFormatChanged"/> event.
        /// </summary>
        private void LogfileFormatOnSelectedIndexChanged(object sender, EventArgs e) => LogfileFormatChanged?.Invoke(cmbLogfileFormat.SelectedIndex);

        #region Overrides

        /// <summary>
        /// Overridden WndProc method. <br/>
        /// Gets a Windows Message for calling the help dialog.
        /// </summary>
        /// <param name="m">a reference to the current message</param>
        protected override void WndProc(ref Message m)
        {
            // Every message except the help message goes to the base handler unchanged.
            if (m.Msg != (int)WindowMessageType.Help)
            {
                base.WndProc(ref m);

                return;
            }

            // The help message is answered here and not passed to the base handler.
            m.Result = IntPtr.Zero;

            // The service is resolved per request and shows the CAN properties help topic for this
            // window.
            var errorMessageService = BusNavigatorServiceProvider.GetService<IErrorMessageService>();
            errorMessageService.ShowHelp((int)Handle, Convert.ToInt32(CommonHelpID.CanProperties));
        }

        /// <summary>
        /// Overridden Dispose method
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a real dispose releases the designer container; finalizer calls skip it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private GroupBox outputGroup;
        private RadioButton rdbtnAppend;
        private RadioButton rdbtnOverwrite;
        private CheckBox chkBoxActiveLogging;
        private Button btnSave;
        private TextBox txtLogFileName;
        private Label lblLogFile;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        /// <summary>
        /// Accepts decimals; its value is read as text and reported through
        /// NumUpDownDurationOnValidating.
        /// </summary>
        private CommonControls.NumericTextBox numUpDownDuration;
        private Label lblLoggerName;
        private TextBox txtLoggerName;
        private ComboBox comboBoxTimeAxis;
        private Label labelTimeAxis;
        private CheckBox chkBoxExportBusStatistics;
        private GroupBox outputGroupBox;
        private ComboBox cmbLogfileFormat;
        private Label lblLogfileFormat;
        private GroupBox outputOptionsGroupBox;
        private GroupBox captureOptionsGroupBox;
        /// <summary>
        /// Shares tableLayoutPanel2 with durationRadioButton, so the two are mutually exclusive.
        /// </summary>
        private RadioButton continuousLoggingRadioButton;
        /// <summary>
        /// Has no handler of its own; choosing it shows up as ContinuousLoggingCheckedChanged with
        /// false.
        /// </summary>
        private RadioButton durationRadioButton;
        private TableLayoutPanel loggerDialogLayoutPanel;
        private TableLayoutPanel loggerNameLayoutPanel;
        private TableLayoutPanel buttonLayoutPanel;
        private TableLayoutPanel outputLayoutPanel;
        private TableLayoutPanel outputOptionsLayoutPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CANLogging));
            this.outputGroup = new System.Windows.Forms.GroupBox();
            this.rdbtnAppend = new System.Windows.Forms.RadioButton();
            this.rdbtnOverwrite = new System.Windows.Forms.RadioButton();
            this.chkBoxActiveLogging = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtLogFileName = new System.Windows.Forms.TextBox();
            this.lblLogFile = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblLoggerName = new System.Windows.Forms.Label();
            this.txtLoggerName = new System.Windows.Forms.TextBox();
            this.comboBoxTimeAxis = new System.Windows.Forms.ComboBox();
            this.labelTimeAxis = new System.Windows.Forms.Label();
            this.chkBoxExportBusStatistics = new System.Windows.Forms.CheckBox();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.outputLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cmbLogfileFormat = new System.Windows.Forms.ComboBox();
            this.lblLogfileFormat = new System.Windows.Forms.Label();
            this.outputOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.captureOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.numUpDownDuration = new torneTec.BusNavigator.BusConfigurationDocument.Wizards.CommonControls.NumericTextBox();
            this.continuousLoggingRadioButton = new System.Windows.Forms.RadioButton();
            this.durationRadioButton = new System.Windows.Forms.RadioButton();
            this.loggerDialogLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.loggerNameLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.outputOptionsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.outputGroupBox.SuspendLayout();
            this.outputLayoutPanel.SuspendLayout();
            this.outputOptionsGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.captureOptionsGroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.loggerDialogLayoutPanel.SuspendLayout();
            this.buttonLayoutPanel.SuspendLayout();
            this.loggerNameLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // outputGroup
            // 
            resources.ApplyResources(this.outputGroup, "outputGroup");
            this.outputGroup.Name = "outputGroup";
            this.outputGroup.TabStop = false;
            // 
            // rdbtnAppend
            // 
            resources.ApplyResources(this.rdbtnAppend, "rdbtnAppend");
            this.rdbtnAppend.Name = "rdbtnAppend";
            this.rdbtnAppend.UseVisualStyleBackColor = true;
            this.rdbtnAppend.CheckedChanged += new System.EventHandler(this.RdbtnAppendOnCheckedChanged);
            // 
            // rdbtnOverwrite
            // 
            resources.ApplyResources(this.rdbtnOverwrite, "rdbtnOverwrite");
            this.rdbtnOverwrite.Checked = true;
            this.rdbtnOverwrite.Name = "rdbtnOverwrite";
            this.rdbtnOverwrite.TabStop = true;
            this.rdbtnOverwrite.UseVisualStyleBackColor = true;
            this.rdbtnOverwrite.CheckedChanged += new System.EventHandler(this.RdbtnOverwriteOnCheckedChanged);
            // 
            // chkBoxActiveLogging
            // 
            resources.ApplyResources(this.chkBoxActiveLogging, "chkBoxActiveLogging");
            this.chkBoxActiveLogging.Name = "chkBoxActiveLogging";
            this.chkBoxActiveLogging.UseVisualStyleBackColor = true;
            this.chkBoxActiveLogging.CheckedChanged += new System.EventHandler(this.ActivateLoggingOnCheckedChanged);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.OnSelectLogfileClick);
            // 
            // txtLogFileName
            // 
            this.outputLayoutPanel.SetColumnSpan(this.txtLogFileName, 2);
            resources.ApplyResources(this.txtLogFileName, "txtLogFileName");
            this.txtLogFileName.Name = "txtLogFileName";
            this.txtLogFileName.TextChanged += new System.EventHandler(this.LogfileNameOnTextChanged);
            // 
            // lblLogFile
            // 
            resources.ApplyResources(this.lblLogFile, "lblLogFile");
            this.lblLogFile.Name = "lblLogFile";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnOkClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.OnHelpBtnClick);
            // 
            // lblLoggerName
            // 
            resources.ApplyResources(this.lblLoggerName, "lblLoggerName");
            this.lblLoggerName.Name = "lblLoggerName";
            // 
            // txtLoggerName
            // 
            resources.ApplyResources(this.txtLoggerName, "txtLoggerName");
            this.txtLoggerName.Name = "txtLoggerName";
            this.txtLoggerName.TextChanged += new System.EventHandler(this.LoggerNameOnTextChanged);
            // 
            // comboBoxTimeAxis
            // 
            resources.ApplyResources(this.comboBoxTimeAxis, "comboBoxTimeAxis");
            this.comboBoxTimeAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeAxis.FormattingEnabled = true;
            this.comboBoxTimeAxis.Name = "comboBoxTimeAxis";
            this.comboBoxTimeAxis.SelectedIndexChanged += new System.EventHandler(this.TimeAxisOnSelectedIndexChanged);
            // 
            // labelTimeAxis
            // 
            resources.ApplyResources(this.labelTimeAxis, "labelTimeAxis");
            this.labelTimeAxis.Name = "labelTimeAxis";
            // 
            // chkBoxExportBusStatistics
            // 
            resources.ApplyResources(this.chkBoxExportBusStatistics, "chkBoxExportBusStatistics");
            this.chkBoxExportBusStatistics.Name = "chkBoxExportBusStatistics";
            this.chkBoxExportBusStatistics.UseVisualStyleBackColor = true;
            this.chkBoxExportBusStatistics.CheckedChanged += new System.EventHandler(this.ExportBusStatisticsOnCheckedChanged);
            // 
            // outputGroupBox
            // 
            this.loggerDialogLayoutPanel.SetColumnSpan(this.outputGroupBox, 2);
            this.outputGroupBox.Controls.Add(this.outputLayoutPanel);
            resources.ApplyResources(this.outputGroupBox, "outputGroupBox");
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.TabStop = false;
            // 
            // outputLayoutPanel
            // 
            resources.ApplyResources(this.outputLayoutPanel, "outputLayoutPanel");
            this.outputLayoutPanel.Controls.Add(this.lblLogFile, 0, 0);
            this.outputLayoutPanel.Controls.Add(this.rdbtnAppend, 1, 3);
            this.outputLayoutPanel.Controls.Add(this.rdbtnOverwrite, 1, 2);
            this.outputLayoutPanel.Controls.Add(this.cmbLogfileFormat, 1, 1);
            this.outputLayoutPanel.Controls.Add(this.txtLogFileName, 1, 0);
            this.outputLayoutPanel.Controls.Add(this.lblLogfileFormat, 0, 1);
            this.outputLayoutPanel.Controls.Add(this.btnSave, 3, 0);
            this.outputLayoutPanel.Name = "outputLayoutPanel";
            // 
            // cmbLogfileFormat
            // 
            this.outputLayoutPanel.SetColumnSpan(this.cmbLogfileFormat, 3);
            resources.ApplyResources(this.cmbLogfileFormat, "cmbLogfileFormat");
            this.cmbLogfileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogfileFormat.FormattingEnabled = true;
            this.cmbLogfileFormat.Name = "cmbLogfileFormat";
            this.cmbLogfileFormat.SelectedIndexChanged += new System.EventHandler(this.LogfileFormatOnSelectedIndexChanged);
            // 
            // lblLogfileFormat
            // 
            resources.ApplyResources(this.lblLogfileFormat, "lblLogfileFormat");
            this.lblLogfileFormat.Name = "lblLogfileFormat";
            // 
            // outputOptionsGroupBox
            // 
            this.outputOptionsGroupBox.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.outputOptionsGroupBox, "outputOptionsGroupBox");
            this.outputOptionsGroupBox.Name = "outputOptionsGroupBox";
            this.outputOptionsGroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelTimeAxis, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkBoxExportBusStatistics, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxTimeAxis, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // captureOptionsGroupBox
            // 
            this.captureOptionsGroupBox.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.captureOptionsGroupBox, "captureOptionsGroupBox");
            this.captureOptionsGroupBox.Name = "captureOptionsGroupBox";
            this.captureOptionsGroupBox.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.numUpDownDuration, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.continuousLoggingRadioButton, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.durationRadioButton, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // numUpDownDuration
            // 
            this.numUpDownDuration.AllowDecimal = true;
            this.numUpDownDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numUpDownDuration.TabIndex = 3;
            this.numUpDownDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDownDuration.Name = "numUpDownDuration";
            this.numUpDownDuration.Validating += new System.ComponentModel.CancelEventHandler(this.NumUpDownDurationOnValidating);
            // 
            // continuousLoggingRadioButton
            // 
            resources.ApplyResources(this.continuousLoggingRadioButton, "continuousLoggingRadioButton");
            this.tableLayoutPanel2.SetColumnSpan(this.continuousLoggingRadioButton, 2);
            this.continuousLoggingRadioButton.Name = "continuousLoggingRadioButton";
            this.continuousLoggingRadioButton.TabStop = true;
            this.continuousLoggingRadioButton.UseVisualStyleBackColor = true;
            this.continuousLoggingRadioButton.CheckedChanged += new System.EventHandler(this.ContinuousLoggingOnCheckedChanged);
            // 
            // durationRadioButton
            // 
            resources.ApplyResources(this.durationRadioButton, "durationRadioButton");
            this.durationRadioButton.Checked = true;
            this.durationRadioButton.Name = "durationRadioButton";
            this.durationRadioButton.TabStop = true;
            this.durationRadioButton.UseVisualStyleBackColor = true;
            // 
            // loggerDialogLayoutPanel
            // 
            resources.ApplyResources(this.loggerDialogLayoutPanel, "loggerDialogLayoutPanel");
            this.loggerDialogLayoutPanel.Controls.Add(this.buttonLayoutPanel, 1, 5);
            this.loggerDialogLayoutPanel.Controls.Add(this.loggerNameLayoutPanel, 0, 0);
            this.loggerDialogLayoutPanel.Controls.Add(this.captureOptionsGroupBox, 1, 2);
            this.loggerDialogLayoutPanel.Controls.Add(this.outputGroupBox, 0, 1);
            this.loggerDialogLayoutPanel.Controls.Add(this.outputOptionsGroupBox, 0, 2);
            this.loggerDialogLayoutPanel.Controls.Add(this.chkBoxActiveLogging, 0, 3);
            this.loggerDialogLayoutPanel.Name = "loggerDialogLayoutPanel";
            // 
            // buttonLayoutPanel
            // 
            resources.ApplyResources(this.buttonLayoutPanel, "buttonLayoutPanel");
            this.buttonLayoutPanel.Controls.Add(this.btnOK, 0, 0);
            this.buttonLayoutPanel.Controls.Add(this.btnCancel, 1, 0);
            this.buttonLayoutPanel.Controls.Add(this.btnHelp, 2, 0);
            this.buttonLayoutPanel.Name = "buttonLayoutPanel";
            // 
            // loggerNameLayoutPanel
            // 
            resources.ApplyResources(this.loggerNameLayoutPanel, "loggerNameLayoutPanel");
            this.loggerDialogLayoutPanel.SetColumnSpan(this.loggerNameLayoutPanel, 2);
            this.loggerNameLayoutPanel.Controls.Add(this.lblLoggerName, 0, 0);
            this.loggerNameLayoutPanel.Controls.Add(this.txtLoggerName, 1, 0);
            this.loggerNameLayoutPanel.Name = "loggerNameLayoutPanel";
            // 
            // outputOptionsLayoutPanel
            // 
            resources.ApplyResources(this.outputOptionsLayoutPanel, "outputOptionsLayoutPanel");
            this.outputOptionsLayoutPanel.Name = "outputOptionsLayoutPanel";
            // 
            // CANLogging
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.loggerDialogLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CANLogging";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.outputGroupBox.ResumeLayout(false);
            this.outputLayoutPanel.ResumeLayout(false);
            this.outputLayoutPanel.PerformLayout();
            this.outputOptionsGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.captureOptionsGroupBox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.loggerDialogLayoutPanel.ResumeLayout(false);
            this.loggerDialogLayoutPanel.PerformLayout();
            this.buttonLayoutPanel.ResumeLayout(false);
            this.buttonLayoutPanel.PerformLayout();
            this.loggerNameLayoutPanel.ResumeLayout(false);
            this.loggerNameLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
