using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Physical signal variable info of the bus model.
    /// </summary>
    public interface IPhysicalSignalVariableInfo : IBnObject
    {
        IVariable Switch { get; set; }

        IVariable Constant { get; set; }
    }
}
