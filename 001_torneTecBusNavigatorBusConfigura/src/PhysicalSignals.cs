using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Collection class for storing physical signals.
    /// </summary>
    public class PhysicalSignals : BnNamedCollection<IPhysicalSignal>, IPhysicalSignals
    {
        /// <summary>
        /// Ctor PhysicalSignals
        /// </summary>
        /// <param name="parent">Parent object</param>
        public PhysicalSignals(object parent) : base(parent)
        {
        }
    }
}
