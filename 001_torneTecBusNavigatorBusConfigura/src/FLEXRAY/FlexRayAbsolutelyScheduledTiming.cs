/*
 * Holds the values of one absolutely scheduled FlexRay timing: base cycle, cycle repetition, slot,
 * identifier and a cycle counter, with no logic of its own.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Provides methods to retrieve information from absolutely scheduled timing.
    /// </summary>
    public class FlexRayAbsolutelyScheduledTiming : BnNamedObject, IFlexRayAbsolutelyScheduledTiming
    {
        /// <summary>
        /// Internal, so instances are created only inside this assembly; every value starts at its
        /// default until set.
        /// </summary>
        internal FlexRayAbsolutelyScheduledTiming(object parent, string name)
            : base(name, parent)
        {
        }

        public int BaseCycle { get; set; }
        public int CycleRepetition { get; set; }
        public int SlotId { get; set; }
        public string ID { get; set; }
        public short CycleCounter { get; set; }
    }
}
