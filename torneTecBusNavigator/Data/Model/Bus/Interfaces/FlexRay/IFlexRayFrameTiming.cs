using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// Flex ray frame timing of the bus model.
    /// </summary>
    public interface IFlexRayFrameTiming : IBnNamedObject
    {
        /// <summary>
        /// Gets or sets the cycle repetition for frame timing.
        /// </summary>
        int CycleRepetition { get; set; }

        /// <summary>
        /// Gets or sets the slot ID of the FlexRay frame.
        /// </summary>
        int SlotId { get; set; }

        /// <summary>
        /// Gets or sets the unique ID of the FlexRay frame timing object.
        /// </summary>
        string ID { get; set; }

        /// <summary>
        /// Gets or sets the base cycle number for frame timing.
        /// </summary>
        int BaseCycle { get; set; }
    }
}
