using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Represents a group of timing parameters used in FlexRay.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="IFlexRayFrameTiming" />
    public class FlexRayFrameTiming : BnNamedObject, IFlexRayFrameTiming
    {
        /// <summary>
        /// Both parameters are passed straight to the base, which takes them in the opposite order
        /// (name, parent). ID and the timing numbers keep their defaults until the importer assigns
        /// them.
        /// </summary>
        public FlexRayFrameTiming(object parent, string name) : base(name, parent)
        {
        }

        /// <summary>
        /// Gets or sets the unique ID of the FlexRay frame timing object.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Gets or sets the base cycle number for frame timing.
        /// </summary>
        public int BaseCycle { get; set; }
        /// <summary>
        /// Gets or sets the cycle repetition for frame timing.
        /// </summary>
        public int CycleRepetition { get; set; }
        /// <summary>
        /// Gets or sets the slot ID of the FlexRay frame.
        /// </summary>
        public int SlotId { get; set; }
    }
}
