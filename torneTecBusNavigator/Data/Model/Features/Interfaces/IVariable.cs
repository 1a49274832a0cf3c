using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// A real-time variable of the application, named by its TRC path.
    /// </summary>
    public interface IVariable : IBnNamedObject
    {
        string Type { get; set; }

        ICompuScale CompuScale { get; set; }

        string ShortName { get; set; }

        ICompuConst CompuConst { get; set; }

        bool Tunable { get; set; }

        string TrcPath { get; set; }
    }
}
