/*
 * Holds one physical conversion range of a LIN signal: lower and upper limits, scale, offset and
 * unit, all settable and never checked against each other.
 */
using System;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;


namespace torneTec.BusNavigator.BusConfigurationDocument.LIN
{
    public class LINPhysicalSignalCompuScale : BnNamedObject, ILinPhysicalCompuScale
    {
        /// <summary>
        /// The base always gets an empty string as the name; only the parent comes from the caller.
        /// </summary>
        public LINPhysicalSignalCompuScale(object parent) : base( String.Empty, parent )
        {
        }

        #region ILinPhysicalCompuScale Members

        public double LowerLimit
        {
            get;
            set;
        }

        public double UpperLimit
        {
            get;
            set;
        }

        public double Scale
        {
            get;
            set;
        }

        public double Offset
        {
            get;
            set;
        }

        public string Unit
        {
            get;
            set;
        }

        #endregion
    }
}
