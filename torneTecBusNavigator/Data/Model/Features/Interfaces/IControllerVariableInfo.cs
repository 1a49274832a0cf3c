using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a controller.
    /// </summary>
    public interface IControllerVariableInfo : IBnObject
    {
        IVariable VariationEnable { get; set; }

        IVariable VariationWrite { get; set; }

        IVariable MonitoringEnable { get; set; }
    }
}
