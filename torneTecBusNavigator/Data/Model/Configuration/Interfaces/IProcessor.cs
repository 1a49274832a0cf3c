using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// A processor of the bus configuration, with its hardwares.
    /// </summary>
    public interface IProcessor : IBnNamedObject
    {
        IHardwares Hardwares { get; }

        string Name { get; set; }

        string PlatformName { get; set; }

        string ModelName { get; set; }

        int ServiceId { get; set; }
    }
}
