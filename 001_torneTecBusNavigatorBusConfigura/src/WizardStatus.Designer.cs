namespace torneTec.BusNavigator.BusConfigurationDocument
{
    partial class WizardStatus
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardStatus));
            this.lblConfigureMessage = new System.Windows.Forms.Label();
            this.lblSelectMessages = new System.Windows.Forms.Label();
            this.lblAddDatabase = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblConfigureMessage
            // 
            resources.ApplyResources(this.lblConfigureMessage, "lblConfigureMessage");
            this.lblConfigureMessage.Name = "lblConfigureMessage";
            // 
            // lblSelectMessages
            // 
            resources.ApplyResources(this.lblSelectMessages, "lblSelectMessages");
            this.lblSelectMessages.Name = "lblSelectMessages";
            // 
            // lblAddDatabase
            // 
            resources.ApplyResources(this.lblAddDatabase, "lblAddDatabase");
            this.lblAddDatabase.Name = "lblAddDatabase";
            // 
            // WizardStatus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblConfigureMessage);
            this.Controls.Add(this.lblSelectMessages);
            this.Controls.Add(this.lblAddDatabase);
            this.Name = "WizardStatus";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblConfigureMessage;
        private System.Windows.Forms.Label lblSelectMessages;
        private System.Windows.Forms.Label lblAddDatabase;
    }
}
