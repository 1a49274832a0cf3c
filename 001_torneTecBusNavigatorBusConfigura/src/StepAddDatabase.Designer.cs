using System;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  partial class StepAddDatabase
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel commonPanel;
    private System.Windows.Forms.Panel specificPanel;
    private System.Windows.Forms.Label lblUddbname;
    private System.Windows.Forms.TextBox txtUddbname;
    private System.Windows.Forms.Label lblErrorMsg;
    private System.Windows.Forms.ComboBox cmbxVariationIndex;
    private Label lblVariationIndex;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label lblPercent;
    private System.Windows.Forms.Label lblPercentage;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.ProgressBar progressBarParse;
    private Button btnImportDataBase;
    private Button btnSelectDBCFile;
    private System.Windows.Forms.TextBox txtDBCFile;
    private System.Windows.Forms.RadioButton rdbtnDBCFile;
    private System.Windows.Forms.TextBox txtXmlFile;
    private System.Windows.Forms.RadioButton rdbtnDataBase;
    private System.Windows.Forms.ToolTip dbcToolTip;
    private System.ComponentModel.BackgroundWorker BackgroundWorker;
    private ErrorProvider _errNotifier;
    private WizardStatus wizStatus;
    private TreeView treeViewAddDB;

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
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepAddDatabase));

      this.commonPanel = new Panel();
      this.treeViewAddDB = new TreeView();
      this.wizStatus = new WizardStatus();

      //SpecificPanel
      this.specificPanel = new Panel();
      this.lblUddbname = new Label();
      this.txtUddbname = new TextBox();
      this.lblErrorMsg = new Label();
      this.cmbxVariationIndex = new ComboBox();
      this.lblVariationIndex = new Label();
      this.panel3 = new Panel();
      this.lblPercent = new Label();
      this.lblPercentage = new Label();
      this.panel4 = new Panel();
      this.progressBarParse = new ProgressBar();
      this.btnImportDataBase = new Button();
      this.btnSelectDBCFile = new Button();
      this.txtDBCFile = new TextBox();
      this.rdbtnDBCFile = new RadioButton();
      this.txtXmlFile = new TextBox();
      this.rdbtnDataBase = new RadioButton();
      
      //Init
      this.dbcToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.BackgroundWorker = new System.ComponentModel.BackgroundWorker();
      this._errNotifier = new ErrorProvider(this.components);
      this.commonPanel.SuspendLayout();
      this.specificPanel.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._errNotifier)).BeginInit();
      
      this.SuspendLayout();
      this.commonPanel.Controls.Add(this.treeViewAddDB);
      this.commonPanel.Controls.Add(this.wizStatus);
      resources.ApplyResources(this.commonPanel, "commonPanel");
      this.commonPanel.Name = "commonPanel";
      resources.ApplyResources(this.treeViewAddDB, "treeViewAddDB");
      this.treeViewAddDB.Name = "treeViewAddDB";
      this.wizStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.wizStatus, "wizStatus");
      this.wizStatus.Name = "wizStatus";

      //specificpanel
      this.specificPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.specificPanel.Controls.Add(this.lblUddbname);
      this.specificPanel.Controls.Add(this.txtUddbname);
      this.specificPanel.Controls.Add(this.lblErrorMsg);
      this.specificPanel.Controls.Add(this.cmbxVariationIndex);
      this.specificPanel.Controls.Add(this.lblVariationIndex);
      this.specificPanel.Controls.Add(this.panel3);
      this.specificPanel.Controls.Add(this.panel4);
      this.specificPanel.Controls.Add(this.btnImportDataBase);
      this.specificPanel.Controls.Add(this.btnSelectDBCFile);
      this.specificPanel.Controls.Add(this.txtDBCFile);
      this.specificPanel.Controls.Add(this.rdbtnDBCFile);
      this.specificPanel.Controls.Add(this.txtXmlFile);
      this.specificPanel.Controls.Add(this.rdbtnDataBase);
      resources.ApplyResources(this.specificPanel, "specificPanel");
      this.specificPanel.Name = "specificPanel";

      //controls of specificPanel
      resources.ApplyResources(this.lblUddbname, "lblUddbname");
      this.lblUddbname.Name = "lblUddbname";
      resources.ApplyResources(this.txtUddbname, "txtUddbname");
      this.txtUddbname.Name = "txtUddbname";      
      resources.ApplyResources(this.lblErrorMsg, "lblErrorMsg");
      this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
      this.lblErrorMsg.Name = "lblErrorMsg";
      this.cmbxVariationIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbxVariationIndex.FormattingEnabled = true;
      resources.ApplyResources(this.cmbxVariationIndex, "cmbxVariationIndex");
      this.cmbxVariationIndex.Name = "cmbxVariationIndex";
      resources.ApplyResources(this.lblVariationIndex, "lblVariationIndex");
      this.lblVariationIndex.Name = "lblVariationIndex";
      this.panel3.Controls.Add(this.lblPercent);
      this.panel3.Controls.Add(this.lblPercentage);
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      resources.ApplyResources(this.lblPercent, "lblPercent");
      this.lblPercent.Name = "lblPercent";
      resources.ApplyResources(this.lblPercentage, "lblPercentage");
      this.lblPercentage.Name = "lblPercentage";
      this.panel4.Controls.Add(this.progressBarParse);
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Name = "panel4";
      resources.ApplyResources(this.progressBarParse, "progressBarParse");
      this.progressBarParse.Name = "progressBarParse";
      this.progressBarParse.Step = 1;
      resources.ApplyResources(this.btnImportDataBase, "btnImportDataBase");
      this.btnImportDataBase.Name = "btnImportDataBase";
      this.btnImportDataBase.UseVisualStyleBackColor = true;
      this.btnImportDataBase.Click += new System.EventHandler(this.OnbtnImportDataBaseClick);
      resources.ApplyResources(this.btnSelectDBCFile, "btnSelectDBCFile");
      this.btnSelectDBCFile.Name = "btnSelectDBCFile";
      this.btnSelectDBCFile.UseVisualStyleBackColor = true;
      this.btnSelectDBCFile.Click += new System.EventHandler(this.OnbtnSelectDBCFileClick);
      resources.ApplyResources(this.txtDBCFile, "txtDBCFile");
      this.txtDBCFile.Name = "txtDBCFile";
      resources.ApplyResources(this.rdbtnDBCFile, "rdbtnDBCFile");
      this.rdbtnDBCFile.Checked = true;
      this.rdbtnDBCFile.Name = "rdbtnDBCFile";
      this.rdbtnDBCFile.TabStop = true;
      this.rdbtnDBCFile.UseVisualStyleBackColor = true;
      this.rdbtnDBCFile.CheckedChanged += new System.EventHandler(this.OnRdbtnDBCFileCheckedChanged);
      resources.ApplyResources(this.txtXmlFile, "txtXmlFile");
      this.txtXmlFile.Name = "txtXmlFile";
      resources.ApplyResources(this.rdbtnDataBase, "rdbtnDataBase");
      this.rdbtnDataBase.Name = "rdbtnDataBase";
      this.rdbtnDataBase.TabStop = true;
      this.rdbtnDataBase.UseVisualStyleBackColor = true;
      this.rdbtnDataBase.CheckedChanged += new System.EventHandler(this.OnRdbtnDataBaseCheckedChanged);

      //_errNotifier
      this._errNotifier.ContainerControl = this;

      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.specificPanel);
      this.Controls.Add(this.commonPanel);
      this.Name = "StepAddDatabase";
      this.Load += new System.EventHandler(this.OnStepAddDatabaseLoad);
      this.ShowStep += new System.EventHandler(this.OnStepAddDatabaseShowStep);

      commonPanel.ResumeLayout(false);
      specificPanel.ResumeLayout(false);
      specificPanel.PerformLayout();
      panel3.ResumeLayout(false);
      panel3.PerformLayout();
      panel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._errNotifier)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
