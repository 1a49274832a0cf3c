namespace WindowsFormsApplication1
{
  partial class frm_ReplayLogFileParser
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ReplayLogFileParser));
      this.statusbar_label = new System.Windows.Forms.ToolStripStatusLabel();
      this.txt_LogFilePath = new System.Windows.Forms.TextBox();
      this.lbl_LogFilePath = new System.Windows.Forms.Label();
      this.statusbar = new System.Windows.Forms.StatusStrip();
      this.btn_OpenFileDialog = new System.Windows.Forms.Button();
      this.btn_Exit = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.chk_OverwriteMAT = new System.Windows.Forms.CheckBox();
      this.txt_StepSize = new WindowsFormsApplication1.NumericTextBox();
      this.lbl_SampleStepSize = new System.Windows.Forms.Label();
      this.btn_Parse = new System.Windows.Forms.Button();
      this.statusbar.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // statusbar_label
      // 
      this.statusbar_label.Name = "statusbar_label";
      this.statusbar_label.Size = new System.Drawing.Size(0, 17);
      // 
      // txt_LogFilePath
      // 
      this.txt_LogFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txt_LogFilePath.Location = new System.Drawing.Point(97, 27);
      this.txt_LogFilePath.Name = "txt_LogFilePath";
      this.txt_LogFilePath.Size = new System.Drawing.Size(531, 20);
      this.txt_LogFilePath.TabIndex = 0;
      this.txt_LogFilePath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_LogFilePath_KeyPress);
      // 
      // lbl_LogFilePath
      // 
      this.lbl_LogFilePath.AutoSize = true;
      this.lbl_LogFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_LogFilePath.Location = new System.Drawing.Point(22, 30);
      this.lbl_LogFilePath.Name = "lbl_LogFilePath";
      this.lbl_LogFilePath.Size = new System.Drawing.Size(68, 13);
      this.lbl_LogFilePath.TabIndex = 0;
      this.lbl_LogFilePath.Text = "Log file path:";
      // 
      // statusbar
      // 
      this.statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusbar_label});
      this.statusbar.Location = new System.Drawing.Point(0, 191);
      this.statusbar.Name = "statusbar";
      this.statusbar.Size = new System.Drawing.Size(735, 22);
      this.statusbar.TabIndex = 6;
      this.statusbar.Text = "statusStrip1";
      // 
      // btn_OpenFileDialog
      // 
      this.btn_OpenFileDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_OpenFileDialog.Location = new System.Drawing.Point(634, 21);
      this.btn_OpenFileDialog.Name = "btn_OpenFileDialog";
      this.btn_OpenFileDialog.Size = new System.Drawing.Size(59, 31);
      this.btn_OpenFileDialog.TabIndex = 1;
      this.btn_OpenFileDialog.Text = "...";
      this.btn_OpenFileDialog.UseVisualStyleBackColor = true;
      this.btn_OpenFileDialog.Click += new System.EventHandler(this.btn_OpenFileDialog_Click);
      // 
      // btn_Exit
      // 
      this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_Exit.Location = new System.Drawing.Point(389, 129);
      this.btn_Exit.Name = "btn_Exit";
      this.btn_Exit.Size = new System.Drawing.Size(162, 40);
      this.btn_Exit.TabIndex = 4;
      this.btn_Exit.Text = "Exit";
      this.btn_Exit.UseVisualStyleBackColor = true;
      this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.chk_OverwriteMAT);
      this.groupBox1.Controls.Add(this.txt_StepSize);
      this.groupBox1.Controls.Add(this.btn_OpenFileDialog);
      this.groupBox1.Controls.Add(this.txt_LogFilePath);
      this.groupBox1.Controls.Add(this.lbl_LogFilePath);
      this.groupBox1.Controls.Add(this.lbl_SampleStepSize);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.Location = new System.Drawing.Point(13, 21);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(708, 92);
      this.groupBox1.TabIndex = 7;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Parsing Information";
      // 
      // chk_OverwriteMAT
      // 
      this.chk_OverwriteMAT.AutoSize = true;
      this.chk_OverwriteMAT.Checked = true;
      this.chk_OverwriteMAT.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chk_OverwriteMAT.Location = new System.Drawing.Point(380, 61);
      this.chk_OverwriteMAT.Name = "chk_OverwriteMAT";
      this.chk_OverwriteMAT.Size = new System.Drawing.Size(248, 17);
      this.chk_OverwriteMAT.TabIndex = 4;
      this.chk_OverwriteMAT.Text = "Confirm before overwriting any exising MAT file.";
      this.chk_OverwriteMAT.UseVisualStyleBackColor = true;
      this.chk_OverwriteMAT.Visible = false;
      // 
      // txt_StepSize
      // 
      this.txt_StepSize.AllowSpace = false;
      this.txt_StepSize.Location = new System.Drawing.Point(196, 59);
      this.txt_StepSize.Name = "txt_StepSize";
      this.txt_StepSize.Size = new System.Drawing.Size(128, 20);
      this.txt_StepSize.TabIndex = 2;
      // 
      // lbl_SampleStepSize
      // 
      this.lbl_SampleStepSize.AutoSize = true;
      this.lbl_SampleStepSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_SampleStepSize.Location = new System.Drawing.Point(22, 62);
      this.lbl_SampleStepSize.Name = "lbl_SampleStepSize";
      this.lbl_SampleStepSize.Size = new System.Drawing.Size(168, 13);
      this.lbl_SampleStepSize.TabIndex = 0;
      this.lbl_SampleStepSize.Text = "Model sample step size (seconds):";
      // 
      // btn_Parse
      // 
      this.btn_Parse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_Parse.Location = new System.Drawing.Point(163, 129);
      this.btn_Parse.Name = "btn_Parse";
      this.btn_Parse.Size = new System.Drawing.Size(162, 40);
      this.btn_Parse.TabIndex = 3;
      this.btn_Parse.Text = "Parse && Convert to MAT";
      this.btn_Parse.UseVisualStyleBackColor = true;
      this.btn_Parse.Click += new System.EventHandler(this.btn_Parse_Click);
      // 
      // frm_ReplayLogFileParser
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(735, 213);
      this.Controls.Add(this.statusbar);
      this.Controls.Add(this.btn_Exit);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btn_Parse);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "frm_ReplayLogFileParser";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Text = "Replay Log File Parser - Example Systems";
      this.Load += new System.EventHandler(this.frm_ReplayLogFileParser_Load);
      this.statusbar.ResumeLayout(false);
      this.statusbar.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    protected internal NumericTextBox txt_StepSize;
    protected internal System.Windows.Forms.ToolStripStatusLabel statusbar_label;
    protected internal System.Windows.Forms.TextBox txt_LogFilePath;
    private System.Windows.Forms.Label lbl_LogFilePath;
    private System.Windows.Forms.StatusStrip statusbar;
    protected internal System.Windows.Forms.Button btn_OpenFileDialog;
    protected internal System.Windows.Forms.Button btn_Exit;
    private System.Windows.Forms.GroupBox groupBox1;
    protected internal System.Windows.Forms.Label lbl_SampleStepSize;
    protected internal System.Windows.Forms.Button btn_Parse;
    private System.Windows.Forms.CheckBox chk_OverwriteMAT;
  }
}
