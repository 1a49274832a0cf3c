using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Collection class for storing physical signal value name pairs.
    /// </summary>
    public class PhysicalSignalValueNamePairs : BnCollection<IPhysicalSignalValueNamePair>, IPhysicalSignalValueNamePairs
    {
        /// <summary>
        /// Ctor PhysicalSignalValueNamePairs
        /// </summary>
        /// <param name="parent">Parent object</param>
        public PhysicalSignalValueNamePairs(object parent) : base(parent)
        {
        }
    }
}
