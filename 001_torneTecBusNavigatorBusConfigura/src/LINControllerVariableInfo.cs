/*
 * Builds the three control variables of a LIN controller from its details. The variation enable
 * comes from the variation switch's Switch path, the variation write from its Variation path, and
 * the monitoring enable from the Monitoring section. Each stays null when its source section is
 * missing.
 */
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LINControllerVariableInfo : BnObject, IControllerVariableInfo
    {
        public LINControllerVariableInfo(object parent, BusSystemController linBusSystemController)
            : base(parent)
        {
            Init(linBusSystemController);
        }

        #region IControllerVariableInfo Members

        public IVariable VariationEnable { get; set; }

        public IVariable VariationWrite { get; set; }

        public IVariable MonitoringEnable { get; set; }

        #endregion IControllerVariableInfo Members

        /// <summary>
        /// Returns null unless the details, their VariationSwitch and its Switch all exist. The
        /// variable gets a fixed display name and an empty type.
        /// </summary>
        private IVariable GetVariationEnable(BusSystemController linBusSystemController)
        {
            IVariable variationEnable = null;
            if (linBusSystemController != null && linBusSystemController.VariationSwitch != null && linBusSystemController.VariationSwitch.Switch != null)
            {
                variationEnable = new Variable("Variation Enable", this);
                variationEnable.Name = "Variation Enable";
                variationEnable.Type = string.Empty;
                variationEnable.TrcPath = linBusSystemController.VariationSwitch.Switch.TrcFileHierarchy;
            }
            return variationEnable;
        }

        /// <summary>
        /// Same checks as for the variation enable, but applied to the Variation part of the
        /// switch.
        /// </summary>
        private IVariable GetVariationWrite(BusSystemController linBusSystemController)
        {
            IVariable variationWrite = null;
            if (linBusSystemController != null && linBusSystemController.VariationSwitch != null && linBusSystemController.VariationSwitch.Variation != null)
            {
                variationWrite = new Variable("Variation Write", this);
                variationWrite.Name = "Variation Write";
                variationWrite.Type = string.Empty;
                variationWrite.TrcPath = linBusSystemController.VariationSwitch.Variation.TrcFileHierarchy;
            }
            return variationWrite;
        }

        private void Init(BusSystemController linBusSystemController)
        {
            VariationEnable = GetVariationEnable(linBusSystemController);

            VariationWrite = GetVariationWrite(linBusSystemController);

            // Init needs non-null details, because Monitoring is read directly here, unlike in the
            // null-tolerant getters above.
            if (linBusSystemController.Monitoring != null)
            {
                MonitoringEnable = new Variable(string.Empty, this);
                // The name is the last '/'-separated segment of the path: "Bus/Ctrl/Enable" gives
                // "Enable", and a path without '/' is used whole.
                string[] value = linBusSystemController.Monitoring.Enable.TrcFileHierarchy.Split('/');
                MonitoringEnable.Name = value[value.Length - 1];
                MonitoringEnable.TrcPath = linBusSystemController.Monitoring.Enable.TrcFileHierarchy;
            }
        }
    }
}
