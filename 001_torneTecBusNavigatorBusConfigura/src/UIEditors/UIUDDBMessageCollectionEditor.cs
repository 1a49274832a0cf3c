using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument.UIEditors
{
    /// <summary>
    /// Edits the messages of a user database in a property grid: the "..." button opens the selection
    /// form on the collection itself, so the collection value stays the same object.
    /// </summary>
    public class UIUDDBMessageCollectionEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (UDDBSelectionEditorForm form = new UDDBSelectionEditorForm())
            {
                form.Source = value;
                form.ShowDialog();
            }
            return value;
        }
    }
}
