using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for storing physical signal value name pair.
    /// </summary>
    public class PhysicalSignalValueNamePair : BnNamedObject, IPhysicalSignalValueNamePair
    {
        /// <summary>
        /// Ctor PhysicalSignalValueNamePair
        /// </summary>
        /// <param name="name">Name of physical signal value name pair.</param>
        /// <param name="parent">Parent object</param>
        /// <param name="lowerLimit">Bit value lower limit</param>
        /// <param name="lowerLimitConverted">User value lower limit</param>
        /// <param name="upperLimit">Bit value upper limit</param>
        /// <param name="upperLimitConverted">User value upper limit</param>
        public PhysicalSignalValueNamePair(string name, object parent, long lowerLimit, double lowerLimitConverted, long upperLimit, double upperLimitConverted)
            : base(name, parent)
        {
            // Raw limits are whole bit values, converted limits are doubles. The constructor
            // neither checks lower against upper nor checks that the converted values match the
            // raw ones, so callers must pass a consistent pair, e.g. raw 0..10 with converted
            // 0.0..5.0 for factor 0.5.
            LowerLimit = lowerLimit;
            LowerLimitConverted = lowerLimitConverted;
            UpperLimit = upperLimit;
            UpperLimitConverted = upperLimitConverted;
        }

        /// <summary>
        /// Gets the lower limit bit value.
        /// </summary>
        public long LowerLimit { get; }

        /// <summary>
        /// Gets the lower limit user value.
        /// </summary>
        public double LowerLimitConverted { get; }

        /// <summary>
        /// Gets the upper limit bit value.
        /// </summary>
        public long UpperLimit { get; }

        /// <summary>
        /// Gets the upper limit user value.
        /// </summary>
        public double UpperLimitConverted { get; }
    }
}
