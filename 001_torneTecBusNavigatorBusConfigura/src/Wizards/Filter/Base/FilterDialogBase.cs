/*
 * Base for modal filter-settings dialogs: subclasses receive the object, its parent, the protocol
 * and the add flag through SetFilterObject, and ShowSettingsDialog reports success on OK or
 * whenever a subclass has set FilterShallBeCreated.
 */
#region PackageUsing
using System.Windows.Forms;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Internal;
#endregion

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Base
{
    internal abstract class FilterDialogBase : Form, IFilterSettingsDialog
    {
        public bool ShowSettingsDialog()
        {
            return ShowDialog() == DialogResult.OK || FilterShallBeCreated;
        }
        public abstract void SetFilterObject(IBnObject busNavigatorObject, IBnObject parentObject,
            ProtocolType protocolType, bool isAdd);

        protected FilterDialogBase()
        {
        }

        protected bool FilterShallBeCreated { get; set; }
    }
}
