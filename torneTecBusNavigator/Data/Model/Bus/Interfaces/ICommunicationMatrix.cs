using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A communication matrix of a controller: network nodes and messages.
    /// </summary>
    public interface ICommunicationMatrix : IBnNamedObject
    {
        INetworkNodes NetworkNodes { get; set; }

        int UniqueID { get; set; }

        IMatrixVariableInfo VariableInfo { get; set; }

        bool GlobalEnable { get; set; }

        bool GlobalEnableTX { get; set; }

        string LastCreated { get; }

        int VariationValue { get; set; }

        IMessages BusMessages { get; set; }

        bool Active { get; set; }
    }
}
