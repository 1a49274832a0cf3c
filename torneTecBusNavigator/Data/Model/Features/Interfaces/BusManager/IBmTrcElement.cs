using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Trc element of the bus manager model.
    /// </summary>
    public interface IBmTrcElement : IBnObject
    {
        string Value { get; }

        string Semantic { get; }
    }
}
