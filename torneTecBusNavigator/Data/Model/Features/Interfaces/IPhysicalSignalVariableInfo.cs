using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a physical signal.
    /// </summary>
    public interface IPhysicalSignalVariableInfo : IBnObject
    {
        /// <summary>
        /// The variable (if any) used for switching manipulation on/off
        /// </summary>
        IVariable Switch { get; set; }

        /// <summary>
        /// The variable (if any) used for defining the constant physical value of this signal
        /// </summary>
        IVariable Constant { get; set; }
    }
}
