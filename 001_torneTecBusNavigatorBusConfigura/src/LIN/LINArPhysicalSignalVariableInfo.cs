/*
 * Holds the variables linked to one physical signal of an AUTOSAR LIN message, one settable slot
 * per variable role.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.LIN
{
    public class LINArPhysicalSignalVariableInfo : BnObject, IPhysicalSignalVariableInfo
    {
        /// <summary>
        /// Only the parent is stored; all seven variable slots start null until assigned.
        /// </summary>
        public LINArPhysicalSignalVariableInfo(object parent) : base(parent)
        {}

        public IVariable Constant { get; set; }
        public IVariable Switch { get; set; }
        public IVariable DynamicValue { get; set; }
        public IVariable DynamicValueCountdown { get; set; }
        public IVariable CRC { get; set; }
        public IVariable GW { get; set; }
        public IVariable GWSw { get; set; }
    }
}
