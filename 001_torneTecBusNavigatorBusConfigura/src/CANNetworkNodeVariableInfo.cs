/*
 * Holds a CAN ECU's network-node variables, of which only the ECU enable is filled. The
 * constructor resolves it at once from the settings' En generic template, so later changes to the
 * settings are not picked up. ECUEnable stays null when the settings are null or lack that
 * template, and callers may also assign it directly.
 */
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANNetworkNodeVariableInfo : BnObject, INetworkNodeVariableInfo
    {
        public CANNetworkNodeVariableInfo(DSRTIECUSettings ecuSettings, object parent)
                        : base(parent)
        {
            Init(ecuSettings);
        }

        /// <summary>
        /// intialize
        /// </summary>
        private void Init(DSRTIECUSettings ecuSettings)
        {
            this.ECUEnable = PopulateEcuVarVariableInfo(ecuSettings);
        }

        #region INetworkNodeVariableInfo Members

        /// <see cref="INetworkNodeVariableInfo.ECUEnable"/>
        public IVariable ECUEnable
        {
            get;
            set;
        }
        #endregion

        #region Private Helpers
        /// <summary>
        /// Populate the ecu variable information.
        /// </summary>
        private IVariable PopulateEcuVarVariableInfo(DSRTIECUSettings ecuSettings)
        {
            IVariable variable = null;

            if (ecuSettings != null)
            {
                DSRTIGenericVariableTemplate ecuVar = ecuSettings.Generic[MessageVarNames.En.ToString()];
                if (ecuVar != null)
                {
                    // The variable is parented to this object, and TrcPath is set from
                    // FQVariableName only when TRCVarName is non-empty. Unlike the message-level
                    // helper, no Type is copied.
                    variable = new Variable(ecuVar.DisplayName, this);
                    if (!string.IsNullOrEmpty(ecuVar.TRCVarName))
                    {
                        variable.TrcPath = ecuVar.FQVariableName;
                    }
                    variable.Name = ecuVar.Name;
                }
            }
            return variable;
        }
        #endregion
    }
}
