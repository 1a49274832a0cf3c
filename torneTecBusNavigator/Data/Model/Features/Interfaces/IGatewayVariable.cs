using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Gateway variable of the bus model.
    /// </summary>
    public interface IGatewayVariable : IBnNamedObject
    {
        /// <summary>
        /// Explicit interface members, so ShortName and TRCPath are reachable only through an IGatewayVariable reference.
        /// </summary>
        string ShortName { get; set; }

        string TRCPath { get; set; }
    }
}
