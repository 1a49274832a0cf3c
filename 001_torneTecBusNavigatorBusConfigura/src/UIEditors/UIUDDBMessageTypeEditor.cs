using System;
using System.ComponentModel;
using System.Drawing.Design;
using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.UIEditors
{
    /// <summary>
    /// Edits a user database message in a property grid: the "..." button opens the UDDB wizard on the
    /// configure step of that message.
    /// </summary>
    public class UIUDDBMessageTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IBnMessage message = value as IBnMessage;
            if (null != message)
            {
                using (UDDBWizard wizard = new UDDBWizard(message))
                {
                    wizard.ShowDialog();
                }
            }
            return value;
        }
    }
}
