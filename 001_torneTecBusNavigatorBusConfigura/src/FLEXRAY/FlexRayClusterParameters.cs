using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Provides methods to retrieve information from Flexray Cluster Parameters.
    /// Because too many things to be taken care for FlexRay network creation. So for that user can take benefit of this class.
    /// </summary>
    public class FlexRayClusterParameters
    {
        /// <summary>
        /// Gets or sets the macro tick.
        /// </summary>
        public double MacroTick { get; set; }

        /// <summary>
        /// Gets or sets the static slot.
        /// </summary>
        public ushort StaticSlot { get; set; }

        /// <summary>
        /// Gets or sets the number of static slots.
        /// </summary>
        public ushort NumberOfStaticSlots { get; set; }

        /// <summary>
        /// Gets or sets the cycle.
        /// </summary>
        public ushort Cycle { get; set; }

        /// <summary>
        /// Gets or sets the length of the static payload.
        /// </summary>
        public byte PayloadLengthStatic { get; set; }

        /// <summary>
        /// True, if HIGH_LOW bit order, Otherwise false.(this is only applicable for Replays)
        /// </summary>
        public bool IsHighLowBitOrder { get; set; }

        /// <summary>
        /// Gets or sets the bit counting policy.
        /// </summary>
        public BitCountingPolicy BitCountingPolicy { get; set; }
    }
}
