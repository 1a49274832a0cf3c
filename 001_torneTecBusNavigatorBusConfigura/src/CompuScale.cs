/*
 * Stores an upper limit, a lower limit, a scale, an offset and a unit behind explicit ICompuScale
 * members, so they can be read only through an ICompuScale reference. Each setter keeps the value
 * exactly as given. No code here combines the scale and offset with the limits.
 */
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This class represents <see cref="ICompuScale"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CompuScale : ICompuScale
    {
        private double upperLimit;
        private double lowerLimit;
        private double scale;
        private double offset;

        double ICompuScale.UpperLimit
        {
            get { return upperLimit; }
            set { upperLimit = value; }
        }

        double ICompuScale.LowerLimit
        {
            get { return lowerLimit; }
            set { lowerLimit = value; }
        }

        double ICompuScale.Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        /// <summary>
        /// Starts as an empty string, so Unit reads as empty rather than null until it is set.
        /// </summary>
        private string unit = string.Empty;
        string ICompuScale.Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        double ICompuScale.Offset
        {
            get { return offset; }
            set { offset = value; }
        }
    }

}
