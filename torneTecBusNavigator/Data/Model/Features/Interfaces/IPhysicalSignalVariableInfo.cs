using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a physical signal.
    /// </summary>
    public interface IPhysicalSignalVariableInfo : IBnObject
    {
        IVariable Switch { get; set; }

        IVariable Constant { get; set; }
    }
}
