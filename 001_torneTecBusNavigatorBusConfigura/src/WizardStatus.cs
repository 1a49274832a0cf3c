/*
 * Step indicator for the database wizard: SetStatus shows the current view's label in bold and the
 * others in regular, and renames the first label to Update Database or Add Database depending on
 * which flow is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public partial class WizardStatus : UserControl
    {
        private string m_UpdateDBString = "Update Database";
        private string m_AddDatabaseString = "Add Database";

        /// <summary>
        /// Both fonts are created once per control and shared by all three labels.
        /// </summary>
        private Font m_RegularFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        private Font m_BoldFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);

        public WizardStatus()
        {
            InitializeComponent();
        }

        public bool EnableBold
        {
            get
            {
                // Reports whether the first step is highlighted, by reading the font currently on
                // that label.
                return this.lblAddDatabase.Font.Bold;
            }
        }
        /// <summary>
        /// A view name matching none of the four cases leaves the labels as they are;
        /// ConfigureMessage and SelectMessage keep whatever text the first label last received.
        /// </summary>
        public void SetStatus(ViewNames viewname)
        {
            if (viewname == ViewNames.UpdateDatabase)
            {
                this.lblAddDatabase.Text = m_UpdateDBString;
                this.lblAddDatabase.Font = m_BoldFont;
                lblConfigureMessage.Font = m_RegularFont;
                lblSelectMessages.Font = m_RegularFont;
            }
            if (viewname == ViewNames.AddDatabase)
            {
                this.lblAddDatabase.Text = m_AddDatabaseString;
                this.lblAddDatabase.Font = m_BoldFont;
                lblConfigureMessage.Font = m_RegularFont;
                lblSelectMessages.Font = m_RegularFont;
            }

            if (viewname == ViewNames.ConfigureMessage)
            {
                lblAddDatabase.Font = m_RegularFont;
                lblConfigureMessage.Font = m_BoldFont;
                lblSelectMessages.Font = m_RegularFont;
            }

            if (viewname == ViewNames.SelectMessage)
            {
                lblAddDatabase.Font = m_RegularFont;
                lblConfigureMessage.Font = m_RegularFont;
                lblSelectMessages.Font = m_BoldFont;
            }
        }
    }
}
