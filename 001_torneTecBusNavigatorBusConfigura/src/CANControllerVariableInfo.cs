/*
 * Exposes a CAN controller's variation enable, variation write and monitoring enable variables,
 * built on demand from the controller settings given to the constructor. Each getter builds its
 * variable on first read and caches it in a field. A lookup that finds nothing leaves the field
 * null, so the lookup runs again on every later read until the data appears or a setter stores a
 * value. Setters replace the cached variable outright, and assigning null makes the next read
 * rebuild it from the settings.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides access to the generic CAN block variables.
    /// </summary>
    [ComVisible(true),
        ClassInterface(ClassInterfaceType.None)]
    public class CANControllerVariableInfo : BnObject, IControllerVariableInfo
    {
        /// <summary>
        /// The member names become the variable names, through ToString in GetVariationVarValue.
        /// </summary>
        private enum VariationVarname { VariationEnable, VariationWrite };
        private IVariable globalEnable;
        private IVariable monitoringEnable;
        private IVariable variationEnable;
        private IVariable variationWrite;
        /// <summary>
        /// Every lookup dereferences this without a null check, so it must not be null when a
        /// property is read.
        /// </summary>
        private DSRTICANMMControllerSettings controller;

        public CANControllerVariableInfo(DSRTICANMMControllerSettings controller, object parent) : base(parent)
        {
            this.controller = controller;
        }

        /// <summary>
        /// Takes the first generic monitor variable named exactly Enable (ordinal, case-sensitive)
        /// and copies its trace name and name. If the monitoring block, its generic part or such a
        /// variable is missing, the field is left unchanged.
        /// </summary>
        private void PopulateMonitoringEnable()
        {
            if (controller.CANMonitoring != null && controller.CANMonitoring.CANMonnitorGeneric != null)
            {
                foreach (CAMMonitorVariable camMonitorVariable in controller.CANMonitoring.CANMonnitorGeneric.MonitorVarData)
                {
                    if ("Enable" == camMonitorVariable.MonitorVarName)
                    {
                        monitoringEnable = new Variable(string.Empty, this);
                        monitoringEnable.TrcPath = camMonitorVariable.TraceName;
                        monitoringEnable.Name = camMonitorVariable.MonitorVarName;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// VariationEnable takes the variation block's TrcSW path and VariationWrite its Trc path,
        /// and the name is the enum member name, e.g. "VariationWrite". Returns null when the
        /// general infos or the variation block are absent. Nothing is cached here; the property
        /// getters store the result.
        /// </summary>
        private IVariable GetVariationVarValue(VariationVarname varName)
        {
            IVariable variationVarInfo = null;
            if (controller.GenInfos != null && controller.GenInfos.VariationBlk != null)
            {
                string variationPath = string.Empty;
                if (VariationVarname.VariationEnable == varName)
                    variationPath = controller.GenInfos.VariationBlk.TrcSW;
                else if (VariationVarname.VariationWrite == varName)
                    variationPath = controller.GenInfos.VariationBlk.Trc;

                variationVarInfo = new Variable(string.Empty, this);
                variationVarInfo.Name = varName.ToString();
                var path = variationPath;
                variationVarInfo.TrcPath = path;
            }
            return variationVarInfo;
        }

        IVariable IControllerVariableInfo.VariationEnable
        {
            get
            {
                if (null == variationEnable)
                {
                    variationEnable = GetVariationVarValue(VariationVarname.VariationEnable);
                }
                return variationEnable;
            }
            set
            {
                variationEnable = value;
            }
        }

        IVariable IControllerVariableInfo.VariationWrite
        {
            get
            {
                if (null == variationWrite)
                {
                    variationWrite = GetVariationVarValue(VariationVarname.VariationWrite);
                }
                return variationWrite;
            }
            set
            {
                variationWrite = value;
            }
        }

        IVariable IControllerVariableInfo.MonitoringEnable
        {
            get
            {
                if (null == monitoringEnable)
                {
                    PopulateMonitoringEnable();
                }
                return monitoringEnable;
            }
            set
            {
                monitoringEnable = value;
            }
        }
    }
}
