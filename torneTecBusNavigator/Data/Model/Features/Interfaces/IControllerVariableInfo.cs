using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Controller variable info of the bus model.
    /// </summary>
    public interface IControllerVariableInfo : IBnObject
    {
        IVariable VariationEnable { get; set; }

        IVariable VariationWrite { get; set; }

        IVariable MonitoringEnable { get; set; }
    }
}
