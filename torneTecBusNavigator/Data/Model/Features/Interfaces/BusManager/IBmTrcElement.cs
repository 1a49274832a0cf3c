using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Bm trc element of the bus model.
    /// </summary>
    public interface IBmTrcElement : IBnObject
    {
        string Value { get; }

        string Semantic { get; }
    }
}
