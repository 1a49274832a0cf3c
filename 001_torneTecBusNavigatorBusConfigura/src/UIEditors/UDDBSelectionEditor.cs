using System;
using System.Windows.Forms;
using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.UIEditors
{
    /// <summary>
    /// Lists the messages of a user database with a check box each; checking a message configures it.
    /// The editor works on the live collection, so every check changes the messages themselves.
    /// </summary>
    public class UDDBSelectionEditor : UserControl
    {
        private CheckedListBox m_MessageList;
        private IBnMessages m_Source;

        public UDDBSelectionEditor()
        {
            m_MessageList = new CheckedListBox();
            m_MessageList.Dock = DockStyle.Fill;
            m_MessageList.CheckOnClick = true;
            m_MessageList.ItemCheck += new ItemCheckEventHandler(OnItemCheck);
            this.Controls.Add(m_MessageList);
        }

        /// <summary>
        /// The messages (IBnMessages) shown; each is listed by its text and checked if configured.
        /// </summary>
        public object Source
        {
            get
            {
                return m_Source;
            }
            set
            {
                m_Source = value as IBnMessages;
                m_MessageList.Items.Clear();
                if (null == m_Source)
                    return;
                foreach (IBnMessage message in m_Source)
                {
                    m_MessageList.Items.Add(message, message.Configured);
                }
            }
        }

        private void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            IBnMessage message = m_MessageList.Items[e.Index] as IBnMessage;
            if (null != message)
                message.Configured = (e.NewValue == CheckState.Checked);
        }
    }
}
