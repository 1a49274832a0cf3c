using torneTec.BusNavigator.Wizard;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    partial class StepSelectMessage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel commonPanel;
        private System.Windows.Forms.Panel specificPanel;
        private System.Windows.Forms.Button btnSortAsc;
        private System.Windows.Forms.Label RightLabel;
        private System.Windows.Forms.Label LeftLabel;
        private System.Windows.Forms.ListBox LeftListBox;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ListBox RightListBox;
        private System.Windows.Forms.Button btnSortDsc;
        private System.Windows.Forms.GroupBox grpOperations;
        private System.Windows.Forms.RadioButton radioAll;
        private System.Windows.Forms.RadioButton radioNone;
        private System.Windows.Forms.RadioButton radioSelected;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ErrorProvider _errNotifier;
        private WizardStatus wizStatus;
        private System.Windows.Forms.TreeView treeViewSelectMsg;
        private System.Windows.Forms.ToolTip ListItemToolTip;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepSelectMessage));
            this.commonPanel = new System.Windows.Forms.Panel();
            this.treeViewSelectMsg = new System.Windows.Forms.TreeView();
            this.wizStatus = new WizardStatus();
            this.specificPanel = new System.Windows.Forms.Panel();
            this.btnSortAsc = new System.Windows.Forms.Button();
            this.RightLabel = new System.Windows.Forms.Label();
            this.LeftLabel = new System.Windows.Forms.Label();
            this.LeftListBox = new System.Windows.Forms.ListBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.RightListBox = new System.Windows.Forms.ListBox();
            this.btnSortDsc = new System.Windows.Forms.Button();
            this.grpOperations = new System.Windows.Forms.GroupBox();
            this.radioAll = new System.Windows.Forms.RadioButton();
            this.radioNone = new System.Windows.Forms.RadioButton();
            this.radioSelected = new System.Windows.Forms.RadioButton();
            this.btnAdd = new System.Windows.Forms.Button();
            this._errNotifier = new System.Windows.Forms.ErrorProvider(this.components);
            this.ListItemToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.commonPanel.SuspendLayout();
            this.specificPanel.SuspendLayout();
            this.grpOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._errNotifier)).BeginInit();
            this.SuspendLayout();
            // 
            // commonPanel
            // 
            this.commonPanel.Controls.Add(this.treeViewSelectMsg);
            this.commonPanel.Controls.Add(this.wizStatus);
            resources.ApplyResources(this.commonPanel, "commonPanel");
            this.commonPanel.Name = "commonPanel";
            // 
            // treeViewSelectMsg
            // 
            resources.ApplyResources(this.treeViewSelectMsg, "treeViewSelectMsg");
            this.treeViewSelectMsg.Name = "treeViewSelectMsg";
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
            this.specificPanel.Controls.Add(this.btnSortAsc);
            this.specificPanel.Controls.Add(this.RightLabel);
            this.specificPanel.Controls.Add(this.LeftLabel);
            this.specificPanel.Controls.Add(this.LeftListBox);
            this.specificPanel.Controls.Add(this.btnRemove);
            this.specificPanel.Controls.Add(this.RightListBox);
            this.specificPanel.Controls.Add(this.btnSortDsc);
            this.specificPanel.Controls.Add(this.grpOperations);
            this.specificPanel.Controls.Add(this.btnAdd);
            resources.ApplyResources(this.specificPanel, "specificPanel");
            this.specificPanel.Name = "specificPanel";
            // 
            // btnSortAsc
            // 
            this.btnSortAsc.Image = Properties.Resources.rtiappl_sorticon;
            resources.ApplyResources(this.btnSortAsc, "btnSortAsc");
            this.btnSortAsc.Name = "btnSortAsc";
            this.btnSortAsc.UseVisualStyleBackColor = true;
            this.btnSortAsc.Click += new System.EventHandler(this.OnBtnSortAscClick);
            // 
            // RightLabel
            // 
            resources.ApplyResources(this.RightLabel, "RightLabel");
            this.RightLabel.Name = "RightLabel";
            // 
            // LeftLabel
            // 
            resources.ApplyResources(this.LeftLabel, "LeftLabel");
            this.LeftLabel.Name = "LeftLabel";
            // 
            // LeftListBox
            // 
            this.LeftListBox.AllowDrop = true;
            this.LeftListBox.FormattingEnabled = true;
            resources.ApplyResources(this.LeftListBox, "LeftListBox");
            this.LeftListBox.Name = "LeftListBox";
            this.LeftListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LeftListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnLeftListBoxDragOver);
            this.LeftListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnLeftListBoxDragDrop);
            this.LeftListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLeftListBoxMouseDown);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = Properties.Resources.rtiappl_deleteicon;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.OnBtnRemoveClick);
            // 
            // RightListBox
            // 
            this.RightListBox.AllowDrop = true;
            this.RightListBox.FormattingEnabled = true;
            resources.ApplyResources(this.RightListBox, "RightListBox");
            this.RightListBox.Name = "RightListBox";
            this.RightListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.RightListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.OnRightListBoxDragOver);
            this.RightListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnRightListBoxDragDrop);
            this.RightListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnRightListBoxMouseDown);
            // 
            // btnSortDsc
            // 
            this.btnSortDsc.Image = Properties.Resources.rtiappl_sortdownicon;
            resources.ApplyResources(this.btnSortDsc, "btnSortDsc");
            this.btnSortDsc.Name = "btnSortDsc";
            this.btnSortDsc.UseVisualStyleBackColor = true;
            this.btnSortDsc.Click += new System.EventHandler(this.OnBtnSortDscClick);
            // 
            // grpOperations
            // 
            this.grpOperations.Controls.Add(this.radioAll);
            this.grpOperations.Controls.Add(this.radioNone);
            this.grpOperations.Controls.Add(this.radioSelected);
            resources.ApplyResources(this.grpOperations, "grpOperations");
            this.grpOperations.Name = "grpOperations";
            this.grpOperations.TabStop = false;
            // 
            // radioAll
            // 
            resources.ApplyResources(this.radioAll, "radioAll");
            this.radioAll.Name = "radioAll";
            this.radioAll.TabStop = true;
            this.radioAll.UseVisualStyleBackColor = true;
            this.radioAll.CheckedChanged += new System.EventHandler(this.OnRadioAllCheckedChanged);
            // 
            // radioNone
            // 
            resources.ApplyResources(this.radioNone, "radioNone");
            this.radioNone.Name = "radioNone";
            this.radioNone.TabStop = true;
            this.radioNone.UseVisualStyleBackColor = true;
            this.radioNone.CheckedChanged += new System.EventHandler(this.OnRadioNoneCheckedChanged);
            // 
            // radioSelected
            // 
            resources.ApplyResources(this.radioSelected, "radioSelected");
            this.radioSelected.Name = "radioSelected";
            this.radioSelected.TabStop = true;
            this.radioSelected.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Image = Properties.Resources.rtiappl_buttonrighticon;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.OnBtnAddClick);
            // 
            // _errNotifier
            // 
            this._errNotifier.ContainerControl = this;
            // 
            // StepSelectMessage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.specificPanel);
            this.Controls.Add(this.commonPanel);
            this.Name = "StepSelectMessage";
            this.Load += new System.EventHandler(this.OnStepSelectMessageLoad);
            this.ShowStep += new System.EventHandler(this.OnStepSelectMessageShowStep);
            this.commonPanel.ResumeLayout(false);
            this.specificPanel.ResumeLayout(false);
            this.specificPanel.PerformLayout();
            this.grpOperations.ResumeLayout(false);
            this.grpOperations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._errNotifier)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
