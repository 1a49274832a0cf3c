/*
 * Holds a LIN physical signal value range, with raw integer limits and converted double limits,
 * under a fixed parent.
 */
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LINPhysicalSignalVNPair : IBnLINPhysicalSignalVNPair, IChildInternal
	{
		public LINPhysicalSignalVNPair(object parent)
		{
            this.Parent = parent;
        }

        public int LowerLimit { get; set; }

        public double LowerLimitConverted { get; set; }

        public int UpperLimit { get; set; }

        public double UpperLimitConverted { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Assigned only by the constructor; the private setter keeps it unchanged afterwards.
        /// </summary>
        public object Parent { get; private set; }
    }
}
