namespace torneTec.BusNavigator.BusConfigurationDocument
{
    partial class StepConfigureMessage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepConfigureMessage));
            this.commonPanel = new System.Windows.Forms.Panel();
            this.treeViewConfigMsg = new System.Windows.Forms.TreeView();
            this.wizStatus = new WizardStatus();
            this.specificPanel = new System.Windows.Forms.Panel();
            this.tabMsgSigOptions = new System.Windows.Forms.TabControl();
            this.MessageOptionsTab = new System.Windows.Forms.TabPage();
            this.cmbxCheckSumAlgo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkbxCheckSum = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtbxCycleTime = new NumericTextBox();
            this.lblCycleTime = new System.Windows.Forms.Label();
            this.chkbxMessageEnable = new System.Windows.Forms.CheckBox();
            this.chkbxPeriodicalOn = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtbxMessageID = new NumericTextBox();
            this.cmbxMessageVariation = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtbxMessageDefault = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbxMessageLength = new System.Windows.Forms.ComboBox();
            this.lblMessageLength = new System.Windows.Forms.Label();
            this.SignalOptionsTab = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbRangeValueType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDefaultValueType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dGViewSignalDefault = new System.Windows.Forms.DataGridView();
            this.colmSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colmDefaultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._errNotifier = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.commonPanel.SuspendLayout();
            this.specificPanel.SuspendLayout();
            this.tabMsgSigOptions.SuspendLayout();
            this.MessageOptionsTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SignalOptionsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewSignalDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._errNotifier)).BeginInit();
            this.SuspendLayout();
            // 
            // commonPanel
            // 
            this.commonPanel.Controls.Add(this.treeViewConfigMsg);
            this.commonPanel.Controls.Add(this.wizStatus);
            resources.ApplyResources(this.commonPanel, "commonPanel");
            this.commonPanel.Name = "commonPanel";
            // 
            // treeViewConfigMsg
            // 
            resources.ApplyResources(this.treeViewConfigMsg, "treeViewConfigMsg");
            this.treeViewConfigMsg.Name = "treeViewConfigMsg";
            this.treeViewConfigMsg.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeMessageAfterSelect);
            this.treeViewConfigMsg.Leave += new System.EventHandler(this.OntreeViewConfigMsgLeave);
            this.treeViewConfigMsg.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeMessageBeforeSelect);
            // 
            // wizStatus
            // 
            this.wizStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.wizStatus, "wizStatus");
            this.wizStatus.Name = "wizStatus";
            // 
            // specificPanel
            // 
            this.specificPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.specificPanel.Controls.Add(this.tabMsgSigOptions);
            resources.ApplyResources(this.specificPanel, "specificPanel");
            this.specificPanel.Name = "specificPanel";
            // 
            // tabMsgSigOptions
            // 
            this.tabMsgSigOptions.Controls.Add(this.MessageOptionsTab);
            this.tabMsgSigOptions.Controls.Add(this.SignalOptionsTab);
            resources.ApplyResources(this.tabMsgSigOptions, "tabMsgSigOptions");
            this.tabMsgSigOptions.Name = "tabMsgSigOptions";
            this.tabMsgSigOptions.SelectedIndex = 0;
            this.tabMsgSigOptions.SelectedIndexChanged += new System.EventHandler(this.OntabMsgSigOptionsSelectedIndexChanged);
            // 
            // MessageOptionsTab
            // 
            this.MessageOptionsTab.Controls.Add(this.cmbxCheckSumAlgo);
            this.MessageOptionsTab.Controls.Add(this.label3);
            this.MessageOptionsTab.Controls.Add(this.chkbxCheckSum);
            this.MessageOptionsTab.Controls.Add(this.groupBox1);
            this.MessageOptionsTab.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.MessageOptionsTab, "MessageOptionsTab");
            this.MessageOptionsTab.Name = "MessageOptionsTab";
            this.MessageOptionsTab.UseVisualStyleBackColor = true;
            // 
            // cmbxCheckSumAlgo
            // 
            this.cmbxCheckSumAlgo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxCheckSumAlgo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbxCheckSumAlgo, "cmbxCheckSumAlgo");
            this.cmbxCheckSumAlgo.Name = "cmbxCheckSumAlgo";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // chkbxCheckSum
            // 
            resources.ApplyResources(this.chkbxCheckSum, "chkbxCheckSum");
            this.chkbxCheckSum.Name = "chkbxCheckSum";
            this.chkbxCheckSum.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtbxCycleTime);
            this.groupBox1.Controls.Add(this.lblCycleTime);
            this.groupBox1.Controls.Add(this.chkbxMessageEnable);
            this.groupBox1.Controls.Add(this.chkbxPeriodicalOn);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtbxCycleTime
            // 
            this.txtbxCycleTime.AllowDecimal = true;
            resources.ApplyResources(this.txtbxCycleTime, "txtbxCycleTime");
            this.txtbxCycleTime.Name = "txtbxCycleTime";
            this.toolTipInfo.SetToolTip(this.txtbxCycleTime, resources.GetString("txtbxCycleTime.ToolTip"));
            this.txtbxCycleTime.MouseHover += new System.EventHandler(this.OntxtbxCycleTimeMouseHover);
            // 
            // lblCycleTime
            // 
            resources.ApplyResources(this.lblCycleTime, "lblCycleTime");
            this.lblCycleTime.Name = "lblCycleTime";
            // 
            // chkbxMessageEnable
            // 
            resources.ApplyResources(this.chkbxMessageEnable, "chkbxMessageEnable");
            this.chkbxMessageEnable.Name = "chkbxMessageEnable";
            this.chkbxMessageEnable.UseVisualStyleBackColor = true;
            // 
            // chkbxPeriodicalOn
            // 
            resources.ApplyResources(this.chkbxPeriodicalOn, "chkbxPeriodicalOn");
            this.chkbxPeriodicalOn.Name = "chkbxPeriodicalOn";
            this.chkbxPeriodicalOn.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtbxMessageID);
            this.groupBox2.Controls.Add(this.cmbxMessageVariation);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtbxMessageDefault);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmbxMessageLength);
            this.groupBox2.Controls.Add(this.lblMessageLength);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtbxMessageID
            // 
            this.txtbxMessageID.AllowDecimal = false;
            resources.ApplyResources(this.txtbxMessageID, "txtbxMessageID");
            this.txtbxMessageID.Name = "txtbxMessageID";
            this.toolTipInfo.SetToolTip(this.txtbxMessageID, resources.GetString("txtbxMessageID.ToolTip"));
            this.txtbxMessageID.MouseHover += new System.EventHandler(this.OntxtbxMessageIDMouseHover);
            // 
            // cmbxMessageVariation
            // 
            this.cmbxMessageVariation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMessageVariation.FormattingEnabled = true;
            this.cmbxMessageVariation.Items.AddRange(new object[] {
            resources.GetString("cmbxMessageVariation.Items"),
            resources.GetString("cmbxMessageVariation.Items1"),
            resources.GetString("cmbxMessageVariation.Items2")});
            resources.ApplyResources(this.cmbxMessageVariation, "cmbxMessageVariation");
            this.cmbxMessageVariation.Name = "cmbxMessageVariation";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtbxMessageDefault
            // 
            resources.ApplyResources(this.txtbxMessageDefault, "txtbxMessageDefault");
            this.txtbxMessageDefault.Name = "txtbxMessageDefault";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbxMessageLength
            // 
            this.cmbxMessageLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMessageLength.FormattingEnabled = true;
            this.cmbxMessageLength.Items.AddRange(new object[] {
            resources.GetString("cmbxMessageLength.Items"),
            resources.GetString("cmbxMessageLength.Items1"),
            resources.GetString("cmbxMessageLength.Items2"),
            resources.GetString("cmbxMessageLength.Items3"),
            resources.GetString("cmbxMessageLength.Items4"),
            resources.GetString("cmbxMessageLength.Items5"),
            resources.GetString("cmbxMessageLength.Items6"),
            resources.GetString("cmbxMessageLength.Items7")});
            resources.ApplyResources(this.cmbxMessageLength, "cmbxMessageLength");
            this.cmbxMessageLength.Name = "cmbxMessageLength";
            // 
            // lblMessageLength
            // 
            resources.ApplyResources(this.lblMessageLength, "lblMessageLength");
            this.lblMessageLength.Name = "lblMessageLength";
            // 
            // SignalOptionsTab
            // 
            this.SignalOptionsTab.Controls.Add(this.label5);
            this.SignalOptionsTab.Controls.Add(this.cmbRangeValueType);
            this.SignalOptionsTab.Controls.Add(this.label6);
            this.SignalOptionsTab.Controls.Add(this.cmbDefaultValueType);
            this.SignalOptionsTab.Controls.Add(this.label10);
            this.SignalOptionsTab.Controls.Add(this.dGViewSignalDefault);
            resources.ApplyResources(this.SignalOptionsTab, "SignalOptionsTab");
            this.SignalOptionsTab.Name = "SignalOptionsTab";
            this.SignalOptionsTab.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cmbRangeValueType
            // 
            this.cmbRangeValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRangeValueType.FormattingEnabled = true;
            this.cmbRangeValueType.Items.AddRange(new object[] {
            resources.GetString("cmbRangeValueType.Items"),
            resources.GetString("cmbRangeValueType.Items1"),
            resources.GetString("cmbRangeValueType.Items2")});
            resources.ApplyResources(this.cmbRangeValueType, "cmbRangeValueType");
            this.cmbRangeValueType.Name = "cmbRangeValueType";
            this.cmbRangeValueType.SelectedIndexChanged += new System.EventHandler(this.OncmbRangeValueTypeSelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbDefaultValueType
            // 
            this.cmbDefaultValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultValueType.FormattingEnabled = true;
            this.cmbDefaultValueType.Items.AddRange(new object[] {
            resources.GetString("cmbDefaultValueType.Items"),
            resources.GetString("cmbDefaultValueType.Items1"),
            resources.GetString("cmbDefaultValueType.Items2")});
            resources.ApplyResources(this.cmbDefaultValueType, "cmbDefaultValueType");
            this.cmbDefaultValueType.Name = "cmbDefaultValueType";
            this.cmbDefaultValueType.SelectedIndexChanged += new System.EventHandler(this.OncmbDefaultValueTypeSelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // dGViewSignalDefault
            // 
            this.dGViewSignalDefault.AllowUserToAddRows = false;
            this.dGViewSignalDefault.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dGViewSignalDefault, "dGViewSignalDefault");
            this.dGViewSignalDefault.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dGViewSignalDefault.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGViewSignalDefault.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colmSignal,
            this.colmDefaultValue,
            this.colMin,
            this.colMax,
            this.ColError});
            this.dGViewSignalDefault.Name = "dGViewSignalDefault";
            this.dGViewSignalDefault.RowHeadersVisible = false;
            this.dGViewSignalDefault.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OndGViewSignalDefaultCellEndEdit);
            // 
            // colmSignal
            // 
            resources.ApplyResources(this.colmSignal, "colmSignal");
            this.colmSignal.Name = "colmSignal";
            this.colmSignal.ReadOnly = true;
            this.colmSignal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colmDefaultValue
            // 
            resources.ApplyResources(this.colmDefaultValue, "colmDefaultValue");
            this.colmDefaultValue.Name = "colmDefaultValue";
            this.colmDefaultValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMin
            // 
            resources.ApplyResources(this.colMin, "colMin");
            this.colMin.Name = "colMin";
            this.colMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMax
            // 
            resources.ApplyResources(this.colMax, "colMax");
            this.colMax.Name = "colMax";
            this.colMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColError
            // 
            resources.ApplyResources(this.ColError, "ColError");
            this.ColError.Name = "ColError";
            this.ColError.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _errNotifier
            // 
            this._errNotifier.ContainerControl = this;
            // 
            // StepConfigureMessage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.specificPanel);
            this.Controls.Add(this.commonPanel);
            this.Name = "StepConfigureMessage";
            this.Load += new System.EventHandler(this.OnStepConfigureMessageLoad);
            this.ShowStep += new System.EventHandler(this.OnStepConfigureMessageShowStep);
            this.commonPanel.ResumeLayout(false);
            this.specificPanel.ResumeLayout(false);
            this.tabMsgSigOptions.ResumeLayout(false);
            this.MessageOptionsTab.ResumeLayout(false);
            this.MessageOptionsTab.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.SignalOptionsTab.ResumeLayout(false);
            this.SignalOptionsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewSignalDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._errNotifier)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel commonPanel;
        private System.Windows.Forms.Panel specificPanel;
        private System.Windows.Forms.TabControl tabMsgSigOptions;
        private System.Windows.Forms.TabPage MessageOptionsTab;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCycleTime;
        private System.Windows.Forms.CheckBox chkbxMessageEnable;
        private System.Windows.Forms.CheckBox chkbxPeriodicalOn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbxMessageVariation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtbxMessageDefault;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbxMessageLength;
        private System.Windows.Forms.Label lblMessageLength;
        private System.Windows.Forms.TabPage SignalOptionsTab;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbRangeValueType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDefaultValueType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dGViewSignalDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn colmSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colmDefaultValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColError;
        private System.Windows.Forms.ErrorProvider _errNotifier;
        private WizardStatus wizStatus;
        private System.Windows.Forms.ComboBox cmbxCheckSumAlgo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkbxCheckSum;
        private System.Windows.Forms.TreeView treeViewConfigMsg;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private NumericTextBox txtbxCycleTime;
        private NumericTextBox txtbxMessageID;
    }
}
