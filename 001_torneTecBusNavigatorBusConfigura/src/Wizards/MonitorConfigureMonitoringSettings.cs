/*
 * Dialog for editing a monitor's capture settings: name, ring buffer mode and size, update rate,
 * and per-protocol options. The constructor stores the settings object, the Load handler sets the
 * title and calls LoadData to copy the settings into the controls, and OnbtnOkClick validates the
 * name and writes the controls back. The form and its parent IMonitor share one settings object,
 * which is changed only when OK succeeds. The mappings field holds an XCP name-resolution map
 * between LoadData, the import button and OK, so a map imported and then cancelled never reaches
 * the settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.WizardResources;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using System.IO;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    public partial class MonitorConfigureMonitoringSettings : Form
    {
        #region NonPublicFields
        /// <summary>
        /// Mode in which this dialog is opened.
        /// </summary>
        private readonly DialogMode dialogMode;

        /// <summary>
        /// The monitor configure settings.
        /// </summary>
        private readonly IHostMonitoringOptions monitorConfigSettings;

        /// <summary>
        /// The directory of the last imported mappings file.
        /// </summary>
        private string lastFilePath;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MonitorConfigureMonitoringSettings"/> class.
        /// </summary>
        /// <param name="monitorConfigSettings">The monitor configure settings.</param>
        /// <param name="dialogMode">Mode in which this dialog is opened.</param>
        public MonitorConfigureMonitoringSettings(IHostMonitoringOptions monitorConfigSettings, DialogMode dialogMode = DialogMode.Create)
        {
            this.dialogMode = dialogMode;
            // The null check runs before InitializeComponent, so a missing settings object fails
            // at construction and not later in the Load handler.
            this.monitorConfigSettings = monitorConfigSettings ?? throw new ArgumentNullException(nameof(monitorConfigSettings));
            InitializeComponent();
        }

        #endregion

        #region NonPublicMethods

        /// <summary>
        /// Method to set data in relevant controls that will be displayed on wizard.
        /// </summary>
        private void LoadData()
        {
            // The hard cast requires Parent to be an IMonitor; any other parent makes LoadData
            // throw here.
            var monitorConfig = (IMonitor)monitorConfigSettings.Parent;
            this.txtMonitorName.Text = monitorConfig.Name;

            if (monitorConfigSettings.RingBufferMode == RingBufferMode.Fixed)
                this.rdbtnFixedBufferMode.Checked = true;
            else this.rdbtnContinuousBufferMode.Checked = true;

            string ringBufferToolTipContent = string.Format(Resources.NumberOfRecordsWillBeClippedToRange, UserDefaults.RingBufferSizeValueRangeTip);
            // The bounds from UserDefaults replace the designer's 0 to 100 range and are set
            // before CurrentValue, so the stored size is applied against the final range.
            this.spinValue.Maximum = UserDefaults.RingBufferSizeValueMax;
            this.spinValue.Minimum = UserDefaults.RingBufferSizeValueMin;
            this.toolTipRingBufferSettings.SetToolTip(this.spinValue, ringBufferToolTipContent);
            this.spinValue.CurrentValue = monitorConfigSettings.RingBufferSize;

            // All optional groups start hidden, and the switch below reveals at most one of them
            // for the monitor's protocol.
            this.grpBoxJ1939Settings.Visible = false;
            this.cbUsePGNToResolveMessages.Visible = false;
            this.groupBoxNameResolution.Visible = false;

            switch (monitorConfig.ProtocolType)
            {
                case ProtocolType.CAN:
                case ProtocolType.J1939:
                    // On a bus manager or standalone CAN monitor the J1939 group stays hidden, and
                    // the form shrinks by that group's height so no empty gap is left.
                    if (monitorConfig.IsBusManagerOrCanStandalone())
                    {
                        this.Height -= grpBoxJ1939Settings.Height;
                    }
                    else
                    {
                        this.grpBoxJ1939Settings.Visible = true;
                        this.cbUsePGNToResolveMessages.Visible = true;
                        // The checkbox takes the stored flag only when it is shown; in the hidden
                        // case it keeps its designer state.
                        cbUsePGNToResolveMessages.Checked = monitorConfigSettings.UseJ1939PGNResolving;
                    }
                    break;

                    // XCP shows only the name-resolution group and does not shrink the form, since
                    // that group takes the space instead.
                    case ProtocolType.XCP:
                    this.groupBoxNameResolution.Visible = true;
                    this.btnNameResolution.Visible = true;
                    break;

                // Every other protocol hides all optional groups and shrinks the form by the J1939
                // group's height.
                default:
                    this.Height -= grpBoxJ1939Settings.Height;
                    break;

            }

            string updateRateToolTipContent = string.Format(Resources.TooltipUpdateRateClippedToRange, UserDefaults.UpdateRateValueRangeTip);
            this.toolTipUpdateRateSettings.SetToolTip(this.SpinControlUpdateRate, updateRateToolTipContent);
            this.SpinControlUpdateRate.CurrentValue = monitorConfigSettings.UpdateRate;

            // The settings map may be null; the count below shows 0 in that case, and OK writes
            // this same reference back unless a new file is imported.
            mappings = monitorConfigSettings.NameResolutionMap;
            string mappingsCount = string.Format(Resources.ActiveNameResolutionMappingsCount,
                    mappings?.Count ?? 0);
            this.labelMappingsCount.Text = mappingsCount;
        }

        /// <summary>
        /// The monitor configure monitoring settings load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void MonitorConfigureMonitoringSettingsLoad(object sender, EventArgs e)
        {
            // The title is set only when Parent is an IMonitor, but LoadData then casts Parent
            // without that check.
            if (monitorConfigSettings.Parent is IMonitor monitorConfig)
            {
                this.SetFormTitle("Monitor", monitorConfig.Name, dialogMode);
            }
            this.LoadData();
        }

        /// <summary>
        /// Handles the click event of ok button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnbtnOkClick(object sender, EventArgs e)
        {
            string errorMessage;
            // The name is trimmed before validation, and the same trimmed text is stored at the
            // end, so leading or trailing spaces are never saved.
            if (NameValidator.IsValidName(txtMonitorName.Text.Trim(), null, out errorMessage))
            {
                var monitorConfig = (IMonitor)monitorConfigSettings.Parent;
                // The cast truncates the spin value, so 150.0 becomes an update rate of 150.
                monitorConfigSettings.UpdateRate = (int)this.SpinControlUpdateRate.CurrentValue;
                monitorConfigSettings.RingBufferSize = this.spinValue.CurrentValue;
                // If neither radio button is checked, the previous ring buffer mode is kept.
                if (this.rdbtnFixedBufferMode.Checked)
                    monitorConfigSettings.RingBufferMode = RingBufferMode.Fixed;
                else if (this.rdbtnContinuousBufferMode.Checked)
                    monitorConfigSettings.RingBufferMode = RingBufferMode.Continuous;

                // This switch follows LoadData's: CAN and J1939 write the checkbox, XCP writes the
                // imported map, and any other protocol leaves both settings unchanged.
                switch (monitorConfig.ProtocolType)
                {
                case ProtocolType.CAN:
                case ProtocolType.J1939:
                    monitorConfigSettings.UseJ1939PGNResolving = cbUsePGNToResolveMessages.Checked;
                    break;
                case ProtocolType.XCP:
                    monitorConfigSettings.NameResolutionMap = mappings;
                    break;
                }
                monitorConfig.Name = txtMonitorName.Text.Trim();
                Close();
                // OK sets its result in code because btnOk has no DialogResult in the designer,
                // unlike btnCancel.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On an invalid name nothing is written; error 2058 shows the trimmed name and the
                // validator's message, and focus returns to the name box while the dialog stays
                // open.
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowError(2058, DialogFormat.OneButton, txtMonitorName.Text.Trim(), errorMessage);
                txtMonitorName.Focus();
            }
        }

        /// <summary>
        /// Handles the click event of help button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnHelpBtnClick(object sender, EventArgs e)
        {
            BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowHelp((int)this.Handle, Convert.ToInt32(CommonHelpID.CfgMonitor));
        }

        /// <summary>
        /// Starts empty, is replaced by the settings map in LoadData and by each successful import,
        /// and is written to the settings only on OK for XCP.
        /// </summary>
        private Dictionary<string, string> mappings = [];

        /// <summary>
        /// Load mappings from file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNameResolutionClick(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog 
            {
                CheckFileExists = true,
                Title = Resources.ImportMappingsTitle
            };
            // The folder of the last imported file is kept only for this dialog instance, so the
            // next import opens there.
            if (lastFilePath != null)
            {
                dlg.InitialDirectory = lastFilePath;
            }
            if (dlg.ShowDialog()==DialogResult.OK)
            {
                lastFilePath = Path.GetDirectoryName(dlg.FileName);
                INameResolutionProviderService parser = BusNavigatorServiceProvider.GetService<INameResolutionProviderService>();
                // If no parser service is registered, the current mappings are kept unchanged.
                if (parser != null)
                {
                    mappings = parser.GetMappings(dlg.FileName);
                    // The parser's warnings are joined with newlines into one message 2052, which
                    // also shows how many mappings were read despite them.
                    if (parser.Warnings.Any())
                    {
                        BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowInformation(2052, DialogFormat.OneButton,
                            parser.Warnings.Aggregate((a, b) => a + "\n" + b),
                            $"{mappings.Count}");
                    }
                    // The success entry 2051 is logged with the count and file path whether or not
                    // warnings were shown.
                    BusNavigatorServiceProvider.GetService<IErrorMessageService>().AddToLogFile(2051, Severity.Success, $"{mappings.Count}", dlg.FileName);
                }
            }
            // The label is refreshed even when the file dialog is cancelled, and then simply shows
            // the unchanged count.
            var mappingsCount = string.Format(Resources.ActiveNameResolutionMappingsCount,
                    mappings?.Count ?? 0);
            this.labelMappingsCount.Text = mappingsCount;
        }

        #endregion

        #region PublicMethods

        /// <summary>
        /// Overrides the WndProc method to modify the behavior
        /// </summary>
        /// <param name="m"> Message to be processed by default.</param>
        protected override void WndProc(ref Message m)
        {
            // The help window message is answered here with a zero result and the monitor help
            // topic, instead of being passed to the base form.
            if (m.Msg == (int)WindowMessageType.Help)
            {
                // Suppress the Action
                m.Result = IntPtr.Zero;
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().ShowHelp((int)this.Handle, Convert.ToInt32(CommonHelpID.CfgMonitor));
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        #endregion
    }
}
