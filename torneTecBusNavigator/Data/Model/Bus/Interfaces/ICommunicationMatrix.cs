using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A communication matrix of a controller: network nodes and messages.
    /// </summary>
    public interface ICommunicationMatrix : IBnNamedObject
    {
        /// <summary>
        /// Gets or sets the network nodes.
        /// </summary>
        INetworkNodes NetworkNodes { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        int UniqueID { get; set; }

        /// <summary>
        /// Gets or sets the variable info.
        /// </summary>
        IMatrixVariableInfo VariableInfo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [global enable].
        /// </summary>
        bool GlobalEnable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [global enableTX].
        /// </summary>
        bool GlobalEnableTX { get; set; }

        /// <summary>
        /// Gets the last created.
        /// </summary>
        string LastCreated { get; }

        int VariationValue { get; set; }

        IMessages BusMessages { get; set; }

        bool Active { get; set; }
    }
}
