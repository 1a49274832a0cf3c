/*
 * Shows a UDDBSelectionEditor that fills the form and passes Source straight through to it, so a
 * caller can set the value before showing the form and read it back afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument.UIEditors
{
    public class UDDBSelectionEditorForm : Form
    {
        private System.ComponentModel.IContainer components;
        private UDDBSelectionEditor edit;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			this.SuspendLayout();
            // 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
		}

        public UDDBSelectionEditorForm()
            : base()
        {
            InitializeComponent();
            // Created after InitializeComponent and docked to fill, so Source works from
            // construction on; as a child control it is disposed along with the form.
            edit = new UDDBSelectionEditor();
            this.Controls.Add(edit);
            edit.Dock = DockStyle.Fill;
        }

        public object Source
        {
            get
            {
                return edit.Source;
            }
            set
            {
                edit.Source = value;
            }
        }
    }
}
