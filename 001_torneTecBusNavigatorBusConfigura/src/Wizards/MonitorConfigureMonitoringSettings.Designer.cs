using System;
using System.Windows.Forms;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.CommonControls;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.WizardResources;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    partial class MonitorConfigureMonitoringSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">."True" if managed resources should be disposed; otherwise, False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorConfigureMonitoringSettings));
            this.grpBoxRingBufferSettings = new System.Windows.Forms.GroupBox();
            this.spinValue = new CustomSpinControl();
            this.SpinControlUpdateRate = new CustomSpinControl();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbtnContinuousBufferMode = new System.Windows.Forms.RadioButton();
            this.rdbtnFixedBufferMode = new System.Windows.Forms.RadioButton();
            this.groupBoxNameResolution = new System.Windows.Forms.GroupBox();
            this.btnNameResolution = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.toolTipRingBufferSettings = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipUpdateRateSettings = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipBtnNameResolution = new System.Windows.Forms.ToolTip(this.components);
            this.lblMonitorName = new System.Windows.Forms.Label();
            this.txtMonitorName = new System.Windows.Forms.TextBox();
            this.toolTipUsePgn = new System.Windows.Forms.ToolTip(this.components);
            this.cbUsePGNToResolveMessages = new System.Windows.Forms.CheckBox();
            this.grpBoxJ1939Settings = new System.Windows.Forms.GroupBox();
            this.groupBoxCaptureSettings = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMappingsCount = new System.Windows.Forms.Label();
            this.grpBoxRingBufferSettings.SuspendLayout();
            this.grpBoxJ1939Settings.SuspendLayout();
            this.groupBoxCaptureSettings.SuspendLayout();
            this.groupBoxNameResolution.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxRingBufferSettings
            // 
            this.grpBoxRingBufferSettings.Controls.Add(this.label2);
            this.grpBoxRingBufferSettings.Controls.Add(this.rdbtnContinuousBufferMode);
            this.grpBoxRingBufferSettings.Controls.Add(this.rdbtnFixedBufferMode);
            this.grpBoxRingBufferSettings.Controls.Add(this.spinValue);
            resources.ApplyResources(this.grpBoxRingBufferSettings, "grpBoxRingBufferSettings");
            this.grpBoxRingBufferSettings.Name = "grpBoxRingBufferSettings";
            this.grpBoxRingBufferSettings.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rdbtnContinuousBufferMode
            // 
            resources.ApplyResources(this.rdbtnContinuousBufferMode, "rdbtnContinuousBufferMode");
            this.rdbtnContinuousBufferMode.Name = "rdbtnContinuousBufferMode";
            this.rdbtnContinuousBufferMode.TabStop = true;
            this.rdbtnContinuousBufferMode.UseVisualStyleBackColor = true;
            // 
            // rdbtnFixedBufferMode
            // 
            resources.ApplyResources(this.rdbtnFixedBufferMode, "rdbtnFixedBufferMode");
            this.rdbtnFixedBufferMode.Name = "rdbtnFixedBufferMode";
            this.rdbtnFixedBufferMode.TabStop = true;
            this.rdbtnFixedBufferMode.UseVisualStyleBackColor = true;
            // 
            // spinValue
            // 
            this.spinValue.AllowDecimal = false;
            this.spinValue.CurrentValue = 10D;
            this.spinValue.DecimalPlaces = 0;
            this.spinValue.Increment = 100D;
            resources.ApplyResources(this.spinValue, "spinValue");
            this.spinValue.Maximum = 100D;
            this.spinValue.Minimum = 0D;
            this.spinValue.Name = "spinValue";
            // 
            // btnNameResolution
            // 
            resources.ApplyResources(this.btnNameResolution, "btnNameResolution");
            this.btnNameResolution.Name = "btnNameResolution";
            this.btnNameResolution.Click += new System.EventHandler(this.OnNameResolutionClick);
            this.toolTipBtnNameResolution.SetToolTip(this.btnNameResolution, resources.GetString("btnNameResolution.ToolTip"));
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.OnbtnOkClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.OnHelpBtnClick);
            // 
            // lblMonitorName
            // 
            resources.ApplyResources(this.lblMonitorName, "lblMonitorName");
            this.lblMonitorName.Name = "lblMonitorName";
            // 
            // txtMonitorName
            // 
            resources.ApplyResources(this.txtMonitorName, "txtMonitorName");
            this.txtMonitorName.Name = "txtMonitorName";
            // 
            // cbUsePGNToResolveMessages
            // 
            resources.ApplyResources(this.cbUsePGNToResolveMessages, "cbUsePGNToResolveMessages");
            this.cbUsePGNToResolveMessages.Name = "cbUsePGNToResolveMessages";
            this.toolTipUsePgn.SetToolTip(this.cbUsePGNToResolveMessages, resources.GetString("cbUsePGNToResolveMessages.ToolTip"));
            this.cbUsePGNToResolveMessages.UseVisualStyleBackColor = true;
            // 
            // grpBoxJ1939Settings
            // 
            this.grpBoxJ1939Settings.Controls.Add(this.cbUsePGNToResolveMessages);
            resources.ApplyResources(this.grpBoxJ1939Settings, "grpBoxJ1939Settings");
            this.grpBoxJ1939Settings.Name = "grpBoxJ1939Settings";
            this.grpBoxJ1939Settings.TabStop = false;
            // 
            // groupBoxNameResolution
            // 
            this.groupBoxNameResolution.Controls.Add(this.btnNameResolution);
            this.groupBoxNameResolution.Controls.Add(this.labelMappingsCount);
            resources.ApplyResources(this.groupBoxNameResolution, "groupBoxNameResolution");
            this.groupBoxNameResolution.Name = "groupBoxNameResolution";
            this.groupBoxNameResolution.TabStop = false;
            // 
            // groupBoxCaptureSettings
            // 
            this.groupBoxCaptureSettings.Controls.Add(this.label1);
            this.groupBoxCaptureSettings.Controls.Add(this.SpinControlUpdateRate);
            resources.ApplyResources(this.groupBoxCaptureSettings, "groupBoxCaptureSettings");
            this.groupBoxCaptureSettings.Name = "groupBoxCaptureSettings";
            this.groupBoxCaptureSettings.TabStop = false;
            // 
            // labelMappingsCount
            // 
            resources.ApplyResources(this.labelMappingsCount, "labelMappingsCount");
            this.labelMappingsCount.Name = "labelMappingsCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // SpinControlUpdateRate
            // 
            this.SpinControlUpdateRate.AllowDecimal = false;
            this.SpinControlUpdateRate.CurrentValue = UserDefaults.UpdateRateValueDefault;
            this.SpinControlUpdateRate.DecimalPlaces = 0;
            this.SpinControlUpdateRate.Increment = 50D;
            resources.ApplyResources(this.SpinControlUpdateRate, "SpinControlUpdateRate");
            this.SpinControlUpdateRate.Maximum = UserDefaults.UpdateRateValueMax;
            this.SpinControlUpdateRate.Minimum = UserDefaults.UpdateRateValueMin;
            this.SpinControlUpdateRate.Name = "SpinControlUpdateRate";
            // 
            // MonitorConfigureMonitoringSettings
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBoxCaptureSettings);
            this.Controls.Add(this.grpBoxJ1939Settings);
            this.Controls.Add(this.txtMonitorName);
            this.Controls.Add(this.lblMonitorName);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpBoxRingBufferSettings);
            this.Controls.Add(this.groupBoxNameResolution);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonitorConfigureMonitoringSettings";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MonitorConfigureMonitoringSettingsLoad);
            this.grpBoxRingBufferSettings.ResumeLayout(false);
            this.grpBoxRingBufferSettings.PerformLayout();
            this.grpBoxJ1939Settings.ResumeLayout(false);
            this.grpBoxJ1939Settings.PerformLayout();
            this.groupBoxCaptureSettings.ResumeLayout(false);
            this.groupBoxCaptureSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private GroupBox grpBoxRingBufferSettings;
        private CustomSpinControl spinValue;
        private RadioButton rdbtnContinuousBufferMode;
        private RadioButton rdbtnFixedBufferMode;
        private Button btnOk;
        private Button btnCancel;
        private Button btnHelp;
        private ToolTip toolTipRingBufferSettings;
        private ToolTip toolTipUpdateRateSettings;
        private Label lblMonitorName;
        private TextBox txtMonitorName;
        private Label label2;
        private ToolTip toolTipUsePgn;
        private ToolTip toolTipBtnNameResolution;
        private GroupBox grpBoxJ1939Settings;
        private CheckBox cbUsePGNToResolveMessages;
        private GroupBox groupBoxCaptureSettings;
        private Label label1;
        private Label labelMappingsCount;
        private CustomSpinControl SpinControlUpdateRate;
        private GroupBox groupBoxNameResolution;
        private Button btnNameResolution;
    }
}
