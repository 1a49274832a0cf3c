using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway variable of the bus model.
    /// </summary>
    public interface IGatewayVariable : IBnNamedObject
    {
        string ShortName { get; set; }

        string TRCPath { get; set; }
    }
}
