/*
 * Keeps an upper limit, a lower limit and a text value behind explicit ICompuConst members, so
 * they can be read only through an ICompuConst reference. COM clients also get no generated class
 * interface.
 */
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This class represents <see cref="ICompuConst"/>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CompuConst : ICompuConst
    {
        private double upperLimit;
        private double lowerLimit;

        double ICompuConst.UpperLimit
        {
            get { return upperLimit; }
            set { upperLimit = value; }
        }

        double ICompuConst.LowerLimit
        {
            get { return lowerLimit; }
            set { lowerLimit = value; }
        }

        /// <summary>
        /// Starts as an empty string, so VT reads as empty rather than null until it is set.
        /// </summary>
        private string vt = string.Empty;
        string ICompuConst.VT
        {
            get { return vt; }
            set { vt = value; }
        }
    }

}
